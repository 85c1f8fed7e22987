/*
 * A report template editor window that hosts a report designer ActiveX control bound to one report
 * object created in the constructor. A caller may set _reportPath before the form is shown, and
 * Load then reads that file into the report. The File menu handlers share _currentReport and
 * currentReportFullPath: an empty path means "not yet saved", so Save falls through to Save As,
 * while open, Save As and new rewrite the path and the window title. Nearly every other menu
 * handler forwards a single designer action or an insert request to the control. Closing the
 * window asks whether to save, and can stop the close.
 */
using grdesLib;
using grproLib;
using AxgrdesLib;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using IGRDetailGrid = grproLib.IGRDetailGrid;
using IGRControl = grproLib.IGRControl;
using IGridppReport = grproLib.IGridppReport;
using IGRField = grproLib.IGRField;
using IGRColumn = grproLib.IGRColumn;
using System.Data.OleDb;
using System.IO;
using Parameters;

namespace Common
{
	/// <summary>
	/// Form that edits report files; all report content lives in the designer-bound _currentReport,
	/// and this class only tracks the file it belongs to.
	/// </summary>
	public class FrmI_EditReport : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

        #region 全局变量
        /// <summary>
        /// Input path set by the caller before the form loads; Load reads it once and copies it
        /// into currentReportFullPath, and nothing else in the form reads it.
        /// </summary>
        public string _reportPath = "";  //报表路径
        /// <summary>
        /// The one report object shown by the designer; open, new and save all work on this same
        /// instance instead of creating new ones.
        /// </summary>
        private grproLib.GridppReport _currentReport;

        /// <summary>
        /// Path of the file the report was last loaded from or saved to. Empty means no file yet:
        /// SaveReport then shows Save As, anotherSaveMenuItem_Click does nothing, and FormClosing
        /// keeps the form open after a save attempt.
        /// </summary>
        public string currentReportFullPath;
        #endregion

        /// <summary>
        /// Releases the designer-generated components container when disposing, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem editMenu;
        private System.Windows.Forms.ToolStripMenuItem viewMenu;
        private System.Windows.Forms.ToolStripMenuItem reportMenu;
        private System.Windows.Forms.ToolStripMenuItem insertMenu;
        private System.Windows.Forms.ToolStripMenuItem formatMenu;
        private System.Windows.Forms.ToolStripMenuItem newMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anotherSaveMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelMenuItem;
        private System.Windows.Forms.ToolStripMenuItem repeatMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plasterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem autoResizetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildFieldMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buildColumnMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolbarMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusMenuItem;
        private System.Windows.Forms.ToolStripMenuItem objectLookMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertyEditMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layoutWindowLeftMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layoutWindowRightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commonViewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageViewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chineseInterfaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishInterfaceMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem pageSetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parameterCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseQueryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fieldCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnCollectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnTitleLayoutMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem StaticBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fieldBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem summaryBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem richtextBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shapeBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pictureBoxMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chartMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bsubReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageHeaderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageFooterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportHeaderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportFooterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailGridMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gourpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FieldMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parameterMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem alignMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignLeftMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpMenu;
        private System.Windows.Forms.ToolStripMenuItem alignCenterMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem alignRightMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem alignTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignMiddleMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignBottomMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem alignGridMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameSizeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameWidthMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameHightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameBothMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameGridMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem lSpaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceEquallyMenu;
        private System.Windows.Forms.ToolStripMenuItem lSpaceIncraseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceDecreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSpaceRemoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceEquallyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceIncreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceDecreaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vSpaceRemoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontMenu;
        private System.Windows.Forms.ToolStripMenuItem sendToBackMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private OpenFileDialog openFileDialog;
        /// <summary>
        /// Designer control that displays and edits _currentReport; it is bound in the constructor
        /// and reloaded after each file change.
        /// </summary>
        private AxGRDesigner axGRDesigner;
        private ToolStripMenuItem 打印机设置ToolStripMenuItem;

		/// <summary>
		/// Builds the seven top-level menus and their items, gives each item its Click handler, and
		/// restores the designer control's saved state from the form's resources. Layout is
		/// suspended and the control sits inside BeginInit/EndInit while this runs. The designer is
		/// added to Controls before the menu strip, so the top-docked menu claims its strip first
		/// and the fill-docked designer takes the space below it.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmI_EditReport));
			this.menuStrip1 = ((MenuStrip)(new MenuStrip()));
			this.fileMenu = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.newMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.openMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.saveMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.anotherSaveMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolStripSeparator1 = ((ToolStripSeparator)(new ToolStripSeparator()));
			this.exitMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.editMenu = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.cancelMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.repeatMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolStripSeparator2 = ((ToolStripSeparator)(new ToolStripSeparator()));
			this.cutMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.copyMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.plasterMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.deleteMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.selectAllMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolStripSeparator3 = ((ToolStripSeparator)(new ToolStripSeparator()));
			this.autoResizetMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.buildFieldMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.buildColumnMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.viewMenu = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolbarMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.statusMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolStripSeparator4 = ((ToolStripSeparator)(new ToolStripSeparator()));
			this.objectLookMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.propertyEditMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolStripSeparator5 = ((ToolStripSeparator)(new ToolStripSeparator()));
			this.layoutWindowLeftMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.layoutWindowRightMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolStripSeparator6 = ((ToolStripSeparator)(new ToolStripSeparator()));
			this.commonViewMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.pageViewMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolStripSeparator7 = ((ToolStripSeparator)(new ToolStripSeparator()));
			this.chineseInterfaceMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.englishInterfaceMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.reportMenu = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.pageSetMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.parameterCollectionMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolStripSeparator8 = ((ToolStripSeparator)(new ToolStripSeparator()));
			this.databaseQueryMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.fieldCollectionMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.groupCollectionMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.columnCollectionMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.columnTitleLayoutMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.打印机设置ToolStripMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.insertMenu = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.StaticBoxMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.memoBoxMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.fieldBoxMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.summaryBoxMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.systemBoxMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.richtextBoxMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.shapeBoxMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.lineMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.pictureBoxMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.chartMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.bsubReportMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolStripSeparator9 = ((ToolStripSeparator)(new ToolStripSeparator()));
			this.pageHeaderMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.pageFooterMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.reportHeaderMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.reportFooterMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.detailGridMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolStripSeparator10 = ((ToolStripSeparator)(new ToolStripSeparator()));
			this.gourpMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.columnMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.FieldMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.parameterMenuItem1 = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.formatMenu = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.alignMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.alignLeftMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.alignCenterMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.alignRightMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolStripSeparator12 = ((ToolStripSeparator)(new ToolStripSeparator()));
			this.alignTopMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.alignMiddleMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.alignBottomMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolStripSeparator11 = ((ToolStripSeparator)(new ToolStripSeparator()));
			this.alignGridMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.sameSizeMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.sameWidthMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.sameHightMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.sameBothMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.sameGridMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolStripSeparator13 = ((ToolStripSeparator)(new ToolStripSeparator()));
			this.lSpaceMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.lSpaceEquallyMenu = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.lSpaceIncraseMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.lSpaceDecreaseMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.lSpaceRemoveMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.vSpaceMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.vSpaceEquallyMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.vSpaceIncreaseMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.vSpaceDecreaseMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.vSpaceRemoveMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.toolStripSeparator14 = ((ToolStripSeparator)(new ToolStripSeparator()));
			this.bringToFrontMenu = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.sendToBackMenuItem = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.HelpMenu = ((ToolStripMenuItem)(new ToolStripMenuItem()));
			this.openFileDialog = ((OpenFileDialog)(new OpenFileDialog()));
			this.axGRDesigner = ((AxGRDesigner)(new AxGRDesigner()));
			this.menuStrip1.SuspendLayout();
			((ISupportInitialize)(this.axGRDesigner)).BeginInit();
			this.SuspendLayout();
			this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileMenu,
            this.editMenu,
            this.viewMenu,
            this.reportMenu,
            this.insertMenu,
            this.formatMenu,
            this.HelpMenu});
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(556, 25);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			this.fileMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.newMenuItem,
            this.openMenuItem,
            this.saveMenuItem,
            this.anotherSaveMenuItem,
            this.toolStripSeparator1,
            this.exitMenuItem});
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Size = new Size(58, 21);
			this.fileMenu.Text = "文件(&F)";
			this.newMenuItem.Name = "newMenuItem";
			this.newMenuItem.Size = new Size(128, 22);
			this.newMenuItem.Text = "新建(&N)";
			this.newMenuItem.Click += new EventHandler(this.newMenuItem_Click);
			this.openMenuItem.Name = "openMenuItem";
			this.openMenuItem.Size = new Size(128, 22);
			this.openMenuItem.Text = "打开(&O)";
			this.openMenuItem.Click += new EventHandler(this.openMenuItem_Click);
			this.saveMenuItem.Name = "saveMenuItem";
			this.saveMenuItem.Size = new Size(128, 22);
			this.saveMenuItem.Text = "保存(&S)";
			this.saveMenuItem.Click += new EventHandler(this.saveMenuItem_Click);
			this.anotherSaveMenuItem.Name = "anotherSaveMenuItem";
			this.anotherSaveMenuItem.Size = new Size(128, 22);
			this.anotherSaveMenuItem.Text = "另存为(&A)...";
			this.anotherSaveMenuItem.Click += new EventHandler(this.anotherSaveMenuItem_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(125, 6);
			this.exitMenuItem.Name = "exitMenuItem";
			this.exitMenuItem.Size = new Size(128, 22);
			this.exitMenuItem.Text = "退出(&X)";
			this.exitMenuItem.Click += new EventHandler(this.exitMenuItem_Click);
			this.editMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.cancelMenuItem,
            this.repeatMenuItem,
            this.toolStripSeparator2,
            this.cutMenuItem,
            this.copyMenuItem,
            this.plasterMenuItem,
            this.deleteMenuItem,
            this.selectAllMenuItem,
            this.toolStripSeparator3,
            this.autoResizetMenuItem,
            this.buildFieldMenuItem,
            this.buildColumnMenuItem});
			this.editMenu.Name = "editMenu";
			this.editMenu.ShortcutKeys = Keys.A | Keys.Control;
			this.editMenu.Size = new Size(59, 21);
			this.editMenu.Text = "编辑(&E)";
			this.cancelMenuItem.Name = "cancelMenuItem";
			this.cancelMenuItem.ShortcutKeys = Keys.Z | Keys.Control;
			this.cancelMenuItem.Size = new Size(186, 22);
			this.cancelMenuItem.Text = "取消";
			this.cancelMenuItem.Click += new EventHandler(this.cancelMenuItem_Click);
			this.repeatMenuItem.Name = "repeatMenuItem";
			this.repeatMenuItem.ShortcutKeys = Keys.Y | Keys.Control;
			this.repeatMenuItem.Size = new Size(186, 22);
			this.repeatMenuItem.Text = "重复";
			this.repeatMenuItem.Click += new EventHandler(this.repeatMenuItem_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(183, 6);
			this.cutMenuItem.Name = "cutMenuItem";
			this.cutMenuItem.ShortcutKeys = Keys.X | Keys.Control;
			this.cutMenuItem.Size = new Size(186, 22);
			this.cutMenuItem.Text = "剪切(&T)";
			this.cutMenuItem.Click += new EventHandler(this.cutMenuItem_Click);
			this.copyMenuItem.Name = "copyMenuItem";
			this.copyMenuItem.ShortcutKeys = Keys.C | Keys.Control;
			this.copyMenuItem.Size = new Size(186, 22);
			this.copyMenuItem.Text = "复制(&C)";
			this.copyMenuItem.Click += new EventHandler(this.copyMenuItem_Click);
			this.plasterMenuItem.Name = "plasterMenuItem";
			this.plasterMenuItem.ShortcutKeys = Keys.V | Keys.Control;
			this.plasterMenuItem.Size = new Size(186, 22);
			this.plasterMenuItem.Text = "粘贴(&P)";
			this.plasterMenuItem.Click += new EventHandler(this.plasterMenuItem_Click);
			this.deleteMenuItem.Name = "deleteMenuItem";
			this.deleteMenuItem.ShortcutKeys = Keys.Delete;
			this.deleteMenuItem.Size = new Size(186, 22);
			this.deleteMenuItem.Text = "删除(&D)";
			this.deleteMenuItem.Click += new EventHandler(this.deleteMenuItem_Click);
			this.selectAllMenuItem.Name = "selectAllMenuItem";
			this.selectAllMenuItem.ShortcutKeys = Keys.A | Keys.Control;
			this.selectAllMenuItem.Size = new Size(186, 22);
			this.selectAllMenuItem.Text = "选择所有控件";
			this.selectAllMenuItem.Click += new EventHandler(this.selectAllMenuItem_Click);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(183, 6);
			this.autoResizetMenuItem.Name = "autoResizetMenuItem";
			this.autoResizetMenuItem.Size = new Size(186, 22);
			this.autoResizetMenuItem.Text = "文字部分自动缩框(&A)";
			this.autoResizetMenuItem.Click += new EventHandler(this.autoResizetMenuItem_Click);
			this.buildFieldMenuItem.Name = "buildFieldMenuItem";
			this.buildFieldMenuItem.Size = new Size(186, 22);
			this.buildFieldMenuItem.Text = "根据字段生成标签和文本框(&F)";
			this.buildFieldMenuItem.Click += new EventHandler(this.buildFieldMenuItem_Click);
			this.buildColumnMenuItem.Name = "buildColumnMenuItem";
			this.buildColumnMenuItem.Size = new Size(186, 22);
			this.buildColumnMenuItem.Text = "根据字段生成列(&C)";
			this.buildColumnMenuItem.Click += new EventHandler(this.buildColumnMenuItem_Click);
			this.viewMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolbarMenuItem,
            this.statusMenuItem,
            this.toolStripSeparator4,
            this.objectLookMenuItem,
            this.propertyEditMenuItem,
            this.toolStripSeparator5,
            this.layoutWindowLeftMenuItem,
            this.layoutWindowRightMenuItem,
            this.toolStripSeparator6,
            this.commonViewMenuItem,
            this.pageViewMenuItem,
            this.toolStripSeparator7,
            this.chineseInterfaceMenuItem,
            this.englishInterfaceMenuItem});
			this.viewMenu.Name = "viewMenu";
			this.viewMenu.Size = new Size(60, 21);
			this.viewMenu.Text = "视图(&V)";
			this.toolbarMenuItem.Checked = true;
			this.toolbarMenuItem.CheckState = CheckState.Checked;
			this.toolbarMenuItem.Name = "toolbarMenuItem";
			this.toolbarMenuItem.Size = new Size(188, 22);
			this.toolbarMenuItem.Text = "显示工具条(&T)";
			this.toolbarMenuItem.Click += new EventHandler(this.toolbarMenuItem_Click);
			this.statusMenuItem.Name = "statusMenuItem";
			this.statusMenuItem.Size = new Size(188, 22);
			this.statusMenuItem.Text = "显示状态条(&S)";
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new Size(185, 6);
			this.objectLookMenuItem.Checked = true;
			this.objectLookMenuItem.CheckState = CheckState.Checked;
			this.objectLookMenuItem.Name = "objectLookMenuItem";
			this.objectLookMenuItem.Size = new Size(188, 22);
			this.objectLookMenuItem.Text = "显示结构视图(&L)";
			this.objectLookMenuItem.Click += new EventHandler(this.objectLookMenuItem_Click);
			this.propertyEditMenuItem.Checked = true;
			this.propertyEditMenuItem.CheckState = CheckState.Checked;
			this.propertyEditMenuItem.Name = "propertyEditMenuItem";
			this.propertyEditMenuItem.Size = new Size(188, 22);
			this.propertyEditMenuItem.Text = "显示属性编辑器(&P)";
			this.propertyEditMenuItem.Click += new EventHandler(this.propertyEditMenuItem_Click);
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new Size(185, 6);
			this.layoutWindowLeftMenuItem.Name = "layoutWindowLeftMenuItem";
			this.layoutWindowLeftMenuItem.Size = new Size(188, 22);
			this.layoutWindowLeftMenuItem.Text = "左右排列窗口(&H)";
			this.layoutWindowLeftMenuItem.Click += new EventHandler(this.layoutWindowLeftMenuItem_Click);
			this.layoutWindowRightMenuItem.Name = "layoutWindowRightMenuItem";
			this.layoutWindowRightMenuItem.Size = new Size(188, 22);
			this.layoutWindowRightMenuItem.Text = "上下排列窗口(&V)";
			this.layoutWindowRightMenuItem.Click += new EventHandler(this.layoutWindowRightMenuItem_Click);
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new Size(185, 6);
			this.commonViewMenuItem.Name = "commonViewMenuItem";
			this.commonViewMenuItem.ShortcutKeys = Keys.F3;
			this.commonViewMenuItem.Size = new Size(188, 22);
			this.commonViewMenuItem.Text = "修饰区域非活动状态(&C)";
			this.commonViewMenuItem.Click += new EventHandler(this.commonViewMenuItem_Click);
			this.pageViewMenuItem.Name = "pageViewMenuItem";
			this.pageViewMenuItem.ShortcutKeys = Keys.F4;
			this.pageViewMenuItem.Size = new Size(188, 22);
			this.pageViewMenuItem.Text = "修饰区域活动状态(&P)";
			this.pageViewMenuItem.Click += new EventHandler(this.pageViewMenuItem_Click);
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new Size(185, 6);
			this.chineseInterfaceMenuItem.Name = "chineseInterfaceMenuItem";
			this.chineseInterfaceMenuItem.ShortcutKeys = Keys.F5;
			this.chineseInterfaceMenuItem.Size = new Size(188, 22);
			this.chineseInterfaceMenuItem.Text = "中文界面(&C)";
			this.chineseInterfaceMenuItem.Click += new EventHandler(this.chineseInterfaceMenuItem_Click);
			this.englishInterfaceMenuItem.Name = "englishInterfaceMenuItem";
			this.englishInterfaceMenuItem.ShortcutKeys = Keys.F6;
			this.englishInterfaceMenuItem.Size = new Size(188, 22);
			this.englishInterfaceMenuItem.Text = "英文界面(&E)";
			this.englishInterfaceMenuItem.Click += new EventHandler(this.englishInterfaceMenuItem_Click);
			this.reportMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.pageSetMenuItem,
            this.parameterCollectionMenuItem,
            this.toolStripSeparator8,
            this.databaseQueryMenuItem,
            this.fieldCollectionMenuItem,
            this.groupCollectionMenuItem,
            this.columnCollectionMenuItem,
            this.columnTitleLayoutMenuItem,
            this.打印机设置ToolStripMenuItem});
			this.reportMenu.Name = "reportMenu";
			this.reportMenu.Size = new Size(60, 21);
			this.reportMenu.Text = "报表(&R)";
			this.pageSetMenuItem.Name = "pageSetMenuItem";
			this.pageSetMenuItem.Size = new Size(163, 22);
			this.pageSetMenuItem.Text = "页面设置(&G)...";
			this.pageSetMenuItem.Click += new EventHandler(this.pageSetMenuItem_Click);
			this.parameterCollectionMenuItem.Name = "parameterCollectionMenuItem";
			this.parameterCollectionMenuItem.Size = new Size(163, 22);
			this.parameterCollectionMenuItem.Text = "参数集合(&P)";
			this.parameterCollectionMenuItem.Click += new EventHandler(this.parameterCollectionMenuItem_Click);
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new Size(160, 6);
			this.databaseQueryMenuItem.Name = "databaseQueryMenuItem";
			this.databaseQueryMenuItem.Size = new Size(163, 22);
			this.databaseQueryMenuItem.Text = "数据查询(&D)";
			this.databaseQueryMenuItem.Click += new EventHandler(this.databaseQueryMenuItem_Click);
			this.fieldCollectionMenuItem.Name = "fieldCollectionMenuItem";
			this.fieldCollectionMenuItem.Size = new Size(163, 22);
			this.fieldCollectionMenuItem.Text = "字段集合(&F)";
			this.fieldCollectionMenuItem.Click += new EventHandler(this.fieldCollectionMenuItem_Click);
			this.groupCollectionMenuItem.Name = "groupCollectionMenuItem";
			this.groupCollectionMenuItem.Size = new Size(163, 22);
			this.groupCollectionMenuItem.Text = "分组集合(&G)";
			this.groupCollectionMenuItem.Click += new EventHandler(this.groupCollectionMenuItem_Click);
			this.columnCollectionMenuItem.Name = "columnCollectionMenuItem";
			this.columnCollectionMenuItem.Size = new Size(163, 22);
			this.columnCollectionMenuItem.Text = "列集合(&C)";
			this.columnCollectionMenuItem.Click += new EventHandler(this.columnCollectionMenuItem_Click);
			this.columnTitleLayoutMenuItem.Name = "columnTitleLayoutMenuItem";
			this.columnTitleLayoutMenuItem.Size = new Size(163, 22);
			this.columnTitleLayoutMenuItem.Text = "列标题布局(&L)";
			this.columnTitleLayoutMenuItem.Click += new EventHandler(this.columnTitleLayoutMenuItem_Click);
			this.打印机设置ToolStripMenuItem.Name = "打印机设置ToolStripMenuItem";
			this.打印机设置ToolStripMenuItem.Size = new Size(163, 22);
			this.打印机设置ToolStripMenuItem.Text = "打印机设置";
			this.打印机设置ToolStripMenuItem.Click += new EventHandler(this.打印机设置ToolStripMenuItem_Click);
			this.insertMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.StaticBoxMenuItem,
            this.memoBoxMenuItem,
            this.fieldBoxMenuItem,
            this.summaryBoxMenuItem,
            this.systemBoxMenuItem,
            this.richtextBoxMenuItem,
            this.shapeBoxMenuItem,
            this.lineMenuItem,
            this.pictureBoxMenuItem,
            this.chartMenuItem,
            this.bsubReportMenuItem,
            this.toolStripSeparator9,
            this.pageHeaderMenuItem,
            this.pageFooterMenuItem,
            this.reportHeaderMenuItem,
            this.reportFooterMenuItem,
            this.detailGridMenuItem,
            this.toolStripSeparator10,
            this.gourpMenuItem,
            this.columnMenuItem,
            this.FieldMenuItem,
            this.parameterMenuItem1});
			this.insertMenu.Name = "insertMenu";
			this.insertMenu.Size = new Size(56, 21);
			this.insertMenu.Text = "插入(&I)";
			this.StaticBoxMenuItem.Name = "StaticBoxMenuItem";
			this.StaticBoxMenuItem.Size = new Size(152, 22);
			this.StaticBoxMenuItem.Text = "标签";
			this.StaticBoxMenuItem.Click += new EventHandler(this.StaticBoxMenuItem_Click);
			this.memoBoxMenuItem.Name = "memoBoxMenuItem";
			this.memoBoxMenuItem.Size = new Size(152, 22);
			this.memoBoxMenuItem.Text = "备注文本框";
			this.memoBoxMenuItem.Click += new EventHandler(this.memoBoxMenuItem_Click);
			this.fieldBoxMenuItem.Name = "fieldBoxMenuItem";
			this.fieldBoxMenuItem.Size = new Size(152, 22);
			this.fieldBoxMenuItem.Text = "字段文本框";
			this.fieldBoxMenuItem.Click += new EventHandler(this.fieldBoxMenuItem_Click);
			this.summaryBoxMenuItem.Name = "summaryBoxMenuItem";
			this.summaryBoxMenuItem.Size = new Size(152, 22);
			this.summaryBoxMenuItem.Text = "统计文本框";
			this.summaryBoxMenuItem.Click += new EventHandler(this.summaryBoxMenuItem_Click);
			this.systemBoxMenuItem.Name = "systemBoxMenuItem";
			this.systemBoxMenuItem.Size = new Size(152, 22);
			this.systemBoxMenuItem.Text = "系统文本框";
			this.systemBoxMenuItem.Click += new EventHandler(this.systemBoxMenuItem_Click);
			this.richtextBoxMenuItem.Name = "richtextBoxMenuItem";
			this.richtextBoxMenuItem.Size = new Size(152, 22);
			this.richtextBoxMenuItem.Text = "富文本框";
			this.richtextBoxMenuItem.Click += new EventHandler(this.richtextBoxMenuItem_Click);
			this.shapeBoxMenuItem.Name = "shapeBoxMenuItem";
			this.shapeBoxMenuItem.Size = new Size(152, 22);
			this.shapeBoxMenuItem.Text = "图形";
			this.shapeBoxMenuItem.Click += new EventHandler(this.shapeBoxMenuItem_Click);
			this.lineMenuItem.Name = "lineMenuItem";
			this.lineMenuItem.Size = new Size(152, 22);
			this.lineMenuItem.Text = "线条";
			this.lineMenuItem.Click += new EventHandler(this.lineMenuItem_Click);
			this.pictureBoxMenuItem.Name = "pictureBoxMenuItem";
			this.pictureBoxMenuItem.Size = new Size(152, 22);
			this.pictureBoxMenuItem.Text = "图片";
			this.pictureBoxMenuItem.Click += new EventHandler(this.pictureBoxMenuItem_Click);
			this.chartMenuItem.Name = "chartMenuItem";
			this.chartMenuItem.Size = new Size(152, 22);
			this.chartMenuItem.Text = "图表(&A)";
			this.bsubReportMenuItem.Name = "bsubReportMenuItem";
			this.bsubReportMenuItem.Size = new Size(152, 22);
			this.bsubReportMenuItem.Text = "子报表";
			this.bsubReportMenuItem.Click += new EventHandler(this.bsubReportMenuItem_Click);
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new Size(149, 6);
			this.pageHeaderMenuItem.Name = "pageHeaderMenuItem";
			this.pageHeaderMenuItem.Size = new Size(152, 22);
			this.pageHeaderMenuItem.Text = "页眉";
			this.pageHeaderMenuItem.Click += new EventHandler(this.pageHeaderMenuItem_Click);
			this.pageFooterMenuItem.Name = "pageFooterMenuItem";
			this.pageFooterMenuItem.Size = new Size(152, 22);
			this.pageFooterMenuItem.Text = "页脚";
			this.pageFooterMenuItem.Click += new EventHandler(this.pageFooterMenuItem_Click);
			this.reportHeaderMenuItem.Name = "reportHeaderMenuItem";
			this.reportHeaderMenuItem.Size = new Size(152, 22);
			this.reportHeaderMenuItem.Text = "报表表头";
			this.reportHeaderMenuItem.Click += new EventHandler(this.reportHeaderMenuItem_Click);
			this.reportFooterMenuItem.Name = "reportFooterMenuItem";
			this.reportFooterMenuItem.Size = new Size(152, 22);
			this.reportFooterMenuItem.Text = "报表表尾";
			this.reportFooterMenuItem.Click += new EventHandler(this.reportFooterMenuItem_Click);
			this.detailGridMenuItem.Name = "detailGridMenuItem";
			this.detailGridMenuItem.Size = new Size(152, 22);
			this.detailGridMenuItem.Text = "明细区域";
			this.detailGridMenuItem.Click += new EventHandler(this.detailGridMenuItem_Click);
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new Size(149, 6);
			this.gourpMenuItem.Name = "gourpMenuItem";
			this.gourpMenuItem.Size = new Size(152, 22);
			this.gourpMenuItem.Text = "分组(&O)";
			this.gourpMenuItem.Click += new EventHandler(this.gourpMenuItem_Click);
			this.columnMenuItem.Name = "columnMenuItem";
			this.columnMenuItem.Size = new Size(152, 22);
			this.columnMenuItem.Text = "列头列尾";
			this.columnMenuItem.Click += new EventHandler(this.columnMenuItem_Click);
			this.FieldMenuItem.Name = "FieldMenuItem";
			this.FieldMenuItem.Size = new Size(152, 22);
			this.FieldMenuItem.Text = "字段数据";
			this.FieldMenuItem.Click += new EventHandler(this.FieldMenuItem_Click);
			this.parameterMenuItem1.Name = "parameterMenuItem1";
			this.parameterMenuItem1.Size = new Size(152, 22);
			this.parameterMenuItem1.Text = "参数数据";
			this.parameterMenuItem1.Click += new EventHandler(this.parameterMenuItem1_Click);
			this.formatMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.alignMenuItem,
            this.sameSizeMenuItem,
            this.toolStripSeparator13,
            this.lSpaceMenuItem,
            this.vSpaceMenuItem,
            this.toolStripSeparator14,
            this.bringToFrontMenu,
            this.sendToBackMenuItem});
			this.formatMenu.Name = "formatMenu";
			this.formatMenu.Size = new Size(58, 21);
			this.formatMenu.Text = "格式(&O)";
			this.alignMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.alignLeftMenuItem,
            this.alignCenterMenuItem,
            this.alignRightMenuItem,
            this.toolStripSeparator12,
            this.alignTopMenuItem,
            this.alignMiddleMenuItem,
            this.alignBottomMenuItem,
            this.toolStripSeparator11,
            this.alignGridMenuItem});
			this.alignMenuItem.Name = "alignMenuItem";
			this.alignMenuItem.Size = new Size(151, 22);
			this.alignMenuItem.Text = "对齐(&L)";
			this.alignLeftMenuItem.Name = "alignLeftMenuItem";
			this.alignLeftMenuItem.Size = new Size(165, 22);
			this.alignLeftMenuItem.Text = "左对齐(&L)";
			this.alignLeftMenuItem.Click += new EventHandler(this.alignLeftMenuItem_Click);
			this.alignCenterMenuItem.Name = "alignCenterMenuItem";
			this.alignCenterMenuItem.Size = new Size(165, 22);
			this.alignCenterMenuItem.Text = "居中对齐(&C)";
			this.alignCenterMenuItem.Click += new EventHandler(this.alignCenterMenuItem_Click);
			this.alignRightMenuItem.Name = "alignRightMenuItem";
			this.alignRightMenuItem.Size = new Size(165, 22);
			this.alignRightMenuItem.Text = "右对齐(&R)";
			this.alignRightMenuItem.Click += new EventHandler(this.alignRightMenuItem_Click);
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new Size(162, 6);
			this.alignTopMenuItem.Name = "alignTopMenuItem";
			this.alignTopMenuItem.Size = new Size(165, 22);
			this.alignTopMenuItem.Text = "顶端对齐(&T)";
			this.alignTopMenuItem.Click += new EventHandler(this.alignTopMenuItem_Click);
			this.alignMiddleMenuItem.Name = "alignMiddleMenuItem";
			this.alignMiddleMenuItem.Size = new Size(165, 22);
			this.alignMiddleMenuItem.Text = "中间对齐(&M)";
			this.alignMiddleMenuItem.Click += new EventHandler(this.alignMiddleMenuItem_Click);
			this.alignBottomMenuItem.Name = "alignBottomMenuItem";
			this.alignBottomMenuItem.Size = new Size(165, 22);
			this.alignBottomMenuItem.Text = "底端对齐(&B)";
			this.alignBottomMenuItem.Click += new EventHandler(this.alignBottomMenuItem_Click);
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new Size(162, 6);
			this.alignGridMenuItem.Name = "alignGridMenuItem";
			this.alignGridMenuItem.Size = new Size(165, 22);
			this.alignGridMenuItem.Text = "按网格对齐(&G)";
			this.alignGridMenuItem.Click += new EventHandler(this.alignGridMenuItem_Click);
			this.sameSizeMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.sameWidthMenuItem,
            this.sameHightMenuItem,
            this.sameBothMenuItem,
            this.sameGridMenuItem});
			this.sameSizeMenuItem.Name = "sameSizeMenuItem";
			this.sameSizeMenuItem.Size = new Size(151, 22);
			this.sameSizeMenuItem.Text = "相同大小(&S)";
			this.sameWidthMenuItem.Name = "sameWidthMenuItem";
			this.sameWidthMenuItem.Size = new Size(177, 22);
			this.sameWidthMenuItem.Text = "相同宽度(&W)";
			this.sameWidthMenuItem.Click += new EventHandler(this.sameWidthMenuItem_Click);
			this.sameHightMenuItem.Name = "sameHightMenuItem";
			this.sameHightMenuItem.Size = new Size(177, 22);
			this.sameHightMenuItem.Text = "相同高度(&H)";
			this.sameHightMenuItem.Click += new EventHandler(this.sameHightMenuItem_Click);
			this.sameBothMenuItem.Name = "sameBothMenuItem";
			this.sameBothMenuItem.Size = new Size(177, 22);
			this.sameBothMenuItem.Text = "相同宽度和高度(&B)";
			this.sameBothMenuItem.Click += new EventHandler(this.sameBothMenuItem_Click);
			this.sameGridMenuItem.Name = "sameGridMenuItem";
			this.sameGridMenuItem.Size = new Size(177, 22);
			this.sameGridMenuItem.Text = "与网格同步(&G)";
			this.sameGridMenuItem.Click += new EventHandler(this.sameGridMenuItem_Click);
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new Size(148, 6);
			this.lSpaceMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.lSpaceEquallyMenu,
            this.lSpaceIncraseMenuItem,
            this.lSpaceDecreaseMenuItem,
            this.lSpaceRemoveMenuItem});
			this.lSpaceMenuItem.Name = "lSpaceMenuItem";
			this.lSpaceMenuItem.Size = new Size(151, 22);
			this.lSpaceMenuItem.Text = "横向间距(&H)";
			this.lSpaceEquallyMenu.Name = "lSpaceEquallyMenu";
			this.lSpaceEquallyMenu.Size = new Size(139, 22);
			this.lSpaceEquallyMenu.Text = "横向等间距(&E)";
			this.lSpaceEquallyMenu.Click += new EventHandler(this.lSpaceEquallyMenu_Click);
			this.lSpaceIncraseMenuItem.Name = "lSpaceIncraseMenuItem";
			this.lSpaceIncraseMenuItem.Size = new Size(139, 22);
			this.lSpaceIncraseMenuItem.Text = "横向间距增大(&I)";
			this.lSpaceIncraseMenuItem.Click += new EventHandler(this.lSpaceIncraseMenuItem_Click);
			this.lSpaceDecreaseMenuItem.Name = "lSpaceDecreaseMenuItem";
			this.lSpaceDecreaseMenuItem.Size = new Size(139, 22);
			this.lSpaceDecreaseMenuItem.Text = "横向间距减小(&D)";
			this.lSpaceDecreaseMenuItem.Click += new EventHandler(this.lSpaceDecreaseMenuItem_Click);
			this.lSpaceRemoveMenuItem.Name = "lSpaceRemoveMenuItem";
			this.lSpaceRemoveMenuItem.Size = new Size(139, 22);
			this.lSpaceRemoveMenuItem.Text = "横向间距为零(&R)";
			this.lSpaceRemoveMenuItem.Click += new EventHandler(this.lSpaceRemoveMenuItem_Click);
			this.vSpaceMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.vSpaceEquallyMenuItem,
            this.vSpaceIncreaseMenuItem,
            this.vSpaceDecreaseMenuItem,
            this.vSpaceRemoveMenuItem});
			this.vSpaceMenuItem.Name = "vSpaceMenuItem";
			this.vSpaceMenuItem.Size = new Size(151, 22);
			this.vSpaceMenuItem.Text = "纵向间距(&V)";
			this.vSpaceEquallyMenuItem.Name = "vSpaceEquallyMenuItem";
			this.vSpaceEquallyMenuItem.Size = new Size(139, 22);
			this.vSpaceEquallyMenuItem.Text = "纵向等间距(&E)";
			this.vSpaceEquallyMenuItem.Click += new EventHandler(this.vSpaceEquallyMenuItem_Click);
			this.vSpaceIncreaseMenuItem.Name = "vSpaceIncreaseMenuItem";
			this.vSpaceIncreaseMenuItem.Size = new Size(139, 22);
			this.vSpaceIncreaseMenuItem.Text = "纵向间距增大(&I)";
			this.vSpaceIncreaseMenuItem.Click += new EventHandler(this.vSpaceIncreaseMenuItem_Click);
			this.vSpaceDecreaseMenuItem.Name = "vSpaceDecreaseMenuItem";
			this.vSpaceDecreaseMenuItem.Size = new Size(139, 22);
			this.vSpaceDecreaseMenuItem.Text = "纵向间距减小(&D)";
			this.vSpaceDecreaseMenuItem.Click += new EventHandler(this.vSpaceDecreaseMenuItem_Click);
			this.vSpaceRemoveMenuItem.Name = "vSpaceRemoveMenuItem";
			this.vSpaceRemoveMenuItem.Size = new Size(139, 22);
			this.vSpaceRemoveMenuItem.Text = "纵向间距为零(&R)";
			this.vSpaceRemoveMenuItem.Click += new EventHandler(this.vSpaceRemoveMenuItem_Click);
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new Size(148, 6);
			this.bringToFrontMenu.Name = "bringToFrontMenu";
			this.bringToFrontMenu.Size = new Size(151, 22);
			this.bringToFrontMenu.Text = "放在顶层(&F)";
			this.bringToFrontMenu.Click += new EventHandler(this.bringToFrontMenu_Click);
			this.sendToBackMenuItem.Name = "sendToBackMenuItem";
			this.sendToBackMenuItem.Size = new Size(151, 22);
			this.sendToBackMenuItem.Text = "放在底层(&B)";
			this.sendToBackMenuItem.Click += new EventHandler(this.sendToBackMenuItem_Click);
			this.HelpMenu.Name = "HelpMenu";
			this.HelpMenu.Size = new Size(61, 21);
			this.HelpMenu.Text = "帮助(&H)";
			this.openFileDialog.FileName = "openFileDialog1";
			this.axGRDesigner.Dock = DockStyle.Fill;
			this.axGRDesigner.Enabled = true;
			this.axGRDesigner.Location = new Point(0, 25);
			this.axGRDesigner.Name = "axGRDesigner";
			this.axGRDesigner.OcxState = ((AxHost.State)(resources.GetObject("axGRDesigner.OcxState")));
			this.axGRDesigner.Size = new Size(556, 393);
			this.axGRDesigner.TabIndex = 1;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(556, 418);
			this.Controls.Add(this.axGRDesigner);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.MinimizeBox = false;
			this.Name = "GRDesignerWindow";
			this.Text = "Common.FrmI_EditReport";
			this.WindowState = FormWindowState.Maximized;
			this.Load += new EventHandler(this.FrmI_EditReport_Load);
			this.FormClosing += new FormClosingEventHandler(this.FrmI_EditReport_FormClosing);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((ISupportInitialize)(this.axGRDesigner)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region 实用类
		/// <summary>
		/// The report object must exist before it is assigned to the designer, and the designer
		/// field exists only after InitializeComponent, so the order of these steps matters.
		/// </summary>
		public FrmI_EditReport()
		{
			#region 全局定义
            _currentReport = new grproLib.GridppReportClass();
            _reportPath = "";
            currentReportFullPath = string.Empty;
			#endregion
            InitializeComponent();
            // From here on the designer and _currentReport refer to the same object, which is why
            // later handlers can load into _currentReport and then just call Reload.
            this.axGRDesigner.Report = _currentReport;
		}
		#endregion
		#region 事件处理
        /// <summary>
        /// Runs once when the form first loads. It only loads a file if a caller set _reportPath
        /// beforehand; otherwise the blank report from the constructor stays and
        /// currentReportFullPath remains empty, so the first save asks for a name.
        /// </summary>
        private void FrmI_EditReport_Load(object sender, System.EventArgs e)
        {
            if (_reportPath != "")
            {
                currentReportFullPath = _reportPath;
                // The report is loaded first and the designer reloaded after, so the control
                // redraws from the new content. The window title is left unchanged here, unlike
                // OpenReport.
                _currentReport.LoadFromFile(currentReportFullPath);
                this.axGRDesigner.Reload();
            }
        }

        #region 文件菜单
        private void openMenuItem_Click(object sender, System.EventArgs e)
        {
            OpenReport();
        }

        /// <summary>
        /// Lets the user pick a .grf file, loads it into the shared report and makes it the current
        /// save target. Cancelling the dialog leaves both the report and the path unchanged.
        /// </summary>
        private void OpenReport()
        {
            // A new dialog is built for each call; RestoreDirectory puts the process working
            // directory back after the dialog closes.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "报表文件(*.grf)|*.grf";
            openFileDialog.FilterIndex = 0;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog()  == DialogResult.OK)
            {
                currentReportFullPath = openFileDialog.FileName;
                _currentReport.LoadFromFile(currentReportFullPath);
                // When the loaded template has a detail grid, its recordset connection string is
                // replaced with the fixed one below, so the data queried in the designer does not
                // come from the string saved in the file. Templates without a detail grid keep
                // their settings.
                if(_currentReport.DetailGrid!=null)
                    _currentReport.DetailGrid.Recordset.ConnectionString="Provider=<provider>;Data Source=<server>;Initial Catalog=<database>;User ID=<user>;Password=<password>";
                // Reload comes after the load and the connection change so the designer shows the
                // updated report; the title then shows the opened path.
                axGRDesigner.Reload();
                this.Text = currentReportFullPath;
            }
        }

        private void saveMenuItem_Click(object sender, System.EventArgs e)
        {
            SaveReport();
        }

        /// <summary>
        /// Writes to the known path when one exists; otherwise it hands off to the Save As flow.
        /// For example, right after NewReport the path is empty, so Save opens the Save As dialog.
        /// </summary>
        private void SaveReport()
        {
            if (currentReportFullPath != string.Empty)
            {
                // Post comes before SaveToFile so that edits still held by the designer reach
                // _currentReport before it is written.
                axGRDesigner.Post();
                _currentReport.SaveToFile(currentReportFullPath);
            }
            else
                AsSaveReport();
        }

        /// <summary>
        /// Asks for a target file, writes the report there, and then reloads it from that file so
        /// the designer and title reflect the new path. Cancelling the dialog changes nothing.
        /// </summary>
        private void AsSaveReport()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "报表文件(*.grf)|*.grf";
            // With CheckFileExists off the user can type a new name, and DefaultExt appends ".grf"
            // when the typed name has no extension.
            saveFileDialog.CheckFileExists = false;
            saveFileDialog.DefaultExt = "grf";
            if (saveFileDialog.ShowDialog()== DialogResult.OK)
            {
                // The current path is switched to the chosen file before writing, so later plain
                // saves and the close check use the new file.
                currentReportFullPath = saveFileDialog.FileName;
                // Any existing file at the target is deleted first, so SaveToFile always writes a
                // fresh file at that path.
                if (File.Exists(currentReportFullPath))
                    File.Delete(currentReportFullPath);

                axGRDesigner.Post();
                _currentReport.SaveToFile(currentReportFullPath);

                //重新打开报表
                ReOpenReport();
            }
        }

        /// <summary>
        /// Discards the in-memory report, reads it back from currentReportFullPath, re-binds it to
        /// the designer and reloads. The designer then shows exactly what was written, and the
        /// title changes to the file path.
        /// </summary>
        private void ReOpenReport()
        {
            // Clear comes before LoadFromFile so that nothing from the previous content is left
            // behind.
            _currentReport.Clear();
            _currentReport.LoadFromFile(currentReportFullPath);
            axGRDesigner.Report = _currentReport;
            axGRDesigner.Reload();
            this.Text = currentReportFullPath;
        }

        private void newMenuItem_Click(object sender, System.EventArgs e)
        {
            NewReport();
        }

        /// <summary>
        /// Resets the window to an unsaved blank report. The title goes back to the same text
        /// InitializeComponent sets.
        /// </summary>
        private void NewReport()
        {
            this.Text = "Common.FrmI_EditReport";
            // Emptying the path makes the next Save go through Save As instead of overwriting the
            // previously opened file.
            currentReportFullPath = string.Empty;
            // The shared report is cleared in place rather than replaced, so the designer's
            // binding stays valid and a Reload is enough.
            _currentReport.Clear();
            axGRDesigner.Reload();
        }

        /// <summary>
        /// Clears DefaultAction before calling SaveReport, so a save started from the designer
        /// follows the same rule as the menu: write to the known path, or ask for one.
        /// </summary>
        private void axGRDesigner_SaveReport(object sender, System.EventArgs e)
        {
            axGRDesigner.DefaultAction = false;
            SaveReport();
        }

        /// <summary>
        /// Save As is only offered once the report has a path. For a report never saved, the Save
        /// item reaches AsSaveReport through SaveReport instead.
        /// </summary>
        private void anotherSaveMenuItem_Click(object sender, System.EventArgs e)
        {
            if (currentReportFullPath == string.Empty)
                return;
            AsSaveReport();
        }

        /// <summary>
        /// Close raises FormClosing, so exiting from the menu also goes through the save prompt.
        /// </summary>
        private void exitMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 编辑菜单
        /// <summary>
        /// Each edit-menu handler passes one designer action to the control, which applies it to
        /// the report it is editing.
        /// </summary>
        private void cancelMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction( GRDesignerAction.gdaUndo );
        }

        private void repeatMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction( GRDesignerAction.gdaRedo );
        }

        private void cutMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction( GRDesignerAction.gdaCut );
        }

        private void copyMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction( GRDesignerAction.gdaCopy );
        }

        private void plasterMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction( GRDesignerAction.gdaPaste );
        }

        private void deleteMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction( GRDesignerAction.gdaDelete );
        }

        private void selectAllMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction( GRDesignerAction.gdaSelectAll );
        }

        private void autoResizetMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction( GRDesignerAction.gdaAutoSize );
        }

        private void buildFieldMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction( GRDesignerAction.gdaBuildField );
        }

        private void buildColumnMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction( GRDesignerAction.gdaBuildColumn );
        }

		#endregion

		#region 视图菜单
		private void axGRDesigner_OpenReport(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// The menu check mark and the designer's toolbar visibility are flipped together, so the
		/// check always matches what is shown. Refresh makes the control redraw with the new
		/// setting.
		/// </summary>
		private void toolbarMenuItem_Click(object sender, System.EventArgs e)
		{
			if (toolbarMenuItem.Checked)
			{
				toolbarMenuItem.Checked = false;
				this.axGRDesigner.ShowToolbar = false;
			}
			else
			{
				toolbarMenuItem.Checked = true;
				this.axGRDesigner.ShowToolbar = true;
			}
			this.axGRDesigner.Refresh();
		}
		/// <summary>
		/// Same toggle pattern as the toolbar handler, here for the designer's explorer pane.
		/// </summary>
		private void objectLookMenuItem_Click(object sender, System.EventArgs e)
		{
			if(objectLookMenuItem.Checked)
			{
				objectLookMenuItem.Checked = false;
				this.axGRDesigner.ShowExplorer = false;
			}
			else
			{
				this.axGRDesigner.ShowExplorer = true;
				objectLookMenuItem.Checked = true;
			}
			this.axGRDesigner.Refresh();
		}
		/// <summary>
		/// Same toggle pattern again, for the designer's inspector pane.
		/// </summary>
		private void propertyEditMenuItem_Click(object sender, System.EventArgs e)
		{
			if(propertyEditMenuItem.Checked)
			{
				propertyEditMenuItem.Checked = false;
				this.axGRDesigner.ShowInspector = false;
			}
			else
			{
				this.axGRDesigner.ShowInspector = true;
				propertyEditMenuItem.Checked = true;
			}
			this.axGRDesigner.Refresh();
		}
		/// <summary>
		/// Both layout items set WindowLayout directly. Nothing tracks which one was chosen, so
		/// neither item shows a check mark.
		/// </summary>
		private void layoutWindowLeftMenuItem_Click(object sender, System.EventArgs e)
		{
            this.axGRDesigner.WindowLayout = GRDesignerWindowLayout.gdlLeft;
		}
		private void layoutWindowRightMenuItem_Click(object sender, System.EventArgs e)
		{
            this.axGRDesigner.WindowLayout = GRDesignerWindowLayout.gdlRight;
		}
		/// <summary>
		/// F3 and F4 set AsFormUI to false and true. Pressing either key again just sets the same
		/// value.
		/// </summary>
		private void commonViewMenuItem_Click(object sender, System.EventArgs e)
		{
            this.axGRDesigner.AsFormUI = false;
		}
		private void pageViewMenuItem_Click(object sender, System.EventArgs e)
		{
            this.axGRDesigner.AsFormUI = true;
		}
		/// <summary>
		/// F5 and F6 set AsNativeUI to true and false, matching the Chinese and English menu
		/// labels.
		/// </summary>
		private void chineseInterfaceMenuItem_Click(object sender, System.EventArgs e)
		{
            this.axGRDesigner.AsNativeUI = true;
        }
        private void englishInterfaceMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.AsNativeUI = false;
        }
		#endregion

		#region 报表菜单
		/// <summary>
		/// The report-menu handlers open the designer's built-in dialogs through DoAction; any
		/// changes go into _currentReport and reach disk only on the next save.
		/// </summary>
		private void pageSetMenuItem_Click(object sender, System.EventArgs e)
		{
            this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaPageOptions);
		}
		private void databaseQueryMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaReportDataSetSql);
		}
		private void columnTitleLayoutMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaColumnHeaderFooter);
		}
		private void fieldCollectionMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaFieldCollecions);
		}
		private void groupCollectionMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaGroupCollection);
		}
		private void columnCollectionMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaColumnCollection);
		}
		private void parameterCollectionMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaParameterCollections);
		}
		#endregion

		#region 插入菜单
		/// <summary>
		/// Each insert handler passes the designer a fixed integer code for one kind of control.
		/// The codes are not interchangeable, so a menu item keeps working only while its handler
		/// passes its own code.
		/// </summary>
		private void StaticBoxMenuItem_Click(object sender, System.EventArgs e)
		{
			axGRDesigner.PrepareInsertControl(1);
		}
		private void memoBoxMenuItem_Click(object sender, System.EventArgs e)
		{			
			this.axGRDesigner.PrepareInsertControl(8);	//备注文本框			
		}
		private void fieldBoxMenuItem_Click(object sender, System.EventArgs e)
		{		
			this.axGRDesigner.PrepareInsertControl(4);	//字段文本框
		}
		private void summaryBoxMenuItem_Click(object sender, System.EventArgs e)
		{		
			this.axGRDesigner.PrepareInsertControl(5);	//统计文本框
		}
		private void systemBoxMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.PrepareInsertControl(3);	//系统文本框
		}
		private void richtextBoxMenuItem_Click(object sender, System.EventArgs e)
		{		
			this.axGRDesigner.PrepareInsertControl(6);	//富文本框
		}
		private void shapeBoxMenuItem_Click(object sender, System.EventArgs e)
		{		
			this.axGRDesigner.PrepareInsertControl(2);	//图形
		}
		private void lineMenuItem_Click(object sender, System.EventArgs e)
		{			
			this.axGRDesigner.PrepareInsertControl(10);	//线条
		}
		private void pictureBoxMenuItem_Click(object sender, System.EventArgs e)
		{			
			this.axGRDesigner.PrepareInsertControl(7);	//图片
		}
		private void bsubReportMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.PrepareInsertControl(9);
		}
       

		/// <summary>
		/// Section and data items use named designer actions instead of integer codes.
		/// </summary>
		private void pageHeaderMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaPageHeader);	//插入页眉
		}
		private void pageFooterMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaPageFooter);		//插入页脚
		}
		private void reportHeaderMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaReportHeader);	//报表表头
		}
		private void reportFooterMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaReportFooter);	//报表表尾
		}
		private void detailGridMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaDetailGrid);	//明细区域
		}
		private void gourpMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaGroup);		//分组
		}
		private void columnMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaColumn);		//列头列尾
		}
		private void FieldMenuItem_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaField);		//字段数据
		}
		private void parameterMenuItem1_Click(object sender, System.EventArgs e)
		{
			this.axGRDesigner.DoAction(grdesLib.GRDesignerAction.gdaParameter);	//参数数据
		}
		#endregion

		#region 格式菜单
        /// <summary>
        /// The format-menu handlers each forward one alignment, sizing, spacing or layering action
        /// to the designer; the form keeps no state for them.
        /// </summary>
        private void alignLeftMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaAlignLeft);
        }

        private void alignCenterMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaAlignCenter);
        }

        private void alignRightMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaAlignRight);
        }

        private void alignTopMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaAlignTop);
        }

        private void alignMiddleMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaAlignMiddle);
        }

        private void alignBottomMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaAlignBottom);
        }

        private void alignGridMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaAlignGrid);
        }

        private void sameWidthMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaSameWidth);
        }

        private void sameHightMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaSameHeight);
        }

        private void sameBothMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaSameWidthAndHeight);
        }

        private void sameGridMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaSameSizeAsGrid);
        }

        private void lSpaceEquallyMenu_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaHSpaceEqually);
        }

        private void lSpaceIncraseMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaHSpaceIncrease);
        }

        private void lSpaceDecreaseMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaHSpaceDecrease);
        }

        private void lSpaceRemoveMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaHSpaceRemove);
        }
 
        private void vSpaceEquallyMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaVSpaceEqually);
        }

        private void vSpaceIncreaseMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaVSpaceIncrease);
        }

        private void vSpaceDecreaseMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaVSpaceDecrease);
        }

        private void vSpaceRemoveMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaVSpaceRemove);
        }

        private void bringToFrontMenu_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaBringToFront);
        }

        private void sendToBackMenuItem_Click(object sender, System.EventArgs e)
        {
            this.axGRDesigner.DoAction(GRDesignerAction.gdaSendToBack);
        }

        #endregion

        #region 退出前保存确认
        /// <summary>
        /// Asks on every close, including closes from the Exit item, because the form keeps no
        /// record of whether the report changed. Yes saves, No closes without saving, and Cancel
        /// keeps the form open.
        /// </summary>
        private void FrmI_EditReport_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            DialogResult dlgRes;
            // The message box has three buttons, so dlgRes can be Yes, No or Cancel; the No case
            // needs no branch because it leaves e.Cancel at its default and the close goes ahead.
            dlgRes = System.Windows.Forms.MessageBox.Show("报表已经修改，是否要保存？", "提示", MessageBoxButtons.YesNoCancel);

            // If SaveReport opens the Save As dialog and the user cancels it, the report still has
            // no file, so the form stays open with the edits.
            if (dlgRes == DialogResult.Yes)
            {
                this.SaveReport();
                e.Cancel = currentReportFullPath == string.Empty;
            }
            else if (dlgRes == DialogResult.Cancel)
                e.Cancel = true;
        }
        #endregion

        #region  打印设置
        /// <summary>
        /// Shows the system print dialog and stores the chosen printer name in the report template
        /// instead of in any form field.
        /// </summary>
        private void 打印机设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDialog dialog = new PrintDialog();
            // Any result other than Cancel counts as accepting the chosen printer.
            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
               // The chosen printer name is written as the text of the static box named
               // "打印机名称" (which Frm_PrintBase reads when printing), so the printer choice lives
               // inside the template and reaches disk only on the next save.
               var printer=dialog.PrinterSettings.PrinterName; 
               // If looking up the control or setting its text throws, the exception is discarded
               // and nothing is reported, so the template keeps its previous printer text.
               try {
                   _currentReport.ControlByName("打印机名称").AsStaticBox.Text = printer;
               }catch{
                   
               }
            }

        }

        #endregion

        #endregion
	}
}
