/*
 * Builds the where or having part of a SQL statement from condition items that a user adds against
 * the columns of a bound DataGridView. A host sets dgv_Using, then calls refresh_Dgv所有列 to fill
 * the add-condition menu. Those menu items and the grid's right-click menu share one Frm_添加条件
 * dialog, and Add_新条件 turns its result into a MagicCond placed in Panel_Conds. Adding or removing
 * an item, Enter in a value box, or the query button raises MagicQuery查询事件. getWhere and getHaving
 * walk Panel_Conds, validate each value, apply the value conversion table and join the clauses.
 */
using System.Windows.Forms;
using System;

namespace Common
{
    public partial class MagicQuery : UserControl
	{


		#region dgv相关的公开属性
		//把DGV的成员变量转换为属性
		private DataGridView _dgv_Using = null;
		/// <summary>
		/// Each assignment of a grid subscribes the right-click handler and applies the menu
		/// setting. The add-condition menu is not rebuilt here; refresh_Dgv所有列 does that. Column
		/// ToolTipText is read by getColumnMsg as alias and marker text.
		/// </summary>
		public DataGridView dgv_Using
		{
			get
			{
				return _dgv_Using;
			}
			set
			{
				_dgv_Using = value;
				if (_dgv_Using != null)
				{
					_dgv_Using.CellMouseDown += new DataGridViewCellMouseEventHandler(dgv_CellMouseDown);
					_dgv_Using.ContextMenuStrip = _is显示鼠标右键菜单 ? this.menu_Dgv右键菜单 : null;
					_dgv_Using.ShowCellToolTips = false;
				}
			}
		}
		/// <summary>
		/// One dialog instance serves every menu; its boxes keep the last entry, which Add_新条件
		/// copies, so that copy has to follow ShowDialog.
		/// </summary>
		private Frm_添加条件 _Frm_新条件 = null;
		#endregion



		private bool _is横向 = false;
		private bool _is显示查询按钮 = true;
		private string _NoShowColumns = "";
		private bool _is显示鼠标右键菜单 = true;
		/// <summary>
		/// Size before the first item was added; Panel_Conds_ControlRemoved never shrinks the
		/// control below it.
		/// </summary>
		private System.Drawing.Size _Size扩大前 = System.Drawing.Size.Empty;

		[System.ComponentModel.Category("自定义属性"), System.ComponentModel.Description("是否显示查询按钮")]
		[System.ComponentModel.DefaultValue(true)]
		public bool is显示查询按钮
		{
			get
			{
				return _is显示查询按钮;
			}
			set
			{
				_is显示查询按钮 = value;
				//对按钮的显示进行设置
				btn_查询.Visible = _is显示查询按钮;
				// 170 px leaves room for the add-condition and query buttons; 63 px holds only the
				// add-condition button. In vertical layout the buttons sit below, so the panel stays
				// 0 wide.
				if (_is横向)
					panel_Right.Width = _is显示查询按钮 ? 170 : 63;
			}
		}

		[System.ComponentModel.Category("自定义属性"), System.ComponentModel.Description("显示效果是否横向")]
		[System.ComponentModel.DefaultValue(null)]
		public bool is横向
		{
			get
			{
				return _is横向;
			}
			// Horizontal fits everything on one 24 px row; the add-condition button is 56 px wide
			// at x 5, so the query button starts at 67. Vertical centers the query button on the
			// width at the time of setting.
			set
			{
				_is横向 = value;
				//布置查询条件区的位置和大小
				if (_is横向)
				{
					//放到一行上，按钮放到右侧面板
					panel_Bottom.Height = 0;
					panel_Right.Width = _is显示查询按钮 ? 170 : 63;
					btn_查询.Parent = panel_Right;
					btn_添加条件.Parent = panel_Right;
					Height = 24;
					btn_查询.Left = 67;
				}
				else
				{
					//放到一列上，按钮放到底部面板
					panel_Right.Width = 0;
					panel_Bottom.Height = 24;
					btn_查询.Parent = panel_Bottom;
					btn_添加条件.Parent = panel_Bottom;
					//设置查询按钮的位置
					btn_查询.Left = (Width - btn_查询.Width) / 2;
				}
			}
		}

		[System.ComponentModel.Category("自定义属性"), System.ComponentModel.Description("用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割")]
		[System.ComponentModel.DefaultValue(null)]
		public string NoShowColumns
		{
			get
			{
				return _NoShowColumns;
			}
			set
			{
				_NoShowColumns = value;
			}
		}

		[System.ComponentModel.Category("自定义属性"), System.ComponentModel.Description("显示鼠标右键菜单")]
		[System.ComponentModel.DefaultValue(true)]
		public bool is显示鼠标右键菜单
		{
			get
			{
				return _is显示鼠标右键菜单;
			}
			set
			{
				_is显示鼠标右键菜单 = value;
				//菜单要的设置
				if (_dgv_Using != null)
					_dgv_Using.ContextMenuStrip = _is显示鼠标右键菜单 ? this.menu_Dgv右键菜单 : null;
			}
		}

		public delegate void NewCondQueryHanlder();
		[System.ComponentModel.Category("行为"), System.ComponentModel.Description("用户更改查询条件产生的事件")]
		[System.ComponentModel.DefaultValue(null)]
		public event NewCondQueryHanlder MagicQuery查询事件;
		/// <summary>
		/// 返回sql语句中的where部分
		/// 不包含where关键字，末尾多余的 or 已经去掉
		/// </summary>
		/// <returns></returns>
		public string getWhere()
		{
			return getWhereOrHaving(false);
		}
		/// <summary>
		/// 获取having语句
		/// </summary>
		/// <returns></returns>
		public string getHaving()
		{
			return getWhereOrHaving(true);
		}

		/// <summary>
		/// 触发外部查询动作事件
		/// </summary>
		private void NewCondQuery_Active()
		{
			// With no handler attached, adding or removing items changes only the layout.
			if (MagicQuery查询事件 != null)
				MagicQuery查询事件();
		}

		/// <summary>
		/// Holds "列名|旧值|新值" strings added by Add_列值转换 and read by fun_检查值转换表.
		/// </summary>
		private System.Collections.ArrayList _ColumnValChange = new System.Collections.ArrayList();
		public MagicQuery()
		{
			InitializeComponent();
			// Runs after InitializeComponent because the setter moves the buttons between panels.
			is横向 = false;

			_Frm_新条件 = new Frm_添加条件();

		}
		private string getWhereOrHaving(bool isHaving)
		{
			string whereSql = "";

			string valMark = "", SqlColumn_name = "", column_name = "";
			MagicCond temp_cond = null;

			// BringToFront puts each new item at index 0, so walking from the highest index down
			// visits items in the order they were added, which is also their on-screen order.
			for (int i = Panel_Conds.Controls.Count - 1; i >= 0; i--)
			{
				temp_cond = (MagicCond)Panel_Conds.Controls[i];
				//分隔条(或)：用 or 连接前后的条件
				if (temp_cond.is_OR)
				{
					// A separator adds " or " only after some clause, so leading or repeated
					// separators collapse into at most one.
					if (whereSql != "" && !whereSql.EndsWith(" or "))
						whereSql += " or ";
					continue;
				}
				//找到要使用的查询条件的列
				columnMsg cond = temp_cond.columnMsg;
				// Items whose alias starts with "fh" go only to getHaving, all others only to
				// getWhere.
				if (isHaving != cond.is_HavingSql)
					continue;

				//条件值不符合列的数据类型时，清空条件值
				if (!get验证数据结果(cond.data_Type, temp_cond.txt_条件值.Text, cond.format))
				{
					// For example, "abc" typed for a decimal column is cleared and the item adds
					// nothing.
					temp_cond.txt_条件值.Text = "";
					continue;
				}

				//根据数据类型决定条件值两端的符号
				valMark = "";
				// Strings and dates are quoted (SQL has no #...# date literal).
				if (cond.data_Type == typeof(string) || cond.data_Type == typeof(DateTime))
					valMark = "'";

				//别名以 fh 开头时去掉这个前缀
				column_name = cond.other_name;
				// Example: alias "fhsum(qty)" gives the column text "sum(qty)" in the having part;
				// an empty alias falls back to db_name.
				if (column_name.StartsWith("fh"))
					column_name = column_name.Substring("fh".Length);
				SqlColumn_name = (column_name == "") ? cond.db_name : column_name;

				//与前面的条件之间用 and 连接
				if (whereSql != "" && !whereSql.EndsWith(" or "))
					whereSql += " and ";

				//对值转换表进行匹配
				string tempSql_CondVal = fun_检查值转换表(SqlColumn_name, temp_cond.txt_条件值.Text).Replace("'", "''");

				//符号在下拉框上
				if (temp_cond.cb_符号.Text == "包含")
					whereSql = whereSql + SqlColumn_name + " like '%" + tempSql_CondVal + "%'";
				else if (temp_cond.cb_符号.Text == "开头")
					whereSql = whereSql + SqlColumn_name + " like '" + tempSql_CondVal + "%'";
				else
					whereSql = whereSql + SqlColumn_name + " " + (temp_cond.cb_符号.Text switch { "等于" => "=", "大于" => ">", "大于等于" => ">=", "小于" => "<", "小于等于" => "<=", "不等于" => "<>", "类似" => "like", var s => s }) + " " + valMark + tempSql_CondVal + valMark;
			}

			//最后把末尾多余的 or 去掉
			if (whereSql.EndsWith(" or "))
				whereSql = whereSql.Substring(0, whereSql.Length - 4);
			// Example: items A, B, an or separator, C give " (A and B or C) "; with no usable item
			// the result is " () ".
			return " (" + whereSql + ") ";
		}
		/// <summary>
		/// 检查对应的format参数并验证值是否符合要求
		/// </summary>
		/// <param name="value"></param>
		/// <param name="format"></param>
		private bool get验证数据结果(System.Type dataType, string value, string format)
		{
			// Any exception marks the value invalid. An empty value passes for string columns but
			// fails for numbers and dates; int columns are parsed as decimal, so "12.5" passes for
			// them.
			bool ret = true;
			try
			{
				if (dataType == typeof(decimal) || dataType == typeof(int))
					value = decimal.Parse(value).ToString();
				// Other types that are not quoted (long, double, bool ...) take a number or a value of
				// their own type.
				else if (dataType != typeof(string) && dataType != typeof(DateTime) && !decimal.TryParse(value, out _))
					Convert.ChangeType(value, dataType);
				if (dataType == typeof(DateTime))
				{
					// The three listed formats allow a trailing time after the date; any other
					// format, including empty, allows only a '-' separated date. DateTime.Parse
					// must then succeed too.
					switch (format)
					{
						case "yyyy-MM-dd":
						case "yyyy-MM-dd HH:mm:ss":
						case "yyyy年M月d日":
							if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"^((((1[6-9]|[2-9]\d)\d{2})-(0?[13578]|1[02])-(0?[1-9]|[12]\d|3[01]))|(((1[6-9]|[2-9]\d)\d{2})-(0?[13456789]|1[012])-(0?[1-9]|[12]\d|30))|(((1[6-9]|[2-9]\d)\d{2})-0?2-(0?[1-9]|1\d|2[0-8]))|(((1[6-9]|[2-9]\d)(0[48]|[2468][048]|[13579][26])|((16|[2468][048]|[3579][26])00))-0?2-29)|((((((1[6-9]|[2-9]\d)\d{2})-(0?[13578]|1[02])-(0?[1-9]|[12]\d|3[01]))|(((1[6-9]|[2-9]\d)\d{2})-(0?[13456789]|1[012])-(0?[1-9]|[12]\d|30))|(((1[6-9]|[2-9]\d)\d{2})-0?2-(0?[1-9]|1\d|2[0-8]))|(((1[6-9]|[2-9]\d)(0[48]|[2468][048]|[13579][26])|((16|[2468][048]|[3579][26])00))-0?2-29))\ \d{1,2}(:\d{1,2}(:\d{1,2})?)?$)))"))
								throw (new Exception());
							break;
						default:
							if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"^((((1[6-9]|[2-9]\d)\d{2})-(0?[13578]|1[02])-(0?[1-9]|[12]\d|3[01]))|(((1[6-9]|[2-9]\d)\d{2})-(0?[13456789]|1[012])-(0?[1-9]|[12]\d|30))|(((1[6-9]|[2-9]\d)\d{2})-0?2-(0?[1-9]|1\d|2[0-8]))|(((1[6-9]|[2-9]\d)(0[48]|[2468][048]|[13579][26])|((16|[2468][048]|[3579][26])00))-0?2-29))$"))
								throw (new Exception());
							break;
					}
					DateTime.Parse(value);
				}

			}
			catch
			{
				ret = false;
			}


			return ret;
		}

		#region 一些小DIY的方法，根据需求的变化，我有可能会把它做成公开的
		/// <summary>
		/// 根据查询表格的变化，通过dgv的各列属性进行查询条件的重新编制
		/// 外部调用，对下层类库中的DGV进行实时更新
		/// </summary>
		public void refresh_Dgv所有列()
		{
			// The menu is cleared first, so repeated calls don't duplicate items.
			columnMsg temp_columnMsg = new columnMsg();
			if (this._dgv_Using == null)
				return;
			System.Windows.Forms.DataGridViewCellStyle temp_dgvCellStyle = null;
			//清除添加条件菜单的各项
			menu_增加条件.Items.Clear();
			for (int i = 0; i < dgv_Using.ColumnCount; i++)
			{
				//指定不显示的列
				if (this.IsCanEditColumn(dgv_Using.Columns[i].Name) == false)
					continue;
				if (dgv_Using.Columns[i].Visible == false)
					continue;

				//重新获取这一列的信息
				temp_columnMsg = getColumnMsg(dgv_Using.Columns[i]);
				//提示文本中带有标记的列不能作为查询条件
				if (dgv_Using.Columns[i].ToolTipText.Contains("MagicQuery_Hide"))
					continue;

				//列没有数据类型时，根据格式进行推断
				if (temp_columnMsg.data_Type == null)
				{
					// Example: format "N2" gives decimal, "yyyy-MM-dd" gives DateTime, and an
					// empty format gives string.
					temp_dgvCellStyle = dgv_Using.Columns[i].DefaultCellStyle;
					if (temp_dgvCellStyle != null)
					{
						if (temp_dgvCellStyle.Format.Contains("yyyy年M月d日") || temp_dgvCellStyle.Format.Contains("HH:mm:ss") || temp_dgvCellStyle.Format.Contains("yyyy-MM-dd HH:mm:ss") || temp_dgvCellStyle.Format.Contains("yyyy-MM-dd"))
							temp_columnMsg.data_Type = typeof(DateTime);
						else if (temp_dgvCellStyle.Format.Length > 0)
							temp_columnMsg.data_Type = typeof(decimal);
						else
							temp_columnMsg.data_Type = typeof(string);
					}
				}

				//添加动态条件菜单
				ToolStripMenuItem temp_Menu = new ToolStripMenuItem();
				temp_Menu.Name = "labItem" + i.ToString();
				temp_Menu.Text = "查询本列 " + dgv_Using.Columns[i].HeaderText;
				temp_Menu.Click += new System.EventHandler(this.menu_添加动态条件_Click);
				// The Tag carries the column info to menu_添加动态条件_Click, which takes the header
				// from the text after the first space.
				temp_Menu.Tag = temp_columnMsg;
				menu_增加条件.Items.Add(temp_Menu);
			}

			// The separator and the or item are appended even when no column qualifies.
			ToolStripSeparator temp_ToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			//加入分割条
			this.menu_增加条件.Items.Add(temp_ToolStripSeparator);

			//加入添加分隔条(或)的菜单
			ToolStripMenuItem temp_Menu_或 = new ToolStripMenuItem();
			temp_Menu_或.Name = "menu_添加分隔_或";
			temp_Menu_或.Text = "添加分隔条(或)";
			temp_Menu_或.Click += new System.EventHandler(this.menu_添加分隔_或_Click);
			this.menu_增加条件.Items.Add(temp_Menu_或);
		}
		private bool IsCanEditColumn(string columnName)
		{
			#region 加入是否要显示的属性
			// Names are compared exactly, without trimming: for "编号,名称", column "名称" is skipped
			// but " 名称" is not. An empty setting splits into one empty entry, which matches only a
			// column with an empty Name.
			string[] noShowColumns = this._NoShowColumns.Split(new char[] { ',' });
			string cmpString="";
			int i=0;
			for (i = 0; i < noShowColumns.Length; i++)
			{
				cmpString = noShowColumns[i];
				if (columnName == cmpString)
				{
					break;
				}
			}
			// i reaches Length only when the loop found no match.
			if (i >= noShowColumns.Length)
				return true;
			else
				return false;
			#endregion
		}
		#endregion
		#region "列名称转换表"的处理
		/// <summary>
		/// 检查值转换表，找到对应的新值
		/// </summary>
		/// <param name="columnName"></param>
		/// <param name="oldVal"></param>
		/// <returns></returns>
		private string fun_检查值转换表(string columnName, string oldVal)
		{
			string newVal = "";
			//从值转换表找到对应值
			if (_ColumnValChange.Count < 1)
				return oldVal;

			string cmpColumnName = "";
			string cmpString = "";
			// The first entry matching both column and old value wins, so a later duplicate has no
			// effect.
			foreach (string s in _ColumnValChange)
			{
				//列名|旧值|新值
				cmpColumnName = s.Split('|')[0];
				cmpString = s.Split('|')[1];
				newVal = s.Split('|')[2];

				if (columnName == cmpColumnName)
				{
					if (oldVal == cmpString)
					{
						return newVal;
					}

				}
			}
			return oldVal;
		}
		/// <summary>
		/// 添加列值转换
		/// </summary>
		public void Add_列值转换(string str_列名,string str_旧值,string str_新值)
		{
			_ColumnValChange.Add(str_列名 + "|" + str_旧值 + "|" + str_新值);
		}
		#endregion



		#region 一些不经常被修改的都是通用的菜单响应事件	 
		private void menu_添加动态条件_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem temp_Menu = (ToolStripMenuItem)sender;

			//把菜单对应列的信息带入添加条件窗口
			_Frm_新条件.DataType = ((columnMsg)temp_Menu.Tag).data_Type;
			_Frm_新条件.lb_列名.Text = temp_Menu.Text.Substring(temp_Menu.Text.IndexOf(" ") + 1);
			// "=" passes through the operator switch in getWhereOrHaving unchanged.
			_Frm_新条件.cb_符号.Text = "=";
			_Frm_新条件.txt_条件值.Text = "";
			_Frm_新条件.txt_条件值.Select();
			_Frm_新条件.format = ((columnMsg)temp_Menu.Tag).format;
			if (_Frm_新条件.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				return;
			//在原来增加条件的基础上，进行追加条件的编辑
			Add_新条件((columnMsg)temp_Menu.Tag);
		}
		/// <summary>
		/// 添加一个“或”分隔条
		/// </summary>
		private void menu_添加分隔_或_Click(object sender, EventArgs e)
		{
			MagicCond temp_cond = new MagicCond();
			// A separator is as wide as a condition's label.
			int sep_Width = temp_cond.lb_列名.Width;

			// getWhereOrHaving tests is_OR before reading this empty column info.
			temp_cond.columnMsg = new columnMsg();
			temp_cond.Dock = _is横向 ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top;
			//作为分隔条使用
			temp_cond.is_OR = true;
			if (_is横向)
				temp_cond.Width = sep_Width;

			//加入第一个条件前记下控件大小，移除条件时不缩到比它更小
			if (this.Panel_Conds.Controls.Count == 0)
				_Size扩大前 = this.Size;
			// Unlike Add_新条件, adding a separator raises no query event.
			this.Panel_Conds.Controls.Add(temp_cond);
			temp_cond.BringToFront();

			//条件区放不下时扩大控件
			if (_is横向)
			{
				// Example: Left 300, Width 120, panel 350 wide and panel_Right 170 give Width 300
				// + 120 + 170 + 4 = 594.
				if (temp_cond.Left + temp_cond.Width > this.Panel_Conds.Width)
					this.Width = temp_cond.Left + temp_cond.Width + this.panel_Right.Width + 4;
			}
			else
			{
				if (temp_cond.Top + temp_cond.Height > this.Panel_Conds.Height)
					this.Height = temp_cond.Top + temp_cond.Height + this.panel_Bottom.Height + 4;
			}
		}
		/// <summary>
		/// 添加一个新查询条件
		/// </summary>
		private void Add_新条件(columnMsg myCol)
		{
			MagicCond temp_cond = new MagicCond();

			temp_cond.columnMsg = myCol;
			//将新条件的内容覆盖过去，相当于搜集现有信息
			temp_cond.cb_符号.Text = _Frm_新条件.cb_符号.Text;
			temp_cond.txt_条件值.Text = _Frm_新条件.txt_条件值.Text;
			temp_cond.lb_列名.Text = _Frm_新条件.lb_列名.Text;
			//设置停靠方向
			temp_cond.Dock = _is横向 ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top;

			// Enter in the value box raises the query event.
			temp_cond.txt_条件值.KeyPress += new KeyPressEventHandler(magicCond_KeyPress);
			//加入第一个条件前记下控件大小，移除条件时不缩到比它更小
			if (this.Panel_Conds.Controls.Count == 0)
				_Size扩大前 = this.Size;
			this.Panel_Conds.Controls.Add(temp_cond);
			temp_cond.BringToFront();

			//条件区放不下时扩大控件
			if (_is横向)
			{
				if (temp_cond.Left + temp_cond.Width > this.Panel_Conds.Width)
					this.Width = temp_cond.Left + temp_cond.Width + this.panel_Right.Width + 4;
			}
			else
			{
				if (temp_cond.Top + temp_cond.Height > this.Panel_Conds.Height)
					this.Height = temp_cond.Top + temp_cond.Height + this.panel_Bottom.Height + 4;
			}

			// The new condition takes effect at once through the query event.
			NewCondQuery_Active();
		}

		//条件被移除时，控件相应缩小
		private void Panel_Conds_ControlRemoved(object sender, ControlEventArgs e)
		{
			if (this._is横向)
			{
				// Shrinks by the size of the removed item, but never below the size before the first
				// condition was added, so only the growth from adding is undone.
				this.Width = Math.Max(_Size扩大前.Width, this.Width - e.Control.Width);
			}
			else
			{
				this.Height = Math.Max(_Size扩大前.Height, this.Height - e.Control.Height);
			}
			// Removing an item raises the query event after resizing.
			NewCondQuery_Active();
		}
		//回车触发查询
		private void magicCond_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
				NewCondQuery_Active();
		}

		private void btn_查询_Click(object sender, EventArgs e)
		{
			NewCondQuery_Active();
		}

		/// <summary>
		/// 将DataGridViewColumn对象封装为columnMsg对象。
		/// </summary>
		/// <returns>columnMsg</returns>
		private columnMsg getColumnMsg(System.Windows.Forms.DataGridViewColumn dgvCol)
		{

			columnMsg temp_columnMsg = new columnMsg();

			// DataPropertyName is the SQL column when ToolTipText is empty.
			temp_columnMsg.db_name = dgvCol.DataPropertyName;//数据库中真实字段的名称
			temp_columnMsg.data_Type = dgvCol.ValueType;
			temp_columnMsg.other_name = dgvCol.ToolTipText;
			temp_columnMsg.show_name = dgvCol.HeaderText;
			// A tooltip starting with "fh" sends this column to the having part.
			temp_columnMsg.is_HavingSql = dgvCol.ToolTipText.StartsWith("fh");
			temp_columnMsg.format = dgvCol.DefaultCellStyle.Format;
			return temp_columnMsg;
		}

		#endregion
		#region Dispose and InitializeComponent
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			// components owns the two context menus, so they are disposed here.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// All eight operator items share 本列查询等于_Click, which reads the operator from their text;
		/// 加入条件或 uses the same handler as the separator entry of the add-condition menu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Panel_Conds = new System.Windows.Forms.Panel();
			this.panel_Bottom = new System.Windows.Forms.Panel();
			this.btn_添加条件 = new DevComponents.DotNetBar.ButtonX();
			this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
			this.menu_增加条件 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menu_Dgv右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.本列查询等于 = new System.Windows.Forms.ToolStripMenuItem();
			this.本列查询不等于 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.本列查询大于 = new System.Windows.Forms.ToolStripMenuItem();
			this.本列查询大于等于 = new System.Windows.Forms.ToolStripMenuItem();
			this.本列查询小于 = new System.Windows.Forms.ToolStripMenuItem();
			this.本列查询小于等于 = new System.Windows.Forms.ToolStripMenuItem();
			this.本列查询开头 = new System.Windows.Forms.ToolStripMenuItem();
			this.本列查询Like = new System.Windows.Forms.ToolStripMenuItem();
			this.本列查询包含 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.加入条件或 = new System.Windows.Forms.ToolStripMenuItem();
			this.panel_Right = new System.Windows.Forms.Panel();
			this.panel_Bottom.SuspendLayout();
			this.menu_Dgv右键菜单.SuspendLayout();
			this.SuspendLayout();
			// 
			// Panel_Conds
			// 
			this.Panel_Conds.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Conds.Location = new System.Drawing.Point(0, 0);
			this.Panel_Conds.Name = "Panel_Conds";
			this.Panel_Conds.Size = new System.Drawing.Size(216, 87);
			this.Panel_Conds.TabIndex = 1;
			this.Panel_Conds.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Panel_Conds_ControlRemoved);
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
			this.panel_Bottom.Controls.Add(this.btn_添加条件);
			this.panel_Bottom.Controls.Add(this.btn_查询);
			this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Bottom.Location = new System.Drawing.Point(0, 87);
			this.panel_Bottom.Name = "panel_Bottom";
			this.panel_Bottom.Size = new System.Drawing.Size(269, 24);
			this.panel_Bottom.TabIndex = 2;
			// 
			// btn_添加条件
			// 
			this.btn_添加条件.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_添加条件.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btn_添加条件.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btn_添加条件.Location = new System.Drawing.Point(5, 1);
			this.btn_添加条件.Name = "btn_添加条件";
			this.btn_添加条件.Size = new System.Drawing.Size(56, 20);
			this.btn_添加条件.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btn_添加条件.TabIndex = 1;
			this.btn_添加条件.Text = "添加条件";
			this.btn_添加条件.Click += new System.EventHandler(this.btn_添加条件_Click);
			// 
			// btn_查询
			// 
			this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_查询.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btn_查询.Location = new System.Drawing.Point(87, 0);
			this.btn_查询.Name = "btn_查询";
			this.btn_查询.Size = new System.Drawing.Size(95, 24);
			this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btn_查询.TabIndex = 0;
			this.btn_查询.Text = "查    询";
			this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
			// 
			// menu_增加条件
			// 
			this.menu_增加条件.Name = "menu_增加条件";
			this.menu_增加条件.Size = new System.Drawing.Size(61, 4);
			// 
			// menu_Dgv右键菜单
			// 
			this.menu_Dgv右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.本列查询等于,
			this.本列查询不等于,
			this.toolStripSeparator1,
			this.本列查询大于,
			this.本列查询大于等于,
			this.本列查询小于,
			this.本列查询小于等于,
			this.本列查询开头,
			this.本列查询Like,
			this.本列查询包含,
			this.toolStripSeparator2,
			this.加入条件或});
			this.menu_Dgv右键菜单.Name = "menu_增加条件";
			this.menu_Dgv右键菜单.Size = new System.Drawing.Size(163, 258);
			// 
			// 本列查询等于
			// 
			this.本列查询等于.Name = "本列查询等于";
			this.本列查询等于.Size = new System.Drawing.Size(162, 22);
			this.本列查询等于.Text = "查询本列 等于……";
			this.本列查询等于.Click += new System.EventHandler(this.本列查询等于_Click);
			// 
			// 本列查询不等于
			// 
			this.本列查询不等于.Name = "本列查询不等于";
			this.本列查询不等于.Size = new System.Drawing.Size(162, 22);
			this.本列查询不等于.Text = "查询本列 不等于……";
			this.本列查询不等于.Click += new System.EventHandler(this.本列查询等于_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(159, 6);
			// 
			// 本列查询大于
			// 
			this.本列查询大于.Name = "本列查询大于";
			this.本列查询大于.Size = new System.Drawing.Size(162, 22);
			this.本列查询大于.Text = "查询本列 大于……";
			this.本列查询大于.Click += new System.EventHandler(this.本列查询等于_Click);
			// 
			// 本列查询大于等于
			// 
			this.本列查询大于等于.Name = "本列查询大于等于";
			this.本列查询大于等于.Size = new System.Drawing.Size(162, 22);
			this.本列查询大于等于.Text = "查询本列 大于等于……";
			this.本列查询大于等于.Click += new System.EventHandler(this.本列查询等于_Click);
			// 
			// 本列查询小于
			// 
			this.本列查询小于.Name = "本列查询小于";
			this.本列查询小于.Size = new System.Drawing.Size(162, 22);
			this.本列查询小于.Text = "查询本列 小于……";
			this.本列查询小于.Click += new System.EventHandler(this.本列查询等于_Click);
			// 
			// 本列查询小于等于
			// 
			this.本列查询小于等于.Name = "本列查询小于等于";
			this.本列查询小于等于.Size = new System.Drawing.Size(162, 22);
			this.本列查询小于等于.Text = "查询本列 小于等于……";
			this.本列查询小于等于.Click += new System.EventHandler(this.本列查询等于_Click);
			// 
			// 本列查询开头
			// 
			this.本列查询开头.Name = "本列查询开头";
			this.本列查询开头.Size = new System.Drawing.Size(162, 22);
			this.本列查询开头.Text = "查询本列 开头是……";
			this.本列查询开头.Click += new System.EventHandler(this.本列查询等于_Click);
			// 
			// 本列查询Like
			// 
			this.本列查询Like.Name = "本列查询Like";
			this.本列查询Like.Size = new System.Drawing.Size(162, 22);
			this.本列查询Like.Text = "查询本列 类似……";
			this.本列查询Like.Click += new System.EventHandler(this.本列查询等于_Click);
			// 
			// 本列查询包含
			// 
			this.本列查询包含.Name = "本列查询包含";
			this.本列查询包含.Size = new System.Drawing.Size(162, 22);
			this.本列查询包含.Text = "查询本列 包含……";
			this.本列查询包含.Click += new System.EventHandler(this.本列查询等于_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(159, 6);
			// 
			// 加入条件或
			// 
			this.加入条件或.Name = "加入条件或";
			this.加入条件或.Size = new System.Drawing.Size(162, 22);
			this.加入条件或.Text = "添加分隔条(或)";
			this.加入条件或.Click += new System.EventHandler(this.menu_添加分隔_或_Click);
			// 
			// panel_Right
			// 
			this.panel_Right.BackColor = System.Drawing.Color.Transparent;
			this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel_Right.Location = new System.Drawing.Point(216, 0);
			this.panel_Right.Name = "panel_Right";
			this.panel_Right.Size = new System.Drawing.Size(53, 87);
			this.panel_Right.TabIndex = 3;
			// 
			// MagicQuery
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.Panel_Conds);
			this.Controls.Add(this.panel_Right);
			this.Controls.Add(this.panel_Bottom);
			this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Name = "MagicQuery";
			this.Size = new System.Drawing.Size(269, 111);
			this.panel_Bottom.ResumeLayout(false);
			this.menu_Dgv右键菜单.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void btn_添加条件_Click(object sender, EventArgs e)
		{
			// The menu opens at the button's right edge, level with its top.
			menu_增加条件.Show(btn_添加条件, btn_添加条件.Width, 0);
		}
		public DevComponents.DotNetBar.ButtonX btn_查询;
		/// <summary>
		/// Holds the MagicCond items; their index order is the clause order read by
		/// getWhereOrHaving.
		/// </summary>
		public System.Windows.Forms.Panel Panel_Conds;
		private System.Windows.Forms.ContextMenuStrip menu_增加条件;
		private System.Windows.Forms.ContextMenuStrip menu_Dgv右键菜单;
		private ToolStripMenuItem 本列查询等于;
		private ToolStripMenuItem 本列查询大于;
		private ToolStripMenuItem 本列查询小于;
		private ToolStripMenuItem 本列查询大于等于;
		private ToolStripMenuItem 本列查询小于等于;
		private ToolStripMenuItem 本列查询不等于;
		private ToolStripMenuItem 本列查询包含;
		private ToolStripMenuItem 本列查询开头;
		private ToolStripSeparator toolStripSeparator1;
		public System.Windows.Forms.Panel panel_Bottom;
		public DevComponents.DotNetBar.ButtonX btn_添加条件;
		private ToolStripMenuItem 本列查询Like;
		public System.Windows.Forms.Panel panel_Right;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem 加入条件或;
		private System.ComponentModel.IContainer components;




		#endregion

	}
}
