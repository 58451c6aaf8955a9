/*
 * Handles the dress records of s_dress_infoset and two lookup lists, custom parameters
 * (s_dress_customparameters) and themes (s_dress_themeset), for the shop in _thisShopCode. When
 * focus moves in the dress grid, the row is copied into the editors and five images named from its
 * fdid are loaded. The add and modify buttons read the editors back, send an insert dictionary or
 * an UPDATE statement, and mirror the result into the bound dressTable so the grid changes without
 * a new query. Image import scans picPath for jpg files and marks which images exist for each fdid
 * in one batch of statements. It then moves suffixed images that have no main image into side
 * folders. The parameter tab turns two checkboxes into a sex code of 0, 1 or 2 and back into
 * display text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;


namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// 礼服库设置
    /// </summary>
    public partial class Frm_DressSet : UserControl
    {
        /// <summary>
        /// Fills the editor panel from the focused dress row. Text fields are copied directly and
        /// dates are parsed only when present. Images are loaded by file name from fdid: for fdid
        /// A01, A01.jpg is the main image, A01-1 to A01-3 are the sub-images and A01-Z.jpg is the
        /// browse image.
        /// </summary>
        private void gridView6_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gridView6.GetFocusedDataRow();
            // The row is null when nothing is focused, for example when the grid is empty, and
            // then the editors keep their old contents.
            if (dr != null)
            {
                this.txt_fdid.Text = dr["fdid"].ToString();//礼服编号
                // The manufacturer lookup is set by its key, mfsid, not by its display name. The
                // name is stored separately on add and modify.
                this.cm_changshang.EditValue = dr["mfsid"].ToString();//厂商
                this.txt_manuformaldress_num.Text = dr["manuformaldress_num"].ToString();//厂商编码



                // A DBNull date turns into an empty string through ToString, which takes the else
                // branch and clears the date editor rather than parsing.
                if (dr["dinghuo_day"].ToString() != "")
                {
                    this.dateEdit1.DateTime = Convert.ToDateTime(dr["dinghuo_day"].ToString());//订货日期
                }
                else
                {
                    this.dateEdit1.Text = "";//订货日期
                }

                if (dr["daohuo_day"].ToString() != "")
                {
                    this.dateEdit2.DateTime = Convert.ToDateTime(dr["daohuo_day"].ToString());//到货日期
                }
                else
                {
                    this.dateEdit2.Text = "";//到货日期
                }

                if (dr["baofei_day"].ToString() != "")
                {
                    this.dateEdit3.DateTime = Convert.ToDateTime(dr["baofei_day"].ToString());//报废日期
                }
                else
                {
                    this.dateEdit3.Text = "";//报废日期
                }


                // Prices are assigned as the raw column value, so a DBNull price goes straight
                // into the editor.
                this.txt_shoujia.EditValue = dr["sale_price"];//售价
                this.txt_jinhuo.EditValue = dr["jinhuo_price"];//进货价
                this.cm_tuijian.Text = dr["tuijianstaff"].ToString();//推荐编号
                this.cm_zhonglei.Text = dr["category_name"].ToString();//种类
                this.cm_yangshi.Text = dr["style_name"].ToString();//样式
                this.cm_fengge.Text = dr["fgname"].ToString();//风格
                this.cm_yanse.Text = dr["color_name"].ToString();//颜色
                this.cm_fenqu.Text = dr["subarean_ame"].ToString();//分区
                this.textEdit6.Text = dr["remark"].ToString();//备注

                // fillPic is handed only a file name. The same five names are used by the
                // browse-image button and by the import routine below.
                fillPic(dr["fdid"].ToString() + ".jpg", this.pictureBox1);
                fillPic(dr["fdid"].ToString() + "-1.jpg", this.pictureBox2);
                fillPic(dr["fdid"].ToString() + "-2.jpg", this.pictureBox3);
                fillPic(dr["fdid"].ToString() + "-3.jpg", this.pictureBox4);
                fillPic(dr["fdid"].ToString() + "-Z.jpg", this.pictureBox5);
            }
        }

        /// <summary>
        /// Filters the dress grid's default view to fdids that contain the typed text, e.g. A0
        /// becomes fdid like '%A0%'. Doubling single quotes keeps a typed quote from ending the
        /// filter's string literal. The grid must be bound to a DataTable for the cast to give a
        /// view.
        /// </summary>
        private void textEdit9_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = this.gridControl6.DataSource as DataTable;
            DataView dv = dt.DefaultView;
            dv.RowFilter = "fdid like '%" + this.textEdit9.Text.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null becomes an empty string, and every single quote is doubled, so O'Neil becomes
            // O''Neil inside a quoted SQL literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 验证录入信息
        /// 编号不能为空
        /// </summary>
        private bool verfyFormate()
        {
            // Only the dress number is required. Text made only of spaces counts as empty after
            // Trim.
            if (this.txt_fdid.Text.Trim() == "")//编号不能为空
            {
                MessageBox.Show("礼服编号不能为空！");
                return false;
            }
            return true;
        }

        #region 新增
        /// <summary>
        /// Adds a dress from the editors. The same values go first to addDateSetting and then into
        /// a new dressTable row, so the grid shows the record without a reload. fdid is trimmed and
        /// upper-cased in both places, so a01 is stored as A01. Dates are sent only when set,
        /// formatted as yyyyMMdd. An empty price becomes 0, and any other price text must parse as
        /// a decimal.
        /// </summary>
        private void button1015_Click(object sender, EventArgs e)
        {
            if (verfyFormate())
            {
                Dictionary<string, object> dicCondition = new Dictionary<string, object>();
                Dictionary<string, object> dicValue = new Dictionary<string, object>();

                // The condition dictionary holds only fdid and is passed with the last argument
                // set to true. This is the same call shape used for the parameter and theme adds
                // below.
                dicCondition.Add("fdid", this.txt_fdid.Text.Trim().ToUpper());
                dicValue.Add("fdid", this.txt_fdid.Text.Trim().ToUpper());
                if (this.cm_changshang.EditValue == null)
                {
                    dicValue.Add("mfsid", "");
                }
                else
                {
                    dicValue.Add("mfsid", this.cm_changshang.EditValue);
                }

                dicValue.Add("manufacturers_name", DorvaTixCommon.Util.validateClass.getnulltext(this.cm_changshang));
                dicValue.Add("manuformaldress_num", this.txt_manuformaldress_num.Text);

                if (this.dateEdit1.Text != "")
                {
                    dicValue.Add("dinghuo_day", this.dateEdit1.DateTime.ToString("yyyyMMdd"));//订货日期
                }

                if (this.dateEdit2.Text != "")
                {
                    dicValue.Add("daohuo_day", this.dateEdit2.DateTime.ToString("yyyyMMdd"));//到货日期
                }

                if (this.dateEdit3.Text != "")
                {
                    dicValue.Add("baofei_day", this.dateEdit3.DateTime.ToString("yyyyMMdd"));//报废日期
                }
                dicValue.Add("tuijianstaff", DorvaTixCommon.Util.validateClass.getnulltext(this.cm_tuijian));

                dicValue.Add("sale_price", this.txt_shoujia.Text.Trim() == "" ? 0m : decimal.Parse(this.txt_shoujia.Text));//售价
                dicValue.Add("jinhuo_price", this.txt_jinhuo.Text.Trim() == "" ? 0m : decimal.Parse(this.txt_jinhuo.Text));//进货价
                dicValue.Add("category_name", DorvaTixCommon.Util.validateClass.getnulltext(this.cm_zhonglei));//种类
                dicValue.Add("style_name", DorvaTixCommon.Util.validateClass.getnulltext(this.cm_yangshi));//样式
                dicValue.Add("subarean_ame", DorvaTixCommon.Util.validateClass.getnulltext(this.cm_fenqu));//分区
                dicValue.Add("color_name", DorvaTixCommon.Util.validateClass.getnulltext(this.cm_yanse));//颜色
                dicValue.Add("fgname", DorvaTixCommon.Util.validateClass.getnulltext(this.cm_fengge));//风格
                dicValue.Add("shop_code", _thisShopCode);//店铺编号
                dicValue.Add("remark", this.textEdit6.Text);//备注

                // The return is read two ways. Text that starts with 数据 is shown as a message and
                // stops the add, and anything else is parsed as the new record's id further down.
                string str = ContractClient.Client.Instance.addDateSetting("s_dress_infoset", _thisShopCode, dicCondition, dicValue, true);
                if (str.StartsWith("数据"))
                {
                    MessageBox.Show(str);
                    return;
                }

                // The local row stores dates as DateTime values, while the server received
                // yyyyMMdd strings. A cleared date becomes DBNull, so focusing the row later
                // clears the editor again.
                DataRow nr = dressTable.NewRow();
                nr["id"] = int.Parse(str);
                nr["fdid"] = this.txt_fdid.Text.Trim().ToUpper();
                if (this.cm_changshang.EditValue == null)
                {
                    nr["mfsid"] = "";
                }
                else
                {
                    nr["mfsid"] = this.cm_changshang.EditValue;
                }

                nr["manufacturers_name"] = DorvaTixCommon.Util.validateClass.getnulltext(this.cm_changshang);
                nr["manuformaldress_num"] = this.txt_manuformaldress_num.Text;

                if (this.dateEdit1.Text != "")
                {
                    nr["dinghuo_day"] = this.dateEdit1.DateTime;//订货日期
                }
                else
                {
                    nr["dinghuo_day"] = System.DBNull.Value;//订货日期
                }
                if (this.dateEdit2.Text != "")
                {
                    nr["daohuo_day"] = this.dateEdit2.DateTime;//到货日期
                }
                else
                {
                    nr["daohuo_day"] = System.DBNull.Value;//到货日期
                }
                if (this.dateEdit3.Text != "")
                {
                    nr["baofei_day"] = this.dateEdit3.DateTime;//报废日期
                }
                else
                {
                    nr["baofei_day"] = System.DBNull.Value;//报废日期
                }
                nr["tuijianstaff"] = DorvaTixCommon.Util.validateClass.getnulltext(this.cm_tuijian);

                nr["sale_price"] = this.txt_shoujia.Text.Trim() == "" ? 0m : decimal.Parse(this.txt_shoujia.Text);//售价
                nr["jinhuo_price"] = this.txt_jinhuo.Text.Trim() == "" ? 0m : decimal.Parse(this.txt_jinhuo.Text);//进货价
                nr["category_name"] = DorvaTixCommon.Util.validateClass.getnulltext(this.cm_zhonglei);//种类
                nr["style_name"] = DorvaTixCommon.Util.validateClass.getnulltext(this.cm_yangshi);//样式
                nr["subarean_ame"] = DorvaTixCommon.Util.validateClass.getnulltext(this.cm_fenqu);//分区
                nr["color_name"] = DorvaTixCommon.Util.validateClass.getnulltext(this.cm_yanse);//颜色
                nr["fgname"] = DorvaTixCommon.Util.validateClass.getnulltext(this.cm_fengge);//风格
                nr["shop_code"] = _thisShopCode;//店铺编号
                nr["remark"] = this.textEdit6.Text;//备注
                dressTable.Rows.Add(nr);
                // Accepting changes makes the new row Unchanged, so the table records no pending
                // edits for it.
                dressTable.AcceptChanges();

                MessageBox.Show("礼服添加成功！");
            }
        }

        #endregion

        #region 修改
        /// <summary>
        /// Updates the focused dress by its id with a single UPDATE statement built from the
        /// editors. The dress number itself is never changed: the text box is reset to the row's
        /// fdid before the confirmation, which discards any number the user typed. After a
        /// successful update, the same values are written into the grid row.
        /// </summary>
        private void button1016_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView6.GetFocusedDataRow();
            if (dr != null)
            {
                this.txt_fdid.Text = dr["fdid"].ToString();

                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定对编号为：" + dr["fdid"].ToString() + "的礼服进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // With no manufacturer chosen, an empty mfsid is written.
                    string strkh = "";
                    if (this.cm_changshang.EditValue == null)
                    {

                    }
                    else
                    {
                        strkh = this.cm_changshang.EditValue.ToString();
                    }

                    // Each date becomes either a quoted yyyyMMdd value or null, with a leading
                    // comma so the fragment can follow the remark assignment. For example, with
                    // only the order date set, it reads
                    // ,dinghuo_day='yyyyMMdd',daohuo_day=null,baofei_day=null.
                    string dateStr = "";
                    if (this.dateEdit1.Text != "")//订货日期不为null
                    {
                        dateStr += ",dinghuo_day='" + this.dateEdit1.DateTime.ToString("yyyyMMdd") + "'";
                    }
                    else
                    {
                        dateStr += ",dinghuo_day=null";
                    }

                    if (this.dateEdit2.Text != "")//到货日期不为null
                    {
                        dateStr += ",daohuo_day='" + this.dateEdit2.DateTime.ToString("yyyyMMdd") + "'";
                    }
                    else
                    {
                        dateStr += ",daohuo_day=null";
                    }

                    if (this.dateEdit3.Text != "")//报废日期不为null
                    {
                        dateStr += ",baofei_day='" + this.dateEdit3.DateTime.ToString("yyyyMMdd") + "'";
                    }
                    else
                    {
                        dateStr += ",baofei_day=null";
                    }


                    // Text values pass through EscapeSql. Prices are formatted with the invariant
                    // culture so the SQL always gets a dot as the decimal separator, whatever the
                    // machine's culture. An empty price is written as 0.
                    string str="UPDATE s_dress_infoset "+
                        "SET mfsid = '"+EscapeSql(strkh)+ "',manufacturers_name = '" + EscapeSql(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_changshang)) + "',manuformaldress_num = '" + EscapeSql(this.txt_manuformaldress_num.Text)+ "',tuijianstaff = '" + EscapeSql(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_tuijian)) + "',sale_price = " + (this.txt_shoujia.Text.Trim() == "" ? 0m : decimal.Parse(this.txt_shoujia.Text)).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",jinhuo_price = " + (this.txt_jinhuo.Text.Trim() == "" ? 0m : decimal.Parse(this.txt_jinhuo.Text)).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",category_name = '" + EscapeSql(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_zhonglei)) + "',style_name = '" + EscapeSql(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_yangshi)) + "',subarean_ame = '" + EscapeSql(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_fenqu)) + "',color_name = '" + EscapeSql(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_yanse)) + "',fgname = '" + EscapeSql(DorvaTixCommon.Util.validateClass.getnulltext(this.cm_fengge)) + "',shop_code = '" +_thisShopCode + "',remark = '" + EscapeSql(this.textEdit6.Text) + "'"
                        + dateStr + " WHERE id = " + dr["id"].ToString();
                  
                    // bill sends the statement list and returns whether it succeeded. Only then is
                    // the bound row changed in place, so a failure leaves the grid showing the old
                    // values.
                    if (ContractClient.Client.Instance.bill(new List<string>() { str }))
                    {
                        dr["mfsid"] = strkh;
                        dr["manufacturers_name"] = DorvaTixCommon.Util.validateClass.getnulltext(this.cm_changshang);
                        dr["manuformaldress_num"] = this.txt_manuformaldress_num.Text;

                        if (this.dateEdit1.Text != "")
                        {
                            dr["dinghuo_day"] = this.dateEdit1.DateTime;//订货日期
                        }
                        else
                        {
                            dr["dinghuo_day"] = System.DBNull.Value;//订货日期
                        }
                        if (this.dateEdit2.Text != "")
                        {
                            dr["daohuo_day"] = this.dateEdit2.DateTime;//到货日期
                        }
                        else
                        {
                            dr["daohuo_day"] = System.DBNull.Value;//到货日期
                        }
                        if (this.dateEdit3.Text != "")
                        {
                            dr["baofei_day"] = this.dateEdit3.DateTime;//报废日期
                        }
                        else
                        {
                            dr["baofei_day"] = System.DBNull.Value;//报废日期
                        }
                        dr["tuijianstaff"] = DorvaTixCommon.Util.validateClass.getnulltext(this.cm_tuijian);

                        dr["sale_price"] = this.txt_shoujia.Text.Trim() == "" ? 0m : decimal.Parse(this.txt_shoujia.Text);//售价
                        dr["jinhuo_price"] = this.txt_jinhuo.Text.Trim() == "" ? 0m : decimal.Parse(this.txt_jinhuo.Text);//进货价
                        dr["category_name"] = DorvaTixCommon.Util.validateClass.getnulltext(this.cm_zhonglei);//种类
                        dr["style_name"] = DorvaTixCommon.Util.validateClass.getnulltext(this.cm_yangshi);//样式
                        dr["subarean_ame"] = DorvaTixCommon.Util.validateClass.getnulltext(this.cm_fenqu);//分区
                        dr["color_name"] = DorvaTixCommon.Util.validateClass.getnulltext(this.cm_yanse);//颜色
                        dr["fgname"] = DorvaTixCommon.Util.validateClass.getnulltext(this.cm_fengge);//风格
                        dr["shop_code"] = _thisShopCode;//店铺编号
                        dr["remark"] = this.textEdit6.Text;//备注
                    }
                    else
                    {
                        MessageBox.Show("修改失败！");
                    }
                }
            }
        }
        #endregion

        #region 生成浏览图
        /// <summary>
        /// Makes the browse image for the focused dress by resizing its main image fdid.jpg into
        /// fdid-Z.jpg at 400 by 400, then shows it. backPath joins picPath and the file name by
        /// plain concatenation, so picPath is expected to end with a directory separator.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView6.GetFocusedDataRow();
            if (dr != null)
            {
                string backPath = this.picPath + dr["fdid"] + ".jpg";
                string str = Path.Combine(this.picPath, dr["fdid"] + "-Z.jpg");
                if (File.Exists(backPath))
                {
                    ClassFilePic.ResizeImage(backPath, str, 400, 400);
                    fillPic(dr["fdid"] + "-Z.jpg", this.pictureBox5);
                }
                else
                {
                    MessageBox.Show("没有主图，无法生成浏览图！");
                }
            }
        }
        #endregion

        #region 创建文件夹
        /// <summary>
        /// Creates the folder only when it is missing. A failure is shown in a message box instead
        /// of being thrown, so the import continues either way.
        /// </summary>
        private void createDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch
                {
                    MessageBox.Show(path + "  创建失败！");
                }
            }
        }

        /// <summary>
        /// Returns true at the first character whose code is 128 or higher, and false otherwise. An
        /// empty string is also false. A01-1.jpg gives false, while a name that contains a Chinese
        /// character gives true.
        /// </summary>
        private bool yanzhengstr(string CString)
        {
            bool bB = false;

            for (int i = 0; i < CString.Length; i++)
            {
                if (Convert.ToInt32(Convert.ToChar(CString.Substring(i, 1))) < Convert.ToInt32(Convert.ToChar(128)))

                {

                    bB = false;

                }
                else

                {

                    return bB = true;

                }
            }

            return bB;
        }


        /// <summary>
        /// Runs the single-folder version over each path in order.
        /// </summary>
        private void createDirectory(string[] paths)
        {
            foreach (string s in paths)
            {
                createDirectory(s);
            }
        }

        /// <summary>
        /// Deletes any file already at the destination first, because File.Move does not overwrite.
        /// The source file therefore always replaces the older copy.
        /// </summary>
        private static void MoveFile(string source, string desk)  //目标文件夹
        {
            if (File.Exists(desk))
            {
                File.Delete(desk);
            }
            File.Move(source, desk);
        }
        #endregion

        #region 汇入导出
        /// <summary>
        /// Imports the jpg files in picPath. Names with characters of code 128 or higher go to the
        /// error folder. Names without a dash are main images and mark their fdid in the database.
        /// Dashed names are sub- or browse images. Those that match a main image in this batch only
        /// set flags, and the rest are moved to side folders once the batch succeeds.
        /// </summary>
        private void button1014_Click(object sender, EventArgs e)
        {
            // The error, sub-image and browse-image folders must exist before any file is moved
            // into them.
            createDirectory(new string[] { this.picPathError, this.picPathNoF, this.picPathNoL });

            // Only jpg files directly inside picPath are scanned, not subfolders.
            string[] jpgs = System.IO.Directory.GetFiles(this.picPath, "*.jpg");

            List<string> lst_forgenerate = new List<string>();
            List<string> lst_sql = new List<string>();

            #region 循环记录信息
            foreach (string j in jpgs)
            {
                string name = Path.GetFileName(j);
                // The name is cut at its last dot, so A01-1.jpg gives A01-1. This base name is
                // what the lists below compare.
                string ppp = name.Substring(0, name.LastIndexOf("."));
                //判断文件名中是否有中文
                if (yanzhengstr(name))
                {
                    // The move builds both paths by concatenation, so the folder fields are
                    // expected to end with a separator.
                    MoveFile(this.picPath + name, this.picPathError + name);
                }
                else
                {
                    // Dashed names such as A01-2 go to lst_sql as candidate sub-images, and names
                    // like A01 go to lst_forgenerate as main images.
                    if (name.Contains("-"))
                    {
                        lst_sql.Add(ppp);
                    }
                    else
                    {
                        lst_forgenerate.Add(ppp);
                    }
                }
            }

            //读取当前店铺的编号数据
            DataTable dt = ContractClient.Client.Instance.getDateSetting("s_dress_infoset", _thisShopCode, "").Tables[0];
            // Each fdid is wrapped in commas, so A01 and B02 give ,A01,,B02,. The IndexOf test
            // then matches whole numbers only, and A0 does not match A01.
            string fdidStr = "";//=====编号  包含前后逗号
            List<string> be_cz = new List<string>();//-------有对应编号的图片  操作数据库


            for (int y = 0; y < dt.Rows.Count; y++)
            {
                fdidStr += "," + dt.Rows[y]["fdid"] + ",";//=====编号  包含前后逗号
            }

            //有编号记录的图片操作数据库
            foreach (string j in lst_forgenerate)
            {
                //包含编号
                if (fdidStr.IndexOf("," + j + ",") > -1)
                {
                    // For an fdid already on record, the master flag is set to 1 and each other
                    // flag is 1 only if its suffixed file was found in this scan. With A01, A01-1
                    // and A01-Z present, that gives subgraph1=1, subgraph2=0, subgraph3=0 and
                    // browse_graphic=1.
                    be_cz.Add("UPDATE s_dress_infoset SET master_graphic = 1, subgraph1 = " + (lst_sql.Contains(j + "-1") ? 1 : 0) + ", subgraph2 = " + (lst_sql.Contains(j + "-2") ? 1 : 0) + ", subgraph3 = " + (lst_sql.Contains(j + "-3") ? 1 : 0) + ", browse_graphic = " + (lst_sql.Contains(j + "-Z") ? 1 : 0) + " WHERE fdid = '" + EscapeSql(j) + "' and shop_code = '" + _thisShopCode + "'");
                }
                else
                {
                    // A main image with no matching record inserts a minimal row that holds only
                    // fdid, the shop code and the image flags.
                    be_cz.Add("insert into s_dress_infoset (fdid,shop_code,master_graphic,subgraph1,subgraph2,subgraph3,browse_graphic) VALUES ('" + EscapeSql(j) + "','" + _thisShopCode + "',1," + (lst_sql.Contains(j + "-1") ? 1 : 0) + "," + (lst_sql.Contains(j + "-2") ? 1 : 0) + "," + (lst_sql.Contains(j + "-3") ? 1 : 0) + "," + (lst_sql.Contains(j + "-Z") ? 1 : 0) + ")");
                }

                // Removing the matched suffixes leaves lst_sql holding only images whose main
                // image was not in this scan.
                lst_sql.Remove(j + "-1");
                lst_sql.Remove(j + "-2");
                lst_sql.Remove(j + "-3");
                lst_sql.Remove(j + "-Z");
            }
            #endregion
            // All statements go to the server in one bill call. Files are moved and the grid
            // refreshed only when that call succeeds, so a failure leaves picPath as it was apart
            // from the error-folder moves already made.
            if (ContractClient.Client.Instance.bill(be_cz))
            {
                // The text after the last dash picks the destination for each leftover image. Z
                // goes to the browse-image folder, 1 to 3 go to the sub-image folder, and anything
                // else, such as A01-5, goes to the error folder.
                foreach (string kk in lst_sql)
                {
                    string sp = this.picPath + kk + ".jpg";
                    string lyp = kk.Substring(kk.LastIndexOf("-") + 1);
                    if (lyp == "Z")
                    {
                        string path = this.picPathNoL + kk + ".jpg";
                        MoveFile(sp, path);
                    }
                    else if (lyp == "1" || lyp == "2" || lyp == "3")
                    {
                        string path = this.picPathNoF + kk + ".jpg";
                        MoveFile(sp, path);
                    }
                    else
                    {
                        string path = this.picPathError + kk + ".jpg";
                        MoveFile(sp, path);
                    }
                }

                MessageBox.Show("汇入完成！");

                #region===== 刷新 礼服数据 ==================

                // The dress table is read again and rebound so inserted rows and changed flags
                // appear. Rows added or edited locally are replaced by what the server holds.
                this.dressTable = ContractClient.Client.Instance.getDateSetting("s_dress_infoset", _thisShopCode, "").Tables[0];
                this.gridControl6.DataSource = this.dressTable;
                #endregion
            }
            else
            {
                MessageBox.Show("汇入失败！");
            }
        }


        #endregion

        #region 转码

        /// <summary>
        /// Opens the conversion dialog modally and passes this control to it.
        /// </summary>
        private void button1013_Click(object sender, EventArgs e)
        {
            A_Dress.DressConvert dc = new FenlaRa.A_Dress.DressConvert(this);
            dc.ShowDialog();
        }
        #endregion 

        private void button1021_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes a 1-based row number into the row indicator of the first lookup grid. Negative
        /// handles are not data rows and keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0)
                {
                    return;
                }
                e.Info.DisplayText = ((e.RowHandle + 1) + "");
            }
        }

        #region 懒人码库-礼服种类自定义参数

        /// <summary>
        /// 获取礼服性别
        /// </summary>
        /// <returns></returns>
        private int getsexDress()
        {

            // Both boxes checked gives 2, the men's box alone gives 1 and the women's box alone
            // gives 0. Neither checked gives -1, which both callers treat as a missing choice. The
            // codes map to the display texts used in the grid and in RowChang.
            if (this.chk_nanlifu.Checked&&this.chk_nvlf.Checked)//选男士 选女士
            {
                return 2;//男女
            }
            else if (this.chk_nanlifu.Checked)
            {
                return 1;//男士
            }
            else if (this.chk_nvlf.Checked)
            {
                return 0;
            }
            return -1;//没选礼服性别
        }
        /// <summary>
        /// Adds a custom parameter for this shop. The name and a sex choice are required. The code
        /// passes the name and shop as the condition and stores the numeric sex code. The return
        /// value must parse as the new id, and any other text is shown as the message. The bound
        /// table then gets a row holding the display text for the sex.
        /// </summary>
        private void button1026_Click(object sender, EventArgs e)
        {
            if (this.txt_parameter.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入参数名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int sex = getsexDress();
            if (sex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择该参数所属的男士或女士礼服！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // dicCondition and dicValue are fields shared with the theme add below, and each add
            // rebuilds them.
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("parameter", this.txt_parameter.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);

            dicValue = new Dictionary<string, object>();
            dicValue.Add("parameter", this.txt_parameter.Text.Trim());//参数名称
            dicValue.Add("dresssex", sex);//礼服性别
            dicValue.Add("shop_code", _thisShopCode);//默认选中自己的店铺
            dicValue.Add("shop_name", ContractClient.Client.Instance.Operater.Shopname);//默认为自己

            //新增数据到数据字典
            string retInt = ContractClient.Client.Instance.addDateSetting("s_dress_customparameters", _thisShopCode, dicCondition, dicValue, true);

            int newID = 0;
            try
            {
                newID = int.Parse(retInt);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(retInt, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Converts the code back to the text that the grid shows and that RowChang matches.
            // The case 2 text must stay identical in all three places.
            string dresssex = "";
            switch (sex)
            {
                case 0://女士礼服
                    dresssex = "女士礼服";
                    break;
                case 1://男士礼服
                    dresssex = "男士礼服";
                    break;
                case 2://男女礼服
                    dresssex = "男士礼服、女士礼服";
                    break;
            }
            DataTable dt = this.gridControl8.DataSource as DataTable;
            DataRow newRow = dt.NewRow();
            newRow["id"] = newID.ToString();
            newRow["parameter"] = this.txt_parameter.Text.Trim();
            newRow["dresssex"] = dresssex;
            dt.Rows.Add(newRow);
            // The editors are refreshed from whichever row holds focus after the append.
            DataRow dr = this.gridView8.GetFocusedDataRow();
            RowChang(dr);

            DevExpress.XtraEditors.XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Updates the focused parameter and sends only the fields that differ from the row. A
        /// changed name is first checked against other ids in the operator's shop, and a match
        /// stops the update. Nothing is sent when neither field changed.
        /// </summary>
        private void button1025_Click(object sender, EventArgs e)
        {
            DataRow dr = this.gridView8.GetFocusedDataRow();
            if (dr != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定对礼服种类：" + dr["parameter"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {//修改
                    int sex = getsexDress();
                    if (sex == -1)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("请选择该参数所属的男士或女士礼服！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    string sexStr = "";
                    switch (sex)
                    {
                        case 0://女士礼服
                            sexStr = "女士礼服";
                            break;
                        case 1://男士礼服
                            sexStr = "男士礼服";
                            break;
                        case 2://男女礼服
                            sexStr = "男士礼服、女士礼服";
                            break;
                    }
                    // Every changed field adds a fragment with a leading comma. When both change,
                    // the text is ,parameter='X' ,dresssex='1' and the Remove below drops the
                    // first comma.
                    string updateStr = "";
                    //参数名称
                    if (this.txt_parameter.Text.ToString() != dr["parameter"].ToString())
                    {
                        //参数名称不能重复
                        DataTable d1 = ContractClient.Client.Instance.exeSql("select id from s_dress_customparameters where parameter='" + EscapeSql(this.txt_parameter.Text) + "' and id<>'" + dr["id"].ToString() + "' and shop_code='" + ContractClient.Client.Instance.Operater.Shopcode + "'").Tables[0];
                        if (d1.Rows.Count > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该参数已存在，请选择其他参数！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        updateStr += ",parameter='" + EscapeSql(this.txt_parameter.Text) + "' ";
                    }
                    //礼服性别
                    if (sexStr.ToString() != dr["dresssex"].ToString())
                    {
                        updateStr += ",dresssex='" + sex + "' ";
                    }

                    // With no changes, no statement is sent and no message is shown.
                    if (updateStr.Length > 0)
                    {
                        updateStr = updateStr.Remove(0, 1);

                        if (ContractClient.Client.Instance.bill(new List<string>() { "update s_dress_customparameters set " + updateStr + " where id='" + dr["id"].ToString() + "'" }))
                        {
                            dr["parameter"] = this.txt_parameter.Text;
                            dr["dresssex"] = sexStr;

                            DevExpress.XtraEditors.XtraMessageBox.Show("更新资料成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("更新资料失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the first selected parameter row on the server and then in the grid, even when
        /// several rows are selected. The editors then show the row that gets focus next.
        /// </summary>
        private void button1024_Click(object sender, EventArgs e)
        {
            if (this.gridView8.SelectedRowsCount > 0)
            {
                System.Int32[] rows = this.gridView8.GetSelectedRows();
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定删除" + this.gridView8.GetDataRow(rows[0])["parameter"].ToString() + "？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    if (ContractClient.Client.Instance.bill(new List<string>() { "delete from s_dress_customparameters  where id='" + this.gridView8.GetDataRow(rows[0])["id"].ToString() + "'" }))
                    {
                        this.gridView8.DeleteRow(rows[0]);
                        DataRow dr = this.gridView8.GetFocusedDataRow();
                        RowChang(dr);
                        DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        DataTable dt = this.gridControl8.DataSource as DataTable;
                        // Accepting changes after DeleteRow makes the removal final in the bound
                        // table, so no Deleted row stays pending.
                        dt.AcceptChanges();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the name box and the two checkboxes from a row's display text. A null row or
        /// unrecognised text leaves the checkboxes as they were.
        /// </summary>
        private void RowChang(DataRow dr)
        {
            if (dr != null)
            {
                this.txt_parameter.Text = dr["parameter"].ToString();
                switch (dr["dresssex"].ToString())
                {
                    case "女士礼服":
                        this.chk_nvlf.Checked = true;
                        this.chk_nanlifu.Checked = false;
                        break;
                    case "男士礼服":
                        this.chk_nanlifu.Checked = true;
                        this.chk_nvlf.Checked = false;
                        break;
                    case "男士礼服、女士礼服":
                        this.chk_nvlf.Checked = true;
                        this.chk_nanlifu.Checked = true;
                        break;
                }
            }
        }

        private void gridView8_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The row comes from the event's new handle. A handle with no data row gives null and
            // leaves the editors unchanged.
            DataRow dr = this.gridView8.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                RowChang(dr);
            }
        }

        #endregion

        #region 懒人库-主题

        /// <summary>
        /// Adds a theme for this shop in the same way as the parameter add. A name is required,
        /// addDateSetting must return a numeric id, any other return is shown as the message, and
        /// then a row holding the id and theme is appended to the bound table.
        /// </summary>
        private void button1029_Click(object sender, EventArgs e)
        {
            if (this.txt_dresstheme.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入主题名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("dresstheme", this.txt_dresstheme.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);

            dicValue = new Dictionary<string, object>();
            dicValue.Add("dresstheme", this.txt_dresstheme.Text.Trim());//主题名称
            dicValue.Add("shop_code", _thisShopCode);//默认选中自己的店铺
            dicValue.Add("shop_name", ContractClient.Client.Instance.Operater.Shopname);//默认为自己

            //新增数据到数据字典
            string retInt = ContractClient.Client.Instance.addDateSetting("s_dress_themeset", _thisShopCode, dicCondition, dicValue, true);

            int newID = 0;
            try
            {
                newID = int.Parse(retInt);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(retInt, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataTable dt = this.gridControl9.DataSource as DataTable;
            DataRow newRow = dt.NewRow();
            newRow["id"] = newID.ToString();
            newRow["dresstheme"] = this.txt_dresstheme.Text.Trim();
            dt.Rows.Add(newRow);
            DataRow dr = this.gridView9.GetFocusedDataRow();
            RowChang9(dr);

            DevExpress.XtraEditors.XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion
    }
}
