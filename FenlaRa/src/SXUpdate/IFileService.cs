namespace FenlaRa.SXUpdate
{
    using System.ServiceModel;

    /// <summary>
    /// 升级服务契约（客户端与升级服务共用）
    /// </summary>
    [ServiceContract(Namespace = "http://DorvaTixUpdate")]
    public interface IFileService
    {
        /// <summary>
        /// 取产品的最新版本号
        /// </summary>
        [OperationContract]
        string GetVersion(string product);

        /// <summary>
        /// 取产品的全部升级文件（相对程序目录的路径）
        /// </summary>
        [OperationContract]
        string[] GetFileName(string product);

        /// <summary>
        /// 取一个升级文件的内容
        /// </summary>
        [OperationContract]
        byte[] GetFile(string product, string fileName);
    }
}
