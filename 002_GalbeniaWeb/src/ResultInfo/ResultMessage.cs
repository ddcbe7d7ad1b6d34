using System;

namespace Galbenia.ResultInfo
{
    /// <summary>
    /// 处理结果：新建时为成功，Error 之后为失败
    /// </summary>
    public class ResultMessage
    {
        public bool Result { get; set; } = true;
        public string Message { get; set; }

        public void Error(string message)
        {
            Result = false;
            Message = message;
        }

        public void Error(Exception e)
        {
            Error(e.Message);
        }

        public void Success()
        {
            Result = true;
        }

        public bool IsSuccess()
        {
            return Result;
        }
    }

    /// <summary>
    /// 带数据的处理结果
    /// </summary>
    public class ResultMessageData : ResultMessage
    {
        public object Data { get; set; }
    }
}
