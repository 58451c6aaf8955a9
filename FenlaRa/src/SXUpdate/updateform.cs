/*
 * Modal dialog that downloads a list of update files and writes them under the application base
 * directory. Callers set Fsc and FilesPath and then show the form. Showing it starts the
 * background worker, which fetches each file in turn. Progress reaches the label and bar on the UI
 * thread. On completion the dialog sets DialogResult to Yes, or to No if any step threw, and that
 * closes it.
 */
namespace FenlaRa.SXUpdate
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// 升级窗口：把升级文件逐个下载到程序目录，完成后返回 DialogResult.Yes
    /// </summary>
    public class updateform : Form
    {
        private const string Product = "BBERP";
        private Label lbl_file = new Label();
        private ProgressBar progressBar1 = new ProgressBar();
        private BackgroundWorker worker = new BackgroundWorker();

        public FileServiceClient Fsc { get; set; }

        public string[] FilesPath { get; set; }

        public updateform()
        {
            this.Text = "系统升级";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            // With no close box, the dialog ends only when the worker completes and sets
            // DialogResult.
            this.ControlBox = false;
            this.ClientSize = new Size(400, 75);
            this.lbl_file.SetBounds(12, 12, 376, 20);
            this.progressBar1.SetBounds(12, 40, 376, 23);
            this.Controls.Add(this.lbl_file);
            this.Controls.Add(this.progressBar1);
            this.worker.WorkerReportsProgress = true;
            this.worker.DoWork += worker_DoWork;
            this.worker.ProgressChanged += worker_ProgressChanged;
            this.worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            // The download starts on Shown, so Fsc and FilesPath must be assigned before the form
            // is displayed. A null FilesPath downloads nothing and still ends with Yes.
            this.Shown += (s, e) => this.worker.RunWorkerAsync();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            string[] files = FilesPath ?? new string[0];
            for (int i = 0; i < files.Length; i++)
            {
                // Progress is reported before each download, so four files report 0, 25, 50 and
                // 75. The bar never reaches 100 before the dialog closes.
                worker.ReportProgress(i * 100 / files.Length, files[i]);
                byte[] data = Fsc.GetFile(Product, files[i]);
                // Both kinds of slash become the platform separator. On Windows, a server name of
                // sub/a.dll or sub\a.dll lands at root\sub\a.dll.
                string file = Path.Combine(root, files[i].Replace('\\', '/').Replace('/', Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                try
                {
                    File.WriteAllBytes(file, data);
                }
                catch (IOException)
                {
                    //文件正在使用（如程序本身）：改名为 old_ 开头，下次启动时删除
                    string old = Path.Combine(Path.GetDirectoryName(file), "old_" + Path.GetFileName(file));
                    // File.Delete does not throw when the file is missing, so the first rename of
                    // a locked file needs no existence check.
                    File.Delete(old);
                    File.Move(file, old);
                    File.WriteAllBytes(file, data);
                }
            }
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lbl_file.Text = "正在下载：" + e.UserState;
            progressBar1.Value = e.ProgressPercentage;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.DialogResult = e.Error == null ? DialogResult.Yes : DialogResult.No;
        }
    }
}
