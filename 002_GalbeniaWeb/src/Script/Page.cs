/*
 * Defines the page model that PageHandler serves. A page receives its parameters through
 * SetPageParams before Initialize runs, fills Context during Initialize, and the handler then
 * serializes Context back to the client. PageService exposes the parameters typed as IHashObject.
 * BinaryContent pages write straight to the current HTTP response and end the request themselves.
 * NeedLogin makes PageHandler require a signed-in session, and Resolve carries no data.
 */
using System;
using System.Web;
using System.Web.SessionState;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// 页面基类：PageHandler创建页面、放入页面参数并调用Initialize，再把Context作为JSON返回
    /// </summary>
    public abstract class Page
    {
        /// <summary>
        /// 页面参数（IHashObject）
        /// </summary>
        protected object pageParams = new HashObject();

        /// <summary>
        /// Created once per page instance and exposed only by reference, so pages add entries to it
        /// rather than replacing it.
        /// </summary>
        private readonly IHashObject context = new HashObject();

        /// <summary>
        /// 返回给客户端的页面数据
        /// </summary>
        public IHashObject Context
        {
            get { return context; }
        }

        public virtual void Initialize()
        {
        }

        internal void SetPageParams(IHashObject value)
        {
            // Replaces the initial empty HashObject; PageHandler calls this after construction and
            // before Initialize, so parameters are not available in a page constructor.
            pageParams = value;
        }
    }

    /// <summary>
    /// 以IHashObject形式提供页面参数的页面
    /// </summary>
    public abstract class PageService : Page
    {
        public IHashObject PageParams
        {
            // Casts the object-typed field back; this throws InvalidCastException if a subclass
            // stored a value that is not an IHashObject there.
            get { return (IHashObject)pageParams; }
        }
    }

    /// <summary>
    /// 自己输出内容（如图片）的页面；PageHandler不再输出Context
    /// </summary>
    public abstract class BinaryContent : Page
    {
        protected HttpRequest Request
        {
            // Reads HttpContext.Current on each access, so these properties work only on a thread
            // that is running the request.
            get { return HttpContext.Current.Request; }
        }

        protected HttpResponse Response
        {
            get { return HttpContext.Current.Response; }
        }

        protected HttpSessionState Session
        {
            get { return HttpContext.Current.Session; }
        }

        protected void End()
        {
            // Flush sends the output written so far; CompleteRequest then skips the rest of the
            // pipeline without the ThreadAbortException that Response.End raises.
            Response.Flush();
            HttpContext.Current.ApplicationInstance.CompleteRequest();
        }
    }

    /// <summary>
    /// 需要登录才能访问的页面
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class NeedLoginAttribute : Attribute
    {
    }

    /// <summary>
    /// 由URL解析到的页面类
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ResolveAttribute : Attribute
    {
    }
}
