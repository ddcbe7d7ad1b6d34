using Galbenia.ResultInfo;
using Galbenia.Web.Script;

namespace Galbenia.Web.GraspCloundPrint
{
    /// <summary>
    /// 云打印：应用程序启动时注册的打印配置接口
    /// </summary>
    public static class CloundPrinter
    {
        public static IPrinterWebHandler PrinterWebHandler { get; set; }
    }

    /// <summary>
    /// 打印配置接口，由应用程序实现
    /// </summary>
    public interface IPrinterWebHandler
    {
        /// <summary>
        /// 云打印服务器相关参数
        /// </summary>
        GraspCloundPrintConfig GraspCloundConfig();

        /// <summary>
        /// 保存打印配置
        /// </summary>
        ResultMessageData PrintConfig(IHashObject config);

        /// <summary>
        /// 读取打印配置
        /// </summary>
        IHashObject LoadPrintConfig();
    }

    /// <summary>
    /// 云打印配置
    /// </summary>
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
