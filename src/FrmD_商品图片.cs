/*
 * Shows a product picture as the background of a borderless, semi-transparent window. Show_图片
 * records the ID and loads the picture. Dragging the main panel moves the window, and dragging the
 * bottom-right grip resizes it. Two buttons step the opacity up or down. On Load the window reads
 * its size, position and opacity from the CommonX store under _groupName, and on FormClosing it
 * writes them back. The move and resize handlers share IsMouseDown and mouseOffset.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Frame;


namespace Common
{
    /// <summary>
    /// 商品页面大图片显示
    /// </summary>
    public partial class FrmD_商品图片 : Form
    {
        /// <summary>
        /// ID last passed to Show_图片; an empty string means no picture is shown.
        /// </summary>
        string _Current商品ID;
        /// <summary>
        /// Empty makes SaveSetting skip writing; set it before the form loads so ReadSetting uses
        /// the right group.
        /// </summary>
        public string _groupName;                 //配置文件中的组名

        /// <summary>
        /// Set by both the panel_Max and panel_Size press handlers and cleared by either release
        /// handler.
        /// </summary>
        bool IsMouseDown = false;               // 判断鼠标左键是否按下
        /// <summary>
        /// For moving it holds the negated press point; for resizing it holds the press point
        /// inside the grip.
        /// </summary>
        Point mouseOffset;                      //鼠标移动坐标位置

        public FrmD_商品图片()
        {
            InitializeComponent();
            _Current商品ID = "";
            _groupName = "";
        }

        private void FrmD_商品图片_Load(object sender, EventArgs e)
        {
            ReadSetting();
        }

        private void FrmD_商品图片_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }
        /// <summary>
        /// 刷新当前商品的图片
        /// </summary>
        /// <param name="str_商品ID"></param>
        public void Show_图片(string str_商品ID)
        {
            _Current商品ID = str_商品ID;
            Refresh_图片();
        }
        /// <summary>
        /// 从DB读取料品图片、显示
        /// </summary>
        private void Refresh_图片()
        {
            //如果料品ID为空
            if (_Current商品ID == "")
            {
                this.BackgroundImage = null;
                lb_无图.Visible = true;
                return;
            }
            //从biz_Picture中读取对应于料品的image
            Parameters.os_Picture os =
                        Parameters.biz_Picture.Query_osByGroupAndName("料品", _Current商品ID);

            //如果无图片
            if (os == null)
            {
                lb_无图.Visible = true;
                this.BackgroundImage = null;
                return;
            }
            else      //若有图片
            {
                lb_无图.Visible = false;
                // Only the first entry's 数据 becomes the background, zoomed to fit.
                this.BackgroundImage = os.objs[0].数据;
            }
        }

        private void btn_关闭_Click(object sender, EventArgs e)
        {
            // Hides rather than closes, so the same instance can be reused by later Show_图片 calls,
            // and FormClosing (with its save) does not run here.
            this.Visible = false;
        }




        bool SaveSetting()
        {
            if (_groupName == "")
                return true;

            // Height is saved under key 宽 and width under x宽; ReadSetting must use the same keys.
            if (!CommonX.SaveReg(_groupName, "最大", "宽", this.Size.Height))
                return false;

            if (!CommonX.SaveReg(_groupName, "最大", "x宽", this.Size.Width))
                return false;

            if (!CommonX.SaveReg(_groupName, "位置", "x", this.Location.X))
                return false;

            if (!CommonX.SaveReg(_groupName, "位置", "y", this.Location.Y))
                return false;

            // Opacity is stored in tenths, so 0.8 is saved as 8.
            if (!CommonX.SaveReg(_groupName, "透明度", "num透明度", (int)Math.Round(this.Opacity * 10)))
                return false;
            return true;
        }

         void ReadSetting()
         {

             this.Width = CommonX.LoadReg(_groupName, "最大", "x宽", this.Width);

             int 透明度 = CommonX.LoadReg(_groupName, "透明度", "num透明度", (int)(this.Opacity * 10));

             this.Height = CommonX.LoadReg(_groupName, "最大", "宽", this.Size.Height);

             this.Location = new Point(
                 CommonX.LoadReg(_groupName, "位置", "x", this.Location.X),
                 CommonX.LoadReg(_groupName, "位置", "y", this.Location.Y));

             // Converts tenths back to a fraction, for example 8 becomes 0.8.
             this.Opacity = 透明度 / 10d;
         }

        private void FrmD_商品图片_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSetting();
        }

        private void FrmD_商品图片_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsMouseDown = true;
            }
            // Negated so that adding it to the screen cursor position gives the window's top-left
            // corner.
            mouseOffset = new Point(-e.X, -e.Y); // 得到变量的值
        }

        private void FrmD_商品图片_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false; // 设置标志为false 
        }

        private void FrmD_商品图片_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                Point mousePos = Control.MousePosition;

                // Pressing at (30,10) with the cursor now at screen (500,300) puts the window at
                // (470,290).
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);

                this.Location = mousePos;
            }
        }

        private void panel_Size_MouseDown(object sender, MouseEventArgs e)
        {
            {
                // Unlike the move handler, any mouse button starts a resize.
                IsMouseDown = true;
                mouseOffset = new Point(e.X, e.Y); // 得到变量的值
            }
        }

        private void panel_Size_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                // Grows the window by how far the cursor has moved from the press point: pressing
                // at (5,5) and moving to (15,8) adds 10 to the width and 3 to the height.
                this.Size = new Size(
                    this.Size.Width + (e.X - mouseOffset.X),
                    this.Size.Height + (e.Y - mouseOffset.Y));
            }
        }

        private void panel_Size_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false; // 设置标志为false 

        }

        private void btn_更透明_Click(object sender, EventArgs e)
        {
            // Steps down by 0.1 only while the opacity is above 0.4.
            if (this.Opacity > 0.4)
            {
                this.Opacity -= 0.1;
            }
        }

        private void btn_不透明_Click(object sender, EventArgs e)
        {
            if (this.Opacity < 1)
            {
                this.Opacity += 0.1;
            }
        }
    }
}
