namespace DorvaTixCommon.Config
{
    /// <summary>
    /// 服务端配置(server_config.ini,XML)
    /// </summary>
    public class c_chb_config
    {
        /// <summary>注册码(本机序列号摘要)</summary>
        public string RegistKey { get; set; } = "";
        /// <summary>登录授权: outernet 不检查来源地址,其他值只允许内网地址登录</summary>
        public string Authorize { get; set; } = "";
        /// <summary>web 平台、crm、vip 接口</summary>
        public c_web_config Web { get; set; } = new c_web_config();
        /// <summary>影楼(ERP)数据库,含日志库</summary>
        public c_db_config WeddingDB { get; set; } = new c_db_config();
        /// <summary>相馆(选片)数据库</summary>
        public c_db_config SpDB { get; set; } = new c_db_config();
    }

    /// <summary>
    /// 接口地址配置
    /// </summary>
    public class c_web_config
    {
        /// <summary>web 平台基础地址,接口路径接在其后</summary>
        public string Suxuanhttp { get; set; } = "";
        /// <summary>接口签名附加串(参与 ACCESS-TOKEN 摘要)</summary>
        public string Suxuanmxmx { get; set; } = "";
        /// <summary>crm 接口基础地址</summary>
        public string Crmhttp { get; set; } = "";
        /// <summary>vip 接口基础地址</summary>
        public string Viphttp { get; set; } = "";
        /// <summary>1 = 同步 crm</summary>
        public string ConnectCrm { get; set; } = "0";
        /// <summary>1 = 同步 vip</summary>
        public string ConnectVip { get; set; } = "0";
    }

    /// <summary>
    /// 数据库连接配置
    /// </summary>
    public class c_db_config
    {
        public string Server { get; set; } = "127.0.0.1";
        public string Port { get; set; } = "3306";
        public string UserID { get; set; } = "";
        public string Password { get; set; } = "";
        public string DataBase { get; set; } = "";
        /// <summary>日志库(action_log 等);为空时用 DataBase</summary>
        public string LogDataBase { get; set; } = "";
        /// <summary>已升级到的库结构版本</summary>
        public string DbVersion { get; set; } = "";
    }
}
