/*
 * Global hook for cloud printing. The application assigns one IPrinterWebHandler to a static
 * property. Code reading that property can get the print server settings, load the saved print
 * configuration or submit a new one. The response classes hold server replies, one with a success
 * flag and a typed result and one with a token string.
 */
using Galbenia.ResultInfo;
using Galbenia.Web.Script;

namespace Galbenia.Web.GraspCloundPrint
{
    /// <summary>
    /// 云打印：应用程序在启动时设置它的打印配置接口
    /// </summary>
    public static class CloundPrinter
    {
        /// <summary>
        /// Null until assigned; the static property is shared across the whole application domain.
        /// </summary>
        public static IPrinterWebHandler PrinterWebHandler { get; set; }
    }

    /// <summary>
    /// 应用程序的打印配置：云打印服务器参数、启用标志的读写
    /// </summary>
    public interface IPrinterWebHandler
    {
        GraspCloundPrintConfig GraspCloundConfig();

        ResultMessageData PrintConfig(IHashObject printConfig);

        IHashObject LoadPrintConfig();
    }

    public class GraspCloundPrintConfig
    {
        public string PrintServer { get; set; }
        public string AppPublicKey { get; set; }
        public string AppSecretKey { get; set; }
        public string PrintCompanyName { get; set; }
        public string Operator { get; set; }
    }

    /// <summary>
    /// 云打印服务器的应答
    /// </summary>
    public class GraspCloundResponse<T>
    {
        public bool Success { get; set; }
        public T Result { get; set; }
    }

    public class GraspCloundResponse_Token
    {
        public string Data { get; set; }
    }
}
