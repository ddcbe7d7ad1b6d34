/*
 * Routes .aspx requests to page classes found by reflection and answers with JSON. ProcessRequest
 * resolves the path to a type through the map that GetPageTypes builds on first use, checks
 * NeedLogin against the session, creates the page, and merges query-string values and the
 * pageParams JSON into its parameters. It then takes one branch: a POST with method invokes a
 * [WebMethod], a pager request rebuilds one paged data source, and otherwise Initialize runs and
 * ToClient serializes Context. Failures go through WriteError, which clears partial output and
 * writes an {"error":…} body with a status code. ClientCacheHandler reuses WriteError to serve
 * versioned cache data registered in Settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Compilation;
using System.Web.SessionState;
using Galbenia.Web.Ajax;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// 页面引擎，在站点的Web.config中注册给*.aspx。
    /// URL→类：去掉".aspx"，路径各段以"."相连，找全名以"."加此名结尾的Page或WebService子类
    /// （/Service/CodeConfig.aspx → ElreRia.Service.CodeConfig，/UI/Chart/Image.aspx → Galbenia.Web.UI.Chart.Image），
    /// 在Galbenia.Web和引用它的程序集（bin/）中查找，不区分大小写。
    /// 页面参数：查询字符串的各值，再合并查询字符串或表单中pageParams的JSON对象（InternalUtils.GetPageParams）。
    /// GET：调用Initialize()，返回Context的JSON；BinaryContent页面自己输出。
    /// POST：查询字符串method指定[WebMethod]方法，请求体是命名参数的JSON对象，返回方法结果的JSON。
    /// GET带pager=名称：Initialize()后，以页面参数重新创建Context中该名称的分页数据源（构造函数接受参数字典），只返回它的数据。
    /// [NeedLogin]页面在Session["UserID"]为空时返回401；错误返回{"error":消息}。
    /// </summary>
    public class PageHandler : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// Shared by all requests and filled once; its keys are every dotted suffix of each
        /// routable type's full name.
        /// </summary>
        private static Dictionary<string, Type> pageTypes;

        public bool IsReusable
        {
            // One instance may serve many requests, so all per-request values stay in locals
            // rather than fields.
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            HttpResponse response = context.Response;
            JavaScriptSerializer jser = JavaScriptSerializer.CreateInstance();
            try
            {
                // For example, ~/Service/CodeConfig.aspx becomes Service/CodeConfig.aspx, and the
                // lookup key below is Service.CodeConfig.
                string path = context.Request.AppRelativeCurrentExecutionFilePath.TrimStart('~', '/');
                Type type;
                // Removes the 5-character ".aspx" suffix and turns slashes into dots before the
                // case-insensitive suffix lookup.
                if (!GetPageTypes().TryGetValue(path.Substring(0, path.Length - ".aspx".Length).Replace('/', '.'), out type))
                {
                    WriteError(context, 404, "找不到页面：" + path);
                    return;
                }
                // The true argument makes a NeedLogin attribute on a base class apply to its
                // subclasses as well.
                if (type.IsDefined(typeof(NeedLoginAttribute), true) && !IsSignedIn(context))
                {
                    WriteError(context, 401, "请先登录");
                    return;
                }
                // Requires a public parameterless constructor; WebService types are created too,
                // but only Page subclasses receive parameters.
                object page = Activator.CreateInstance(type);
                Page basePage = page as Page;
                IHashObject pageParams = GetPageParams(context.Request, jser);
                if (basePage != null)
                {
                    basePage.SetPageParams(pageParams);
                }
                string pagerName = context.Request.QueryString["pager"];
                string methodName = context.Request.QueryString["method"];
                object result;
                // A POST without method falls through to the Page branch and is handled like a
                // GET.
                if (context.Request.HttpMethod == "POST" && !string.IsNullOrEmpty(methodName))
                {
                    result = InvokeWebMethod(page, methodName, ReadBody(context.Request), jser);
                }
                else if (basePage != null)
                {
                    basePage.Initialize();
                    // BinaryContent pages have already written their output in Initialize, so
                    // nothing is serialized here.
                    if (page is BinaryContent)
                    {
                        return;
                    }
                    // With pager=name, the Context entry of that name supplies only a type: a new
                    // instance is built from the page parameters, and only its ToClient data is
                    // returned. A missing entry throws NullReferenceException, which is reported
                    // as a 500.
                    result = string.IsNullOrEmpty(pagerName) ? ToClient(basePage.Context)
                        : ((DbPagerDataSource)Activator.CreateInstance(basePage.Context[pagerName].GetType(), pageParams)).ToClient();
                }
                else
                {
                    // A type that is not a Page can only be called by a POST with method.
                    WriteError(context, 400, "缺少method");
                    return;
                }
                response.ContentType = "application/json";
                response.Write(jser.Serialize(result));
            }
            catch (Exception e)
            {
                // Unwraps the TargetInvocationException layers added by reflection calls, so the
                // message reported is the one from the page's own exception.
                while (e is TargetInvocationException && e.InnerException != null)
                {
                    e = e.InnerException;
                }
                WriteError(context, 500, e.Message);
            }
        }

        internal static bool IsSignedIn(HttpContext context)
        {
            // Signed in means Session["UserID"] holds a non-empty string; a value of any other
            // type counts as signed out.
            return context.Session != null && !string.IsNullOrEmpty(context.Session["UserID"] as string);
        }

        internal static void WriteError(HttpContext context, int status, string message)
        {
            HttpResponse response = context.Response;
            // Discards output already buffered, for example partial page output, so the body
            // contains only the error JSON.
            response.Clear();
            response.StatusCode = status;
            response.ContentType = "application/json";
            response.Write(JavaScriptSerializer.CreateInstance().Serialize(new Dictionary<string, string> { { "error", message } }));
        }

        private static IHashObject GetPageParams(HttpRequest request, JavaScriptSerializer jser)
        {
            HashObject result = new HashObject();
            // Query-string values come first, as strings, leaving out the control keys method,
            // pageParams and pager; AllKeys holds null for a value with no name, such as ?a, and
            // that entry is skipped.
            foreach (string key in request.QueryString.AllKeys)
            {
                if (key != null && key != "method" && key != "pageParams" && key != "pager")
                {
                    result[key] = request.QueryString[key];
                }
            }
            string json = InternalUtils.GetPageParams(request);
            // JSON values overwrite query-string values with the same key in any case, e.g.
            // ?id=1&pageParams={"ID":2} gives id = int 2; the JSON must be an object or the cast
            // throws.
            if (!string.IsNullOrEmpty(json))
            {
                ((IHashObject)jser.DeserializeObject(json)).CopyTo(result);
            }
            return result;
        }

        private static string ReadBody(HttpRequest request)
        {
            // Decodes the body as UTF-8 whatever charset the request declares.
            using (System.IO.StreamReader reader = new System.IO.StreamReader(request.InputStream, System.Text.Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        private static object InvokeWebMethod(object page, string methodName, string body, JavaScriptSerializer jser)
        {
            // Only public methods marked [WebMethod] qualify, static or instance, and the name is
            // matched ignoring case; among overloads, the first one returned by reflection is
            // used.
            MethodInfo method = page.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                .FirstOrDefault(m => m.IsDefined(typeof(WebMethodAttribute), true) && string.Equals(m.Name, methodName, StringComparison.OrdinalIgnoreCase));
            if (method == null)
            {
                throw new Exception("找不到方法：" + methodName);
            }
            // An empty or whitespace body means no arguments; any other body must be a JSON
            // object.
            IHashObject args = string.IsNullOrWhiteSpace(body) ? new HashObject() : (IHashObject)jser.DeserializeObject(body);
            ParameterInfo[] parameters = method.GetParameters();
            object[] values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                Type parameterType = parameters[i].ParameterType;
                // Arguments bind by parameter name, matched ignoring case through the HashObject;
                // JSON keys with no matching parameter are ignored.
                if (args.ContainsKey(parameters[i].Name))
                {
                    values[i] = jser.ConvertToType(args[parameters[i].Name], parameterType);
                }
                else if (parameters[i].HasDefaultValue)
                {
                    // A missing argument takes the declared default, otherwise the zero value for
                    // a value type; reference-type parameters stay null.
                    values[i] = parameters[i].DefaultValue;
                }
                else if (parameterType.IsValueType)
                {
                    values[i] = Activator.CreateInstance(parameterType);
                }
            }
            return method.Invoke(method.IsStatic ? null : page, values);
        }

        /// <summary>
        /// Context中的值按客户端所见输出
        /// </summary>
        private static object ToClient(IHashObject context)
        {
            // Builds a copy, so pager objects are replaced by their client data only in the
            // output, not in the page's Context.
            HashObject result = new HashObject();
            foreach (KeyValuePair<string, object> entry in context)
            {
                DbPagerDataSource pager = entry.Value as DbPagerDataSource;
                result[entry.Key] = pager != null ? pager.ToClient() : entry.Value;
            }
            return result;
        }

        private static Dictionary<string, Type> GetPageTypes()
        {
            if (pageTypes != null)
            {
                return pageTypes;
            }
            Dictionary<string, Type> result = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            Assembly platform = typeof(Page).Assembly;
            // Scans only the platform assembly and assemblies that reference it by name, so
            // unrelated referenced assemblies are not searched.
            IEnumerable<Assembly> assemblies = BuildManager.GetReferencedAssemblies().Cast<Assembly>()
                .Where(a => a == platform || a.GetReferencedAssemblies().Any(n => n.Name == platform.GetName().Name));
            foreach (Assembly assembly in assemblies)
            {
                foreach (Type type in assembly.GetTypes())
                {
                    // Abstract bases such as PageService are skipped; only concrete Page or
                    // WebService types can be routed to.
                    if (type.IsAbstract || !(typeof(Page).IsAssignableFrom(type) || typeof(WebService).IsAssignableFrom(type)))
                    {
                        continue;
                    }
                    string[] names = type.FullName.Split('.');
                    // Registers every suffix from shortest to longest, e.g.
                    // ElreRia.Service.CodeConfig gives CodeConfig, Service.CodeConfig and the full
                    // name. When two types share a suffix, the type scanned first keeps it, so
                    // scan order decides ambiguous short names.
                    for (int i = names.Length - 1; i >= 0; i--)
                    {
                        string key = string.Join(".", names, i, names.Length - i);
                        if (!result.ContainsKey(key))
                        {
                            result[key] = type;
                        }
                    }
                }
            }
            pageTypes = result;
            return result;
        }
    }

    /// <summary>
    /// ClientCache.ashx?name=…：返回Settings中该名称的客户端缓存{"Version":版本,"Data":数据}
    /// </summary>
    public class ClientCacheHandler : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            // A missing name becomes an empty string and is looked up like any other name.
            string name = context.Request.QueryString["name"] ?? "";
            int version;
            // The version is 0 for a name that has never been invalidated.
            IClientCacheProvider provider = Settings.GetClientCache(name, out version);
            if (provider == null)
            {
                PageHandler.WriteError(context, 404, "找不到客户端缓存：" + name);
                return;
            }
            try
            {
                HashObject result = new HashObject();
                result["Version"] = version;
                // GetData runs on every request, and an exception from it is reported as a 500
                // through the catch.
                result["Data"] = provider.GetData();
                context.Response.ContentType = "application/json";
                context.Response.Write(JavaScriptSerializer.CreateInstance().Serialize(result));
            }
            catch (Exception e)
            {
                PageHandler.WriteError(context, 500, e.Message);
            }
        }
    }
}
