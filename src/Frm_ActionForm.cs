 /*
  * Drives a small borderless, topmost popup that animates across the screen to signal an action.
  * Callers set the public fields (chiefly _ActionKind), show the form and then call PlayAction.
  * Load runs InitContent, which picks a trajectory, a speed and screen endpoints from the kind and
  * from controls held in Frame.global_Set. Once started, tim_Action advances one frame per tick.
  * Each frame moves the window and may shrink or fade it during the second half, until the frame
  * count for _Speed is reached and the form hides itself. Closing is refused while an animation
  * plays; otherwise queued follow-up actions are played in order.
  */
 using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common.Properties;

namespace Common
{
    public partial class Frm_ActionForm : Form
    {
        #region //参数定义
        //动作参数
        public double _StartX, _StartY;
        public double _EndX, _EndY;
        public bool _Zoom;
        public bool _Opacity;
        /// <summary>
        /// Must be 1, 2 or 3 because it indexes _ChangeValue as _Speed - 1. A value of 3 gives the
        /// shortest run of 10 frames and 1 the longest of 30; any other value throws on the first
        /// tick.
        /// </summary>
        public int _Speed;
        public Control _EndCtrl, _StartCtrl;
        public string _ActionKind;//动作的种类
        /// <summary>
        /// Paired by index with _lst_ShowText when the form closes, so the text list needs at least
        /// as many items.
        /// </summary>
        public List<string> _lst_ActionType;
        public List<string> _lst_ShowText;
        /// <summary>
        /// Frame counts per speed level. Every trajectory, fade and resize divides by the selected
        /// entry, and the second-half effects begin once the frame counter passes half of it.
        /// </summary>
        int[] _ChangeValue = { 30, 20, 10 };
        bool _Play = false;
        /// <summary>
        /// Size and opacity captured at the end of InitContent; fading and shrinking scale down
        /// from these as the 100% values.
        /// </summary>
        double _StartW, _StartH, _StartO;
        int _EndW, _EndH, _EndO;
        /// <summary>
        /// Counts trajectory frames from 0 and is reset by PlayAction.
        /// </summary>
        int _CurNum = 0;
        /// <summary>
        /// With the radius of 12 px, a 旋转 run swings the form up to 12 px sideways and 24 px down.
        /// </summary>
        int _ActionR = 12;//运动轨迹的旋转宽度
        string _ActionType;
        string _ChangeType;
        /// <summary>
        /// Counts only the frames after the halfway point and drives the fading and resizing.
        /// </summary>
        int _CurNum2 = 0;
        #endregion
        #region //公共方法
        public Frm_ActionForm()
        {
            InitializeComponent();
        }
        #endregion

        #region //窗体事件
        private void Frm_ActionForm_Load(object sender, EventArgs e)
        {
            // The endpoints depend on this.Width and on screen positions, so they are computed
            // once the form loads at its designer size.
            InitContent();
        }
        /// <summary>
        /// 初始化动作参数
        /// </summary>
        private void InitContent()
        {
            // Each recognised kind sets a speed, a trajectory and either an end control or a start
            // control. With an end control, _StartX/_StartY are placed 150 px below the control's
            // top and centred on it horizontally; with a start control, _EndX/_EndY get that point
            // instead. Example: a control centred at screen (500, 300) with its top at 280 and a
            // form 159 wide gives _StartX = 500 - 79 = 421 and _StartY = 430.
            switch (_ActionKind)
            {
                case "入库实心":
                    _Speed = 3;
                    _Zoom = true;
                    _ActionType = "抛";//运动轨迹
                    _ChangeType = "变化";
                    _EndCtrl = Frame.global_Set.Ctrl_库存;
                    _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;
                    _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = CommonBiz.GetImageResource("入库实心");
                    break;
                case "出库实心":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "平移";//运动轨迹
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_库存;
                    _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                    _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = CommonBiz.GetImageResource("入库实心");
                    break;
                case "检验":
                    _Speed = 3;
                    _Opacity = true;
                    _ActionType = "旋转";//运动轨迹
                    _StartCtrl = Frame.global_Set.Ctrl_库存;
                    break;
                case "收到现金":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "抛";//运动轨迹
                    _EndCtrl = Frame.global_Set.Ctrl_现金;
                    _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;
                    _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "付款":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.Red;
                    _ActionType = "平移";//运动轨迹
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_现金;
                    _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                    _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "进应收":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "抛";//运动轨迹
                    _EndCtrl = Frame.global_Set.Ctrl_应收;
                    _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;
                    _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "出应收":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.Red;
                    _ActionType = "平移";//运动轨迹
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_应收;
                    _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                    _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "通过库存触发应付":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.DarkGreen;
                    _ActionType = "抛";//运动轨迹
                    _EndCtrl = Frame.global_Set.Ctrl_应付;
                    _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;
                    _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                case "修改采购开始":
                    _Speed = 3;
                    _Opacity = true;
                    lb_提示.ForeColor = Color.Red;
                    _ActionType = "平移";//运动轨迹
                    _Zoom = false;
                    _StartCtrl = Frame.global_Set.Ctrl_应付;
                    _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                    _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                    panel_Pic.BackgroundImage = null;
                    break;
                // These kinds name no control, so the caller must fill _StartX/_StartY and
                // _EndX/_EndY (or _StartCtrl/_EndCtrl) before the form loads. Shrinking also needs
                // _Zoom set by the caller.
                case "提交中":
                case "滑动到":
                    _ActionType = "平移";//运动轨迹
                    _ChangeType = "变化";
                    break;
                default:
                    break;
            }
            // Runs after the switch, so a start control overrides any _StartX/_StartY from the
            // case and puts the form's centre on the control's centre.
            if (_StartCtrl != null)
            {
                _StartX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                _StartY = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).Y - this.Height / 2;
            }
            if (_EndCtrl != null)
            {
                // No half-width is subtracted because the 抛 path moves the form's centre, not its
                // left edge, toward this X.
                _EndX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X;
                // Without a picture, the form's vertical centre lands on the control's centre;
                // with a picture, its top edge does.
                if (panel_Pic.BackgroundImage == null)
                {
                    _EndY = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).Y - this.Height / 2;
                }
                else
                {
                    _EndY = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).Y;
                }
            }
            this.Left = (int)_StartX;
            this.Top = (int)_StartY;
            _StartW = this.Width;
            _StartH = this.Height;
            _StartO = 1d;
        }

        private void Frm_ActionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While a run is in progress the close is cancelled, so the form can only close after
            // tim_Action has cleared _Play.
            if (_Play)
            {
                e.Cancel = true;
                return;
            }
            try
            {
                // Each queued kind is replayed with its matching text by index. Any exception
                // here, including one from null lists or a shorter text list, is swallowed so that
                // closing still completes.
                if (_lst_ActionType.Count >= 1)
                {
                    for (int i = 0; i < _lst_ActionType.Count; i++)
                    {
                        CommonFunction.PlayAction(_lst_ActionType[i], _lst_ShowText[i]);
                    }
                }
            }
            catch (Exception)
            { }

        }
        #endregion

        #region //帧动画执行方法
        /// <summary>
        /// 播放动画
        /// </summary>
        public void PlayAction()
        {
            // The form must have loaded already, because the ticks read the start and end points
            // that InitContent computed.
            Frame.global_Set.IInteraction.ShowAction(_ActionKind);
            _Play = true;
            _CurNum = 0;
            tim_Action.Start();
        }

        private void tim_Action_Tick(object sender, EventArgs e)
        {
            // ChangeFormPosition clears _Play on the tick that reaches the frame count, so the
            // form is hidden one tick later. It is hidden, not closed.
            if (!_Play)
            {
                _Play = false;
                tim_Action.Stop();
                this.Visible = false;
                Application.DoEvents();
                return;
            }

            ChangeFormPosition();
            if (_Zoom)
            {
                ChangeFormSize();
            }
            if (_Opacity)
            {
                if (_CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    // _CurNum2 * _StartO is a double. With 10 frames this gives 1.0, 0.8, 0.6, 0.4
                    // and 0.2 over ticks 6 to 10, then 0 on the tick that ends the run.
                    this.Opacity = _StartO - _CurNum2 * _StartO / _ChangeValue[_Speed - 1] * 2;
                    _CurNum2++;
                }
            }
            Application.DoEvents();
        }
        /// <summary>
        /// 改变窗体位置
        /// </summary>
        private void ChangeFormPosition()
        {
            // Every branch stops at _CurNum == frame count before it moves, so the last drawn
            // position is (count - 1)/count of the way. With 10 frames the form stops 90% of the
            // way to its end point.
            switch (_ActionType)//运动轨迹
            {
                case "平移":
                    if (_CurNum >= _ChangeValue[_Speed - 1])
                    {
                        _Play = false;
                        break;
                    }
                    // X and Y both add their share of the offset, so a slide moves toward
                    // (_EndX, _EndY).
                    this.Left = (int)(_StartX + _CurNum * (_EndX - _StartX) / _ChangeValue[_Speed - 1]);
                    this.Top = (int)(_StartY + _CurNum * (_EndY - _StartY) / _ChangeValue[_Speed - 1]);
                    _CurNum++;
                    break;
                case "抛":
                    if (_CurNum >= _ChangeValue[_Speed - 1])
                    {
                        _Play = false;
                        break;
                    }
                    // _StartX is a left edge, so half the width is added to get the centre. The
                    // centre is moved toward _EndX, and half the width is subtracted again to get
                    // Left.
                    double centerX = _StartX + this.Width / 2d;
                    this.Left = (int)(centerX + _CurNum * (_EndX - centerX) / _ChangeValue[_Speed - 1]) - (int)(this.Width / 2d);
                    this.Top = (int)(_StartY + _CurNum * (_EndY - _StartY) / _ChangeValue[_Speed - 1]);
                    _CurNum++;
                    break;
                case "旋转":
                    if (_CurNum >= _ChangeValue[_Speed - 1])
                    {
                        _Play = false;
                        break;
                    }
                    // _CurNum * 360 / count is whole degrees, giving 36° steps at 10 frames. The
                    // form starts at the top of a circle of radius _ActionR and is 12 px left and
                    // 12 px down at 90°. It is 24 px down at 180° and comes back near the start.
                    this.Left = (int)(_StartX - Math.Sin(_CurNum * 360 / _ChangeValue[_Speed - 1] * Math.PI / 180.0) * _ActionR);
                    this.Top = (int)(_StartY + _ActionR - Math.Cos(_CurNum * 360 / _ChangeValue[_Speed - 1] * Math.PI / 180.0) * _ActionR);
                    Console.WriteLine(this.Left + "," + this.Top);
                    _CurNum++;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 改变窗体大小
        /// </summary>
        private void ChangeFormSize()
        {
            // In 变化 mode the width stays full for the first half and then shrinks: a width of 159
            // becomes 159, 127, 95, 63, 31 and 0 as _CurNum2 runs to 5. Height follows and keeps
            // the original aspect ratio, e.g. 127 × 80 / 159 = 63.
            if (_ChangeType == "变化")
            {
                if (_CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    Width = (int)(_StartW - _CurNum2 * _StartW / _ChangeValue[_Speed - 1] * 2d);
                    _CurNum2++;
                }
                Height = (int)(Width * _StartH / _StartW);
            }
            // Here the width grows from _StartW by _CurNum2 × _EndW / count × 2 in integer
            // arithmetic, so _EndW acts as the total growth over the second half, not as a target
            // width.
            if (_ChangeType == "")
            {
                if (_CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    Width = (int)(_StartW + _CurNum2 * _EndW / _ChangeValue[_Speed - 1] * 2);
                    _CurNum2++;
                }
                Height = (int)(Width * _StartH / _StartW);
            }
        }
        /// <summary>
        /// Fades the form in from the designer's Opacity of 0 in two steps, 0.5 then 1.0, and stops
        /// the timer on the next tick.
        /// </summary>
        private void tim_Trans_Tick(object sender, EventArgs e)
        {
            if (Opacity < 1)
            {
                Opacity += 0.5;
                return;
            }
            tim_Trans.Stop();
        }
        #endregion

       
    }
}
