namespace Common
{
    partial class FrmD_InputGoods
    {
        /// <summary>
        /// 商品：修改/复制时由调用者给出，保存后为保存的商品（新增时写回商品ID）
        /// </summary>
        public Parameters.o_Goods _oGoods = null;
        /// <summary>
        /// 操作类型：增加 / 修改 / 复制（调用者也可给 InputStyle.Update / InputStyle.CopyAdd）
        /// </summary>
        public string _strOperatorType = "增加";
        public string _GoodsTypeNumber = "";
        public string _GoodsTypeName = "";

        private string _ID_商品 = "";
        private int default不计算库存 = 0;
        private bool _是否启用序列号管理 = false;
        private string _Is_新增or修改图片 = "新增";
        private string _sPicType = "";
        private bool _Is_保存图片 = false;
        private bool _is_切换过_多单位分页 = false;
        private bool _is_正在初始化多单位显示 = false;
        private Parameters.o_GoodsBili _oGoodsBili_上级 = null;
        private Parameters.o_GoodsBili _oGoodsBili_下级 = null;
        private int int_递归循环次数 = 0;

        public FrmD_InputGoods()
        {
            InitializeComponent();
        }

        private void FrmD_InputGoods_Load(object sender, System.EventArgs e)
        {
            // FrmD_SelectGoodsX passes InputStyle names; the dialog's own words are 修改 and 复制.
            if (_strOperatorType == InputStyle.Update.ToString()) _strOperatorType = "修改";
            if (_strOperatorType == InputStyle.CopyAdd.ToString()) _strOperatorType = "复制";
            lb_Caption.Text = this.Text = "商品资料 - " + _strOperatorType;

            if (_oGoods != null && _strOperatorType != "增加")
            {
                if (_strOperatorType == "修改")
                {
                    _ID_商品 = _oGoods.ID_商品.ToString();
                }
                if (_GoodsTypeNumber == null || _GoodsTypeNumber == "")
                {
                    _GoodsTypeNumber = _oGoods.ID_商品类型;
                }
                txt_品名.Text = _oGoods.品名;
                txt_拼音码.Text = _oGoods.拼音码;
                txt_条码.Text = _oGoods.条码;
                txt_规格.Text = _oGoods.规格;
                cb_单位.Text = _oGoods.单位;
                cb_副单位.Text = _oGoods.副单位;
                txt_副单位比率.Text = _oGoods.副单位比率.ToString();
                cb_品牌.Text = _oGoods.品牌;
                txt_商家编码.Text = _oGoods.商家编码;
                txt_零售价.Text = _oGoods.零售价.ToString();
                txt_参考售价.Text = _oGoods.参考售价.ToString();
                txt_参考售价2.Text = _oGoods.参考售价2.ToString();
                txt_参考售价3.Text = _oGoods.参考售价3.ToString();
                txt_特价.Text = _oGoods.特价.ToString();
                txt_默认进价.Text = _oGoods.默认进货价.ToString();
                txt_最低限价.Text = _oGoods.最低限价.ToString();
                txt_普通限价.Text = _oGoods.普通限价.ToString();
                txt_预警下限.Text = _oGoods.预警下限.ToString();
                txt_商品折扣.Text = _oGoods.商品折扣.ToString();
                txt_积分金额.Text = _oGoods.积分金额.ToString();
                txt_商品备注.Text = _oGoods.商品备注;
                chk_是否特价商品.Checked = _oGoods.是否特价商品 == 1;
                chk_已停用.Checked = _oGoods.已停用 == 1;
                chk_不计算库存.Checked = _oGoods.不计算库存 == 1;
                chk_启用序列号.Checked = _oGoods.启用序列号 == 1;
                default不计算库存 = _oGoods.不计算库存;
                _是否启用序列号管理 = _oGoods.启用序列号 == 1;
            }
            txt_商品分类.Text = _GoodsTypeName;
            lb_主单位.Text = cb_单位.Text;
            SetInfo_特价();
            ShowPicture();
            Init_多单位分页显示(_oGoods);
            txt_品名.Focus();
        }

        /// <summary>
        /// 文本转为数值，不是数值时为 0
        /// </summary>
        private decimal GetDecimal(string text)
        {
            decimal value;
            return decimal.TryParse(text.Trim(), out value) ? value : 0;
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_商品资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel_设置多单位 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_商品资料 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_设置多单位 = new DevComponents.DotNetBar.TabItem(this.components);
            this.balloonTipBase = new DevComponents.DotNetBar.BalloonTip();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.btn_多条码 = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_规格 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_单位 = new Common.MyComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_副单位 = new Common.MyComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_副单位比率 = new Frame.TextNumBox();
            this.lb_主单位 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_商品分类 = new Frame.TextNumBox();
            this.btn_商品分类 = new DevComponents.DotNetBar.ButtonX();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_品牌 = new Common.MyComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_商家编码 = new Frame.TextNumBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_零售价 = new Frame.TextNumBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_参考售价 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_参考售价2 = new Frame.TextNumBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_参考售价3 = new Frame.TextNumBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_特价 = new Frame.TextNumBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_默认进价 = new Frame.TextNumBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_最低限价 = new Frame.TextNumBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_普通限价 = new Frame.TextNumBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_预警下限 = new Frame.TextNumBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_商品折扣 = new Frame.TextNumBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_积分金额 = new Frame.TextNumBox();
            this.chk_是否特价商品 = new System.Windows.Forms.CheckBox();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_不计算库存 = new System.Windows.Forms.CheckBox();
            this.chk_启用序列号 = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_商品备注 = new Frame.TextNumBox();
            this.pic_商品 = new System.Windows.Forms.PictureBox();
            this.btn_选择图片 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除图片 = new DevComponents.DotNetBar.ButtonX();
            this.lb_关于售价 = new System.Windows.Forms.LinkLabel();
            this.label23 = new System.Windows.Forms.Label();
            this.lb_品名_当前商品 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lb_规格_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.label25 = new System.Windows.Forms.Label();
            this.lb_单位_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.label26 = new System.Windows.Forms.Label();
            this.lb_售价_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.chk_设置上级商品 = new System.Windows.Forms.CheckBox();
            this.Panel_上级商品 = new DevComponents.DotNetBar.PanelEx();
            this.label27 = new System.Windows.Forms.Label();
            this.cb_选择上级商品 = new Common.MyComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cb_单位_上级商品 = new Common.MyComboBox();
            this.btn_编辑单位_上级商品 = new Common.btn_SmallDoc();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_规格_上级商品 = new Frame.TextNumBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txt_售价_上级商品 = new Frame.TextNumBox();
            this.lb_换算说明_上级商品 = new System.Windows.Forms.Label();
            this.txt_换算比例_上级商品 = new Frame.TextNumBox();
            this.label31 = new System.Windows.Forms.Label();
            this.lb_规格_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.label32 = new System.Windows.Forms.Label();
            this.lb_单位_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.label33 = new System.Windows.Forms.Label();
            this.lb_售价_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.chk_设置下级商品 = new System.Windows.Forms.CheckBox();
            this.panel_下级商品 = new DevComponents.DotNetBar.PanelEx();
            this.label34 = new System.Windows.Forms.Label();
            this.cb_选择下级商品 = new Common.MyComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cb_单位_下级商品 = new Common.MyComboBox();
            this.btn_编辑单位_下级商品 = new Common.btn_SmallDoc();
            this.label36 = new System.Windows.Forms.Label();
            this.txt_规格_下级商品 = new Frame.TextNumBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txt_售价_下级商品 = new Frame.TextNumBox();
            this.lb_换算说明_下级商品 = new System.Windows.Forms.Label();
            this.lb_单位2_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.txt_换算比例_下级商品 = new Frame.TextNumBox();
            this.txt_单位2_当前商品 = new Frame.TextNumBox();
            this.label38 = new System.Windows.Forms.Label();
            this.lb_规格_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.label39 = new System.Windows.Forms.Label();
            this.lb_单位_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.label40 = new System.Windows.Forms.Label();
            this.lb_售价_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel_商品资料.SuspendLayout();
            this.tabControlPanel_设置多单位.SuspendLayout();
            this.Panel_上级商品.SuspendLayout();
            this.panel_下级商品.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_商品)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 472);
            this.panel_Bottom.Size = new System.Drawing.Size(650, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(409, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(650, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(553, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(650, 40);
            this.lb_Caption.Text = "商品资料";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(650, 516);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel_商品资料);
            this.tabControl1.Controls.Add(this.tabControlPanel_设置多单位);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(650, 472);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tabs.Add(this.tabItem_商品资料);
            this.tabControl1.Tabs.Add(this.tabItem_设置多单位);
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel_商品资料
            // 
            this.tabControlPanel_商品资料.Controls.Add(this.label1);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_品名);
            this.tabControlPanel_商品资料.Controls.Add(this.label2);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_拼音码);
            this.tabControlPanel_商品资料.Controls.Add(this.btn_生成拼音码);
            this.tabControlPanel_商品资料.Controls.Add(this.label3);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_条码);
            this.tabControlPanel_商品资料.Controls.Add(this.btn_多条码);
            this.tabControlPanel_商品资料.Controls.Add(this.label4);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_规格);
            this.tabControlPanel_商品资料.Controls.Add(this.label5);
            this.tabControlPanel_商品资料.Controls.Add(this.cb_单位);
            this.tabControlPanel_商品资料.Controls.Add(this.label6);
            this.tabControlPanel_商品资料.Controls.Add(this.cb_副单位);
            this.tabControlPanel_商品资料.Controls.Add(this.label7);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_副单位比率);
            this.tabControlPanel_商品资料.Controls.Add(this.lb_主单位);
            this.tabControlPanel_商品资料.Controls.Add(this.label8);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_商品分类);
            this.tabControlPanel_商品资料.Controls.Add(this.btn_商品分类);
            this.tabControlPanel_商品资料.Controls.Add(this.label9);
            this.tabControlPanel_商品资料.Controls.Add(this.cb_品牌);
            this.tabControlPanel_商品资料.Controls.Add(this.label10);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_商家编码);
            this.tabControlPanel_商品资料.Controls.Add(this.label11);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_零售价);
            this.tabControlPanel_商品资料.Controls.Add(this.label12);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_参考售价);
            this.tabControlPanel_商品资料.Controls.Add(this.label13);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_参考售价2);
            this.tabControlPanel_商品资料.Controls.Add(this.label14);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_参考售价3);
            this.tabControlPanel_商品资料.Controls.Add(this.label15);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_特价);
            this.tabControlPanel_商品资料.Controls.Add(this.label16);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_默认进价);
            this.tabControlPanel_商品资料.Controls.Add(this.label17);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_最低限价);
            this.tabControlPanel_商品资料.Controls.Add(this.label18);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_普通限价);
            this.tabControlPanel_商品资料.Controls.Add(this.label19);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_预警下限);
            this.tabControlPanel_商品资料.Controls.Add(this.label20);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_商品折扣);
            this.tabControlPanel_商品资料.Controls.Add(this.label21);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_积分金额);
            this.tabControlPanel_商品资料.Controls.Add(this.chk_是否特价商品);
            this.tabControlPanel_商品资料.Controls.Add(this.chk_已停用);
            this.tabControlPanel_商品资料.Controls.Add(this.chk_不计算库存);
            this.tabControlPanel_商品资料.Controls.Add(this.chk_启用序列号);
            this.tabControlPanel_商品资料.Controls.Add(this.label22);
            this.tabControlPanel_商品资料.Controls.Add(this.txt_商品备注);
            this.tabControlPanel_商品资料.Controls.Add(this.pic_商品);
            this.tabControlPanel_商品资料.Controls.Add(this.btn_选择图片);
            this.tabControlPanel_商品资料.Controls.Add(this.btn_删除图片);
            this.tabControlPanel_商品资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_商品资料.Name = "tabControlPanel_商品资料";
            this.tabControlPanel_商品资料.TabItem = this.tabItem_商品资料;
            // 
            // tabItem_商品资料
            // 
            this.tabItem_商品资料.AttachedControl = this.tabControlPanel_商品资料;
            this.tabItem_商品资料.Name = "tabItem_商品资料";
            this.tabItem_商品资料.Text = "商品资料";
            // 
            // tabControlPanel_设置多单位
            // 
            this.tabControlPanel_设置多单位.Controls.Add(this.lb_关于售价);
            this.tabControlPanel_设置多单位.Controls.Add(this.label23);
            this.tabControlPanel_设置多单位.Controls.Add(this.lb_品名_当前商品);
            this.tabControlPanel_设置多单位.Controls.Add(this.label24);
            this.tabControlPanel_设置多单位.Controls.Add(this.lb_规格_当前商品);
            this.tabControlPanel_设置多单位.Controls.Add(this.label25);
            this.tabControlPanel_设置多单位.Controls.Add(this.lb_单位_当前商品);
            this.tabControlPanel_设置多单位.Controls.Add(this.label26);
            this.tabControlPanel_设置多单位.Controls.Add(this.lb_售价_当前商品);
            this.tabControlPanel_设置多单位.Controls.Add(this.chk_设置上级商品);
            this.tabControlPanel_设置多单位.Controls.Add(this.Panel_上级商品);
            this.tabControlPanel_设置多单位.Controls.Add(this.chk_设置下级商品);
            this.tabControlPanel_设置多单位.Controls.Add(this.panel_下级商品);
            this.tabControlPanel_设置多单位.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_设置多单位.Name = "tabControlPanel_设置多单位";
            this.tabControlPanel_设置多单位.TabItem = this.tabItem_设置多单位;
            // 
            // tabItem_设置多单位
            // 
            this.tabItem_设置多单位.AttachedControl = this.tabControlPanel_设置多单位;
            this.tabItem_设置多单位.Name = "tabItem_设置多单位";
            this.tabItem_设置多单位.Text = "设置多单位";
            // 
            // Panel_上级商品
            // 
            this.Panel_上级商品.Controls.Add(this.label27);
            this.Panel_上级商品.Controls.Add(this.cb_选择上级商品);
            this.Panel_上级商品.Controls.Add(this.label28);
            this.Panel_上级商品.Controls.Add(this.cb_单位_上级商品);
            this.Panel_上级商品.Controls.Add(this.btn_编辑单位_上级商品);
            this.Panel_上级商品.Controls.Add(this.label29);
            this.Panel_上级商品.Controls.Add(this.txt_规格_上级商品);
            this.Panel_上级商品.Controls.Add(this.label30);
            this.Panel_上级商品.Controls.Add(this.txt_售价_上级商品);
            this.Panel_上级商品.Controls.Add(this.lb_换算说明_上级商品);
            this.Panel_上级商品.Controls.Add(this.txt_换算比例_上级商品);
            this.Panel_上级商品.Controls.Add(this.label31);
            this.Panel_上级商品.Controls.Add(this.lb_规格_上级商品);
            this.Panel_上级商品.Controls.Add(this.label32);
            this.Panel_上级商品.Controls.Add(this.lb_单位_上级商品);
            this.Panel_上级商品.Controls.Add(this.label33);
            this.Panel_上级商品.Controls.Add(this.lb_售价_上级商品);
            this.Panel_上级商品.Enabled = false;
            this.Panel_上级商品.Location = new System.Drawing.Point(10, 66);
            this.Panel_上级商品.Name = "Panel_上级商品";
            this.Panel_上级商品.Size = new System.Drawing.Size(620, 118);
            this.Panel_上级商品.TabIndex = 33;
            // 
            // panel_下级商品
            // 
            this.panel_下级商品.Controls.Add(this.label34);
            this.panel_下级商品.Controls.Add(this.cb_选择下级商品);
            this.panel_下级商品.Controls.Add(this.label35);
            this.panel_下级商品.Controls.Add(this.cb_单位_下级商品);
            this.panel_下级商品.Controls.Add(this.btn_编辑单位_下级商品);
            this.panel_下级商品.Controls.Add(this.label36);
            this.panel_下级商品.Controls.Add(this.txt_规格_下级商品);
            this.panel_下级商品.Controls.Add(this.label37);
            this.panel_下级商品.Controls.Add(this.txt_售价_下级商品);
            this.panel_下级商品.Controls.Add(this.lb_换算说明_下级商品);
            this.panel_下级商品.Controls.Add(this.lb_单位2_下级商品);
            this.panel_下级商品.Controls.Add(this.txt_换算比例_下级商品);
            this.panel_下级商品.Controls.Add(this.txt_单位2_当前商品);
            this.panel_下级商品.Controls.Add(this.label38);
            this.panel_下级商品.Controls.Add(this.lb_规格_下级商品);
            this.panel_下级商品.Controls.Add(this.label39);
            this.panel_下级商品.Controls.Add(this.lb_单位_下级商品);
            this.panel_下级商品.Controls.Add(this.label40);
            this.panel_下级商品.Controls.Add(this.lb_售价_下级商品);
            this.panel_下级商品.Enabled = false;
            this.panel_下级商品.Location = new System.Drawing.Point(10, 242);
            this.panel_下级商品.Name = "panel_下级商品";
            this.panel_下级商品.Size = new System.Drawing.Size(620, 118);
            this.panel_下级商品.TabIndex = 41;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Text = "品名";
            // 
            // txt_品名
            // 
            this.txt_品名.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_品名.Location = new System.Drawing.Point(80, 10);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(405, 23);
            this.txt_品名.TabIndex = 1;
            this.txt_品名.MaxLength = 50;
            this.txt_品名.Leave += new System.EventHandler(this.txt_名称_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 44);
            this.label2.Name = "label2";
            this.label2.Text = "拼音码";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_拼音码.Location = new System.Drawing.Point(80, 40);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(100, 23);
            this.txt_拼音码.TabIndex = 2;
            this.txt_拼音码.MaxLength = 20;
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_生成拼音码.Location = new System.Drawing.Point(185, 40);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(45, 23);
            this.btn_生成拼音码.TabIndex = 3;
            this.btn_生成拼音码.Text = "生成";
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(255, 44);
            this.label3.Name = "label3";
            this.label3.Text = "条码";
            // 
            // txt_条码
            // 
            this.txt_条码.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_条码.Location = new System.Drawing.Point(335, 40);
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(100, 23);
            this.txt_条码.TabIndex = 4;
            this.txt_条码.MaxLength = 200;
            // 
            // btn_多条码
            // 
            this.btn_多条码.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_多条码.Location = new System.Drawing.Point(440, 40);
            this.btn_多条码.Name = "btn_多条码";
            this.btn_多条码.Size = new System.Drawing.Size(45, 23);
            this.btn_多条码.TabIndex = 5;
            this.btn_多条码.Text = "多条码";
            this.btn_多条码.Click += new System.EventHandler(this.btn_多条码_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(10, 74);
            this.label4.Name = "label4";
            this.label4.Text = "规格";
            // 
            // txt_规格
            // 
            this.txt_规格.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_规格.Location = new System.Drawing.Point(80, 70);
            this.txt_规格.Name = "txt_规格";
            this.txt_规格.Size = new System.Drawing.Size(150, 23);
            this.txt_规格.TabIndex = 6;
            this.txt_规格.MaxLength = 50;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(255, 74);
            this.label5.Name = "label5";
            this.label5.Text = "单位";
            // 
            // cb_单位
            // 
            this.cb_单位.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_单位.FormattingEnabled = true;
            this.cb_单位.Location = new System.Drawing.Point(335, 70);
            this.cb_单位.Name = "cb_单位";
            this.cb_单位.option = "单位资料";
            this.cb_单位.Size = new System.Drawing.Size(150, 22);
            this.cb_单位.TabIndex = 7;
            this.cb_单位.TextChanged += new System.EventHandler(this.cb_单位_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(10, 104);
            this.label6.Name = "label6";
            this.label6.Text = "副单位";
            // 
            // cb_副单位
            // 
            this.cb_副单位.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_副单位.FormattingEnabled = true;
            this.cb_副单位.Location = new System.Drawing.Point(80, 100);
            this.cb_副单位.Name = "cb_副单位";
            this.cb_副单位.option = "单位资料";
            this.cb_副单位.Size = new System.Drawing.Size(150, 22);
            this.cb_副单位.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(255, 104);
            this.label7.Name = "label7";
            this.label7.Text = "副单位比率";
            // 
            // txt_副单位比率
            // 
            this.txt_副单位比率.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_副单位比率.Location = new System.Drawing.Point(335, 100);
            this.txt_副单位比率.Name = "txt_副单位比率";
            this.txt_副单位比率.Size = new System.Drawing.Size(90, 23);
            this.txt_副单位比率.TabIndex = 9;
            this.txt_副单位比率.Text = "0";
            // 
            // lb_主单位
            // 
            this.lb_主单位.BackColor = System.Drawing.Color.Transparent;
            this.lb_主单位.Location = new System.Drawing.Point(430, 104);
            this.lb_主单位.Name = "lb_主单位";
            this.lb_主单位.Size = new System.Drawing.Size(55, 22);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(10, 134);
            this.label8.Name = "label8";
            this.label8.Text = "商品分类";
            // 
            // txt_商品分类
            // 
            this.txt_商品分类.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_商品分类.Location = new System.Drawing.Point(80, 130);
            this.txt_商品分类.Name = "txt_商品分类";
            this.txt_商品分类.Size = new System.Drawing.Size(110, 23);
            this.txt_商品分类.TabIndex = 10;
            this.txt_商品分类.ReadOnly = true;
            // 
            // btn_商品分类
            // 
            this.btn_商品分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_商品分类.Location = new System.Drawing.Point(195, 130);
            this.btn_商品分类.Name = "btn_商品分类";
            this.btn_商品分类.Size = new System.Drawing.Size(35, 23);
            this.btn_商品分类.TabIndex = 11;
            this.btn_商品分类.Text = "…";
            this.btn_商品分类.Click += new System.EventHandler(this.btn_商品分类_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(255, 134);
            this.label9.Name = "label9";
            this.label9.Text = "品牌";
            // 
            // cb_品牌
            // 
            this.cb_品牌.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_品牌.FormattingEnabled = true;
            this.cb_品牌.Location = new System.Drawing.Point(335, 130);
            this.cb_品牌.Name = "cb_品牌";
            this.cb_品牌.option = "商品品牌";
            this.cb_品牌.Size = new System.Drawing.Size(150, 22);
            this.cb_品牌.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(10, 164);
            this.label10.Name = "label10";
            this.label10.Text = "商家编码";
            // 
            // txt_商家编码
            // 
            this.txt_商家编码.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_商家编码.Location = new System.Drawing.Point(80, 160);
            this.txt_商家编码.Name = "txt_商家编码";
            this.txt_商家编码.Size = new System.Drawing.Size(150, 23);
            this.txt_商家编码.TabIndex = 13;
            this.txt_商家编码.MaxLength = 50;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(255, 164);
            this.label11.Name = "label11";
            this.label11.Text = "零售价";
            // 
            // txt_零售价
            // 
            this.txt_零售价.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_零售价.Location = new System.Drawing.Point(335, 160);
            this.txt_零售价.Name = "txt_零售价";
            this.txt_零售价.Size = new System.Drawing.Size(150, 23);
            this.txt_零售价.TabIndex = 14;
            this.txt_零售价.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(10, 194);
            this.label12.Name = "label12";
            this.label12.Text = "参考售价";
            // 
            // txt_参考售价
            // 
            this.txt_参考售价.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_参考售价.Location = new System.Drawing.Point(80, 190);
            this.txt_参考售价.Name = "txt_参考售价";
            this.txt_参考售价.Size = new System.Drawing.Size(150, 23);
            this.txt_参考售价.TabIndex = 15;
            this.txt_参考售价.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(255, 194);
            this.label13.Name = "label13";
            this.label13.Text = "参考售价2";
            // 
            // txt_参考售价2
            // 
            this.txt_参考售价2.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_参考售价2.Location = new System.Drawing.Point(335, 190);
            this.txt_参考售价2.Name = "txt_参考售价2";
            this.txt_参考售价2.Size = new System.Drawing.Size(150, 23);
            this.txt_参考售价2.TabIndex = 16;
            this.txt_参考售价2.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(10, 224);
            this.label14.Name = "label14";
            this.label14.Text = "参考售价3";
            // 
            // txt_参考售价3
            // 
            this.txt_参考售价3.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_参考售价3.Location = new System.Drawing.Point(80, 220);
            this.txt_参考售价3.Name = "txt_参考售价3";
            this.txt_参考售价3.Size = new System.Drawing.Size(150, 23);
            this.txt_参考售价3.TabIndex = 17;
            this.txt_参考售价3.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(255, 224);
            this.label15.Name = "label15";
            this.label15.Text = "特价";
            // 
            // txt_特价
            // 
            this.txt_特价.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_特价.Location = new System.Drawing.Point(335, 220);
            this.txt_特价.Name = "txt_特价";
            this.txt_特价.Size = new System.Drawing.Size(150, 23);
            this.txt_特价.TabIndex = 18;
            this.txt_特价.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(10, 254);
            this.label16.Name = "label16";
            this.label16.Text = "默认进价";
            // 
            // txt_默认进价
            // 
            this.txt_默认进价.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_默认进价.Location = new System.Drawing.Point(80, 250);
            this.txt_默认进价.Name = "txt_默认进价";
            this.txt_默认进价.Size = new System.Drawing.Size(150, 23);
            this.txt_默认进价.TabIndex = 19;
            this.txt_默认进价.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(255, 254);
            this.label17.Name = "label17";
            this.label17.Text = "最低限价";
            // 
            // txt_最低限价
            // 
            this.txt_最低限价.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_最低限价.Location = new System.Drawing.Point(335, 250);
            this.txt_最低限价.Name = "txt_最低限价";
            this.txt_最低限价.Size = new System.Drawing.Size(150, 23);
            this.txt_最低限价.TabIndex = 20;
            this.txt_最低限价.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(10, 284);
            this.label18.Name = "label18";
            this.label18.Text = "普通限价";
            // 
            // txt_普通限价
            // 
            this.txt_普通限价.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_普通限价.Location = new System.Drawing.Point(80, 280);
            this.txt_普通限价.Name = "txt_普通限价";
            this.txt_普通限价.Size = new System.Drawing.Size(150, 23);
            this.txt_普通限价.TabIndex = 21;
            this.txt_普通限价.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(255, 284);
            this.label19.Name = "label19";
            this.label19.Text = "预警下限";
            // 
            // txt_预警下限
            // 
            this.txt_预警下限.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_预警下限.Location = new System.Drawing.Point(335, 280);
            this.txt_预警下限.Name = "txt_预警下限";
            this.txt_预警下限.Size = new System.Drawing.Size(150, 23);
            this.txt_预警下限.TabIndex = 22;
            this.txt_预警下限.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(10, 314);
            this.label20.Name = "label20";
            this.label20.Text = "商品折扣";
            // 
            // txt_商品折扣
            // 
            this.txt_商品折扣.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_商品折扣.Location = new System.Drawing.Point(80, 310);
            this.txt_商品折扣.Name = "txt_商品折扣";
            this.txt_商品折扣.Size = new System.Drawing.Size(150, 23);
            this.txt_商品折扣.TabIndex = 23;
            this.txt_商品折扣.Text = "1";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(255, 314);
            this.label21.Name = "label21";
            this.label21.Text = "积分金额";
            // 
            // txt_积分金额
            // 
            this.txt_积分金额.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_积分金额.Location = new System.Drawing.Point(335, 310);
            this.txt_积分金额.Name = "txt_积分金额";
            this.txt_积分金额.Size = new System.Drawing.Size(150, 23);
            this.txt_积分金额.TabIndex = 24;
            this.txt_积分金额.Text = "0";
            // 
            // chk_是否特价商品
            // 
            this.chk_是否特价商品.AutoSize = true;
            this.chk_是否特价商品.BackColor = System.Drawing.Color.Transparent;
            this.chk_是否特价商品.Location = new System.Drawing.Point(80, 343);
            this.chk_是否特价商品.Name = "chk_是否特价商品";
            this.chk_是否特价商品.TabIndex = 25;
            this.chk_是否特价商品.Text = "特价商品";
            this.chk_是否特价商品.UseVisualStyleBackColor = false;
            // 
            // chk_已停用
            // 
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.BackColor = System.Drawing.Color.Transparent;
            this.chk_已停用.Location = new System.Drawing.Point(180, 343);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.TabIndex = 26;
            this.chk_已停用.Text = "已停用";
            this.chk_已停用.UseVisualStyleBackColor = false;
            // 
            // chk_不计算库存
            // 
            this.chk_不计算库存.AutoSize = true;
            this.chk_不计算库存.BackColor = System.Drawing.Color.Transparent;
            this.chk_不计算库存.Location = new System.Drawing.Point(335, 343);
            this.chk_不计算库存.Name = "chk_不计算库存";
            this.chk_不计算库存.TabIndex = 27;
            this.chk_不计算库存.Text = "不计算库存";
            this.chk_不计算库存.UseVisualStyleBackColor = false;
            // 
            // chk_启用序列号
            // 
            this.chk_启用序列号.AutoSize = true;
            this.chk_启用序列号.BackColor = System.Drawing.Color.Transparent;
            this.chk_启用序列号.Location = new System.Drawing.Point(435, 343);
            this.chk_启用序列号.Name = "chk_启用序列号";
            this.chk_启用序列号.TabIndex = 28;
            this.chk_启用序列号.Text = "启用序列号";
            this.chk_启用序列号.UseVisualStyleBackColor = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(10, 374);
            this.label22.Name = "label22";
            this.label22.Text = "商品备注";
            // 
            // txt_商品备注
            // 
            this.txt_商品备注.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_商品备注.Location = new System.Drawing.Point(80, 370);
            this.txt_商品备注.Name = "txt_商品备注";
            this.txt_商品备注.Size = new System.Drawing.Size(405, 23);
            this.txt_商品备注.TabIndex = 29;
            this.txt_商品备注.MaxLength = 200;
            this.txt_商品备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_商品备注_KeyDown);
            // 
            // pic_商品
            // 
            this.pic_商品.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_商品.Location = new System.Drawing.Point(500, 10);
            this.pic_商品.Name = "pic_商品";
            this.pic_商品.Size = new System.Drawing.Size(130, 130);
            this.pic_商品.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_商品.TabStop = false;
            // 
            // btn_选择图片
            // 
            this.btn_选择图片.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择图片.Location = new System.Drawing.Point(500, 146);
            this.btn_选择图片.Name = "btn_选择图片";
            this.btn_选择图片.Size = new System.Drawing.Size(63, 23);
            this.btn_选择图片.TabIndex = 30;
            this.btn_选择图片.Text = "选择图片";
            this.btn_选择图片.Click += new System.EventHandler(this.btn_选择图片_Click);
            // 
            // btn_删除图片
            // 
            this.btn_删除图片.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除图片.Location = new System.Drawing.Point(567, 146);
            this.btn_删除图片.Name = "btn_删除图片";
            this.btn_删除图片.Size = new System.Drawing.Size(63, 23);
            this.btn_删除图片.TabIndex = 31;
            this.btn_删除图片.Text = "删除图片";
            this.btn_删除图片.Enabled = false;
            this.btn_删除图片.Click += new System.EventHandler(this.btn_删除图片_Click);
            // 
            // lb_关于售价
            // 
            this.lb_关于售价.AutoSize = true;
            this.lb_关于售价.BackColor = System.Drawing.Color.Transparent;
            this.lb_关于售价.Location = new System.Drawing.Point(560, 14);
            this.lb_关于售价.Name = "lb_关于售价";
            this.lb_关于售价.Text = "关于售价";
            this.lb_关于售价.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_关于售价_LinkClicked);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(10, 14);
            this.label23.Name = "label23";
            this.label23.Text = "当前商品";
            // 
            // lb_品名_当前商品
            // 
            this.lb_品名_当前商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_品名_当前商品.Location = new System.Drawing.Point(80, 14);
            this.lb_品名_当前商品.Name = "lb_品名_当前商品";
            this.lb_品名_当前商品.Size = new System.Drawing.Size(150, 22);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(240, 14);
            this.label24.Name = "label24";
            this.label24.Text = "规格";
            // 
            // lb_规格_当前商品
            // 
            this.lb_规格_当前商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_规格_当前商品.Location = new System.Drawing.Point(275, 14);
            this.lb_规格_当前商品.Name = "lb_规格_当前商品";
            this.lb_规格_当前商品.Size = new System.Drawing.Size(80, 18);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(365, 14);
            this.label25.Name = "label25";
            this.label25.Text = "单位";
            // 
            // lb_单位_当前商品
            // 
            this.lb_单位_当前商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_单位_当前商品.Location = new System.Drawing.Point(400, 14);
            this.lb_单位_当前商品.Name = "lb_单位_当前商品";
            this.lb_单位_当前商品.Size = new System.Drawing.Size(50, 18);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(455, 14);
            this.label26.Name = "label26";
            this.label26.Text = "售价";
            // 
            // lb_售价_当前商品
            // 
            this.lb_售价_当前商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_售价_当前商品.Location = new System.Drawing.Point(490, 14);
            this.lb_售价_当前商品.Name = "lb_售价_当前商品";
            this.lb_售价_当前商品.Size = new System.Drawing.Size(60, 18);
            // 
            // chk_设置上级商品
            // 
            this.chk_设置上级商品.AutoSize = true;
            this.chk_设置上级商品.BackColor = System.Drawing.Color.Transparent;
            this.chk_设置上级商品.Location = new System.Drawing.Point(10, 43);
            this.chk_设置上级商品.Name = "chk_设置上级商品";
            this.chk_设置上级商品.TabIndex = 32;
            this.chk_设置上级商品.Text = "设置上级商品（大单位）";
            this.chk_设置上级商品.UseVisualStyleBackColor = false;
            this.chk_设置上级商品.CheckedChanged += new System.EventHandler(this.chk_设置上级商品_CheckedChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(10, 10);
            this.label27.Name = "label27";
            this.label27.Text = "上级商品";
            // 
            // cb_选择上级商品
            // 
            this.cb_选择上级商品.FormattingEnabled = true;
            this.cb_选择上级商品.Location = new System.Drawing.Point(80, 6);
            this.cb_选择上级商品.Name = "cb_选择上级商品";
            this.cb_选择上级商品.Size = new System.Drawing.Size(200, 22);
            this.cb_选择上级商品.TabIndex = 34;
            this.cb_选择上级商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_选择上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择上级商品_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(300, 10);
            this.label28.Name = "label28";
            this.label28.Text = "单位";
            // 
            // cb_单位_上级商品
            // 
            this.cb_单位_上级商品.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_单位_上级商品.FormattingEnabled = true;
            this.cb_单位_上级商品.Location = new System.Drawing.Point(335, 6);
            this.cb_单位_上级商品.Name = "cb_单位_上级商品";
            this.cb_单位_上级商品.option = "单位资料";
            this.cb_单位_上级商品.Size = new System.Drawing.Size(100, 22);
            this.cb_单位_上级商品.TabIndex = 35;
            this.cb_单位_上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_上级商品_SelectedIndexChanged);
            this.cb_单位_上级商品.TextChanged += new System.EventHandler(this.cb_单位_上级商品_TextChanged);
            // 
            // btn_编辑单位_上级商品
            // 
            this.btn_编辑单位_上级商品.Location = new System.Drawing.Point(440, 6);
            this.btn_编辑单位_上级商品.Name = "btn_编辑单位_上级商品";
            this.btn_编辑单位_上级商品.Size = new System.Drawing.Size(28, 25);
            this.btn_编辑单位_上级商品.TabIndex = 36;
            this.btn_编辑单位_上级商品.Set_绑定MyComboBox = this.cb_单位_上级商品;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Location = new System.Drawing.Point(10, 40);
            this.label29.Name = "label29";
            this.label29.Text = "规格";
            // 
            // txt_规格_上级商品
            // 
            this.txt_规格_上级商品.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_规格_上级商品.Location = new System.Drawing.Point(80, 36);
            this.txt_规格_上级商品.Name = "txt_规格_上级商品";
            this.txt_规格_上级商品.Size = new System.Drawing.Size(100, 23);
            this.txt_规格_上级商品.TabIndex = 37;
            this.txt_规格_上级商品.TextChanged += new System.EventHandler(this.txt_规格_上级商品_TextChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(300, 40);
            this.label30.Name = "label30";
            this.label30.Text = "售价";
            // 
            // txt_售价_上级商品
            // 
            this.txt_售价_上级商品.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_售价_上级商品.Location = new System.Drawing.Point(335, 36);
            this.txt_售价_上级商品.Name = "txt_售价_上级商品";
            this.txt_售价_上级商品.Size = new System.Drawing.Size(100, 23);
            this.txt_售价_上级商品.TabIndex = 38;
            this.txt_售价_上级商品.Text = "0";
            // 
            // lb_换算说明_上级商品
            // 
            this.lb_换算说明_上级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_换算说明_上级商品.Location = new System.Drawing.Point(10, 70);
            this.lb_换算说明_上级商品.Name = "lb_换算说明_上级商品";
            this.lb_换算说明_上级商品.Size = new System.Drawing.Size(245, 22);
            // 
            // txt_换算比例_上级商品
            // 
            this.txt_换算比例_上级商品.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_换算比例_上级商品.Location = new System.Drawing.Point(335, 66);
            this.txt_换算比例_上级商品.Name = "txt_换算比例_上级商品";
            this.txt_换算比例_上级商品.Size = new System.Drawing.Size(100, 23);
            this.txt_换算比例_上级商品.TabIndex = 39;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Location = new System.Drawing.Point(10, 100);
            this.label31.Name = "label31";
            this.label31.Text = "规格";
            // 
            // lb_规格_上级商品
            // 
            this.lb_规格_上级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_规格_上级商品.Location = new System.Drawing.Point(80, 100);
            this.lb_规格_上级商品.Name = "lb_规格_上级商品";
            this.lb_规格_上级商品.Size = new System.Drawing.Size(100, 18);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Location = new System.Drawing.Point(190, 100);
            this.label32.Name = "label32";
            this.label32.Text = "单位";
            // 
            // lb_单位_上级商品
            // 
            this.lb_单位_上级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_单位_上级商品.Location = new System.Drawing.Point(225, 100);
            this.lb_单位_上级商品.Name = "lb_单位_上级商品";
            this.lb_单位_上级商品.Size = new System.Drawing.Size(60, 18);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(300, 100);
            this.label33.Name = "label33";
            this.label33.Text = "售价";
            // 
            // lb_售价_上级商品
            // 
            this.lb_售价_上级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_售价_上级商品.Location = new System.Drawing.Point(335, 100);
            this.lb_售价_上级商品.Name = "lb_售价_上级商品";
            this.lb_售价_上级商品.Size = new System.Drawing.Size(100, 18);
            // 
            // chk_设置下级商品
            // 
            this.chk_设置下级商品.AutoSize = true;
            this.chk_设置下级商品.BackColor = System.Drawing.Color.Transparent;
            this.chk_设置下级商品.Location = new System.Drawing.Point(10, 219);
            this.chk_设置下级商品.Name = "chk_设置下级商品";
            this.chk_设置下级商品.TabIndex = 40;
            this.chk_设置下级商品.Text = "设置下级商品（小单位）";
            this.chk_设置下级商品.UseVisualStyleBackColor = false;
            this.chk_设置下级商品.CheckedChanged += new System.EventHandler(this.chk_设置下级商品_CheckedChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Location = new System.Drawing.Point(10, 10);
            this.label34.Name = "label34";
            this.label34.Text = "下级商品";
            // 
            // cb_选择下级商品
            // 
            this.cb_选择下级商品.FormattingEnabled = true;
            this.cb_选择下级商品.Location = new System.Drawing.Point(80, 6);
            this.cb_选择下级商品.Name = "cb_选择下级商品";
            this.cb_选择下级商品.Size = new System.Drawing.Size(200, 22);
            this.cb_选择下级商品.TabIndex = 42;
            this.cb_选择下级商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_选择下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择下级商品_SelectedIndexChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Location = new System.Drawing.Point(300, 10);
            this.label35.Name = "label35";
            this.label35.Text = "单位";
            // 
            // cb_单位_下级商品
            // 
            this.cb_单位_下级商品.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_单位_下级商品.FormattingEnabled = true;
            this.cb_单位_下级商品.Location = new System.Drawing.Point(335, 6);
            this.cb_单位_下级商品.Name = "cb_单位_下级商品";
            this.cb_单位_下级商品.option = "单位资料";
            this.cb_单位_下级商品.Size = new System.Drawing.Size(100, 22);
            this.cb_单位_下级商品.TabIndex = 43;
            this.cb_单位_下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_下级商品_SelectedIndexChanged);
            this.cb_单位_下级商品.TextChanged += new System.EventHandler(this.cb_单位_下级商品_TextChanged);
            // 
            // btn_编辑单位_下级商品
            // 
            this.btn_编辑单位_下级商品.Location = new System.Drawing.Point(440, 6);
            this.btn_编辑单位_下级商品.Name = "btn_编辑单位_下级商品";
            this.btn_编辑单位_下级商品.Size = new System.Drawing.Size(28, 25);
            this.btn_编辑单位_下级商品.TabIndex = 44;
            this.btn_编辑单位_下级商品.Set_绑定MyComboBox = this.cb_单位_下级商品;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Location = new System.Drawing.Point(10, 40);
            this.label36.Name = "label36";
            this.label36.Text = "规格";
            // 
            // txt_规格_下级商品
            // 
            this.txt_规格_下级商品.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_规格_下级商品.Location = new System.Drawing.Point(80, 36);
            this.txt_规格_下级商品.Name = "txt_规格_下级商品";
            this.txt_规格_下级商品.Size = new System.Drawing.Size(100, 23);
            this.txt_规格_下级商品.TabIndex = 45;
            this.txt_规格_下级商品.TextChanged += new System.EventHandler(this.txt_规格_下级商品_TextChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Location = new System.Drawing.Point(300, 40);
            this.label37.Name = "label37";
            this.label37.Text = "售价";
            // 
            // txt_售价_下级商品
            // 
            this.txt_售价_下级商品.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_售价_下级商品.Location = new System.Drawing.Point(335, 36);
            this.txt_售价_下级商品.Name = "txt_售价_下级商品";
            this.txt_售价_下级商品.Size = new System.Drawing.Size(100, 23);
            this.txt_售价_下级商品.TabIndex = 46;
            this.txt_售价_下级商品.Text = "0";
            // 
            // lb_换算说明_下级商品
            // 
            this.lb_换算说明_下级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_换算说明_下级商品.Location = new System.Drawing.Point(10, 70);
            this.lb_换算说明_下级商品.Name = "lb_换算说明_下级商品";
            this.lb_换算说明_下级商品.Size = new System.Drawing.Size(245, 22);
            // 
            // lb_单位2_下级商品
            // 
            this.lb_单位2_下级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_单位2_下级商品.Location = new System.Drawing.Point(440, 70);
            this.lb_单位2_下级商品.Name = "lb_单位2_下级商品";
            this.lb_单位2_下级商品.Size = new System.Drawing.Size(35, 18);
            // 
            // txt_换算比例_下级商品
            // 
            this.txt_换算比例_下级商品.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_换算比例_下级商品.Location = new System.Drawing.Point(335, 66);
            this.txt_换算比例_下级商品.Name = "txt_换算比例_下级商品";
            this.txt_换算比例_下级商品.Size = new System.Drawing.Size(100, 23);
            this.txt_换算比例_下级商品.TabIndex = 47;
            // 
            // txt_单位2_当前商品
            // 
            this.txt_单位2_当前商品.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_单位2_当前商品.Location = new System.Drawing.Point(260, 66);
            this.txt_单位2_当前商品.Name = "txt_单位2_当前商品";
            this.txt_单位2_当前商品.Size = new System.Drawing.Size(70, 23);
            this.txt_单位2_当前商品.TabIndex = 48;
            this.txt_单位2_当前商品.ReadOnly = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Location = new System.Drawing.Point(10, 100);
            this.label38.Name = "label38";
            this.label38.Text = "规格";
            // 
            // lb_规格_下级商品
            // 
            this.lb_规格_下级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_规格_下级商品.Location = new System.Drawing.Point(80, 100);
            this.lb_规格_下级商品.Name = "lb_规格_下级商品";
            this.lb_规格_下级商品.Size = new System.Drawing.Size(100, 18);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Location = new System.Drawing.Point(190, 100);
            this.label39.Name = "label39";
            this.label39.Text = "单位";
            // 
            // lb_单位_下级商品
            // 
            this.lb_单位_下级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_单位_下级商品.Location = new System.Drawing.Point(225, 100);
            this.lb_单位_下级商品.Name = "lb_单位_下级商品";
            this.lb_单位_下级商品.Size = new System.Drawing.Size(60, 18);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Location = new System.Drawing.Point(300, 100);
            this.label40.Name = "label40";
            this.label40.Text = "售价";
            // 
            // lb_售价_下级商品
            // 
            this.lb_售价_下级商品.BackColor = System.Drawing.Color.Transparent;
            this.lb_售价_下级商品.Location = new System.Drawing.Point(335, 100);
            this.lb_售价_下级商品.Name = "lb_售价_下级商品";
            this.lb_售价_下级商品.Size = new System.Drawing.Size(100, 18);
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.ShowBalloonOnFocus = true;
            // 
            // FrmD_InputGoods
            // 
            this.ClientSize = new System.Drawing.Size(650, 556);
            this.Name = "FrmD_InputGoods";
            this.Text = "商品资料";
            this.Load += new System.EventHandler(this.FrmD_InputGoods_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.tabControlPanel_商品资料.ResumeLayout(false);
            this.tabControlPanel_商品资料.PerformLayout();
            this.tabControlPanel_设置多单位.ResumeLayout(false);
            this.tabControlPanel_设置多单位.PerformLayout();
            this.Panel_上级商品.ResumeLayout(false);
            this.Panel_上级商品.PerformLayout();
            this.panel_下级商品.ResumeLayout(false);
            this.panel_下级商品.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_商品)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_商品资料;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_设置多单位;
        private DevComponents.DotNetBar.TabItem tabItem_商品资料;
        private DevComponents.DotNetBar.TabItem tabItem_设置多单位;
        private DevComponents.DotNetBar.BalloonTip balloonTipBase;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_拼音码;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_条码;
        private DevComponents.DotNetBar.ButtonX btn_多条码;
        private System.Windows.Forms.Label label4;
        private Frame.TextNumBox txt_规格;
        private System.Windows.Forms.Label label5;
        private Common.MyComboBox cb_单位;
        private System.Windows.Forms.Label label6;
        private Common.MyComboBox cb_副单位;
        private System.Windows.Forms.Label label7;
        private Frame.TextNumBox txt_副单位比率;
        private System.Windows.Forms.Label lb_主单位;
        private System.Windows.Forms.Label label8;
        private Frame.TextNumBox txt_商品分类;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private System.Windows.Forms.Label label9;
        private Common.MyComboBox cb_品牌;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_商家编码;
        private System.Windows.Forms.Label label11;
        private Frame.TextNumBox txt_零售价;
        private System.Windows.Forms.Label label12;
        private Frame.TextNumBox txt_参考售价;
        private System.Windows.Forms.Label label13;
        private Frame.TextNumBox txt_参考售价2;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_参考售价3;
        private System.Windows.Forms.Label label15;
        private Frame.TextNumBox txt_特价;
        private System.Windows.Forms.Label label16;
        private Frame.TextNumBox txt_默认进价;
        private System.Windows.Forms.Label label17;
        private Frame.TextNumBox txt_最低限价;
        private System.Windows.Forms.Label label18;
        private Frame.TextNumBox txt_普通限价;
        private System.Windows.Forms.Label label19;
        private Frame.TextNumBox txt_预警下限;
        private System.Windows.Forms.Label label20;
        private Frame.TextNumBox txt_商品折扣;
        private System.Windows.Forms.Label label21;
        private Frame.TextNumBox txt_积分金额;
        private System.Windows.Forms.CheckBox chk_是否特价商品;
        private System.Windows.Forms.CheckBox chk_已停用;
        private System.Windows.Forms.CheckBox chk_不计算库存;
        private System.Windows.Forms.CheckBox chk_启用序列号;
        private System.Windows.Forms.Label label22;
        private Frame.TextNumBox txt_商品备注;
        private System.Windows.Forms.PictureBox pic_商品;
        private DevComponents.DotNetBar.ButtonX btn_选择图片;
        private DevComponents.DotNetBar.ButtonX btn_删除图片;
        private System.Windows.Forms.LinkLabel lb_关于售价;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private System.Windows.Forms.Label label24;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private System.Windows.Forms.Label label25;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private System.Windows.Forms.Label label26;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private System.Windows.Forms.CheckBox chk_设置上级商品;
        private DevComponents.DotNetBar.PanelEx Panel_上级商品;
        private System.Windows.Forms.Label label27;
        private Common.MyComboBox cb_选择上级商品;
        private System.Windows.Forms.Label label28;
        private Common.MyComboBox cb_单位_上级商品;
        private Common.btn_SmallDoc btn_编辑单位_上级商品;
        private System.Windows.Forms.Label label29;
        private Frame.TextNumBox txt_规格_上级商品;
        private System.Windows.Forms.Label label30;
        private Frame.TextNumBox txt_售价_上级商品;
        private System.Windows.Forms.Label lb_换算说明_上级商品;
        private Frame.TextNumBox txt_换算比例_上级商品;
        private System.Windows.Forms.Label label31;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private System.Windows.Forms.Label label32;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private System.Windows.Forms.Label label33;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private System.Windows.Forms.CheckBox chk_设置下级商品;
        private DevComponents.DotNetBar.PanelEx panel_下级商品;
        private System.Windows.Forms.Label label34;
        private Common.MyComboBox cb_选择下级商品;
        private System.Windows.Forms.Label label35;
        private Common.MyComboBox cb_单位_下级商品;
        private Common.btn_SmallDoc btn_编辑单位_下级商品;
        private System.Windows.Forms.Label label36;
        private Frame.TextNumBox txt_规格_下级商品;
        private System.Windows.Forms.Label label37;
        private Frame.TextNumBox txt_售价_下级商品;
        private System.Windows.Forms.Label lb_换算说明_下级商品;
        private Frame.MyControls.LableLine lb_单位2_下级商品;
        private Frame.TextNumBox txt_换算比例_下级商品;
        private Frame.TextNumBox txt_单位2_当前商品;
        private System.Windows.Forms.Label label38;
        private Frame.MyControls.LableLine lb_规格_下级商品;
        private System.Windows.Forms.Label label39;
        private Frame.MyControls.LableLine lb_单位_下级商品;
        private System.Windows.Forms.Label label40;
        private Frame.MyControls.LableLine lb_售价_下级商品;
    }
}
