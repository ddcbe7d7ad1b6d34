/*
 * Mutable operation result that starts out as success. Error records a failure with its message,
 * and Success resets both fields. The data subclass adds an arbitrary payload.
 */
using System;

namespace Galbenia.ResultInfo
{
    /// <summary>
    /// 操作结果：未设置错误时为成功
    /// </summary>
    [Serializable]
    public class ResultMessage
    {
        public bool Succeeded { get; private set; } = true;

        public string Message { get; private set; }

        public void Success()
        {
            Succeeded = true;
            Message = null;
        }

        public void Error(string message)
        {
            Succeeded = false;
            Message = message;
        }

        public void Error(Exception e)
        {
            // Only the exception's Message is kept; its type and stack trace are dropped.
            Error(e.Message);
        }

        public bool IsSuccess()
        {
            return Succeeded;
        }
    }

    /// <summary>
    /// 带数据的操作结果
    /// </summary>
    [Serializable]
    public class ResultMessageData : ResultMessage
    {
        public object Data { get; set; }
    }
}
