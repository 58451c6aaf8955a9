/*
 * Loads image files into memory, scales images to fit a box, copies files in fixed-size blocks and
 * fills chart controls with line, column or pie series. The path-based ResizeImage reads the file
 * through imageInput, scales it with the Image overload, then encodes the result. RotatePic only
 * forwards its arguments to the native rotate entry point and returns its result. The chart
 * methods style and add series to the first ChartArea of a Chart passed in, so that chart must
 * already have one. The class has no fields, so calls share no state.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using DevExpress.XtraReports.UI;
namespace FenlaRa
{
    /// <summary>
    /// Static and instance helpers for pictures, file copy and charts. RotatePic calls the native
    /// JpgResample.dll, which must be loadable then, or a DllNotFoundException is raised there.
    /// </summary>
    public class ClassFilePic
    {
        /// <summary>
        /// Both imports use Cdecl and C#'s default ANSI string marshalling; lJpegEncodeQuality is a
        /// 64-bit C# long, so the native parameters must match these or the call stack is
        /// corrupted.
        /// </summary>
        [DllImport("JpgResample.dll", EntryPoint = "ResamplePicA", CallingConvention = CallingConvention.Cdecl)]
        private static extern int ResamplePicA(string strSrc, string strDst, int nWidth, int nHeight, long lJpegEncodeQuality);

        [DllImport("JpgResample.dll", EntryPoint = "RotatePicA", CallingConvention = CallingConvention.Cdecl)]
        private static extern int RotatePicA(string strSrc, string strDst, int nAngle, long lJpegEncodeQuality);

        //从图像文件中读到图像数据缓存到文件中
        public static void ResizeImage(string strOrigImgPath, string strNewImgPath, int nNewWidth, int nNewHeight)
        {

            // Quality is always 95 here. The picture is fitted inside nNewWidth x nNewHeight,
            // keeping its aspect ratio, and saved as JPEG.
            using (Image imgOrig = imageInput(strOrigImgPath))
            using (Bitmap imgNew = ResizeImage(imgOrig, nNewWidth, nNewHeight))
            {
                // A single encoder parameter slot is enough because only quality is set.
                System.Drawing.Imaging.EncoderParameters quality = new System.Drawing.Imaging.EncoderParameters(1);
                quality.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 95L);
                // The codec is picked by matching the format GUID, so the output is JPEG whatever
                // extension strNewImgPath has.
                imgNew.Save(strNewImgPath, Array.Find(System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders(), c => c.FormatID == System.Drawing.Imaging.ImageFormat.Jpeg.Guid), quality);
            }
        }

        //从图像文件中读到图像数据缓存到文件中
        public  int RotatePic(string strOrigImgPath, string strNewImgPath, int nAngle, long lJpegEncodeQuality)
        {
            // The native int result is passed back unchanged; the caller decides what its values
            // mean.
            return RotatePicA(strOrigImgPath, strNewImgPath, nAngle, lJpegEncodeQuality);
        }

        //将文件转化成Image格式
        public static Image imageInput(string mySourcePath)
        {
            // Stays null when the file does not exist or loading fails, so callers get null rather
            // than an exception in both cases.
            Image MyImage = null;
            if (File.Exists(mySourcePath))
            {
                try
                {
                    // The whole file is copied into a byte array and decoded from a MemoryStream,
                    // so the file is closed right after reading while the image keeps a live
                    // stream, which GDI+ needs for the image's whole lifetime.
                    FileStream MyStream = new FileStream(mySourcePath, FileMode.Open);
                    Byte[] MyData = new Byte[MyStream.Length];
                    MyStream.Read(MyData, 0, MyData.Length);
                    MyImage = Image.FromStream(new MemoryStream(MyData));
                    MyStream.Close();
                    MyStream.Dispose();
                }
                catch (Exception err)
                {
                    // The error is only shown to the user; execution continues and null is
                    // returned.
                    MessageBox.Show(err.Message);
                }
            }
            return MyImage;
        }

        //复制用fileStream的复制方式
        public static void startCopy(string mySourcePath, string myDeskPath)
        {
            // Copy block size in bytes; FileMode.Create below overwrites an existing destination.
            int nLen = 4096;
            FileStream sourceFile = new FileStream(mySourcePath, FileMode.Open);
            FileStream desFile = new FileStream(myDeskPath, FileMode.Create);
            Byte[] MyData = new Byte[nLen];
            long totalLen = sourceFile.Length;
            int nRealLen = 0;
            // Copies only whole blocks: for a 10000-byte file two blocks (8192 bytes) go here and
            // the remaining 10000 % 4096 = 1808 bytes go after the loop; for exactly 8192 bytes
            // the tail step copies 0 bytes.
            while (nRealLen + nLen <= totalLen)
            {
                sourceFile.Read(MyData, 0, nLen);
                desFile.Write(MyData, 0, nLen);
                nRealLen += nLen;
                // Pumps UI messages between blocks so the window stays responsive, which also lets
                // other UI handlers run in the middle of a copy.
                Application.DoEvents();
            }
            // The remainder is always below 4096, so the Int32 conversion cannot overflow.
            sourceFile.Read(MyData, 0, Convert.ToInt32(totalLen % nLen));
            desFile.Write(MyData, 0, Convert.ToInt32(totalLen % nLen));
            nRealLen += nLen;

            sourceFile.Close();
            sourceFile.Dispose();
            desFile.Close();
            desFile.Dispose();
        }

        //随机生成颜色
        private Color GetRandomColor()
        {
            // Red comes from a generator seeded with the current ticks; after a sleep of 0 to 49
            // ms a second generator, seeded later, gives green and blue, and each channel spans 0
            // to 255. Each call blocks up to 49 ms, so a chart with 20 rows can spend about a
            // second here.
            Random RandomNum_First = new Random((int)DateTime.Now.Ticks);
            System.Threading.Thread.Sleep(RandomNum_First.Next(50));
            Random RandomNum_Sencond = new Random((int)DateTime.Now.Ticks);
            int int_Red = RandomNum_First.Next(256);
            int int_Green = RandomNum_Sencond.Next(256);
            int int_Blue = RandomNum_Sencond.Next(256);
            return Color.FromArgb(int_Red, int_Green, int_Blue);
        }

        //创建折线图
        public void PicLine(Chart Chart1, string title, string[] undername, DataTable dt, int aa)
        {
            Chart1.ChartAreas[0].AxisX.LineColor = System.Drawing.Color.Blue;
            Chart1.ChartAreas[0].AxisY.LineColor = System.Drawing.Color.Blue;
            Chart1.ChartAreas[0].AxisX.LineWidth = 2;
            Chart1.ChartAreas[0].AxisY.LineWidth = 2;
            Chart1.ChartAreas[0].AxisY.Title = title;
            Chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.Blue;
            Chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.Blue;
            // An interval of 1 puts a label on every category on the X axis.
            Chart1.ChartAreas[0].AxisX.Interval = 1;

            // One series per table row: column 0 gives the series name and columns 1..n the
            // values, labelled by undername[i - 1], so undername needs Columns.Count - 1 entries.
            // A row ("A", 3, 5) with undername {"Jan", "Feb"} becomes series "A" with points (Jan,
            // 3) and (Feb, 5).
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                Series s = new Series(dt.Rows[j][0].ToString());
                // aa equal to 0 draws lines; any other value draws columns.
                if (aa == 0)
                {
                    s.ChartType = SeriesChartType.Line;
                }
                else
                {
                    s.ChartType = SeriesChartType.Column;
                }
                s.Color = GetRandomColor();
                s.BorderWidth = 2;
                s.ShadowOffset = 1;
                s.IsVisibleInLegend = true;
                s.IsValueShownAsLabel = true;
                s.MarkerStyle = MarkerStyle.Diamond;
                s.MarkerSize = 8;
                for (int i = 1; i < dt.Columns.Count; i++)
                {
                    s.Points.AddXY(undername[i - 1], dt.Rows[j][i]);
                }
                // Series names come from column 0, so they must differ from each other and from
                // series already in the chart, or the chart collection rejects the add.
                Chart1.Series.Add(s);
            }
        }

        //创建饼形图
        public void PicPie(Chart Chart1, string[] undername, double[] db)
        {
            Chart1.ChartAreas[0].AxisX.LineColor = System.Drawing.Color.Blue;
            Chart1.ChartAreas[0].AxisY.LineColor = System.Drawing.Color.Blue;
            Chart1.ChartAreas[0].AxisX.LineWidth = 2;
            Chart1.ChartAreas[0].AxisY.LineWidth = 2;
            Chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.Blue;
            Chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.Blue;

            Series s = new Series();
            s.ChartType = SeriesChartType.Pie;
            s.BorderWidth = 2;
            s.ShadowOffset = 1;
            s.IsVisibleInLegend = true;
            s.IsValueShownAsLabel = true;
            s.MarkerStyle = MarkerStyle.Diamond;
            s.MarkerSize = 8;
            // Points are placed by index because their X values are strings; undername must have
            // at least db.Length entries.
            s.IsXValueIndexed = true;
            for (int i = 0; i < db.Length; i++)
            {
                s.Points.AddXY(undername[i], db[i]);
            }
            Chart1.Series.Add(s);
        }


        public static Bitmap ResizeImage(Image imgOrigImage, int nNewWidth, int nNewHeight)
        {
            // A null image gives null back instead of throwing.
            if (imgOrigImage == null)
                return null;
            System.Drawing.Imaging.ImageFormat format = imgOrigImage.RawFormat;
            int newwidth = 0;
            int newheight = 0;
            // Fits inside the box by comparing aspect ratios: 300x600 into 200x200 (0.5 < 1) fills
            // the height, giving 100x200; 400x300 into 200x200 fills the width, giving 200x150.
            // Smaller images are scaled up too, so 50x50 becomes 200x200.
            if ((double)imgOrigImage.Width / (double)imgOrigImage.Height < (float)nNewWidth / (float)nNewHeight)
            {
                newwidth = (int)Math.Round(nNewHeight * ((double)imgOrigImage.Width / (double)imgOrigImage.Height));
                newheight = nNewHeight;
            }
            else
            {
                newwidth = nNewWidth;
                newheight = (int)Math.Round(nNewWidth * ((double)imgOrigImage.Height / (double)imgOrigImage.Width));
            }
            // A zero side appears when nNewWidth or nNewHeight is 0 (a zero height makes the box
            // ratio infinite), and the fit is then redone against a 100 x 100 box.
            if (newwidth == 0 || newheight == 0)
            {
                nNewWidth = 100;
                nNewHeight = 100;
                if ((double)imgOrigImage.Width / (double)imgOrigImage.Height < (float)nNewWidth / (float)nNewHeight)
                {
                    newwidth = (int)Math.Round(nNewHeight * ((double)imgOrigImage.Width / (double)imgOrigImage.Height));
                    newheight = nNewHeight;
                }
                else
                {
                    newwidth = nNewWidth;
                    newheight = (int)Math.Round(nNewWidth * ((double)imgOrigImage.Height / (double)imgOrigImage.Width));
                }
            }
            Bitmap newImage = new Bitmap(newwidth, newheight);
            System.Drawing.Graphics gdiren = System.Drawing.Graphics.FromImage(newImage);
            gdiren.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            gdiren.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            gdiren.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // The whole source rectangle is drawn into the whole target rectangle, so the scale
            // follows from the sizes computed above.
            gdiren.DrawImage(imgOrigImage, new Rectangle(0, 0, newwidth, newheight), new Rectangle(0, 0, imgOrigImage.Width, imgOrigImage.Height), GraphicsUnit.Pixel);
            // Only the Graphics is released here; the caller owns and must dispose the returned
            // Bitmap.
            gdiren.Dispose();
            return newImage;
        }

    }
}
