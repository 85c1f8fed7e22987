/*
 * Walks the 大小货 unit chain stored in o_GoodsBili and writes one 品名 onto each linked goods row. The
 * upward walk follows 子类ID and the downward walk follows 主类ID, and each stops at an item whose
 * 是否大小货 flag is false. Each walk returns a short text naming the id where it stopped, or an empty
 * string. Both walks share the int_递归循环次数 field as a depth limit; Update_下级商品品名 zeroes it before
 * starting the downward walk, so the count a walk sees depends on what ran before it. The rest are
 * static one-line forwarders that cast an object argument to a WinForms or DotNetBar type and set,
 * get or subscribe one member. Getters such as GetControls, GetPanelStyle, GetTabs and
 * GetTextBoxBorder hand back the inner collection or style object that the matching setters then
 * take.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using Common;
using THOK.Authority.DbHelper;
namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 递归更新上级商品品名
        /// </summary>
        /// <param name="int_下级商品ID"></param>
        /// <param name="str_当前商品品名"></param>
        /// <returns></returns>
        private string Do_递归更新_上级商品品名(int int_下级商品ID, string str_当前商品品名)
        {
            o_GoodsBili oBili;
            o_Goods oGoods;
            string strCommand;
            int int_上级商品ID = 0;

            // The counter is tested before it is incremented, so starting from 0 the calls that
            // see 0 through 10 proceed and at most 11 links are followed. The next call returns an
            // empty string, which every outer call passes back unchanged.
            if (int_递归循环次数 > 10)
                return "";              //	死循环保护
            int_递归循环次数++;

            // Finds the link row in which the given id is the lower unit (子类ID); that row's 主类ID
            // is the next item up.
            strCommand = "select * from o_GoodsBili where 子类ID=" + int_下级商品ID.ToString();
            oBili = new o_GoodsBili().ZhipDBHelper.Get_Select_FMX_GoodsBili(strCommand);

            // No link row means nothing lies above, so the walk ends with an empty string rather
            // than an id text.
            if (oBili == null)
                return "";

            // Only the first matching row is followed, so an item listed under several upper units
            // climbs along just one of them.
            int_上级商品ID = oBili.Rows[0].Value_主类ID;
            oGoods = o_Goods.GetGoods(int_上级商品ID.ToString());
            // Every item passed on the way up receives the same 品名, including the last one, whose
            // flag is false.
            oGoods.Rows[0].Value_商品品名 = str_当前商品品名;

            // Example: id 5 links to 主类ID 3. If goods 3 is 大小货, the walk repeats from 3; otherwise
            // "上级商品ID=3" is returned and passed back through every outer call.
            if (oGoods.Rows[0].Value_是否大小货)
                return Do_递归更新_上级商品品名(oBili.Rows[0].Value_主类ID, str_当前商品品名);//继续
            else
                return "上级商品ID=" + oBili.Rows[0].Value_主类ID.ToString();
        }
        #region 递归更新大小货商品下级 商品信息
        /// <summary>
        /// 如果真的是大小货商品,则递归更新大小货商品的下级商品品名
        /// </summary>
        /// <param name="int_当前商品ID"></param>
        /// <param name="str_当前商品品名"></param>
        /// <returns></returns>
        private string Update_下级商品品名(int int_当前商品ID, string str_当前商品品名)
        {
            // Zeroing the shared counter gives this walk the full depth budget; a count left over
            // from an earlier walk could otherwise stop it after fewer links, or at once.
            int_递归循环次数 = 0;//递归循环限制初始化
            return Do_递归更新_下级商品品名(int_当前商品ID, str_当前商品品名);
        }

        /// <summary>
        /// 递归更新下级商品品名
        /// </summary>
        /// <param name="int_下级商品ID"></param>
        /// <param name="str_当前商品品名"></param>
        /// <returns></returns>
        private string Do_递归更新_下级商品品名(int int_下级商品ID, string str_当前商品品名)
        {
            o_GoodsBili oBili;
            o_Goods oGoods;
            string strCommand;
            int int_商品ID = 0;

            // Same limit as the upward walk: from 0, at most 11 links, then an empty string.
            if (int_递归循环次数 > 10)
                return "";//	死循环保护
            int_递归循环次数++;

            // The row is selected by 主类ID equal to the given id (the item is the upper unit), and
            // the next item comes from that row's 商品ID column, the lower unit.
            strCommand = "select * from o_GoodsBili where 主类ID=" + int_下级商品ID.ToString();
            // A null result ends the downward walk with an empty string, the same as reaching the
            // bottom with nothing to report.
            oBili = new o_GoodsBili().ZhipDBHelper.Get_Select_FMX_GoodsBili(strCommand);

            if (oBili == null)
                return "";

            // The lower unit comes from 商品ID of the first matching row; other rows with the same
            // 主类ID are not visited.
            int_商品ID = oBili.Rows[0].Value_商品ID;
            oGoods = o_Goods.GetGoods(int_商品ID.ToString());
            oGoods.Rows[0].Value_商品品名 = str_当前商品品名;

            // Example: 主类ID 8 has a row with 商品ID 12. If goods 12 is also 大小货, the walk continues
            // from 12; otherwise "下级商品ID=12" is the result.
            if (oGoods.Rows[0].Value_是否大小货)
            {
                return Do_递归更新_下级商品品名(oBili.Rows[0].Value_商品ID, str_当前商品品名);//继续
            }
            else
            {
                return "下级商品ID=" + oBili.Rows[0].Value_商品ID.ToString();
            }
        }
        #endregion
        /// <summary>
        /// Accepts any IDisposable; an argument of any other type fails the cast with
        /// InvalidCastException before Dispose runs.
        /// </summary>
        internal static void DisposeObject(object b)
        {
            ((System.IDisposable)b).Dispose();
        }
        /// <summary>
        /// Forwards to the dialog's Dispose(bool); in the usual WinForms pattern, true means
        /// managed components are released as well.
        /// </summary>
        internal static void DisposeDialog(object b, bool c)
        {
            ((FrmD_InputGoods)b).Dispose(c);
        }
        /// <summary>
        /// Each SuspendLayout must later be matched by ResumeLayout on the same control before its
        /// pending layout is applied.
        /// </summary>
        internal static void SuspendControlLayout(object b)
        {
            ((System.Windows.Forms.Control)b).SuspendLayout();
        }
        /// <summary>
        /// Per ISupportInitialize, BeginInit is meant to be paired with a later EndInit on the same
        /// object.
        /// </summary>
        internal static void BeginInitOf(object b)
        {
            ((System.ComponentModel.ISupportInitialize)b).BeginInit();
        }
        /// <summary>
        /// Same body as SuspendControlLayout; the separate name only distinguishes call sites.
        /// </summary>
        internal static void SuspendPanelLayout(object b)
        {
            ((System.Windows.Forms.Control)b).SuspendLayout();
        }
        internal static void SetLocation(object b, System.Drawing.Point c)
        {
            ((System.Windows.Forms.Control)b).Location = c;
        }
        internal static void SetSize(object b, System.Drawing.Size c)
        {
            ((System.Windows.Forms.Control)b).Size = c;
        }
        internal static void SetButtonDialogResult(object b, System.Windows.Forms.DialogResult c)
        {
            ((DevComponents.DotNetBar.ButtonX)b).DialogResult = c;
        }
        internal static void SetTabIndex(object b, int c)
        {
            ((System.Windows.Forms.Control)b).TabIndex = c;
        }
        /// <summary>
        /// The handler arrives as object and must be an EventHandler; each call adds one more
        /// subscription, so two calls run the handler twice per click.
        /// </summary>
        internal static void AddClickHandler(object b, object c)
        {
            ((System.Windows.Forms.Control)b).Click += (System.EventHandler)c;
        }
        /// <summary>
        /// Returns the child collection as object so that AddControl and SetChildIndex can cast it
        /// back.
        /// </summary>
        internal static object GetControls(object b)
        {
            return ((System.Windows.Forms.Control)b).Controls;
        }
        internal static void AddControl(object b, object c)
        {
            ((System.Windows.Forms.Control.ControlCollection)b).Add((System.Windows.Forms.Control)c);
        }
        /// <summary>
        /// In WinForms, index 0 is the front of the z-order, so this decides which overlapping
        /// child is drawn on top and the order in which docked children are laid out.
        /// </summary>
        internal static void SetChildIndex(object b, object c, int e)
        {
            ((System.Windows.Forms.Control.ControlCollection)b).SetChildIndex((System.Windows.Forms.Control)c, e);
        }
        internal static void SetShowBalloonOnFocus(object b, bool c)
        {
            ((DevComponents.DotNetBar.BalloonTip)b).ShowBalloonOnFocus = c;
        }
        /// <summary>
        /// The result is the ItemStyle that SetStyleAlignment, the color getters, SetGradientAngle
        /// and the border setters cast back.
        /// </summary>
        internal static object GetPanelStyle(object b)
        {
            return ((DevComponents.DotNetBar.PanelEx)b).Style;
        }
        internal static void SetStyleAlignment(object b, System.Drawing.StringAlignment c)
        {
            ((DevComponents.DotNetBar.ItemStyle)b).Alignment = c;
        }
        /// <summary>
        /// BackColor1, BackColor2, BorderColor and ForeColor come back as ColorEx objects, which
        /// are then passed to SetColorExColor or SetColorSchemePart.
        /// </summary>
        internal static object GetStyleBackColor1(object b)
        {
            return ((DevComponents.DotNetBar.ItemStyle)b).BackColor1;
        }
        internal static System.Drawing.Color GetWhite()
        {
            return System.Drawing.Color.White;
        }
        internal static void SetColorExColor(object b, System.Drawing.Color c)
        {
            ((DevComponents.DotNetBar.ColorEx)b).Color = c;
        }
        internal static object GetStyleBackColor2(object b)
        {
            return ((DevComponents.DotNetBar.ItemStyle)b).BackColor2;
        }
        /// <summary>
        /// Alpha is fixed at 255, and each component must lie in 0 to 255 or FromArgb throws
        /// ArgumentException; for example (255, 255, 255) gives opaque white.
        /// </summary>
        internal static System.Drawing.Color ColorFromRgb(int b, int c, int e)
        {
            return System.Drawing.Color.FromArgb(b, c, e);
        }
        internal static object GetStyleBorderColor(object b)
        {
            return ((DevComponents.DotNetBar.ItemStyle)b).BorderColor;
        }
        internal static void SetColorSchemePart(object b, DevComponents.DotNetBar.eColorSchemePart c)
        {
            ((DevComponents.DotNetBar.ColorEx)b).ColorSchemePart = c;
        }
        internal static object GetStyleForeColor(object b)
        {
            return ((DevComponents.DotNetBar.ItemStyle)b).ForeColor;
        }
        internal static void SetGradientAngle(object b, int c)
        {
            ((DevComponents.DotNetBar.ItemStyle)b).GradientAngle = c;
        }
        /// <summary>
        /// A null value passes the string cast; any other non-string object throws
        /// InvalidCastException. SetName and SetElementStyleClass behave the same way.
        /// </summary>
        internal static void SetText(object b, object c)
        {
            ((System.Windows.Forms.Control)b).Text = (string)c;
        }
        internal static void SetAutoSize(object b, bool c)
        {
            ((System.Windows.Forms.Control)b).AutoSize = c;
        }
        internal static void SetName(object b, object c)
        {
            ((System.Windows.Forms.Control)b).Name = (string)c;
        }
        /// <summary>
        /// The TextNumBox and MyComboBox flag setters below assign a single member each, and do
        /// nothing else.
        /// </summary>
        internal static void SetAllowDown(object b, bool c)
        {
            ((Frame.TextNumBox)b).allowDown = c;
        }
        internal static void SetAllowEnter(object b, bool c)
        {
            ((Frame.TextNumBox)b).allowEnter = c;
        }
        internal static void SetAllowNegative(object b, bool c)
        {
            ((Frame.TextNumBox)b).AllowNegative = c;
        }
        internal static void SetAllowUp(object b, bool c)
        {
            ((Frame.TextNumBox)b).allowUp = c;
        }
        internal static void SetAnchor(object b, System.Windows.Forms.AnchorStyles c)
        {
            ((System.Windows.Forms.Control)b).Anchor = c;
        }
        /// <summary>
        /// Returns the TextBoxX border ElementStyle, which SetElementStyleClass and the
        /// SetElementBorder helpers then take.
        /// </summary>
        internal static object GetTextBoxBorder(object b)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)b).Border;
        }
        internal static void SetElementStyleClass(object b, object c)
        {
            ((DevComponents.DotNetBar.ElementStyle)b).Class = (string)c;
        }
        internal static void SetDecimalPlaces(object b, int c)
        {
            ((Frame.TextNumBox)b).DecimalPlaces = c;
        }
        internal static void SetFocusHighlightEnabled(object b, bool c)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)b).FocusHighlightEnabled = c;
        }
        /// <summary>
        /// The value must be a member of TextNumBox's own enum_字符输入控制; it is assigned as given.
        /// </summary>
        internal static void SetInputCharControl(object b, Frame.TextNumBox.enum_字符输入控制 c)
        {
            ((Frame.TextNumBox)b).Input_字符输入控制 = c;
        }
        internal static void SetInputType(object b, Frame.TextNumBox.enumInputType c)
        {
            ((Frame.TextNumBox)b).InputType = c;
        }
        internal static void SetMaxLength(object b, int c)
        {
            ((System.Windows.Forms.TextBoxBase)b).MaxLength = c;
        }
        /// <summary>
        /// Like AddClickHandler: the object must be an EventHandler, and repeated calls stack
        /// subscriptions.
        /// </summary>
        internal static void AddLeaveHandler(object b, object c)
        {
            ((System.Windows.Forms.Control)b).Leave += (System.EventHandler)c;
        }
        internal static System.Drawing.Color GetTransparent()
        {
            return System.Drawing.Color.Transparent;
        }
        internal static void SetBackColor(object b, System.Drawing.Color c)
        {
            ((System.Windows.Forms.Control)b).BackColor = c;
        }
        internal static System.Drawing.Color GetBlack()
        {
            return System.Drawing.Color.Black;
        }
        internal static void SetForeColor(object b, System.Drawing.Color c)
        {
            ((System.Windows.Forms.Control)b).ForeColor = c;
        }
        internal static void SetLabelTextAlign(object b, System.Drawing.ContentAlignment c)
        {
            ((System.Windows.Forms.Label)b).TextAlign = c;
        }
        internal static void SetImeMode(object b, System.Windows.Forms.ImeMode c)
        {
            ((System.Windows.Forms.Control)b).ImeMode = c;
        }
        internal static void SetAccessibleRole(object b, System.Windows.Forms.AccessibleRole c)
        {
            ((System.Windows.Forms.Control)b).AccessibleRole = c;
        }
        internal static void SetButtonColorTable(object b, DevComponents.DotNetBar.eButtonColor c)
        {
            ((DevComponents.DotNetBar.ButtonX)b).ColorTable = c;
        }
        internal static void SetUseVisualStyleBackColor(object b, bool c)
        {
            ((System.Windows.Forms.ButtonBase)b).UseVisualStyleBackColor = c;
        }
        internal static void SetCanReorderTabs(object b, bool c)
        {
            ((DevComponents.DotNetBar.TabControl)b).CanReorderTabs = c;
        }
        internal static void SetDock(object b, System.Windows.Forms.DockStyle c)
        {
            ((System.Windows.Forms.Control)b).Dock = c;
        }
        /// <summary>
        /// The font object is assigned to the tab control; it is not copied here.
        /// </summary>
        internal static void SetSelectedTabFont(object b, object c)
        {
            ((DevComponents.DotNetBar.TabControl)b).SelectedTabFont = (System.Drawing.Font)c;
        }
        internal static void SetSelectedTabIndex(object b, int c)
        {
            ((DevComponents.DotNetBar.TabControl)b).SelectedTabIndex = c;
        }
        internal static void SetTabControlStyle(object b, DevComponents.DotNetBar.eTabStripStyle c)
        {
            ((DevComponents.DotNetBar.TabControl)b).Style = c;
        }
        internal static void SetTabLayoutType(object b, DevComponents.DotNetBar.eTabLayoutType c)
        {
            ((DevComponents.DotNetBar.TabControl)b).TabLayoutType = c;
        }
        /// <summary>
        /// Returns the tab collection as object for AddTab.
        /// </summary>
        internal static object GetTabs(object b)
        {
            return ((DevComponents.DotNetBar.TabControl)b).Tabs;
        }
        /// <summary>
        /// Returns the position the tab took in the collection, as reported by the collection's
        /// Add.
        /// </summary>
        internal static int AddTab(object b, object c)
        {
            return ((DevComponents.DotNetBar.TabsCollection)b).Add((DevComponents.DotNetBar.TabItem)c);
        }
        /// <summary>
        /// The handler must be DotNetBar's TabStrip.SelectedTabChangedEventHandler; a plain
        /// EventHandler fails the cast.
        /// </summary>
        internal static void AddSelectedTabChangedHandler(object b, object c)
        {
            ((DevComponents.DotNetBar.TabControl)b).SelectedTabChanged += (DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)c;
        }
        internal static void SetPadding(object b, System.Windows.Forms.Padding c)
        {
            ((System.Windows.Forms.Control)b).Padding = c;
        }
        internal static void SetStyleBorder(object b, DevComponents.DotNetBar.eBorderType c)
        {
            ((DevComponents.DotNetBar.ItemStyle)b).Border = c;
        }
        internal static void SetStyleBorderSide(object b, DevComponents.DotNetBar.eBorderSide c)
        {
            ((DevComponents.DotNetBar.ItemStyle)b).BorderSide = c;
        }
        /// <summary>
        /// Ties a panel to the TabItem whose selection shows it.
        /// </summary>
        internal static void SetPanelTabItem(object b, object c)
        {
            ((DevComponents.DotNetBar.TabControlPanel)b).TabItem = (DevComponents.DotNetBar.TabItem)c;
        }
        /// <summary>
        /// The object must be a KeyEventHandler; each call adds another subscription.
        /// </summary>
        internal static void AddKeyDownHandler(object b, object c)
        {
            ((System.Windows.Forms.Control)b).KeyDown += (System.Windows.Forms.KeyEventHandler)c;
        }
        internal static System.Drawing.Color GetRed()
        {
            return System.Drawing.Color.Red;
        }
        internal static void SetComboAddSpace(object b, bool 值)
        {
            ((MyComboBox)b).Add_Space = 值;
        }
        internal static void SetComboAllowDown(object b, bool 值)
        {
            ((MyComboBox)b).allowDown = 值;
        }
        internal static void SetComboAllowEnter(object b, bool 值)
        {
            ((MyComboBox)b).allowEnter = 值;
        }
        internal static void SetComboAllowUp(object b, bool 值)
        {
            ((MyComboBox)b).allowUp = 值;
        }
        /// <summary>
        /// EnumContentType is MyComboBox's own setting and is assigned unchanged.
        /// </summary>
        internal static void SetComboContentType(object b, EnumContentType 值)
        {
            ((MyComboBox)b).ContentType = 值;
        }
        internal static void SetDisplayMember(object b, object c)
        {
            ((System.Windows.Forms.ListControl)b).DisplayMember = (string)c;
        }
        /// <summary>
        /// ItemHeight set through SetItemHeight is used for owner-drawn modes, so the two are
        /// usually set together.
        /// </summary>
        internal static void SetDrawMode(object b, System.Windows.Forms.DrawMode c)
        {
            ((System.Windows.Forms.ComboBox)b).DrawMode = c;
        }
        internal static void SetFormattingEnabled(object b, bool c)
        {
            ((System.Windows.Forms.ListControl)b).FormattingEnabled = c;
        }
        internal static void SetItemHeight(object b, int c)
        {
            ((System.Windows.Forms.ComboBox)b).ItemHeight = c;
        }
        internal static void SetComboOption(object b, object c)
        {
            ((MyComboBox)b).option = (string)c;
        }
        /// <summary>
        /// Sets the DotNetBar rendering style of a ComboBoxEx; this is separate from the WinForms
        /// DropDownStyle below.
        /// </summary>
        internal static void SetComboBoxExStyle(object b, DevComponents.DotNetBar.eDotNetBarStyle c)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)b).Style = c;
        }
        /// <summary>
        /// DropDownList allows picking only from the list, while DropDown also accepts typed text.
        /// </summary>
        internal static void SetDropDownStyle(object b, System.Windows.Forms.ComboBoxStyle c)
        {
            ((System.Windows.Forms.ComboBox)b).DropDownStyle = c;
        }
        internal static void SetLabelBorderStyle(object b, System.Windows.Forms.BorderStyle c)
        {
            ((System.Windows.Forms.Label)b).BorderStyle = c;
        }
        internal static System.Drawing.Color GetGray()
        {
            return System.Drawing.Color.Gray;
        }
        internal static void SetFont(object b, object c)
        {
            ((System.Windows.Forms.Control)b).Font = (System.Drawing.Font)c;
        }
        /// <summary>
        /// The border helpers that follow each set one side's type, width or the shared color on an
        /// ElementStyle, such as the one from GetTextBoxBorder.
        /// </summary>
        internal static void SetElementBorderBottom(object b, DevComponents.DotNetBar.eStyleBorderType c)
        {
            ((DevComponents.DotNetBar.ElementStyle)b).BorderBottom = c;
        }
        internal static void SetElementBorderBottomWidth(object b, int c)
        {
            ((DevComponents.DotNetBar.ElementStyle)b).BorderBottomWidth = c;
        }
        internal static void SetElementBorderColor(object b, System.Drawing.Color c)
        {
            ((DevComponents.DotNetBar.ElementStyle)b).BorderColor = c;
        }
        internal static void SetElementBorderLeft(object b, DevComponents.DotNetBar.eStyleBorderType c)
        {
            ((DevComponents.DotNetBar.ElementStyle)b).BorderLeft = c;
        }
        internal static void SetElementBorderLeftWidth(object b, int c)
        {
            ((DevComponents.DotNetBar.ElementStyle)b).BorderLeftWidth = c;
        }
    }
}
