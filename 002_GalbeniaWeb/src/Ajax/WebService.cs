using System;

namespace Galbenia.Web.Ajax
{
    /// <summary>
    /// 只提供WebMethod的服务基类
    /// </summary>
    public abstract class WebService
    {
    }

    /// <summary>
    /// 可由客户端POST调用的方法
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class WebMethodAttribute : Attribute
    {
        /// <summary>
        /// 方法只读取Session
        /// </summary>
        public bool ReadOnlySession { get; set; }
    }
}
