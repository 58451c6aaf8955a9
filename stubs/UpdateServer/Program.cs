// Stands in for the outside update server that the client's updater (UpdateClass) calls.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace UpdateServer
{
    /// <summary>
    /// 用法：UpdateServer.exe [端口] [升级目录]，缺省取 UpdateServer.exe.config 的 Port、UpdatePath
    /// </summary>
    class Program
    {
        /// <summary>
        /// Hosts FileService over net.tcp using the command-line arguments or app settings until a
        /// console line is read; with stdin closed it never stops.
        /// </summary>
        static void Main(string[] args)
        {
            string host = ConfigurationManager.AppSettings["Host"];
            string port = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"];
            string path = args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["UpdatePath"];
            FileService.Root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            using (ServiceHost host_ = new ServiceHost(typeof(FileService), new Uri(string.Format("net.tcp://{0}:{1}/DorvaTixUpdate", host, port))))
            {
                host_.Open();
                Console.WriteLine("UpdateServer ready: net.tcp://{0}:{1}/DorvaTixUpdate/update, folder {2}", host, port, Path.GetFullPath(FileService.Root));
                if (Console.ReadLine() == null)
                {
                    Thread.Sleep(Timeout.Infinite);
                }
            }
        }
    }
}
