namespace Common
{
    partial class FrmD_InputCustomer
    {
        /// <summary>The record dialog's view: tab 顾客资料 (the customer's fields) and tab 附加信息 (its extra lines).</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_顾客资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel_附加信息 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_顾客 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_附加信息 = new DevComponents.DotNetBar.TabItem(this.components);
            this.信息ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new DevComponents.Editors.ComboItem();
            this.参考售价1 = new DevComponents.Editors.ComboItem();
            this.参考售价2 = new DevComponents.Editors.ComboItem();
            this.参考售价3 = new DevComponents.Editors.ComboItem();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_顾客名称 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.lb_证件号码 = new System.Windows.Forms.Label();
            this.txt_证件号码 = new Frame.TextNumBox();
            this.lb_顾客类型 = new System.Windows.Forms.Label();
            this.cb_顾客类型 = new MyComboBox();
            this.lb_折扣 = new System.Windows.Forms.Label();
            this.txt_折扣 = new Frame.MyControls.LableLine();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.txt_分类 = new Frame.MyControls.LableLine();
            this.lb_所属区域 = new System.Windows.Forms.Label();
            this.txt_所属区域 = new MyComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_生日 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_开户日期 = new System.Windows.Forms.Label();
            this.dtp_开户日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_联系电话2 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_传真 = new Frame.TextNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_QQ = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Email = new Frame.TextNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_联系人 = new Frame.TextNumBox();
            this.lb_期初应收额 = new System.Windows.Forms.Label();
            this.txt_期初应收额 = new Frame.TextNumBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_期初预收额 = new Frame.TextNumBox();
            this.lb_应收额 = new System.Windows.Forms.Label();
            this.txt_应收额 = new Frame.TextNumBox();
            this.lb_预收款 = new System.Windows.Forms.Label();
            this.txt_预收款 = new Frame.TextNumBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_欠款限额 = new Frame.TextNumBox();
            this.lb_积分 = new System.Windows.Forms.Label();
            this.txt_积分 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_累计积分 = new Frame.TextNumBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_累计消费金额 = new Frame.TextNumBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cb_默认业务员 = new MyComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_默认付款方式 = new MyComboBox();
            this.lb_顾客地址 = new System.Windows.Forms.Label();
            this.txt_顾客地址 = new Frame.TextNumBox();
            this.lb_顾客备注 = new System.Windows.Forms.Label();
            this.txt_顾客备注 = new Frame.TextNumBox();
            this.lb_默认顾客 = new System.Windows.Forms.Label();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.btn_顾客类型 = new DevComponents.DotNetBar.ButtonX();
            this.cb_选定价格 = new MyComboBox();
            this.btn_分类 = new DevComponents.DotNetBar.ButtonX();
            this.btn_小资料 = new btn_SmallDoc();
            this.chk_是否允许欠款 = new System.Windows.Forms.CheckBox();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_是否积分 = new System.Windows.Forms.CheckBox();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel_顾客资料.SuspendLayout();
            this.tabControlPanel_附加信息.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.Location = new System.Drawing.Point(8, 13);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Size = new System.Drawing.Size(84, 20);
            this.lb_顾客名称.Text = "顾客名称";
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客名称);
            // 
            // txt_顾客名称
            // 
            this.txt_顾客名称.Location = new System.Drawing.Point(96, 10);
            this.txt_顾客名称.Name = "txt_顾客名称";
            this.txt_顾客名称.Size = new System.Drawing.Size(190, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客名称);
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.Location = new System.Drawing.Point(8, 41);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(84, 20);
            this.lb_拼音码.Text = "拼音码";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_拼音码);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(96, 38);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(162, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_拼音码);
            // 
            // lb_条码
            // 
            this.lb_条码.Location = new System.Drawing.Point(8, 69);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Size = new System.Drawing.Size(84, 20);
            this.lb_条码.Text = "条码";
            this.lb_条码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_条码);
            // 
            // txt_条码
            // 
            this.txt_条码.Location = new System.Drawing.Point(96, 66);
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(190, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_条码);
            // 
            // lb_证件号码
            // 
            this.lb_证件号码.Location = new System.Drawing.Point(8, 97);
            this.lb_证件号码.Name = "lb_证件号码";
            this.lb_证件号码.Size = new System.Drawing.Size(84, 20);
            this.lb_证件号码.Text = "证件号码";
            this.lb_证件号码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_证件号码);
            // 
            // txt_证件号码
            // 
            this.txt_证件号码.Location = new System.Drawing.Point(96, 94);
            this.txt_证件号码.Name = "txt_证件号码";
            this.txt_证件号码.Size = new System.Drawing.Size(190, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_证件号码);
            // 
            // lb_顾客类型
            // 
            this.lb_顾客类型.Location = new System.Drawing.Point(8, 125);
            this.lb_顾客类型.Name = "lb_顾客类型";
            this.lb_顾客类型.Size = new System.Drawing.Size(84, 20);
            this.lb_顾客类型.Text = "折扣";
            this.lb_顾客类型.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客类型);
            // 
            // cb_顾客类型
            // 
            this.cb_顾客类型.Location = new System.Drawing.Point(96, 122);
            this.cb_顾客类型.Name = "cb_顾客类型";
            this.cb_顾客类型.Size = new System.Drawing.Size(162, 23);
            this.cb_顾客类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_顾客类型.DisplayMember = "类型名称";
            this.cb_顾客类型.ValueMember = "顾客类型ID";
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_顾客类型);
            // 
            // lb_折扣
            // 
            this.lb_折扣.Location = new System.Drawing.Point(8, 153);
            this.lb_折扣.Name = "lb_折扣";
            this.lb_折扣.Size = new System.Drawing.Size(84, 20);
            this.lb_折扣.Text = "折扣";
            this.lb_折扣.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_折扣);
            // 
            // txt_折扣
            // 
            this.txt_折扣.Location = new System.Drawing.Point(96, 150);
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(190, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_折扣);
            // 
            // lb_分类
            // 
            this.lb_分类.Location = new System.Drawing.Point(8, 181);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Size = new System.Drawing.Size(84, 20);
            this.lb_分类.Text = "分类";
            this.lb_分类.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_分类);
            // 
            // txt_分类
            // 
            this.txt_分类.Location = new System.Drawing.Point(96, 178);
            this.txt_分类.Name = "txt_分类";
            this.txt_分类.Size = new System.Drawing.Size(162, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_分类);
            // 
            // lb_所属区域
            // 
            this.lb_所属区域.Location = new System.Drawing.Point(8, 209);
            this.lb_所属区域.Name = "lb_所属区域";
            this.lb_所属区域.Size = new System.Drawing.Size(84, 20);
            this.lb_所属区域.Text = "所属区域";
            this.lb_所属区域.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_所属区域);
            // 
            // txt_所属区域
            // 
            this.txt_所属区域.Location = new System.Drawing.Point(96, 206);
            this.txt_所属区域.Name = "txt_所属区域";
            this.txt_所属区域.Size = new System.Drawing.Size(162, 23);
            this.txt_所属区域.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.txt_所属区域.ContentType = EnumContentType.SmallDoc;
            this.txt_所属区域.option = "所属区域";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_所属区域);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 237);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 20);
            this.label4.Text = "生日";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label4);
            // 
            // dtp_生日
            // 
            this.dtp_生日.Location = new System.Drawing.Point(96, 234);
            this.dtp_生日.Name = "dtp_生日";
            this.dtp_生日.Size = new System.Drawing.Size(190, 23);
            this.dtp_生日.AllowEmptyState = true;
            this.dtp_生日.Text = "";
            this.tabControlPanel_顾客资料.Controls.Add(this.dtp_生日);
            // 
            // lb_开户日期
            // 
            this.lb_开户日期.Location = new System.Drawing.Point(8, 265);
            this.lb_开户日期.Name = "lb_开户日期";
            this.lb_开户日期.Size = new System.Drawing.Size(84, 20);
            this.lb_开户日期.Text = "开户日期";
            this.lb_开户日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_开户日期);
            // 
            // dtp_开户日期
            // 
            this.dtp_开户日期.Location = new System.Drawing.Point(96, 262);
            this.dtp_开户日期.Name = "dtp_开户日期";
            this.dtp_开户日期.Size = new System.Drawing.Size(190, 23);
            this.dtp_开户日期.AllowEmptyState = true;
            this.dtp_开户日期.Text = "";
            this.tabControlPanel_顾客资料.Controls.Add(this.dtp_开户日期);
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.Location = new System.Drawing.Point(8, 293);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(84, 20);
            this.lb_联系电话.Text = "联系电话";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_联系电话);
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.Location = new System.Drawing.Point(96, 290);
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(190, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系电话);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 321);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 20);
            this.label10.Text = "联系电话2";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label10);
            // 
            // txt_联系电话2
            // 
            this.txt_联系电话2.Location = new System.Drawing.Point(96, 318);
            this.txt_联系电话2.Name = "txt_联系电话2";
            this.txt_联系电话2.Size = new System.Drawing.Size(190, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系电话2);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 349);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 20);
            this.label1.Text = "传真";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label1);
            // 
            // txt_传真
            // 
            this.txt_传真.Location = new System.Drawing.Point(96, 346);
            this.txt_传真.Name = "txt_传真";
            this.txt_传真.Size = new System.Drawing.Size(190, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_传真);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 377);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 20);
            this.label8.Text = "QQ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label8);
            // 
            // txt_QQ
            // 
            this.txt_QQ.Location = new System.Drawing.Point(96, 374);
            this.txt_QQ.Name = "txt_QQ";
            this.txt_QQ.Size = new System.Drawing.Size(190, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_QQ);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 405);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 20);
            this.label7.Text = "Email";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label7);
            // 
            // txt_Email
            // 
            this.txt_Email.Location = new System.Drawing.Point(96, 402);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(190, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_Email);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 433);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 20);
            this.label9.Text = "联系人";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label9);
            // 
            // txt_联系人
            // 
            this.txt_联系人.Location = new System.Drawing.Point(96, 430);
            this.txt_联系人.Name = "txt_联系人";
            this.txt_联系人.Size = new System.Drawing.Size(190, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系人);
            // 
            // lb_期初应收额
            // 
            this.lb_期初应收额.Location = new System.Drawing.Point(340, 13);
            this.lb_期初应收额.Name = "lb_期初应收额";
            this.lb_期初应收额.Size = new System.Drawing.Size(84, 20);
            this.lb_期初应收额.Text = "期初应收额";
            this.lb_期初应收额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_期初应收额);
            // 
            // txt_期初应收额
            // 
            this.txt_期初应收额.Location = new System.Drawing.Point(436, 10);
            this.txt_期初应收额.Name = "txt_期初应收额";
            this.txt_期初应收额.Size = new System.Drawing.Size(190, 23);
            this.txt_期初应收额.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_期初应收额.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_期初应收额);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(340, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 20);
            this.label16.Text = "期初预收额";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label16);
            // 
            // txt_期初预收额
            // 
            this.txt_期初预收额.Location = new System.Drawing.Point(436, 38);
            this.txt_期初预收额.Name = "txt_期初预收额";
            this.txt_期初预收额.Size = new System.Drawing.Size(190, 23);
            this.txt_期初预收额.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_期初预收额.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_期初预收额);
            // 
            // lb_应收额
            // 
            this.lb_应收额.Location = new System.Drawing.Point(340, 69);
            this.lb_应收额.Name = "lb_应收额";
            this.lb_应收额.Size = new System.Drawing.Size(84, 20);
            this.lb_应收额.Text = "应收额";
            this.lb_应收额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_应收额);
            // 
            // txt_应收额
            // 
            this.txt_应收额.Location = new System.Drawing.Point(436, 66);
            this.txt_应收额.Name = "txt_应收额";
            this.txt_应收额.Size = new System.Drawing.Size(190, 23);
            this.txt_应收额.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_应收额.Text = "0";
            this.txt_应收额.ReadOnly = true;
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_应收额);
            // 
            // lb_预收款
            // 
            this.lb_预收款.Location = new System.Drawing.Point(340, 97);
            this.lb_预收款.Name = "lb_预收款";
            this.lb_预收款.Size = new System.Drawing.Size(84, 20);
            this.lb_预收款.Text = "预收款";
            this.lb_预收款.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_预收款);
            // 
            // txt_预收款
            // 
            this.txt_预收款.Location = new System.Drawing.Point(436, 94);
            this.txt_预收款.Name = "txt_预收款";
            this.txt_预收款.Size = new System.Drawing.Size(190, 23);
            this.txt_预收款.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_预收款.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_预收款);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(340, 125);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 20);
            this.label15.Text = "欠款限额";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label15);
            // 
            // txt_欠款限额
            // 
            this.txt_欠款限额.Location = new System.Drawing.Point(436, 122);
            this.txt_欠款限额.Name = "txt_欠款限额";
            this.txt_欠款限额.Size = new System.Drawing.Size(190, 23);
            this.txt_欠款限额.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_欠款限额.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_欠款限额);
            // 
            // lb_积分
            // 
            this.lb_积分.Location = new System.Drawing.Point(340, 153);
            this.lb_积分.Name = "lb_积分";
            this.lb_积分.Size = new System.Drawing.Size(84, 20);
            this.lb_积分.Text = "积分";
            this.lb_积分.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_积分);
            // 
            // txt_积分
            // 
            this.txt_积分.Location = new System.Drawing.Point(436, 150);
            this.txt_积分.Name = "txt_积分";
            this.txt_积分.Size = new System.Drawing.Size(190, 23);
            this.txt_积分.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_积分.Text = "0";
            this.txt_积分.ReadOnly = true;
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_积分);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(340, 181);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(84, 20);
            this.label13.Text = "累计积分";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label13);
            // 
            // txt_累计积分
            // 
            this.txt_累计积分.Location = new System.Drawing.Point(436, 178);
            this.txt_累计积分.Name = "txt_累计积分";
            this.txt_累计积分.Size = new System.Drawing.Size(190, 23);
            this.txt_累计积分.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_累计积分.Text = "0";
            this.txt_累计积分.ReadOnly = true;
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_累计积分);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(340, 209);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 20);
            this.label14.Text = "累计消费金额";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label14);
            // 
            // txt_累计消费金额
            // 
            this.txt_累计消费金额.Location = new System.Drawing.Point(436, 206);
            this.txt_累计消费金额.Name = "txt_累计消费金额";
            this.txt_累计消费金额.Size = new System.Drawing.Size(190, 23);
            this.txt_累计消费金额.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_累计消费金额.Text = "0";
            this.txt_累计消费金额.ReadOnly = true;
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_累计消费金额);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(340, 237);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 20);
            this.label12.Text = "默认业务员";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label12);
            // 
            // cb_默认业务员
            // 
            this.cb_默认业务员.Location = new System.Drawing.Point(436, 234);
            this.cb_默认业务员.Name = "cb_默认业务员";
            this.cb_默认业务员.Size = new System.Drawing.Size(190, 23);
            this.cb_默认业务员.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_默认业务员.DisplayMember = "姓名";
            this.cb_默认业务员.ValueMember = "员工ID";
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_默认业务员);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(340, 265);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 20);
            this.label11.Text = "默认付款方式";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label11);
            // 
            // cb_默认付款方式
            // 
            this.cb_默认付款方式.Location = new System.Drawing.Point(436, 262);
            this.cb_默认付款方式.Name = "cb_默认付款方式";
            this.cb_默认付款方式.Size = new System.Drawing.Size(190, 23);
            this.cb_默认付款方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_默认付款方式.DisplayMember = "名称";
            this.cb_默认付款方式.ValueMember = "资产分类ID";
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_默认付款方式);
            // 
            // lb_顾客地址
            // 
            this.lb_顾客地址.Location = new System.Drawing.Point(340, 293);
            this.lb_顾客地址.Name = "lb_顾客地址";
            this.lb_顾客地址.Size = new System.Drawing.Size(84, 20);
            this.lb_顾客地址.Text = "顾客地址";
            this.lb_顾客地址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客地址);
            // 
            // txt_顾客地址
            // 
            this.txt_顾客地址.Location = new System.Drawing.Point(436, 290);
            this.txt_顾客地址.Name = "txt_顾客地址";
            this.txt_顾客地址.Size = new System.Drawing.Size(190, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客地址);
            // 
            // lb_顾客备注
            // 
            this.lb_顾客备注.Location = new System.Drawing.Point(340, 321);
            this.lb_顾客备注.Name = "lb_顾客备注";
            this.lb_顾客备注.Size = new System.Drawing.Size(84, 20);
            this.lb_顾客备注.Text = "备注";
            this.lb_顾客备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客备注);
            // 
            // txt_顾客备注
            // 
            this.txt_顾客备注.Location = new System.Drawing.Point(436, 318);
            this.txt_顾客备注.Name = "txt_顾客备注";
            this.txt_顾客备注.Size = new System.Drawing.Size(190, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客备注);
            // 
            // lb_默认顾客
            // 
            this.lb_默认顾客.Location = new System.Drawing.Point(290, 13);
            this.lb_默认顾客.Name = "lb_默认顾客";
            this.lb_默认顾客.Size = new System.Drawing.Size(46, 20);
            this.lb_默认顾客.Text = "";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_默认顾客);
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.Location = new System.Drawing.Point(260, 38);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(40, 23);
            this.btn_生成拼音码.Text = "生成";
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_生成拼音码);
            // 
            // btn_顾客类型
            // 
            this.btn_顾客类型.Location = new System.Drawing.Point(260, 122);
            this.btn_顾客类型.Name = "btn_顾客类型";
            this.btn_顾客类型.Size = new System.Drawing.Size(26, 23);
            this.btn_顾客类型.Text = "…";
            this.btn_顾客类型.Click += new System.EventHandler(this.btn_顾客类型_Click);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_顾客类型);
            // 
            // cb_选定价格
            // 
            this.cb_选定价格.Location = new System.Drawing.Point(96, 122);
            this.cb_选定价格.Name = "cb_选定价格";
            this.cb_选定价格.Size = new System.Drawing.Size(162, 23);
            this.cb_选定价格.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_选定价格.Visible = false;
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_选定价格);
            // 
            // btn_分类
            // 
            this.btn_分类.Location = new System.Drawing.Point(260, 178);
            this.btn_分类.Name = "btn_分类";
            this.btn_分类.Size = new System.Drawing.Size(26, 23);
            this.btn_分类.Text = "…";
            this.btn_分类.Click += new System.EventHandler(this.btn_分类_Click);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_分类);
            // 
            // btn_小资料
            // 
            this.btn_小资料.Location = new System.Drawing.Point(260, 206);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(26, 23);
            this.btn_小资料.Set_绑定MyComboBox = this.txt_所属区域;
            this.btn_小资料.Set_资料分类 = Small_Class.所属区域;
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_小资料);
            // 
            // chk_是否允许欠款
            // 
            this.chk_是否允许欠款.Location = new System.Drawing.Point(436, 346);
            this.chk_是否允许欠款.Name = "chk_是否允许欠款";
            this.chk_是否允许欠款.Size = new System.Drawing.Size(90, 22);
            this.chk_是否允许欠款.Text = "允许欠款";
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_是否允许欠款);
            // 
            // chk_已停用
            // 
            this.chk_已停用.Location = new System.Drawing.Point(530, 346);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new System.Drawing.Size(80, 22);
            this.chk_已停用.Text = "已停用";
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_已停用);
            // 
            // chk_是否积分
            // 
            this.chk_是否积分.Location = new System.Drawing.Point(436, 372);
            this.chk_是否积分.Name = "chk_是否积分";
            this.chk_是否积分.Size = new System.Drawing.Size(90, 22);
            this.chk_是否积分.Text = "积分";
            this.chk_是否积分.Visible = false;
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_是否积分);
            // 
            // dgv_Main
            // 
            this.dgv_Main.Location = new System.Drawing.Point(8, 10);
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Size = new System.Drawing.Size(520, 400);
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.AutoGenerateColumns = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.信息ID, this.顾客ID, this.名称, this.信息 });
            this.tabControlPanel_附加信息.Controls.Add(this.dgv_Main);
            // 
            // btn_新增
            // 
            this.btn_新增.Location = new System.Drawing.Point(540, 10);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(80, 26);
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_新增);
            // 
            // btn_修改
            // 
            this.btn_修改.Location = new System.Drawing.Point(540, 42);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(80, 26);
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_修改);
            // 
            // btn_删除
            // 
            this.btn_删除.Location = new System.Drawing.Point(540, 74);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(80, 26);
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_删除);
            // 
            // lb_Msg
            // 
            this.lb_Msg.Location = new System.Drawing.Point(8, 12);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(300, 20);
            this.lb_Msg.Text = "";
            this.lb_Msg.ForeColor = System.Drawing.Color.Red;
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.信息ID.DataPropertyName = "信息ID";
            this.信息ID.HeaderText = "信息ID";
            this.信息ID.Name = "信息ID";
            this.信息ID.Width = 60;
            this.信息ID.Visible = false;
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.Width = 60;
            this.顾客ID.Visible = false;
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.Width = 150;
            this.信息.DataPropertyName = "信息";
            this.信息.HeaderText = "信息";
            this.信息.Name = "信息";
            this.信息.Width = 300;
            this.cb_选定价格.Items.AddRange(new object[] { this.售价, this.参考售价1, this.参考售价2, this.参考售价3 });
            this.售价.Text = "售价";
            this.参考售价1.Text = "参考售价1";
            this.参考售价2.Text = "参考售价2";
            this.参考售价3.Text = "参考售价3";
            this.txt_顾客名称.Leave += new System.EventHandler(this.txt_名称_Leave);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel_顾客资料);
            this.tabControl1.Controls.Add(this.tabControlPanel_附加信息);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Tabs.Add(this.tabItem_顾客);
            this.tabControl1.Tabs.Add(this.tabItem_附加信息);
            this.tabControl1.TabIndex = 0;
            this.tabControlPanel_顾客资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_顾客资料.Name = "tabControlPanel_顾客资料";
            this.tabControlPanel_顾客资料.TabItem = this.tabItem_顾客;
            this.tabControlPanel_附加信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_附加信息.Name = "tabControlPanel_附加信息";
            this.tabControlPanel_附加信息.TabItem = this.tabItem_附加信息;
            this.tabItem_顾客.AttachedControl = this.tabControlPanel_顾客资料;
            this.tabItem_顾客.Name = "tabItem_顾客";
            this.tabItem_顾客.Text = "顾客资料";
            this.tabItem_附加信息.AttachedControl = this.tabControlPanel_附加信息;
            this.tabItem_附加信息.Name = "tabItem_附加信息";
            this.tabItem_附加信息.Text = "附加信息";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 1);
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // FrmD_InputCustomer
            // 
            this.ClientSize = new System.Drawing.Size(640, 600);
            this.Name = "FrmD_InputCustomer";
            this.Text = "顾客资料";
            this.Load += new System.EventHandler(this.FrmD_InputCustomer_Load);
            this.tabControlPanel_附加信息.ResumeLayout(false);
            this.tabControlPanel_顾客资料.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
