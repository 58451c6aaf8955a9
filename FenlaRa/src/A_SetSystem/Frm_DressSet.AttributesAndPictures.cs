/*
 * Handlers for one settings screen that add, rename and delete named dress attributes (colours,
 * styles, kinds, document types) and maintain the dress records and their picture files. Each
 * attribute has a text box and a grid. Selecting a grid row copies its name into the text box, and
 * the add, edit and delete buttons then act on that text. Every change is sent to the server
 * through Client.Instance first; the grid's bound DataTable is changed locally only after the
 * server reports success, so no reload is needed. dressStart must run before the picture helpers,
 * because it fills picPath and the lookup lists they rely on.
 */
using DorvaTixCommon.Util;
using DorvaTixControls;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FenlaRa.A_SetSystem
{
	public partial class Frm_DressSet : UserControl
	{
		/// <summary>
		/// Deletes by the typed colour name rather than by the focused row, so every row with that
		/// name is removed from the grid.
		/// </summary>
		private void button104_Click(object sender, EventArgs e)
		{
			if (textEdit2.Text.Trim() == "")
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("请输入或选择要删除的礼服颜色！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (DevExpress.XtraEditors.XtraMessageBox.Show("确定删除礼服颜色：" + textEdit2.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
			{
				// The filter is built as SQL text, with single quotes doubled so a name such as
				// O'Neil becomes 'O''Neil' and stays inside the literal.
				if (Client.Instance.delDateSetting("s_dress_colorset", this._thisShopCode, "color_name = '" + this.textEdit2.Text.Trim().Replace("'", "''") + "'"))
				{
					string delName = this.textEdit2.Text.Trim();
					// Deleting a row shifts the later rows down one index, so i-- makes the loop
					// recheck the same index. For example, with rows A,B,B,C and name B: i=1
					// removes the first B, i returns to 1 and removes the second B, then C at
					// index 1 is kept.
					for (int i = 0; i < this.gridView2.DataRowCount; i++)
					{
						if (this.gridView2.GetDataRow(i)["color_name"].ToString() == delName)
						{
							this.gridView2.DeleteRow(i);
							i--;
						}
					}
					DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Copies the focused colour into the text box, so the delete button works on the selected
		/// row. GetDataRow returns null for handles that are not data rows, so those are ignored.
		/// </summary>
		private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			DataRow dataRow = this.gridView2.GetDataRow(e.FocusedRowHandle);
			if (dataRow != null)
			{
				this.textEdit2.Text = dataRow["color_name"].ToString();
			}
		}

		/// <summary>
		/// Adds a style. The same name and shop code go both into the duplicate-check condition and
		/// into the values to insert. addDateSetting returns an empty string on success; any other
		/// text is an error message and is shown as it is.
		/// </summary>
		private void button109_Click(object sender, EventArgs e)
		{
			if (this.textEdit3.Text.Trim() == "")
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("请输入礼服样式！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			this.dicCondition = new Dictionary<string, object>();
			this.dicCondition.Add("style_name", this.textEdit3.Text.Trim());
			this.dicCondition.Add("shop_code", this._thisShopCode);
			this.dicValue = new Dictionary<string, object>();
			this.dicValue.Add("style_name", this.textEdit3.Text.Trim());
			this.dicValue.Add("shop_code", this._thisShopCode);
			string text = Client.Instance.addDateSetting("s_dress_stylesst", this._thisShopCode, this.dicCondition, this.dicValue, false);
			if (text == "")
			{
				// Only style_name is filled on the new local row, so its other columns, such as
				// id, stay empty until the table is reloaded from the server.
				DataTable dataTable = this.gridControl3.DataSource as DataTable;
				DataRow dataRow = dataTable.NewRow();
				dataRow["style_name"] = this.textEdit3.Text.Trim();
				dataTable.Rows.Add(dataRow);
				DevExpress.XtraEditors.XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			DevExpress.XtraEditors.XtraMessageBox.Show(text, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Renames the focused style to the text box value. Does nothing when no data row is
		/// focused or the user cancels.
		/// </summary>
		private void button108_Click(object sender, EventArgs e)
		{
			DataRow focusedDataRow = this.gridView3.GetFocusedDataRow();
			if (focusedDataRow != null)
			{
				if (DevExpress.XtraEditors.XtraMessageBox.Show("确定对礼服样式：" + focusedDataRow["style_name"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
				{
					DataTable dataTable = this.gridControl3.DataSource as DataTable;
					// Rejects the new name if another row in the view already uses it. Comparing
					// against the focused row itself lets an unchanged name pass.
					for (int i = 0; i < this.gridView3.DataRowCount; i++)
					{
						if (this.gridView3.GetDataRow(i) != focusedDataRow && this.gridView3.GetDataRow(i)["style_name"].ToString() == this.textEdit3.Text.Trim())
						{
							DevExpress.XtraEditors.XtraMessageBox.Show("修改后的礼服样式已存在！修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							return;
						}
					}
					// The server is given the old name, the new name and the column to change. The
					// local row is updated only after the server succeeds, so grid and database
					// stay in step.
					if (Client.Instance.alertbaseSet("s_dress_stylesst", focusedDataRow["style_name"].ToString(), this.textEdit3.Text.Trim(), "style_name", this._thisShopCode))
					{
						focusedDataRow["style_name"] = this.textEdit3.Text.Trim();
						DevExpress.XtraEditors.XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
					DevExpress.XtraEditors.XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		/// <summary>
		/// Same flow as the colour delete, applied to style_name in the style table and grid.
		/// </summary>
		private void button107_Click(object sender, EventArgs e)
		{
			if (this.textEdit3.Text.Trim() == "")
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("请输入或选择要删除的礼服样式！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (DevExpress.XtraEditors.XtraMessageBox.Show("确定删除礼服样式：" + this.textEdit3.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
			{
				if (Client.Instance.delDateSetting("s_dress_stylesst", this._thisShopCode, "style_name = '" + this.textEdit3.Text.Trim().Replace("'", "''") + "'"))
				{
					string delName = this.textEdit3.Text.Trim();
					// The i-- after each DeleteRow rechecks the index that the next row has moved
					// into.
					for (int i = 0; i < this.gridView3.DataRowCount; i++)
					{
						if (this.gridView3.GetDataRow(i)["style_name"].ToString() == delName)
						{
							this.gridView3.DeleteRow(i);
							i--;
						}
					}
					DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Keeps textEdit3 in step with the focused style row for the edit and delete buttons.
		/// </summary>
		private void gridView3_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			DataRow dataRow = this.gridView3.GetDataRow(e.FocusedRowHandle);
			if (dataRow != null)
			{
				this.textEdit3.Text = dataRow["style_name"].ToString();
			}
		}

		/// <summary>
		/// Adds a kind (fgname) using the same add pattern as styles, against s_dress_fgset and
		/// gridControl4.
		/// </summary>
		private void button1012_Click(object sender, EventArgs e)
		{
			if (this.textEdit4.Text.Trim() == "")
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("请输入礼服种类！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			this.dicCondition = new Dictionary<string, object>();
			this.dicCondition.Add("fgname", this.textEdit4.Text.Trim());
			this.dicCondition.Add("shop_code", this._thisShopCode);
			this.dicValue = new Dictionary<string, object>();
			this.dicValue.Add("fgname", this.textEdit4.Text.Trim());
			this.dicValue.Add("shop_code", this._thisShopCode);
			string text = Client.Instance.addDateSetting("s_dress_fgset", this._thisShopCode, this.dicCondition, this.dicValue, false);
			if (text == "")
			{
				DataTable dataTable = this.gridControl4.DataSource as DataTable;
				DataRow dataRow = dataTable.NewRow();
				dataRow["fgname"] = this.textEdit4.Text.Trim();
				dataTable.Rows.Add(dataRow);
				DevExpress.XtraEditors.XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			DevExpress.XtraEditors.XtraMessageBox.Show(text, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Renames the focused fgname row. It checks duplicates in the view first and calls
		/// alertbaseSet with the old and new names before touching the local row.
		/// </summary>
		private void button1011_Click(object sender, EventArgs e)
		{
			DataRow focusedDataRow = this.gridView4.GetFocusedDataRow();
			if (focusedDataRow != null)
			{
				if (DevExpress.XtraEditors.XtraMessageBox.Show("确定对礼服风格：" + focusedDataRow["fgname"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
				{
					DataTable dataTable = this.gridControl4.DataSource as DataTable;
					for (int i = 0; i < this.gridView4.DataRowCount; i++)
					{
						if (this.gridView4.GetDataRow(i) != focusedDataRow && this.gridView4.GetDataRow(i)["fgname"].ToString() == this.textEdit4.Text.Trim())
						{
							DevExpress.XtraEditors.XtraMessageBox.Show("修改后的礼服风格已存在！修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							return;
						}
					}
					if (Client.Instance.alertbaseSet("s_dress_fgset", focusedDataRow["fgname"].ToString(), this.textEdit4.Text.Trim(), "fgname", this._thisShopCode))
					{
						focusedDataRow["fgname"] = this.textEdit4.Text.Trim();
						DevExpress.XtraEditors.XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
					DevExpress.XtraEditors.XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		/// <summary>
		/// Deletes all fgname rows matching the typed text, with quotes escaped in the filter as in
		/// the other deletes.
		/// </summary>
		private void button1010_Click(object sender, EventArgs e)
		{
			if (this.textEdit4.Text.Trim() == "")
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("请输入或选择要删除的礼服风格！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (DevExpress.XtraEditors.XtraMessageBox.Show("确定删除礼服风格：" + this.textEdit4.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
			{
				if (Client.Instance.delDateSetting("s_dress_fgset", this._thisShopCode, "fgname = '" + this.textEdit4.Text.Trim().Replace("'", "''") + "'"))
				{
					string delName = this.textEdit4.Text.Trim();
					for (int i = 0; i < this.gridView4.DataRowCount; i++)
					{
						if (this.gridView4.GetDataRow(i)["fgname"].ToString() == delName)
						{
							this.gridView4.DeleteRow(i);
							i--;
						}
					}
					DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Copies the focused fgname into textEdit4.
		/// </summary>
		private void gridView4_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			DataRow dataRow = this.gridView4.GetDataRow(e.FocusedRowHandle);
			if (dataRow != null)
			{
				this.textEdit4.Text = dataRow["fgname"].ToString();
			}
		}

		/// <summary>
		/// Adds a document type (danju_name) to s_dress_danju and appends it locally to
		/// gridControl7 on success.
		/// </summary>
		private void button1023_Click(object sender, EventArgs e)
		{
			if (this.textEdit5.Text.Trim() == "")
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("请输入单据类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			this.dicCondition = new Dictionary<string, object>();
			this.dicCondition.Add("danju_name", this.textEdit5.Text.Trim());
			this.dicCondition.Add("shop_code", this._thisShopCode);
			this.dicValue = new Dictionary<string, object>();
			this.dicValue.Add("danju_name", this.textEdit5.Text.Trim());
			this.dicValue.Add("shop_code", this._thisShopCode);
			string text = Client.Instance.addDateSetting("s_dress_danju", this._thisShopCode, this.dicCondition, this.dicValue, false);
			if (text == "")
			{
				DataTable dataTable = this.gridControl7.DataSource as DataTable;
				DataRow dataRow = dataTable.NewRow();
				dataRow["danju_name"] = this.textEdit5.Text.Trim();
				dataTable.Rows.Add(dataRow);
				DevExpress.XtraEditors.XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			DevExpress.XtraEditors.XtraMessageBox.Show(text, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Renames the focused document type. A name that another row already uses is refused
		/// before any server call.
		/// </summary>
		private void button1022_Click(object sender, EventArgs e)
		{
			DataRow focusedDataRow = this.gridView7.GetFocusedDataRow();
			if (focusedDataRow != null)
			{
				if (DevExpress.XtraEditors.XtraMessageBox.Show("确定对单据类型：" + focusedDataRow["danju_name"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
				{
					DataTable dataTable = this.gridControl7.DataSource as DataTable;
					for (int i = 0; i < this.gridView7.DataRowCount; i++)
					{
						if (this.gridView7.GetDataRow(i) != focusedDataRow && this.gridView7.GetDataRow(i)["danju_name"].ToString() == this.textEdit5.Text.Trim())
						{
							DevExpress.XtraEditors.XtraMessageBox.Show("修改后的单据类型已存在！修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							return;
						}
					}
					if (Client.Instance.alertbaseSet("s_dress_danju", focusedDataRow["danju_name"].ToString(), this.textEdit5.Text.Trim(), "danju_name", this._thisShopCode))
					{
						focusedDataRow["danju_name"] = this.textEdit5.Text.Trim();
						DevExpress.XtraEditors.XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
					DevExpress.XtraEditors.XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		/// <summary>
		/// Deletes document types by the typed name. Local rows are removed only after the server
		/// delete succeeds.
		/// </summary>
		private void button1018_Click(object sender, EventArgs e)
		{
			if (this.textEdit5.Text.Trim() == "")
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("请输入或选择要删除的单据类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (DevExpress.XtraEditors.XtraMessageBox.Show("确定删除单据类型：" + this.textEdit5.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
			{
				if (Client.Instance.delDateSetting("s_dress_danju", this._thisShopCode, "danju_name = '" + this.textEdit5.Text.Trim().Replace("'", "''") + "'"))
				{
					string delName = this.textEdit5.Text.Trim();
					for (int i = 0; i < this.gridView7.DataRowCount; i++)
					{
						if (this.gridView7.GetDataRow(i)["danju_name"].ToString() == delName)
						{
							this.gridView7.DeleteRow(i);
							i--;
						}
					}
					DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Copies the focused danju_name into textEdit5.
		/// </summary>
		private void gridView7_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			DataRow dataRow = this.gridView7.GetDataRow(e.FocusedRowHandle);
			if (dataRow != null)
			{
				this.textEdit5.Text = dataRow["danju_name"].ToString();
			}
		}

		/// <summary>
		/// The three sub-paths are made by plain string concatenation, so DressPath must already
		/// end with a directory separator for them to sit inside it. deleteAllPic and fillPic build
		/// their paths the same way from picPath.
		/// </summary>
		private void dressStart()
		{
			this.picPath = Client.Instance.Config.DressPath;
			this.picPathError = Client.Instance.Config.DressPath + "错误编码的图片" + Path.DirectorySeparatorChar;
			this.picPathNoF = Client.Instance.Config.DressPath + "没有主图的附图" + Path.DirectorySeparatorChar;
			this.picPathNoL = Client.Instance.Config.DressPath + "没有主图的浏览图" + Path.DirectorySeparatorChar;
			this.bindCboxDress();
		}

		/// <summary>
		/// Loads the manufacturer list, the staff list and each attribute lookup into the editors,
		/// then loads the dress records into gridControl6.
		/// </summary>
		private void bindCboxDress()
		{
			string sqlstr = "select manufacturers_number,manufacturers_name,DealType from s_manufacturers ";
			DataTable dataTable = Client.Instance.exeSql(sqlstr).Tables[0];
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				try
				{
					// Manufacturers whose DealType is odd are removed (3 goes, 2 stays; -3 % 2 is
					// -1, so it goes too). A value that Convert.ToInt32 cannot read throws, the
					// catch skips it, and that row is kept.
					if (Convert.ToInt32(dataTable.Rows[i]["DealType"]) % 2 != 0)
					{
						// RemoveAt takes the row out of the collection, so i-- makes the loop
						// recheck the row that moved into index i.
						dataTable.Rows.RemoveAt(i);
						i--;
					}
				}
				catch (Exception)
				{
				}
			}
			// Commits the removals so the table bound below holds only the kept rows with no
			// pending changes.
			dataTable.AcceptChanges();
			MyDataTable myDataTable = new MyDataTable();
			myDataTable.Add("礼服厂商", "礼服厂商");
			this.cm_changshang.Properties.DataSource = dataTable;
			this.cm_changshang.Properties.DisplayMember = "manufacturers_name";
			this.cm_changshang.Properties.ValueMember = "manufacturers_number";
			this.cm_changshang.Properties.NullText = "--选择厂商--";
			// The staff list comes from getPersonDuty with SALECOUNT for this shop. Each editor
			// shows StaffName and stores StaffID.
			this.cm_tuijian.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.SALECOUNT, this._thisShopCode).Tables[0];
			this.cm_tuijian.Properties.DisplayMember = "StaffName";
			this.cm_tuijian.Properties.ValueMember = "StaffID";
			this.cm_tuijian.Properties.NullText = "--推荐人--";
			// Each attribute lookup displays its name column and stores the row id, so the dress
			// form saves ids, not names.
			this.cm_zhonglei.Properties.DataSource = Client.Instance.getDateSetting("s_dress_kindset", this._thisShopCode, "").Tables[0];
			this.cm_zhonglei.Properties.DisplayMember = "category_name";
			this.cm_zhonglei.Properties.ValueMember = "id";
			this.cm_zhonglei.Properties.NullText = "--选择种类--";
			this.cm_yangshi.Properties.DataSource = Client.Instance.getDateSetting("s_dress_stylesst", this._thisShopCode, "").Tables[0];
			this.cm_yangshi.Properties.DisplayMember = "style_name";
			this.cm_yangshi.Properties.ValueMember = "id";
			this.cm_yangshi.Properties.NullText = "--选择样式--";
			this.cm_fengge.Properties.DataSource = Client.Instance.getDateSetting("s_dress_fgset", this._thisShopCode, "").Tables[0];
			this.cm_fengge.Properties.DisplayMember = "fgname";
			this.cm_fengge.Properties.ValueMember = "id";
			this.cm_fengge.Properties.NullText = "--选择风格--";
			this.cm_yanse.Properties.DataSource = Client.Instance.getDateSetting("s_dress_colorset", this._thisShopCode, "").Tables[0];
			this.cm_yanse.Properties.DisplayMember = "color_name";
			this.cm_yanse.Properties.ValueMember = "id";
			this.cm_yanse.Properties.NullText = "--选择颜色--";
			this.cm_fenqu.Properties.DataSource = Client.Instance.getDateSetting("s_dress_subareaset", this._thisShopCode, "").Tables[0];
			this.cm_fenqu.Properties.DisplayMember = "subarea_name";
			this.cm_fenqu.Properties.ValueMember = "id";
			this.cm_fenqu.Properties.NullText = "--选择分区--";
			// The table is kept in dressTable as well as bound to the grid, so the dress delete
			// can commit changes on the same object.
			this.dressTable = Client.Instance.getDateSetting("s_dress_infoset", this._thisShopCode, "").Tables[0];
			this.gridControl6.DataSource = this.dressTable;
		}

		/// <summary>
		/// Disposes the shown image and clears the reference, so the box never points at a disposed
		/// image. Does nothing when the box is already empty.
		/// </summary>
		private void picdispose(PictureBox pbox)
		{
			if (pbox.Image != null)
			{
				pbox.Image.Dispose();
				pbox.Image = null;
			}
		}

		/// <summary>
		/// Releases the images in all five picture boxes.
		/// </summary>
		private void picdisposeall()
		{
			this.picdispose(this.pictureBox1);
			this.picdispose(this.pictureBox2);
			this.picdispose(this.pictureBox3);
			this.picdispose(this.pictureBox4);
			this.picdispose(this.pictureBox5);
		}

		/// <summary>
		/// Removes the main picture filename.jpg and its -1, -2, -3 and -Z variants from picPath.
		/// Each file is deleted only if it exists, so missing variants do not stop the rest.
		/// </summary>
		private void deleteAllPic(string filename)
		{
			if (File.Exists(this.picPath + filename + ".jpg"))
			{
				File.Delete(this.picPath + filename + ".jpg");
			}
			if (File.Exists(this.picPath + filename + "-1.jpg"))
			{
				File.Delete(this.picPath + filename + "-1.jpg");
			}
			if (File.Exists(this.picPath + filename + "-2.jpg"))
			{
				File.Delete(this.picPath + filename + "-2.jpg");
			}
			if (File.Exists(this.picPath + filename + "-3.jpg"))
			{
				File.Delete(this.picPath + filename + "-3.jpg");
			}
			if (File.Exists(this.picPath + filename + "-Z.jpg"))
			{
				File.Delete(this.picPath + filename + "-Z.jpg");
			}
		}

		/// <summary>
		/// Deletes the focused dress record on the server and then, if the user agrees, its picture
		/// files.
		/// </summary>
		private void button1017_Click(object sender, EventArgs e)
		{
			int num = this.gridView6.FocusedRowHandle;
			DataRow dataRow = this.gridView6.GetDataRow(num);
			if (dataRow != null && DevExpress.XtraEditors.XtraMessageBox.Show("确定删除礼服，编号：" + dataRow["fdid"].ToString(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
			{
				// The record's fdid is both the filter key, with quotes doubled, and the base name
				// of its picture files.
				if (Client.Instance.delDateSetting("s_dress_infoset", this._thisShopCode, "fdid = '" + dataRow["fdid"].ToString().Replace("'", "''") + "'"))
				{
					if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "资料已删除,是否删除礼服图片？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
					{
						// Images are released before the files are deleted, which matters when any
						// displayed image was read from those files.
						this.picdisposeall();
						this.deleteAllPic(dataRow["fdid"].ToString());
					}
					else
					{
						// The pictures are cleared even when the files are kept, because the
						// record they showed no longer exists.
						this.picdisposeall();
					}
					// The row is removed by its handle. AcceptChanges then drops it from
					// dressTable instead of leaving it marked as Deleted.
					this.gridView6.DeleteRow(num);
					this.dressTable.AcceptChanges();
					DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// picname is appended to picPath as it is, so it must include the extension. The box is
		/// cleared first, so a missing or unreadable file leaves it empty rather than showing the
		/// previous picture.
		/// </summary>
		private void fillPic(string picname, PictureBox pbox)
		{
			string path = this.picPath + picname;
			this.picdispose(pbox);
			if (File.Exists(path))
			{
				try
				{
					pbox.Image = ClassFilePic.imageInput(path);
				}
				catch (Exception ex)
				{
					// A load error is reported with the file name and the exception text, and the
					// box stays empty.
					MessageBox.Show("加载" + picname + "出错！" + ex.Message);
				}
			}
		}
	}
}
