/*
 * Shows pictures named after the string passed in, read from a configured folder: the large pane
 * and first thumbnail get name.jpg and the other thumbnails name-1.jpg to name-3.jpg. Clicking a
 * thumbnail copies its image into the large pane, and closing the form disposes all five images. A
 * missing file leaves its box empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using FenlaRa.ContractClient;

namespace FenlaRa
{
    public partial class Frm_DressBrowse : DorvaTixControls.Frm_Layer
    {
        string _name = "";
        public Frm_DressBrowse(string name)
        {
            InitializeComponent();
            _name = name;
        }

        private void Frm_DressBrowse_Load(object sender, EventArgs e)
        {
            loadPic(_name + ".jpg", pictureEdit1);
            loadPic(_name + ".jpg", pictureEdit2);
            loadPic(_name + "-1.jpg", pictureEdit3);
            loadPic(_name + "-2.jpg", pictureEdit4);
            loadPic(_name + "-3.jpg", pictureEdit5);
            
        }
        //加载图片通用方法
        private void loadPic(string name, DevExpress.XtraEditors.PictureEdit pbox)
        {
            // The configured folder is joined to the file name directly, so it must end with a
            // path separator.
            string spath = ContractClient.Client.Instance.Config.DressPath + name;
            if (File.Exists(spath))
            {
                try
                {
                    pbox.Image = ClassFilePic.imageInput(spath);
                }
                catch (Exception e)
                {
                    MessageBox.Show("加载" + name + "出错！" + e.Message);
                }
            }
        }

        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
           
        }

        private void picdispose(DevExpress.XtraEditors.PictureEdit pbox)
        {
            // The null check lets it run on boxes whose picture never loaded.
            if (pbox.Image != null)
            {
                pbox.Image.Dispose();
                pbox.Image = null;
            }
        }

        private void Frm_DressBrowse_FormClosing(object sender, FormClosingEventArgs e)
        {
            picdispose(pictureEdit1);
            picdispose(pictureEdit2);
            picdispose(pictureEdit3);
            picdispose(pictureEdit4);
            picdispose(pictureEdit5);
        }

        private void pictureEdit2_Click(object sender, EventArgs e)
        {
            // The large pane's current image is disposed before it is replaced.
            picdispose(pictureEdit1);
            try
            {
                // Cloning gives the large pane its own image, so disposing it later leaves the
                // thumbnail's image intact; an empty thumbnail fails here and goes to the catch,
                // which leaves the large pane empty.
                pictureEdit1.Image = (Image)((DevExpress.XtraEditors.PictureEdit)sender).Image.Clone();
            }
            catch (Exception)
            {
                MessageBox.Show("加载图片出错！未能找到相关图片！", "系统提示");
                pictureEdit1.Image = null;
            }
        }
    }
}
