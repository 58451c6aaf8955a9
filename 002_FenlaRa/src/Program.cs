using System;
using System.Windows.Forms;
using FenlaRa.ContractClient;

namespace FenlaRa
{
    static class Program
    {
        /// <summary>
        /// 读取 erp_config.ini，连接服务端后打开登录窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Client.Instance.InitConfig();
            Client.Instance.ConnectERPServer();
            Client.Instance.ConnectERPExtendServer();
            Client.Instance.OpenCommunication();
            Application.Run(new Frm_Login());
        }
    }
}
