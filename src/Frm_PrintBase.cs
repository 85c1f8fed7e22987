/*
 * Shows a print-preview dialog for a Grid++ report and prints from it. Callers first register
 * column and control visibility, fixed texts, column titles, sub-reports, a detail table and a
 * parameter table. On Load the viewer is bound to the shared report object, a template file is
 * loaded from folder plus name, and the viewer is started. The report's Initialize handler then
 * applies the registrations and parameters, and its FetchRecord handler supplies the detail rows.
 * The OK button prints unless the form is preview-only, direct-print mode prints during Load, and
 * the format picker reloads templates and saves the choice to global settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public partial class Frm_PrintBase : Frame.FrmBaseDialog
    {
        #region 全局变量
        /// <summary>
        /// Load overwrites this from the global toolbar right, so setting it before the form shows
        /// has no effect.
        /// </summary>
        public bool Is_显示工具条 = false;                  //是否显示工具栏
        /// <summary>
        /// When false, Load hides the whole bottom panel, including the format picker and its
        /// label.
        /// </summary>
        public bool _IsShowButton = true;                   //是否显示自动添加的按钮
        /// <summary>
        /// Selects which global setting the format picker restores on Load and writes on change.
        /// </summary>
        public bool IsPOSPrint = false;                     //是否销售小票打印
        /// <summary>
        /// One report object is shared by the viewer, by printing and by any form that takes it as
        /// a sub-report; its event handlers are attached in the constructor.
        /// </summary>
        private grproLib.GridppReport _GridppReport = new grproLib.GridppReportClass();//引用格式化报表

        //--用于打印的报表路径
        private string _ReportFilePath = (Frame.global_Set.ReportPath == null ? "" : Frame.global_Set.ReportPath);   //报表文件路径
        /// <summary>
        /// File name only, appended to the folder path; the format picker replaces it with the
        /// chosen template.
        /// </summary>
        private string _ReportName = "";                    //报表名称
        //--

        private string _TagName = "";                       //打印单位的TagName
        private printType _printType = printType.prType_预览_不打印; //设置默认值
        /// <summary>
        /// Column names are parameter names and only the first row holds values.
        /// </summary>
        private DataTable _ParametersData;                  //报表参数数据源
        /// <summary>
        /// Kept by reference and read only when the report fetches records; null means no rows are
        /// added.
        /// </summary>
        private DataTable _ReportDetailGridData;            //报表数据源
        private bool _IsHave_设计报表权;
        private Dictionary<string, bool> _MastControlList = new Dictionary<string, bool>();  //是否隐藏或显示控件 的列表  控件名称 true/false 
        private Dictionary<string, bool> _MastColumnList = new Dictionary<string, bool>();   //是否隐藏或显示列 的列表  列名称 true/false 
        private Dictionary<string, string> _ColumnTexts = new Dictionary<string, string>();    //动态更改列头文本 的列表  列名称 列文本 

        /// <summary>
        /// Applied after the header defaults in Initialize, so an entry here can override texts
        /// such as 制表人 or 单据名称.
        /// </summary>
        private Dictionary<string, string> _StaticFieldTables = new Dictionary<string, string>();  //表格中的文本框反显示对应值  控件名称 赋值字段

        private System.ComponentModel.IContainer components = null;
        public AxgrproLib.AxGRPrintViewer grid_view;
        private DevComponents.DotNetBar.ButtonX btn_设计报表;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_销售表格格式;
        private System.Windows.Forms.Label lb_销售单;

        #endregion

        #region 属性方法
        #region 固定赋值的选项
        /// <summary>
        /// 如果要隐藏或显示控件 调用此方法 写入控件隐藏项
        /// </summary>
        /// <param name="str_控件名称">控件名称</param>
        /// <param name="is_是否显示">是否显示</param>
        public void set_隐藏或显示控件(string str_控件名称, bool is_是否显示)
        {
            // Dictionary.Add throws on a duplicate key, so registering the same name twice raises
            // an exception; the same holds for the other set_ methods.
            _MastControlList.Add(str_控件名称, is_是否显示);
        }

        /// <summary>
        /// 如果要隐藏或显示列 调用此方法 写入列隐藏项
        /// </summary>
        /// <param name="str_列名称">列名称 默认为列名称</param>
        /// <param name="is_是否显示">是否显示</param>
        public void set_隐藏或显示列(string str_列名称, bool is_是否显示)
        {
            _MastColumnList.Add(str_列名称, is_是否显示);
        }

        /// <summary>
        /// 为报表中的文本控件赋值 调用此方法 写入控件值
        /// </summary>
        /// <param name="str_控件名称">控件名称</param>
        /// <param name="str_控件值">控件文本</param>
        public void set_控件赋值(string str_控件名称, string str_控件值)
        {
            _StaticFieldTables.Add(str_控件名称, str_控件值);
        }

        /// <summary>
        /// 如果要改变列头文本 动态更改 调用此方法 写入列文本值
        /// </summary>
        /// <param name="str_列名称">列名称 默认为列名称</param>
        /// <param name="str_列标题">列文本</param>
        public void set_列标题(string str_列名称, string str_列标题)
        {
            _ColumnTexts.Add(str_列名称, str_列标题);
        }

        /// <summary>
		/// 如果要改变子报表数据源
        /// </summary>
        /// <param name="frm_SubReport">传入一个工作窗体 在其属性中赋值</param>
        /// <param name="str_子报表名称">设计报表时 子报表的名称</param>
        /// <returns></returns>
        public bool set_子报表(Frm_PrintBase frm_SubReport, string str_子报表名称)
        {
            // Any exception while finding the named control or assigning its report returns false,
            // for example when the template has no control with that name.
            try
            {
                //找到子报表
                this._GridppReport.ControlByName(str_子报表名称).AsSubReport.Report = frm_SubReport._GridppReport;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 报表对象
        /// </summary>
        public grproLib.GridppReport GridppReport
        {
            get
            {
                return _GridppReport;
            }
        }

        #endregion

        #region 窗体方法

        #region 主窗体
        public Frm_PrintBase()
        {
            InitializeComponent();
            // Both handlers read the private fields when the report raises its events, so data and
            // registrations must be set before the viewer starts or printing begins.
            _GridppReport.Initialize += gReport_Initialize;
            _GridppReport.FetchRecord += ReportFetchRecord;
        }
        #endregion

        #region 报表服务函数
        /// <summary>
        /// 初始化报表
        /// </summary>
        private void gReport_Initialize()
        {
            #region 设置 报表参数及其默认值

            // The three header controls share one try block, so if the first is missing from the
            // template the other two are not set either.
            try
            {
                ((_GridppReport.ControlByName("远程传真机名称")).AsStaticBox).Text = Frame.global_Set.printCompanyName + _TagName;
                ((_GridppReport.ControlByName("制表人")).AsStaticBox).Text = "";
                ((_GridppReport.ControlByName("单据名称")).AsStaticBox).Text = _TagName;
            }
            catch { }

            #endregion

            #region 隐藏或显示 已定义的列
            if (_MastColumnList != null)
            {
                foreach (KeyValuePair<string, bool> item in _MastColumnList)
                {
                    try
                    {
                        // Each entry has its own try, so a column missing from the template is
                        // skipped and later entries still apply.
                        _GridppReport.ColumnByName(item.Key).Visible = item.Value;
                    }
                    catch { }
                }
            }

            #endregion

            #region 隐藏或显示 已定义的控件
            if (_MastControlList != null)
            {
                foreach (KeyValuePair<string, bool> item in _MastControlList)
                {
                    try
                    {
                        _GridppReport.ControlByName(item.Key).Visible = item.Value;
                    }
                    catch { }
                }
            }

            #endregion 

            #region 静态绑定文本控件 和 报表中的表格字段

            if (_StaticFieldTables != null)
            {
                foreach (KeyValuePair<string, string> item in _StaticFieldTables)
                {
                    try
                    {
                        ((_GridppReport.ControlByName(item.Key)).AsStaticBox).Text = item.Value;
                    }
                    catch { }
                }
            }

            #endregion

            #region 动态更改列头文本 

            if (_ColumnTexts != null)
            {
                foreach (KeyValuePair<string, string> item in _ColumnTexts)
                {
                    try
                    {
                        _GridppReport.ColumnByName(item.Key).TitleCell.Text = item.Value;
                    }
                    catch { }
                }
            }

            #endregion

            // Parameters are applied after control texts; this call also clears the report-level
            // query and connection.
            this.Set_报表参数值(_ParametersData);

            #region 报表默认数据源
            // Clearing the detail grid's connection and query leaves the FetchRecord handler as
            // the source of its rows.
            _GridppReport.DetailGrid.Recordset.ConnectionString = "";
            _GridppReport.DetailGrid.Recordset.QuerySQL = "";
            #endregion
        }


        private void ReportFetchRecord()
        {
            if (_ReportDetailGridData == null)
            {
                return;
            }

            // A table with no rows adds nothing.
            if (_ReportDetailGridData.Rows.Count > 0)
            {
                Utility.FillRecordToReport(_GridppReport, _ReportDetailGridData);
            }
        }
        #endregion

        #region 打印按钮
        /// <summary>
        /// DialogResult is set to OK before printing, so the dialog reports OK even if printing
        /// fails.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

            try
            {
                // If the template has no 打印机名称 control, the exception is swallowed and the current
                // printer is kept.
                _GridppReport.Printer.PrinterName = _GridppReport.ControlByName("打印机名称").AsStaticBox.Text;
            }
            catch
            {
            }

            // In preview-only mode the button prints nothing and only closes the form with OK.
            if (_printType == printType.prType_预览_不打印)
            {
            }
            else
            {
                // The false argument prints without showing a print dialog.
                _GridppReport.Print(false);
            }

            this.Close();


        }

        private void Print()
        {
            // Triggers the OK button instead of printing here, so any print follows the same
            // printer lookup and print-type check.
            btn_Ok.PerformClick();
        }
        #endregion

        #region 响应ESC按键
        protected override bool ProcessCmdKey(ref   Message   msg, Keys keyData)
        {
            // Escape closes with Cancel; every other key returns false without calling the base
            // implementation.
            if (keyData == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return true;
            }
            return false;
        }
        #endregion

        #region 动态更改表格格式
        private void btn_设计报表_Click(object sender, EventArgs e)
        {
            // The permission field is set at the end of Load and is false until then.
            if (!_IsHave_设计报表权)
            {
                return;
            }
            FrmI_EditReport FrmEditReport = new FrmI_EditReport();

            FrmEditReport.Text = _TagName;

            // Uses the currently selected template, so after a format change the editor opens that
            // file.
            string path = _ReportFilePath + _ReportName;

            if (!File.Exists(path))
            {
                MessageBox.Show("没有找到该单据的销售格式，请选择其他格式。");
                return;
            }
            FrmEditReport._reportPath = path;

            // The editor is shown modally and disposed once it closes.
            FrmEditReport.ShowDialog();
            FrmEditReport.Dispose();
        }

        /// <summary>
        /// 为报表参数赋值(数据表的列名为参数名称 第一行为参数值)
        /// </summary>
        /// <param name="datatable"></param>
        public void Set_报表参数值(DataTable datatable)
        {
            //清空报表的数据连接
            _GridppReport.QuerySQL = "";
            // The report-level query and connection are cleared even when no table is given.
            _GridppReport.ConnectionString = "";

            if (datatable == null)
            {
                return;
            }

            try
            {
                // Example: with columns A and B where only A is a report parameter, A gets
                // Rows[0][0] as a string and B is skipped.
                for (int i = 0; i < datatable.Columns.Count; i++)
                {
                    if (_GridppReport.Parameters.IndexByName(datatable.Columns[i].ToString()) == -1)
                    {
                        continue;
                    }
                    // A table with columns but no rows throws here, and the catch ends the loop
                    // with no values set.
                    _GridppReport.ParameterByName(datatable.Columns[i].ToString()).Value = datatable.Rows[0][i].ToString();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 更改界面格式
        private void cb_销售表格格式_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name;

            #region 将原来的表格控件清空
            // The viewer is stopped and the report cleared before the selection is checked, so an
            // empty selection leaves the viewer stopped and empty.
            grid_view.Stop();
            grid_view.Report.Clear();        //清空报表

            #endregion

            #region 赋值表格格式名
            if (cb_销售表格格式.SelectedItem.ToString() == "")
            {
                return;
            }

            // Example: "入库单" maps to "入库单.grf"; any text not listed falls back to "调拨单.grf".
            switch (cb_销售表格格式.SelectedItem.ToString())
            {
                case "销售格式":
                    name = "销售打印.grf";
                    break;
                case "入库单":
                    name = "入库单.grf";
                    break;
                case "入库退货单":
                    name = "入库退货单.grf";
                    break;
                case "调拨单":
                    name = "调拨单.grf";
                    break;
                case "出库单":
                    name = "出库单.grf";
                    break;
                default:
                    name = "调拨单.grf";
                    break;
            }
            #endregion

            this._ReportName = name;      //赋值报表名

            // The folder and file name are joined by plain concatenation, so the folder path must
            // already end with a separator.
            _GridppReport.LoadFromFile(_ReportFilePath + _ReportName);     //从指定的路径设置报表

            // Restarting the viewer after loading shows the new template.
            grid_view.Start();
            grid_view.Refresh();

            #region 保存表格格式
            // POS printing and ordinary printing keep their chosen formats in separate global
            // settings.
            if (IsPOSPrint)
            {
                Frame.global_Set.sReportStyle = cb_销售表格格式.Text;
            }
            else
            {
                Frame.global_Set.SellReportFormat = cb_销售表格格式.Text;
            }

            // Settings are saved on every change, including when Load restores the combo text and
            // that changes the selection.
            Frame.global_Set.SaveAll_LocalSetting();
            #endregion
        }
        #endregion
        #endregion

        #region 窗体设置函数
        protected override void Dispose(bool disposing)
        {
            // Releases designer components before the base dialog disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 

        #region Windows Form Designer generated code
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PrintBase));
            this.grid_view = new AxgrproLib.AxGRPrintViewer();
            this.btn_设计报表 = new DevComponents.DotNetBar.ButtonX();
            this.cb_销售表格格式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_销售单 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.cb_销售表格格式);
            this.panel_Bottom.Controls.Add(this.lb_销售单);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 354);
            this.panel_Bottom.Size = new System.Drawing.Size(780, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_销售单, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.cb_销售表格格式, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(539, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(780, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(690, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(0, 9);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(780, 40);
            this.lb_Caption.Text = "";
            this.lb_Caption.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_设计报表);
            this.panel_Main.Controls.Add(this.grid_view);
            this.panel_Main.Size = new System.Drawing.Size(780, 398);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.grid_view, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_设计报表, 0);
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Enabled = true;
            this.grid_view.Location = new System.Drawing.Point(0, 0);
            this.grid_view.Name = "grid_view";
            this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
            this.grid_view.Size = new System.Drawing.Size(780, 354);
            this.grid_view.TabIndex = 6;
            // 
            // btn_设计报表
            // 
            this.btn_设计报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设计报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_设计报表.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_设计报表.Location = new System.Drawing.Point(675, 2);
            this.btn_设计报表.Name = "btn_设计报表";
            this.btn_设计报表.Size = new System.Drawing.Size(94, 22);
            this.btn_设计报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_设计报表.TabIndex = 9;
            this.btn_设计报表.Text = "自定义格式";
            this.btn_设计报表.Click += new System.EventHandler(this.btn_设计报表_Click);
            // 
            // cb_销售表格格式
            // 
            this.cb_销售表格格式.DisplayMember = "Text";
            this.cb_销售表格格式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_销售表格格式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_销售表格格式.FormattingEnabled = true;
            this.cb_销售表格格式.ItemHeight = 17;
            this.cb_销售表格格式.Items.AddRange(new object[] {
            "销售格式",
            "入库单",
            "入库退货单",
            "调拨单",
            "出库单"});
            this.cb_销售表格格式.Location = new System.Drawing.Point(82, 15);
            this.cb_销售表格格式.Name = "cb_销售表格格式";
            this.cb_销售表格格式.Size = new System.Drawing.Size(136, 23);
            this.cb_销售表格格式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_销售表格格式.TabIndex = 41;
            this.cb_销售表格格式.Visible = false;
            this.cb_销售表格格式.SelectedIndexChanged += new System.EventHandler(this.cb_销售表格格式_SelectedIndexChanged);
            // 
            // lb_销售单
            // 
            this.lb_销售单.AutoSize = true;
            this.lb_销售单.BackColor = System.Drawing.Color.Transparent;
            this.lb_销售单.Location = new System.Drawing.Point(12, 21);
            this.lb_销售单.Name = "lb_销售单";
            this.lb_销售单.Size = new System.Drawing.Size(63, 14);
            this.lb_销售单.TabIndex = 42;
            this.lb_销售单.Text = "选择格式：";
            this.lb_销售单.Visible = false;
            // 
            // Frm_PrintBase
            // 
            this.ClientSize = new System.Drawing.Size(780, 438);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "Frm_PrintBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_PrintBase_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 设置报表数据源
        /// </summary>
        /// <param name="dataTable"></param>
        public void fill_From_DataTable(DataTable dataTable)
        {
            // Only the reference is stored, so changes made to the table before records are
            // fetched are still seen.
            _ReportDetailGridData = dataTable;

        }

        /// <summary>
        /// 请求报表数据源
        /// </summary>
        /// <param name="SQL"></param>
        public void fill_From_SQL(string SQL)
        {
            // A null DataSet leaves any earlier detail data in place; otherwise only the first
            // table is used.
            DataSet data = Frame.Database.base_db.dbFunction.GetDataSet(SQL);
            if (data == null)
            {
                return;
            }
            _ReportDetailGridData = data.Tables[0];

        }


        /// <summary>
        /// 请求报表参数数据源
        /// </summary>
        /// <param name="SQL"></param>

        //报表参数数据源 数据表的列名为报表参数名称 第一行为参数值
        public void FillParameters_From_SQL(string SQL)
        {
            DataSet data = Frame.Database.base_db.dbFunction.GetDataSet(SQL);
            if (data == null)
            {
                return;
            }
            // Only this table's first row is read, in Set_报表参数值 during report initialization.
            _ParametersData = data.Tables[0];
        }


        private void Frm_PrintBase_Load(object sender, EventArgs e)
        {
            this.Is_显示工具条 = Frame.global_Set.IsHave_表格工具使用权;

            // The viewer is bound to the shared report before any template is loaded.
            grid_view.Report = this._GridppReport;

            grid_view.ShowToolbar = this.Is_显示工具条;

            grid_view.Refresh();

            // Outside Tag_默认 the template is the one named at construction; the format picker loads its own below.
            if (_TagName != "Tag_默认")
            {
                // The folder and name are joined without a separator, as in the format picker.
                _GridppReport.LoadFromFile(_ReportFilePath + _ReportName);
                grid_view.Start();
            }

            this.Text = _TagName;
            // This fixed size replaces the designer's client size of 780 by 438.
            this.Width = 900;
            this.Height = 480;

            #region 按钮的处理

            // The preview-only check below runs after this one, so for that type its button text
            // is the one that stays.
            if (_printType == default(printType))
            {
                btn_Ok.Text = "打印(&P)";

                btn_Cancel.Text = "关闭(&C)";
            }

            if (_printType == printType.prType_预览_不打印)
            {
                btn_Ok.Text = "快速打印(&P)";

                this.AcceptButton = btn_Ok;

                btn_Ok.DialogResult = DialogResult.OK;
            }

            if (_IsShowButton)
            {
                btn_Ok.Select();
                btn_Ok.Focus();
            }
            else
            {
                panel_Bottom.Visible = false;
            }

            #endregion

            // Direct print hides the form, prints and closes it, and the early return skips the
            // format picker setup and the permission check.
            if (_printType == printType.prType_直接打印)
            {
                this.Visible = false;

                Print();

                this.Close();
                return;
            }

            if (_TagName == "Tag_默认")
            {
                lb_销售单.Visible = true;
                cb_销售表格格式.Visible = true;

                // Setting the text selects the matching item, which can raise the picker's change
                // handler and load that template.
                this.cb_销售表格格式.Text = IsPOSPrint ? Frame.global_Set.sReportStyle : Frame.global_Set.SellReportFormat;
            }

            // The permission is read last, so the design button is hidden until Load reaches this
            // line.
            _IsHave_设计报表权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("GR6", "设计报表");
            //是否显示设计报表按钮
            btn_设计报表.Visible = _IsHave_设计报表权;
        }
    }
}
