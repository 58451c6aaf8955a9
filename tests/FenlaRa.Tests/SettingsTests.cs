/*
 * Drives the system-settings window end to end: each test logs in through the shared login form,
 * opens a settings page, presses its button handlers by reflection, and then checks the database
 * rows those handlers wrote. Handlers are queued onto the login form's UI thread with BeginInvoke,
 * so the test thread stays free to find and answer message boxes, report designers or dialogs
 * while the handler is still running. Rows are keyed by the fixture's Tag (shop, post and name
 * suffixes), because other test classes share the same shop. InSystemSet always closes the window
 * and logs out, even when an assertion fails, so the next test starts at the login form again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FenlaRa.A_SetSystem;
using FenviRio.DBUtility;
using MySql.Data.MySqlClient;
using Xunit;
using static FenlaRa.Tests.ClientTest;

namespace FenlaRa.Tests
{
    /// <summary>
    /// 系统设定：从登录进入，打开系统设定（模块 N），在各设定页上按按钮，看数据库
    /// </summary>
    [Collection("client")]
    public class SettingsTests
    {
        /// <summary>
        /// Includes NonPublic so reflection can reach the forms' private click handlers such as
        /// btn_login_Click.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Shared across the "client" collection, so every test here runs against the same started
        /// client and logged-in staff account.
        /// </summary>
        readonly ClientStartFixture fx;

        public SettingsTests(ClientStartFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// Shop code derived from the fixture tag; with Tag "7" it would be "S7", the same suffix
        /// used for posts such as "G7".
        /// </summary>
        string Shop { get { return "S" + fx.Tag; } }

        /// <summary>
        /// Puts text into a page's field the way typing would, with the field named as in the
        /// page's own code, e.g. textEdit13.
        /// </summary>
        void Text(object o, string field, string text)
        {
            fx.Ui(() => F<Control>(o, field).Text = text);
        }

        /// <summary>选中表格的一行，等它的选中事件走完</summary>
        void Focus(object o, string view, int row)
        {
            // Setting the handle is what makes the grid select that row; row handles here are data
            // row indexes starting at 0.
            fx.Ui(() => F<DevExpress.XtraGrid.Views.Grid.GridView>(o, view).FocusedRowHandle = row);
            // Pumps pending messages so focus-changed handlers have filled the page's edit fields
            // before the test types over them.
            fx.Ui(() => Application.DoEvents());
        }

        /// <summary>选中表格里某列为 text 的那一行（同店还有别的测试类留下的行）</summary>
        void Focus(object o, string view, string column, string text)
        {
            var gv = F<DevExpress.XtraGrid.Views.Grid.GridView>(o, view);
            // Rows are matched by the column's string form, and First throws if no row matches,
            // which fails the test at this point rather than acting on a wrong row.
            Focus(o, view, fx.Ui(() => Enumerable.Range(0, gv.DataRowCount).First(i => gv.GetDataRow(i)[column].ToString() == text)));
        }

        /// <summary>Press 最后打开的报表设计器里的报表</summary>
        DevExpress.XtraReports.UI.XtraReport designed;

        /// <summary>在界面线程按下处理方法；依次回答它弹出的消息框（默认确定），返回各消息框的文字</summary>
        string Press(object target, string handler, params DialogResult[] answers)
        {
            // Forms already open before the press are excluded, so only boxes raised by this
            // handler get answered.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            // BeginInvoke rather than Invoke: a modal message box inside the handler would block
            // an Invoke call, so the test thread could never answer it. The handler gets a null
            // sender and empty event args.
            IAsyncResult call = fx.Login.BeginInvoke((Action)(() => target.GetType().GetMethod(handler, All).Invoke(target, new object[] { null, EventArgs.Empty })));
            List<string> texts = new List<string>();
            // Polls until the handler returns, answering one new box per pass.
            while (!call.IsCompleted)
            {
                // Matched by type name only, so the test does not reference those form types
                // directly.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => (f.GetType().Name == "MessageBoxForm" || f.GetType().Name == "ReportDesignerForm") && f.Visible && !before.Contains(f));
                if (box == null) { Thread.Sleep(50); continue; }
                // A designer is not answered; its title is recorded, its report kept in designed,
                // and the window closed.
                if (box.GetType().Name == "ReportDesignerForm")
                {
                    texts.Add(fx.Ui(() => box.Text));
                    designed = F<DevExpress.XtraReports.UI.XtraReport>(box, "report");
                    box.Invoke((Action)box.Close);
                    ClientStartFixture.WaitFor(() => box.IsDisposed || !box.Visible);
                    continue;
                }
                texts.Add(BoxText(box));
                // Designer titles count as well. With answers {Yes}, the first window gets Yes if
                // it is a message box, and any message box after the second recorded window gets
                // OK.
                DialogResult r = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
                // Setting DialogResult on a modal form closes it and ends its ShowDialog.
                box.Invoke((Action)(() => box.DialogResult = r));
                // Waits until the box has gone, so the next pass does not find and answer the same
                // box twice.
                ClientStartFixture.WaitFor(() => box.IsDisposed || !box.Visible);
            }
            // Control.EndInvoke rethrows any exception from the handler, so a failing handler
            // fails the test here.
            fx.Login.EndInvoke(call);
            // Texts are joined with newlines, so callers check one message with Contains.
            return string.Join("\n", texts);
        }

        /// <summary>按下处理方法，它打开的对话框 T 出现后在界面线程上操作它</summary>
        void PressDialog<T>(object target, string handler, Action<T> inDialog, Func<T, bool> loaded = null) where T : Form
        {
            T dlg = null;
            // Queued like in Press, so the dialog the handler opens does not block the test
            // thread.
            IAsyncResult call = fx.Login.BeginInvoke((Action)(() => target.GetType().GetMethod(handler, All).Invoke(target, new object[] { null, EventArgs.Empty })));
            // Waits for the first visible T. When loaded is given, it also waits until that check
            // passes, e.g. a list that fills after the form shows.
            ClientStartFixture.WaitFor(() => (dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null && (loaded == null || fx.Ui(() => loaded(dlg))));
            // inDialog runs on the dialog's UI thread. It has to end the dialog, because the next
            // wait lasts until the handler returns.
            dlg.Invoke((Action)(() => inDialog(dlg)));
            ClientStartFixture.WaitFor(() => call.IsCompleted);
            fx.Login.EndInvoke(call);
        }

        /// <summary>
        /// Runs one statement against the platform database on the same server as the client's
        /// database. The database name comes from WEBPLATFORM_DB, otherwise "webplatform".
        /// </summary>
        void Platform(string sql, params object[] args)
        {
            using (var conn = new MySqlConnection(DbHelperMySQL.BuildConnectionString(FenviRio.Server.Instance.ServerConfig.WeddingDB, Environment.GetEnvironmentVariable("WEBPLATFORM_DB") ?? "webplatform")))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                // Arguments bind by position: Platform(sql, "a", "b") sets @p0 = "a" and @p1 =
                // "b", so the SQL must use exactly those names.
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                cmd.ExecuteNonQuery();
            }
        }

        void Login(string staff = null, string pwd = null)
        {
            // A hidden login form means a main window is up, so that session is ended first.
            if (!fx.Login.Visible) Logout();
            // Without arguments it logs in as the fixture's own staff and password.
            fx.Login.Invoke((Action)(() => { F<TextBox>(fx.Login, "txt_username").Text = staff ?? fx.Staff; F<TextBox>(fx.Login, "txt_pwd").Text = pwd ?? fx.Pwd; }));
            // Queued instead of invoked, so a box raised during login does not block the test
            // thread. The wait below only ends on success.
            fx.Login.BeginInvoke((Action)(() => typeof(Frm_Login).GetMethod("btn_login_Click", All).Invoke(fx.Login, new object[] { null, null })));
            // Success is judged by a visible main window together with a hidden login form.
            ClientStartFixture.WaitFor(() => Application.OpenForms.OfType<Frm_MainItem>().Any(f => f.Visible) && !fx.Login.Visible);
        }

        void Logout()
        {
            // First throws if no main window is visible. Login relies on one existing whenever the
            // login form is hidden.
            Frm_MainItem main = Application.OpenForms.OfType<Frm_MainItem>().First(f => f.Visible);
            main.Invoke((Action)(() => typeof(Frm_MainItem).GetMethod("btn_logout_Click", All).Invoke(main, new object[] { null, null })));
            // Logging out brings the login form back. Login and the next test both depend on that
            // state.
            ClientStartFixture.WaitFor(() => fx.Login.Visible);
        }

        /// <summary>登录（岗位带系统设定的 N1–N12 权限），打开系统设定；结束时关掉并注销</summary>
        void InSystemSet(Action<Frm_SystemSet> job)
        {
            // 平台上的一个客户分区（拍照设定的管控按分区）
            Platform("insert into customer_area(area_name) select @p0 from dual where not exists (select 1 from customer_area)", "分区" + fx.Tag);
            // Grants all twelve module-N rights to the fixture's post G+Tag. This is written
            // before Login() so the new session carries them.
            DbHelperMySQL.ExecuteSql("update c_functiontable set popedom14 = '1,2,3,4,5,6,7,8,9,10,11,12' where gangwei_code = @g", new MySqlParameter("@g", "G" + fx.Tag));
            Login();
            // The settings form is created and shown on the UI thread, then handed back to the
            // test thread.
            Frm_SystemSet set = fx.Ui(() => { Frm_SystemSet s = new Frm_SystemSet(); s.Show(); return s; });
            try
            {
                job(set);
            }
            finally
            {
                fx.Ui(() => set.Close());
                Logout();
            }
        }

        /// <summary>点左边的菜单打开设定页</summary>
        T Page<T>(Frm_SystemSet set, string menu, string field) where T : Control
        {
            // The menu handler goes through Press, so any box it raises is answered.
            Press(set, menu);
            // The page control may be created only after the menu handler runs, so the wait lasts
            // until its field is set.
            ClientStartFixture.WaitFor(() => F<T>(set, field) != null);
            return F<T>(set, field);
        }

        [Fact]
        public void StoreSettings_PickupPoint_AddRefusesDuplicateAndEmpty_RenameDelete()
        {
            InSystemSet(set =>
            {
                // 有 N2 权限时门市设定随窗口打开
                A_SetItem item = F<A_SetItem>(set, "frmMenshi");
                // Rows for this shop from other classes are counted first. The final count then
                // proves only this test's row was removed.
                long others = Count("select count(*) from s_taktable where shop_code = @p0", Shop);
                Text(item, "textEdit13", "设定取件点" + fx.Tag);
                Assert.Contains("新增成功", Press(item, "button106_Click"));
                Assert.Contains("数据已存在", Press(item, "button106_Click"));
                // A single space counts as an empty pickup point.
                Text(item, "textEdit13", " ");
                Assert.Contains("请输入取件点", Press(item, "button106_Click"));
                Assert.Equal(1, Count("select count(*) from s_taktable where shop_code = @p0 and takaddress = @p1", Shop, "设定取件点" + fx.Tag));

                // Rename and delete act on the focused grid row, so the new row is selected first.
                Focus(item, "gridView3", "takaddress", "设定取件点" + fx.Tag);
                Text(item, "textEdit13", "新设定取件点" + fx.Tag);
                Assert.Contains("修改成功", Press(item, "button105_Click"));
                Assert.Equal(1, Count("select count(*) from s_taktable where shop_code = @p0 and takaddress = @p1", Shop, "新设定取件点" + fx.Tag));
                // Deletes the row just renamed, which brings the shop back to its starting count.
                Assert.Contains("删除成功", Press(item, "button104_Click"));
                Assert.Equal(others, Count("select count(*) from s_taktable where shop_code = @p0", Shop));

                // 子类别，再在消费项目里选它作类别
                fx.Ui(() => F<DevExpress.XtraEditors.RadioGroup>(item, "radioGroup1").EditValue = "摄影");
                Text(item, "textEdit2", "精修" + fx.Tag);
                Assert.Contains("新增成功", Press(item, "button103_Click"));
                // The type dialog lists subtypes. Choosing one writes "category ->> subtype" into
                // textEdit19, e.g. "摄影 ->> 精修" followed by the tag.
                PressDialog<Frm_ConsumeType>(item, "simpleButton1_Click", d =>
                {
                    // Selecting the cell sets the dialog's current row, and Choose then reads that
                    // row.
                    d.dgv_type.CurrentCell = d.dgv_type.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ckssubtype"].Value.ToString() == "精修" + fx.Tag).Cells["ckssubtype"];
                    d.Choose();
                });
                Assert.Equal("摄影 ->> 精修" + fx.Tag, fx.Ui(() => F<Control>(item, "textEdit19").Text));
            });
        }

        [Fact]
        public void PhotoSettings_PhotoType_And_DailyPhotoQuota()
        {
            InSystemSet(set =>
            {
                // The photo page is opened from its menu label and read back from the frmPhoto
                // field.
                A_PhotoSet photo = Page<A_PhotoSet>(set, "lab_a04_Click", "frmPhoto");
                Text(photo, "textEdit14", "婚纱照" + fx.Tag);
                Assert.Contains("新增成功", Press(photo, "button109_Click"));
                Assert.Equal(1, Count("select count(*) from s_phototype where shop_code = @p0 and phototype = @p1", Shop, "婚纱照" + fx.Tag));

                // 三天、每天上午 10 点 5 组
                fx.Ui(() =>
                {
                    // The quota runs from the start day to the end day inclusive: three days, each
                    // with one 10:00 slot of 5.
                    F<DorvaTixControls.Controls.SuperTimeDay>(photo, "superTimeDay1").Text = "2030-01-01";
                    F<DorvaTixControls.Controls.SuperTimeDay>(photo, "superTimeDay2").Text = "2030-01-03";
                    F<Control>(photo, "txt_time").Text = "10:00";
                    F<Control>(photo, "txt_count").Text = "5";
                });
                Assert.Contains("设置成功", Press(photo, "button106_Click"));
                // pcday is compared as an eight-digit day string with no separators. pctype 0
                // marks the rows this quota form writes.
                Assert.Equal(3, Count("select count(*) from s_pcdefault_monthset where pctype = 0 and shop_code = @p0 and pcday between '20300101' and '20300103' and timecount = 5", Shop));
            });
        }

        [Fact]
        public void DressSettings_Kind_DressWithPicture_BrowseImage_ImportFolder()
        {
            // Paths below are built by appending names to dir, so it ends with a separator.
            string dir = Path.Combine(Path.GetTempPath(), "dressset" + fx.Tag) + "/";
            string fdid = ("A" + fx.Tag).ToUpper();
            Directory.CreateDirectory(dir);
            // Points the client's dress image folder at the temporary folder, so both the image
            // read and the image write happen there.
            FenlaRa.ContractClient.Client.Instance.Config.DressPath = dir;
            InSystemSet(set =>
            {
                Frm_DressSet dress = Page<Frm_DressSet>(set, "lab_a02_Click", "frmDress");
                Text(dress, "textEdit13", "婚纱" + fx.Tag);
                Assert.Contains("新增成功", Press(dress, "button1021_Click"));
                Assert.Equal(1, Count("select count(*) from s_dress_kindset where shop_code = @p0 and category_name = @p1", Shop, "婚纱" + fx.Tag));

                fx.Ui(() =>
                {
                    F<Control>(dress, "txt_fdid").Text = fdid.ToLower();
                    F<Control>(dress, "txt_shoujia").Text = "800";
                    F<Control>(dress, "txt_jinhuo").Text = "300";
                });
                // Prices go in as text; sale price 800 and purchase price 300.
                Assert.Contains("礼服添加成功", Press(dress, "button1015_Click"));
                Assert.Equal(1, Count("select count(*) from s_dress_infoset where shop_code = @p0 and fdid = @p1", Shop, fdid));

                // 主图 800x600 → 浏览图在 400x400 内，宽 400
                using (Bitmap b = new Bitmap(800, 600)) b.Save(dir + fdid + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                var dresses = F<DevExpress.XtraGrid.Views.Grid.GridView>(dress, "gridView6");
                // Same lookup as the column overload of Focus, done inline with the grid already
                // fetched.
                Focus(dress, "gridView6", fx.Ui(() => Enumerable.Range(0, dresses.DataRowCount).First(i => dresses.GetDataRow(i)["fdid"].ToString() == fdid)));
                Press(dress, "button11_Click");
                // The browse image is written next to the main image as the id plus "-Z.jpg".
                // Single fails if none or several match.
                string browse = Directory.GetFiles(dir).Single(f => f.EndsWith(fdid + "-Z.jpg"));
                // Scaling 800x600 to fit 400x400 keeps the 4:3 ratio: the width becomes 400 and
                // the height 600 * 400 / 800 = 300.
                using (Image z = Image.FromFile(browse)) Assert.Equal(new Size(400, 300), z.Size);

                // 汇入：有主图的编号记主图，另一张新编号的图建一条礼服
                using (Bitmap b = new Bitmap(20, 20)) b.Save(dir + ("B" + fx.Tag).ToUpper() + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                Assert.Contains("汇入完成", Press(dress, "button1014_Click"));
                // Two rows with a main image: the existing dress whose image was already there,
                // and the new B dress created from its file.
                Assert.Equal(2, Count("select count(*) from s_dress_infoset where shop_code = @p0 and master_graphic = 1", Shop));
            });
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DressSettings_KindRenamedAfterAnotherWasDeleted_DressAddedWithoutPrices()
        {
            string fdid = ("E" + fx.Tag).ToUpper();
            // Two kinds are seeded so that one can be deleted and the other renamed in the same
            // session.
            Exec("insert into s_dress_kindset(shop_code, category_name) values(@p0, @p1), (@p0, @p2)", Shop, "旧种类" + fx.Tag, "留种类" + fx.Tag);
            InSystemSet(set =>
            {
                Frm_DressSet dress = Page<Frm_DressSet>(set, "lab_a02_Click", "frmDress");
                Focus(dress, "gridView5", "category_name", "旧种类" + fx.Tag);
                Assert.Contains("删除成功", Press(dress, "button1019_Click"));
                Focus(dress, "gridView5", "category_name", "留种类" + fx.Tag);
                Text(dress, "textEdit13", "新种类" + fx.Tag);
                Assert.Contains("修改成功", Press(dress, "button1020_Click"));

                fx.Ui(() =>
                {
                    F<Control>(dress, "txt_fdid").Text = fdid;
                    F<Control>(dress, "txt_shoujia").Text = "";
                    F<Control>(dress, "txt_jinhuo").Text = "";
                });
                Assert.Contains("礼服添加成功", Press(dress, "button1015_Click"));
            });
            // Of the kinds named like '%种类%', only the renamed one is left, so group_concat
            // returns just that name.
            Assert.Equal("新种类" + fx.Tag, Scalar("select group_concat(category_name) from s_dress_kindset where shop_code = @p0 and category_name like '%种类%'", Shop));
            Assert.Equal(1, Count("select count(*) from s_dress_infoset where shop_code = @p0 and fdid = @p1 and sale_price = 0 and jinhuo_price = 0", Shop, fdid));
        }

        [Fact]
        public void PostProductionSettings_SupplierEdited_KeepsItsCategory()
        {
            Exec("insert into s_manufacturers_categoryset(category_name, shop_code) values(@p0, @p1)", "冲印" + fx.Tag, Shop);
            // Two suppliers in the same category. Focusing MA and then MB makes the edit fields
            // switch from one supplier to the other before saving.
            Exec("insert into s_manufacturers(manufacturers_number, manufacturers_name, category_name, shop_code, DealType) values(@p0, '前一家', @p2, @p3, 1), (@p1, '厂商', @p2, @p3, 1)", "MA" + fx.Tag, "MB" + fx.Tag, "冲印" + fx.Tag, Shop);
            InSystemSet(set =>
            {
                Frm_PostProductionSet pps = Page<Frm_PostProductionSet>(set, "lab_a05_Click", "frmPPS");
                Focus(pps, "gridView6", "manufacturers_number", "MA" + fx.Tag);
                Focus(pps, "gridView6", "manufacturers_number", "MB" + fx.Tag);
                Text(pps, "txt_tel1", "13900001111");
                Press(pps, "btn_update2_Click");
            });
            // After editing only the phone, MB still carries its category.
            Assert.Equal(1, Count("select count(*) from s_manufacturers where manufacturers_number = @p0 and category_name = @p1 and mobile = '13900001111'", "MB" + fx.Tag, "冲印" + fx.Tag));
        }

        [Fact]
        public void PostProductionSettings_PickupType_AddRefusesEmpty_OutsourcingFirmAndProduct()
        {
            InSystemSet(set =>
            {
                Frm_PostProductionSet pps = Page<Frm_PostProductionSet>(set, "lab_a05_Click", "frmPPS");
                Text(pps, "txt_sendtype", "");
                // An empty pickup type is refused before anything is written.
                Assert.Contains("请填写取件类型", Press(pps, "btn_ty_add_Click"));
                Text(pps, "txt_sendtype", "自取" + fx.Tag);
                Press(pps, "btn_ty_add_Click");
                Assert.Equal(1, Count("select count(*) from s_sendtypeset where shop_code = @p0 and sendtype = @p1", Shop, "自取" + fx.Tag));

                // 代工厂商，再给它加一个代工产品
                PressDialog<Frm_PostProduction_left>(pps, "button1018_Click", d =>
                {
                    d.txt_mfsid.Text = "F" + fx.Tag;
                    d.txt_manufacturers_name.Text = "代工" + fx.Tag;
                    // Runs the dialog's own save handler. This is already on the UI thread,
                    // because inDialog is called through dlg.Invoke.
                    d.GetType().GetMethod("button103_Click", All).Invoke(d, new object[] { null, EventArgs.Empty });
                });
                // Focuses the last row, on the understanding that the firm just added is listed
                // last.
                Focus(pps, "gv_foundryfirmset", fx.Ui(() => F<DevExpress.XtraGrid.Views.Grid.GridView>(pps, "gv_foundryfirmset").DataRowCount) - 1);
                PressDialog<Frm_PostProduction_right>(pps, "button106_Click", d =>
                {
                    d.txt_project_name.Text = "相册" + fx.Tag;
                    d.txt_foundry_price.Text = "120";
                    d.txt_makedays.Text = "7";
                    // Save returns null when it succeeds, so a returned message would fail here.
                    Assert.Null(d.Save());
                });
                // The product is found through the firm id typed into the dialog, which links the
                // two.
                Assert.Equal(1, Count("select count(*) from s_foundry_projectset where foundry_firmId = @p0 and project_name = @p1 and makedays = 7", "F" + fx.Tag, "相册" + fx.Tag));
            });
        }

        [Fact]
        public void Rights_CopyFromAnotherPosition_Save_LoginShowsOnlyWhatWasGranted()
        {
            // 门市销售一棵树：1 门市销售，下面 2 开单、3 收款；参考岗位 H 只有 1、3
            DbHelperMySQL.ExecuteSql("update s_function_set set A = case id when 1 then '门市销售' when 2 then '开单' else '收款' end, Aid = case id when 1 then '0' else '1' end where id in (1, 2, 3)");
            Platform("insert into staff_position(position_code, position_name, shop_code) values(@p0, '店长', @p2), (@p1, '收银', @p2)", "G" + fx.Tag, "H" + fx.Tag, Shop);
            // Reference post H has only items 1 and 3 of module 1.
            DbHelperMySQL.ExecuteSql("insert into c_functiontable(gangwei_code, gangwei_name, shop_code, popedom1) values(@g, '收银', @s, ',1,3,')", new MySqlParameter("@g", "H" + fx.Tag), new MySqlParameter("@s", Shop));
            InSystemSet(set =>
            {
                Frm_FunctionSet fun = Page<Frm_FunctionSet>(set, "lab_a07_Click", "frmFun");
                fx.Ui(() => F<DevExpress.XtraEditors.LookUpEdit>(fun, "cm_gangwei").EditValue = "G" + fx.Tag);
                // The loaded check waits until the post list has items, so SelectedValue is not
                // set on an empty list.
                PressDialog<Frm_FunctionCopy>(fun, "选择参考权限ToolStripMenuItem_Click", d => { d.lst_gangwei.SelectedValue = "H" + fx.Tag; d.Choose(); }, d => d.lst_gangwei.Items.Count > 0);
                Assert.Contains("修改岗位", Press(fun, "btnLeaveAndSave_Click"));
            });
            // Copying replaced all of G's rights: popedom1 is now ',1,3,' and popedom14 is ',' —
            // the N rights InSystemSet granted are gone.
            Assert.Equal(1, Count("select count(*) from c_functiontable where gangwei_code = @p0 and popedom1 = ',1,3,' and popedom14 = ','", "G" + fx.Tag));
            Login();
            // A fresh login reads the saved rights: module-A item 1 is present, and N1 is not.
            Assert.True(FenlaRa.ContractClient.Client.Instance.Operater.Function.A1);
            Assert.False(FenlaRa.ContractClient.Client.Instance.Operater.Function.N1);
            Logout();
        }

        [Fact]
        public void ReportLayouts_EachReportOpensInTheDesigner()
        {
            InSystemSet(set =>
            {
                Frm_PrintReportSet print = Page<Frm_PrintReportSet>(set, "labelX4_Click", "fprset");
                // Each of the eight report buttons asks a question answered Yes, and then opens a
                // designer whose title contains the designer caption.
                foreach (string button in new[] { "btn_YuYue_Click", "btn_shoukuan_Click", "simpleButton1_Click", "simpleButton2_Click", "btn_hzsk_Click", "btn_qj_Click", "btn_weixiu_Click", "btn_VIPCZD_Click" })
                {
                    Assert.Contains("报表设计", Press(print, button, DialogResult.Yes));
                    // 化妆收款单的设计器拿到打印时交进来的 化妆信息 表（Frm_InputOption）
                    if (button == "btn_hzsk_Click")
                        Assert.Equal(new[] { "化妆日期", "化妆单据", "化妆金额", "化妆备注", "服务人员" }, ((DataSet)designed.DataSource).Tables["化妆信息"]?.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                }
            });
        }

        [Fact]
        public void MissingPages_VipDiscount_AddRefusesDuplicate_Update_Delete_AndAllShopSetSaves()
        {
            InSystemSet(set =>
            {
                Frm_VipDiscount vip = Page<Frm_VipDiscount>(set, "labelX2_Click", "frmVipDis");
                // The discount page exposes its grid. AddRow, UpdateRow and DeleteRow return the
                // message they would show.
                SetTableGrid grid = vip.Discounts;
                long others = Count("select count(*) from s_vipdiscount where shop_code = @p0", Shop);
                Assert.Equal("新增成功！", fx.Ui(() =>
                {
                    // Edits[0] holds the discount name and Edits[1] the rate.
                    grid.Edits[0].Text = "银卡" + fx.Tag;
                    grid.Edits[1].Text = "0.8";
                    return grid.AddRow();
                }));
                Focus(grid, "view", "discount_name", "银卡" + fx.Tag);
                // Adding the same name again, with its row focused, is refused.
                Assert.Equal("名称已存在！", fx.Ui(() => grid.AddRow()));
                // The update writes the focused row, changing the rate from 0.8 to 0.7.
                Assert.Equal("修改成功！", fx.Ui(() => { grid.Edits[1].Text = "0.7"; return grid.UpdateRow(); }));
                Assert.Equal(1, Count("select count(*) from s_vipdiscount where shop_code = @p0 and discount_name = @p1 and discount = 0.7", Shop, "银卡" + fx.Tag));
                Assert.Equal("删除成功！", fx.Ui(() => grid.DeleteRow()));
                Assert.Equal(others, Count("select count(*) from s_vipdiscount where shop_code = @p0", Shop));

                Frm_RemindSet remind = Page<Frm_RemindSet>(set, "labelX1_Click", "frmRem");
                // Saving with no staff checked returns the prompt and writes nothing.
                Assert.Equal("请勾选要提醒的员工！", fx.Ui(() => remind.SetRemind()));
                Assert.Equal("设定成功！", fx.Ui(() => { remind.chk_staff.SetItemChecked(0, true); remind.txt_title.Text = "提醒" + fx.Tag; return remind.SetRemind(); }));
                Assert.Equal(1, Count("select count(*) from z_message_remind where staffnumber = @p0 and title = @p1", fx.Number, "提醒" + fx.Tag));

                Frm_AllShopSet all = Page<Frm_AllShopSet>(set, "labelX5_Click", "fallset");
                Assert.Equal("保存成功！", fx.Ui(() =>
                {
                    DataTable items = (DataTable)all.dgv_set.DataSource;
                    // The settings table has one row per setting name in 设定项, with its value in 值.
                    // photorestday is set to 3.
                    items.Select("设定项 = 'photorestday'")[0]["值"] = "3";
                    return all.Save();
                }));
                Assert.Equal(1, Count("select count(*) from s_systeminitialset where shop_code = @p0 and photorestday = '3'", Shop));
            });
        }

        [Fact]
        public void DressPictures_BrowseImageShows_ImportTakesFileNames_ChineseNameToErrorFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dresspic" + fx.Tag) + "/";
            string fdid = ("P" + fx.Tag).ToUpper(), added = ("Q" + fx.Tag).ToUpper();
            Directory.CreateDirectory(dir);
            FenlaRa.ContractClient.Client.Instance.Config.DressPath = dir;
            // The dress row exists before import but has no image flags. The other two images have
            // no row.
            Exec("insert into s_dress_infoset(fdid, shop_code) values(@p0, @p1)", fdid, Shop);
            foreach (string name in new[] { fdid, added, "礼服" + fx.Tag })
                using (Bitmap b = new Bitmap(40, 30)) b.Save(dir + name + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            InSystemSet(set =>
            {
                Frm_DressSet dress = Page<Frm_DressSet>(set, "lab_a02_Click", "frmDress");
                Focus(dress, "gridView6", "fdid", fdid);
                Press(dress, "button11_Click");
                // Pressing the browse button loads an image into pictureBox5.
                Assert.NotNull(fx.Ui(() => F<PictureBox>(dress, "pictureBox5").Image));

                // 汇入：礼服编号取文件名，浏览图也记上；中文名的图移入“错误编码的图片”
                Assert.Contains("汇入完成", Press(dress, "button1014_Click"));
                // The existing id gets both the main and the browse image flags.
                Assert.Equal(1, Count("select count(*) from s_dress_infoset where shop_code = @p0 and fdid = @p1 and master_graphic = 1 and browse_graphic = 1", Shop, fdid));
                // The file with the new id creates a dress row marked with a main image.
                Assert.Equal(1, Count("select count(*) from s_dress_infoset where shop_code = @p0 and fdid = @p1 and master_graphic = 1", Shop, added));
                // The Chinese-named file is moved into the error subfolder instead of being
                // imported.
                Assert.True(File.Exists(Path.Combine(dir, "错误编码的图片", "礼服" + fx.Tag + ".jpg")));
            });
            Exec("delete from s_dress_infoset where shop_code = @p0 and fdid in (@p1, @p2)", Shop, fdid, added);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void StoreSettings_ConsumptionItemFromTheDatabase_Edited()
        {
            Exec("insert into s_consumptionitem(category, ckssubtype, item_name, shop_code, item_price, cutlong, cutwide, iscanuse) values('摄影', '相册', @p0, @p1, 100, 30, 20, 1)", "裁切" + fx.Tag, Shop);
            InSystemSet(set =>
            {
                A_SetItem item = F<A_SetItem>(set, "frmMenshi");
                Focus(item, "gridView1", "item_name", "裁切" + fx.Tag);
                Text(item, "textEdit4", "120");
                Assert.Contains("修改成功", Press(item, "btn_update_Click"));
            });
            Assert.Equal(1, Count("select count(*) from s_consumptionitem where item_name = @p0 and item_price = 120 and cutlong = 30 and cutwide = 20", "裁切" + fx.Tag));
        }

        [Fact]
        public void StoreSettings_ConsumptionItemAdded_EditedAtOnce()
        {
            InSystemSet(set =>
            {
                A_SetItem item = F<A_SetItem>(set, "frmMenshi");
                // The category is typed directly in the "category ->> subtype" form that the type
                // dialog would produce.
                Text(item, "textEdit19", "摄影 ->> 相册");
                Text(item, "textEdit1", "新品" + fx.Tag);
                Text(item, "textEdit4", "100");
                Assert.Contains("新增成功", Press(item, "btn_add_Click"));
                // Selects the row just added, so the update that follows acts on it at once.
                Focus(item, "gridView1", "item_name", "新品" + fx.Tag);
                Text(item, "textEdit1", "改名" + fx.Tag);
                Text(item, "textEdit4", "150");
                Assert.Contains("修改成功", Press(item, "btn_update_Click"));
            });
            Assert.Equal(1, Count("select count(*) from s_consumptionitem where shop_code = @p0 and item_name = @p1 and item_price = 150", Shop, "改名" + fx.Tag));
        }

        [Fact]
        public void StoreSettings_PackageAddedWithTheLabourRatioLeftEmpty()
        {
            InSystemSet(set =>
            {
                A_SetItem item = F<A_SetItem>(set, "frmMenshi");
                Text(item, "textEdit20", "空比例" + fx.Tag);
                Text(item, "txt_per", "");
                Assert.Contains("新增成功", Press(item, "button1024_Click"));
            });
            Assert.Equal(1, Count("select count(*) from s_packageset where shop_code = @p0 and package_name = @p1 and package_per = 0", Shop, "空比例" + fx.Tag));
        }

        [Fact]
        public void StoreSettings_OrderType_KeepsItsNameWithAnotherConsumptionType_RenameToAnotherRefused()
        {
            Platform("insert into consumption_type(consumption_name, shop_code) values(@p0, @p1)", "写真" + fx.Tag, Shop);
            // Both order types start with consumption type 套系 plus the tag, which is not a
            // platform type, so the check at 481 can exclude untouched rows.
            Exec("insert into s_ordertype(ordertype, consumptiontype, shop_code) values(@p0, @p2, @p3), (@p1, @p2, @p3)", "新单" + fx.Tag, "老单" + fx.Tag, "套系" + fx.Tag, Shop);
            string type = null;
            InSystemSet(set =>
            {
                A_SetItem item = F<A_SetItem>(set, "frmMenshi");
                // 客户端只取一次消费类型（Client 缓存），取它列出的第一个
                type = fx.Ui(() => ((DataTable)F<DevExpress.XtraEditors.LookUpEdit>(item, "cm_consumptiontype").Properties.DataSource).Rows[0]["consumption_name"].ToString());
                Focus(item, "gridView6", "ordertype", "新单" + fx.Tag);
                Text(item, "cm_consumptiontype", type);
                // Changing only the consumption type of 新单 is not refused, even though the name
                // stays the same.
                Assert.DoesNotContain("已经存在", Press(item, "button1012_Click"));
                Text(item, "txt_ordertype", "老单" + fx.Tag);
                // Renaming to the existing 老单 is refused with the "already exists" message.
                Assert.Contains("刷新单类型已经存在", Press(item, "button1012_Click"));
            });
            // Only the edited row has left 套系, so the result is its name, a space, and the chosen
            // type.
            Assert.Equal("新单" + fx.Tag + " " + type, Scalar("select group_concat(concat_ws(' ', ordertype, consumptiontype) order by id) from s_ordertype where shop_code = @p0 and consumptiontype <> @p1", Shop, "套系" + fx.Tag));
        }

        [Fact]
        public void Rights_ModulesAAndIGivenToAPost_ItsStaffSeeOnlyTheirScreens()
        {
            Platform("insert into staff_position(position_code, position_name, shop_code) values(@p0, '门市', @p1)", "R" + fx.Tag, Shop);
            Platform("insert into staff(staffnumber, staffname, password, shop_code, main_position_code, main_work_type, work_type) values(@p0, @p1, md5('x'), @p2, @p0, 'MS', ',MS,')", "R" + fx.Tag, "rs" + fx.Tag, Shop);
            InSystemSet(set =>
            {
                Frm_FunctionSet fun = Page<Frm_FunctionSet>(set, "lab_a07_Click", "frmFun");
                fx.Ui(() => F<DevExpress.XtraEditors.LookUpEdit>(fun, "cm_gangwei").EditValue = "R" + fx.Tag);
                // 勾门市销售、统计分析两棵树的根（模块权限），其下各项随之勾上
                foreach (string tree in new[] { "trelist_01", "trelist_09" })
                    fx.Ui(() => F<DevExpress.XtraTreeList.TreeList>(fun, tree).Controls.OfType<TreeView>().Single().Nodes[0].Checked = true);
                Assert.Contains("设置岗位", Press(fun, "btnLeaveAndSave_Click"));
            });
            Login("rs" + fx.Tag, "x");
            Frm_MainItem main = Application.OpenForms.OfType<Frm_MainItem>().First(f => f.Visible);
            // The new staff's main menu shows exactly those two buttons, in that order.
            Assert.Equal(new[] { "门市工作", "统计分析" }, fx.Ui(() => F<Panel>(main, "pan_menu").Controls.OfType<Button>().Select(b => b.Text).ToArray()));
            Logout();
        }

        [Fact]
        public void MessageSet_TimeStoredAsHHmm_OnlyValidRulesQueue_OnceADay()
        {
            // 三天前的订单；规则：订单日期 -3 天、09:30 发给男方，一条无效一条有效
            Exec("insert into c_customerinfo(customerid, mname, mphone) values(@p0, '张三', '13500001111')", "M" + fx.Tag);
            // Day(-3) provides the order's target date, which the -3 day rule is matched against.
            Exec("insert into c_customerorder(orderId, customerid, shop_code, targetdate) values(@p0, @p0, @p1, @p2)", "M" + fx.Tag, Shop, Day(-3));
            InSystemSet(set =>
            {
                SetTableGrid grid = Page<Frm_MessageSet>(set, "lab_a06_Click", "frmMess").Rules;
                foreach (string yx in new[] { "0", "1" })
                    Assert.Equal("新增成功！", fx.Ui(() =>
                    {
                        // Fields in grid order: date field, sign, day count, time, recipient,
                        // content and validity. yx becomes both the content's suffix and the
                        // validity flag.
                        string[] v = { "订单日期", "-", "3", "09:30", "1", "△您好" + yx, yx };
                        for (int i = 0; i < v.Length; i++) grid.Edits[i].Text = v[i];
                        return grid.AddRow();
                    }));
            });
            // 服务端每小时一轮：同一天两轮只生成一次
            for (int i = 0; i < 2; i++)
                typeof(FenviRio.Service.MessageSendService).GetMethod("GetMessageOrderInfo", All).Invoke(FenviRio.Service.MessageSendService.Instance, null);
            // Exactly one row is queued, from the valid rule, with today's date and the 09:30
            // time. The marker in the content has been replaced by the customer's name.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd") + " 09:30 张三您好1", Scalar("select group_concat(concat_ws(' ', sendtime, telcontent)) from z_sms_waitsend where shop_code = @p0", Shop));
        }
    }
}
