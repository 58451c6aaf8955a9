/*
 * Runs the client's startup update check against a stub update server started as a separate
 * process. The server serves a temporary folder holding a newer version number and one new file.
 * The first check, made with an older configured version, must fetch the file into the output
 * folder and save the served version. The second, with the versions now equal, must fetch nothing.
 * The process-wide client config and the ini file in the output folder are shared state, so both
 * are saved first and put back in the finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DorvaTixCommon.Config;
using FenlaRa.ContractClient;
using Xunit;

namespace FenlaRa.Tests
{
    public class UpdaterTests
    {
        /// <summary>
        /// 程序启动时的升级检查（与 Program 中相同）：版本不同才升级，返回是否升级了
        /// </summary>
        private static bool StartUpdate()
        {
            UpdateClass update = new UpdateClass();
            string version = update.getVersion();
            return version != "" && version != Client.Instance.Config.Version && update.doUpdate();
        }

        /// <summary>
        /// Binds and at once releases a loopback listener; a SocketException means another socket
        /// already holds the port.
        /// </summary>
        private static bool FreePort(int port)
        {
            try
            {
                TcpListener listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                listener.Stop();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        [Fact]
        public void OlderVersionFetchesNewFilesAndSavesVersion_EqualVersionStartsWithoutUpdate()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string served = Path.Combine(Path.GetTempPath(), "updater_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(served, "BBERP", "updater_test"));
            File.WriteAllText(Path.Combine(served, "BBERP", "version.txt"), "2.1.0\n");
            File.WriteAllText(Path.Combine(served, "BBERP", "updater_test", "probe.txt"), "new file");
            string probe = Path.Combine(bin, "updater_test", "probe.txt");
            string ini = Path.Combine(bin, "erp_config.ini");
            byte[] iniBefore = File.Exists(ini) ? File.ReadAllBytes(ini) : null;
            c_erp_config configBefore = Client.Instance.Config;
            // Takes the first port from 18300 to 18399 that binds; if none does, First throws
            // before any process is started.
            string port = Enumerable.Range(18300, 100).First(FreePort).ToString();
            // The stub's build folder is picked by the name of the last segment of bin, so a Debug
            // test build runs the Debug stub.
            string exe = Path.GetFullPath(Path.Combine(bin, "../../../../stubs/UpdateServer/bin", new DirectoryInfo(bin).Name, "UpdateServer.exe"));
            Process server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + served + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            try
            {
                // Reading the first output line blocks until the server reports ready, so no
                // update request races its startup.
                Assert.StartsWith("UpdateServer ready", server.StandardOutput.ReadLine());
                Client.Instance.Config = new c_erp_config { Server = "127.0.0.1", UpdatePort = port, Version = "2.0.0" };

                Assert.True(StartUpdate());
                Assert.Equal("new file", File.ReadAllText(probe));
                Client.Instance.InitConfig();
                Assert.Equal("2.1.0", Client.Instance.Config.Version);

                File.Delete(probe);
                // Config now holds 2.1.0, equal to the served version, so the check stops before
                // doUpdate and the deleted probe stays absent.
                Assert.False(StartUpdate());
                Assert.False(File.Exists(probe));
            }
            finally
            {
                if (!server.HasExited)
                {
                    server.Kill();
                }
                server.WaitForExit();
                Client.Instance.Config = configBefore;
                Directory.Delete(served, true);
                if (Directory.Exists(Path.GetDirectoryName(probe)))
                {
                    Directory.Delete(Path.GetDirectoryName(probe), true);
                }
                if (iniBefore != null)
                {
                    File.WriteAllBytes(ini, iniBefore);
                }
                else
                {
                    File.Delete(ini);
                }
            }
        }
    }
}
