/*
 * Exposes each embedded PNG under Images as a static Bitmap property. Every property calls Get
 * with its own name. Get opens the manifest resource FenlaRa.Images.<name>.png, decodes it and
 * returns a copy. Nothing is cached, so each property read produces a new Bitmap that belongs to
 * the caller.
 */
using System.Drawing;
using System.IO;

namespace FenlaRa.Properties
{
    /// <summary>
    /// 图片资源：Images 下的 PNG 作为嵌入资源（FenlaRa.Images.名称.png），属性名即文件名
    /// </summary>
    internal class Resources
    {
        private static Bitmap Get(string name)
        {
            // The resource name must match the embedded file exactly, namespace prefix and case
            // included. A missing resource gives a null stream, and the getter throws instead of
            // returning null.
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("FenlaRa.Images." + name + ".png"))
            using (Image image = Image.FromStream(stream))
            {
                // Copying into a new Bitmap lets both the stream and the decoded image be disposed
                // here. An Image created by FromStream needs its stream kept open for as long as
                // the image is used, which the copy avoids.
                return new Bitmap(image);
            }
        }

        /// <summary>
        /// Each getter decodes the file again on every read. Code that draws repeatedly should keep
        /// the returned Bitmap and dispose it when done rather than read the property each time.
        /// </summary>
        internal static Bitmap _01card { get { return Get("_01card"); } }
        internal static Bitmap _02file { get { return Get("_02file"); } }
        internal static Bitmap _03xiutu { get { return Get("_03xiutu"); } }
        internal static Bitmap _04look { get { return Get("_04look"); } }
        internal static Bitmap _05meibian { get { return Get("_05meibian"); } }
        internal static Bitmap _06jingxiu { get { return Get("_06jingxiu"); } }
        internal static Bitmap _07typeset { get { return Get("_07typeset"); } }
        internal static Bitmap _08kanban { get { return Get("_08kanban"); } }
        internal static Bitmap _09video { get { return Get("_09video"); } }
        internal static Bitmap _10cd { get { return Get("_10cd"); } }
        internal static Bitmap _11finish { get { return Get("_11finish"); } }
        /// <summary>
        /// The string passed to Get is exactly the property name. A new image is therefore added by
        /// embedding Images/&lt;name&gt;.png and adding one line of this form with the same name.
        /// </summary>
        internal static Bitmap add_fc { get { return Get("add_fc"); } }
        internal static Bitmap b_kanban { get { return Get("b_kanban"); } }
        internal static Bitmap beauty { get { return Get("beauty"); } }
        internal static Bitmap camera { get { return Get("camera"); } }
        internal static Bitmap clothes { get { return Get("clothes"); } }
        internal static Bitmap delete_fc { get { return Get("delete_fc"); } }
        internal static Bitmap design { get { return Get("design"); } }
        internal static Bitmap discount { get { return Get("discount"); } }
        internal static Bitmap fcss { get { return Get("fcss"); } }
        internal static Bitmap l_caozuojil { get { return Get("l_caozuojil"); } }
        internal static Bitmap l_changshanghuijian { get { return Get("l_changshanghuijian"); } }
        internal static Bitmap l_menshitongji { get { return Get("l_menshitongji"); } }
        internal static Bitmap l_sheyingtongji { get { return Get("l_sheyingtongji"); } }
        internal static Bitmap l_shishoutongji { get { return Get("l_shishoutongji"); } }
        internal static Bitmap l_shishouyeji { get { return Get("l_shishouyeji"); } }
        internal static Bitmap l_songjianshangm { get { return Get("l_songjianshangm"); } }
        internal static Bitmap l_weixiujiantongji { get { return Get("l_weixiujiantongji"); } }
        internal static Bitmap l_xuanptongji { get { return Get("l_xuanptongji"); } }
        internal static Bitmap l_zhutu { get { return Get("l_zhutu"); } }
        internal static Bitmap message { get { return Get("message"); } }
        internal static Bitmap people { get { return Get("people"); } }
        internal static Bitmap remind { get { return Get("remind"); } }
        internal static Bitmap store { get { return Get("store"); } }
        internal static Bitmap system { get { return Get("system"); } }
        internal static Bitmap txt_login_mima_1 { get { return Get("txt_login_mima_1"); } }
        internal static Bitmap txt_login_mima_2 { get { return Get("txt_login_mima_2"); } }
        internal static Bitmap txt_login_user_1 { get { return Get("txt_login_user_1"); } }
        internal static Bitmap txt_login_user_2 { get { return Get("txt_login_user_2"); } }
        internal static Bitmap vips { get { return Get("vips"); } }
        internal static Bitmap weinxinback { get { return Get("weinxinback"); } }
        internal static Bitmap weixintit { get { return Get("weixintit"); } }
        /// <summary>
        /// Properties are listed in plain string order of their names, so y_10 through y_16 come
        /// before y_2.
        /// </summary>
        internal static Bitmap y_1 { get { return Get("y_1"); } }
        internal static Bitmap y_10 { get { return Get("y_10"); } }
        internal static Bitmap y_11 { get { return Get("y_11"); } }
        internal static Bitmap y_111 { get { return Get("y_111"); } }
        internal static Bitmap y_12 { get { return Get("y_12"); } }
        internal static Bitmap y_13 { get { return Get("y_13"); } }
        internal static Bitmap y_14 { get { return Get("y_14"); } }
        internal static Bitmap y_15 { get { return Get("y_15"); } }
        internal static Bitmap y_16 { get { return Get("y_16"); } }
        internal static Bitmap y_2 { get { return Get("y_2"); } }
        internal static Bitmap y_3 { get { return Get("y_3"); } }
        internal static Bitmap y_31 { get { return Get("y_31"); } }
        internal static Bitmap y_4 { get { return Get("y_4"); } }
        internal static Bitmap y_5 { get { return Get("y_5"); } }
        internal static Bitmap y_6 { get { return Get("y_6"); } }
        internal static Bitmap y_7 { get { return Get("y_7"); } }
        internal static Bitmap y_8 { get { return Get("y_8"); } }
        internal static Bitmap y_9 { get { return Get("y_9"); } }
    }
}
