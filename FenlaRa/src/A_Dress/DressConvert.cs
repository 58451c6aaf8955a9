/*
 * Saves every bmp, png, gif, tif, tiff or jpeg file in one folder as a JPEG with the same base
 * name in that folder. The form shows the configured dress folder. Each click of its button runs
 * ConvertFolder on that path and reports how many files were written, so a repeat run reports 0.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenlaRa.A_SetSystem;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Dress
{
    /// <summary>
    /// 礼服图片转码：把礼服图片文件夹里的 bmp/png/gif/tif/jpeg 图片另存为同名 .jpg，汇入图片时才能读到
    /// </summary>
    public class DressConvert : Form
    {
        public readonly Label lab_info = new Label();

        public DressConvert(Frm_DressSet dressSet)
        {
            Owner = dressSet == null ? null : dressSet.FindForm();
            Text = "礼服图片转码";
            Size = new Size(420, 160);
            StartPosition = FormStartPosition.CenterParent;
            lab_info.Dock = DockStyle.Fill;
            lab_info.Text = "图片文件夹：" + Client.Instance.Config.DressPath;
            Button start = new Button { Text = "开始转码", Dock = DockStyle.Bottom, Height = 32 };
            start.Click += (s, e) => lab_info.Text = "转码完成：" + ConvertFolder(Client.Instance.Config.DressPath) + " 张";
            Controls.Add(lab_info);
            Controls.Add(start);
        }

        /// <summary>已有同名 .jpg 的不再转；返回转成的张数</summary>
        public static int ConvertFolder(string folder)
        {
            string[] kinds = { ".bmp", ".png", ".gif", ".tif", ".tiff", ".jpeg" };
            int count = 0;
            // Extensions are lower-cased before matching, so "A.PNG" is included, and .jpg files
            // are never picked up as sources.
            foreach (string file in Directory.GetFiles(folder).Where(f => kinds.Contains(Path.GetExtension(f).ToLower())))
            {
                string jpg = Path.Combine(folder, Path.GetFileNameWithoutExtension(file) + ".jpg");
                // If a.png and a.bmp sit in one folder, the first one listed produces a.jpg and
                // the second is then skipped.
                if (File.Exists(jpg)) continue;
                // A file that cannot be read as an image throws here and ends the run, and the
                // files written before it are kept.
                using (Image img = Image.FromFile(file))
                {
                    img.Save(jpg, ImageFormat.Jpeg);
                }
                count++;
            }
            return count;
        }
    }
}
