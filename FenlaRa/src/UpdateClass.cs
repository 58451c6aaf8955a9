/*
 * Runs the client's self-update in two steps. getVersion clears leftover files prefixed "old_" and
 * asks the update service for the current version, then doUpdate fetches the file list and hands
 * the download to an update dialog. doUpdate depends on the service client that getVersion stores,
 * so getVersion must run first.
 */
namespace FenlaRa
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Windows.Forms;
    using FenlaRa.SXUpdate;
    using FenlaRa.ContractClient;

    public class UpdateClass
    {
        private FenlaRa.SXUpdate.FileServiceClient fsc;
        private ArrayList dellist = new ArrayList();
        private string localpath = Application.StartupPath + Path.DirectorySeparatorChar;
        private string vvsion = "";
        public UpdateClass()
        {
        }
        /// <summary>
        /// 查找待删除的旧文件
        /// </summary>
        private void delFile(string path)
        {
            // Recursion descends into every subdirectory, so "old_" files at any depth are
            // collected into dellist.
            DirectoryInfo dir = new DirectoryInfo(path);
            FileInfo[] filelist = dir.GetFiles();
            foreach (FileInfo file in filelist)
            {
                if (file.Name.StartsWith("old_"))
                {
                    dellist.Add(file.FullName);
                }
            }
            DirectoryInfo[] dirlist = dir.GetDirectories();
            foreach (DirectoryInfo dal in dirlist)
            {
                delFile(dal.FullName);
            }
        }
        //删除
        private void delete()
        {
            for (int i = 0; i < dellist.Count; i++)
            {
                try
                {
                    // Each failure, such as a file still in use, is ignored so the remaining files
                    // are still attempted.
                    File.Delete(dellist[i].ToString());
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// 取版本信息
        /// </summary>
        public string getVersion()
        {
            try
            {
                delFile(localpath);
                delete();
            }
            catch (Exception)
            {
            }
            try
            {
                // The net.tcp address is built from the configured server and update port, and
                // "UpdateClient" names the endpoint configuration to use.
                fsc = new FileServiceClient(
                  "UpdateClient",
                  String.Format("net.tcp://{0}:{1}/DorvaTixUpdate/update", Client.Instance.Config.Server, Client.Instance.Config.UpdatePort));
                vvsion = fsc.GetVersion("BBERP");
                return vvsion;
            }
            catch (Exception)
            {
                // An empty string signals that the version could not be fetched.
                return "";
            }
        }
        
        /// <summary>
        /// 升级
        /// </summary>
        public bool doUpdate()
        {
            try
            {
                string[] files = fsc.GetFileName("BBERP");
                updateform uform = new updateform();
                uform.Fsc = fsc;
                uform.FilesPath = files;
                // Only a Yes result from the dialog counts as success. The version fetched by
                // getVersion is then written to the client configuration and saved.
                if (uform.ShowDialog() == DialogResult.Yes)
                {
                    Client.Instance.Config.Version = vvsion;
                    Client.Instance.SaveConfig();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // This also covers a null fsc when getVersion was never called or failed before
                // creating it, so doUpdate then returns false rather than throwing.
                return false;
            }
        }
    
    }
}
