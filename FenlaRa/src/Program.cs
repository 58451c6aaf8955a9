/*
 * Entry point. It loads the client config and restarts into an update when a different version is
 * reported. Otherwise it connects to the servers and runs the login form.
 */
using System;
using System.Windows.Forms;
using FenlaRa.ContractClient;

namespace FenlaRa
{
    static class Program
    {
        /// <summary>
        /// 读取 erp_config.ini，版本不同时先升级，连接服务端后打开登录窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Client.Instance.InitConfig();
            UpdateClass update = new UpdateClass();
            string version = update.getVersion();
            // An empty version skips the check. Restart happens only when doUpdate returns true;
            // otherwise startup continues on the current build.
            if (version != "" && version != Client.Instance.Config.Version && update.doUpdate())
            {
                Application.Restart();
                return;
            }
            Client.Instance.ConnectERPServer();
            Client.Instance.ConnectERPExtendServer();
            Client.Instance.OpenCommunication();
            Application.Run(new Frm_Login());
        }
    }
}
