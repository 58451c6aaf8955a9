namespace DorvaTixCommon.Config
{
    /// <summary>
    /// 客户端配置(erp_config.ini,XML)
    /// </summary>
    public class c_erp_config
    {
        /// <summary>服务端地址</summary>
        public string Server { get; set; } = "127.0.0.1";
        /// <summary>服务端端口(Erp、ErpExtend)</summary>
        public string Port { get; set; } = "8000";
        /// <summary>升级服务端口</summary>
        public string UpdatePort { get; set; } = "";
        /// <summary>本地版本</summary>
        public string Version { get; set; } = "";
        /// <summary>礼服图片目录</summary>
        public string DressPath { get; set; } = "";
        /// <summary>报表目录</summary>
        public string ReportPath { get; set; } = "";
    }
}
