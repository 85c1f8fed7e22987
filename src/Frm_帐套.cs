/*
 * Lets the user pick one of the server's databases and switches the application to it. On load,
 * RefreshDatabase points the connection settings at master, reconnects through Check_Connect and
 * shows the list from SQLDatabaseList in the grid. OK, or a double-click on a row, saves the
 * chosen name locally, reconnects to that database and loads the server settings; if either step
 * fails, the dialog result becomes Cancel. Closing without OK reconnects to the saved database.
 * Every path goes through Check_Connect, which returns false whenever the connection fails, even
 * after the settings manager has been run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Common
{
    public class Frm_帐套 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_账套;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐套名称;
        /// <summary>
        /// Filled in by the caller; this form overwrites its sIniDataBase on every path, with
        /// master for listing and the chosen or saved name afterwards.
        /// </summary>
        public Frame.Database.ConnectMsg _conMsg;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_账套 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.帐套名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_账套)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(140, 5);
            this.btn_Cancel.Size = new System.Drawing.Size(83, 24);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(52, 5);
            this.btn_Ok.Size = new System.Drawing.Size(83, 24);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 124);
            this.panel_Bottom.Size = new System.Drawing.Size(308, 36);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(67, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 36);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Size = new System.Drawing.Size(308, 20);
            this.lb_Caption.Text = "数据源选择";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(211, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 20);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(308, 20);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_账套);
            this.panel_Main.Location = new System.Drawing.Point(0, 20);
            this.panel_Main.Size = new System.Drawing.Size(308, 160);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_账套, 0);
            // 
            // dgv_账套
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_账套.AllowUserToAddRows = false;
            this.dgv_账套.AllowUserToDeleteRows = false;
            this.dgv_账套.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_账套.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_账套.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_账套.ColumnHeadersVisible = false;
            this.dgv_账套.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.帐套名称});
            this.dgv_账套.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_账套.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_账套.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_账套.Location = new System.Drawing.Point(0, 0);
            this.dgv_账套.MultiSelect = false;
            this.dgv_账套.Name = "dgv_账套";
            this.dgv_账套.ReadOnly = true;
            this.dgv_账套.RowHeadersWidth = 25;
            this.dgv_账套.RowTemplate.Height = 23;
            this.dgv_账套.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_账套.Size = new System.Drawing.Size(308, 124);
            this.dgv_账套.TabIndex = 6;
            this.dgv_账套.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_账套_CellDoubleClick);
            // 
            // 帐套名称
            // 
            this.帐套名称.DataPropertyName = "DatabaseName";
            this.帐套名称.HeaderText = "帐套名称";
            this.帐套名称.Name = "帐套名称";
            this.帐套名称.ReadOnly = true;
            this.帐套名称.Width = 200;
            // 
            // Frm_帐套
            // 
            this.ClientSize = new System.Drawing.Size(308, 180);
            this.Name = "Frm_帐套";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_帐套_FormClosing);
            this.Load += new System.EventHandler(this.Frm_帐套_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_账套)).EndInit();
            this.ResumeLayout(false);

        }

        public Frm_帐套()
        {
            InitializeComponent();
        }

        private void Frm_帐套_Load(object sender, EventArgs e)
        {
            // With generation off, binding the table shows only the designer column, which reads
            // the DatabaseName field through its DataPropertyName; any other columns of the result
            // stay hidden.
            dgv_账套.AutoGenerateColumns = false;
            RefreshDatabase();

        }
        private void RefreshDatabase()
        {
            DataSet ds;
            // The list is read from the server's master database, so the connection must point
            // there before listing.
            _conMsg.sIniDataBase = "master";

            // When the connection fails, the grid keeps its earlier data source, which is empty on
            // first load.
            if (Check_Connect() == false) return;
            ds = new Frame.FrmD_帐套管理().SQLDatabaseList(_conMsg);
            // Only the first table of the result is shown, and a null DataSet clears the grid.
            if (ds != null) dgv_账套.DataSource = ds.Tables[0];
            else dgv_账套.DataSource = null;

        }


        private bool Check_Connect()
        {
            // The shared connection is closed first so IniConnect reopens it against whatever
            // database _conMsg now names.
            Frame.Database.base_db.dbFunction.DbConnect1.Close();

            // On success this returns at once; on failure the error text from sErrMsg is shown and
            // the recovery steps below follow.
            if (Frame.Database.base_db.dbFunction.IniConnect(_conMsg)) return true;
            else MessageBox.Show("数据库连接错误：" + Frame.Database.base_db.dbFunction.sErrMsg);

            // With an Access database, no location prompt or manager is offered; the failure
            // simply returns.
            if (Frame.global_Set.isAccessDatabase == true)
            {
                return false;
            }

            Frame.Database.FrmD_InputPath FLocation1 = new Frame.Database.FrmD_InputPath();
            FLocation1._InputType = "have";

            if (FLocation1.ShowDialog() == DialogResult.Cancel) return false;

            // The entered text is compared after trimming, so leading or trailing spaces are
            // ignored.
            if (FLocation1._strName.Trim() != Frame.global_Set.sDBToolPwd)
            {
                MessageBox.Show("密码错误！");
                return false;
            }

            Frame.Database.SG_Manager sgManager = new Frame.Database.SG_Manager();
            sgManager.ShowDialog();
            MessageBox.Show("设置已完成，请重新打开！");
            // Even after the manager is run this returns false; the new settings take effect only
            // after reopening.
            return false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            String strValue;
            // With no current row, for example when the list is empty, the dialog stays open and
            // nothing is saved.
            if (dgv_账套.CurrentRow == null)
            {
                return;
            }
            // Reads the cell by column name, so renaming the column breaks this lookup.
            strValue = dgv_账套.CurrentRow.Cells["帐套名称"].Value.ToString();

            // The choice is saved locally before connecting, so it persists even if the connection
            // or server settings fail.
            Frame.global_Set.sIniDataBase = strValue;
            Frame.global_Set.SaveAll_LocalSetting();

            _conMsg.sIniDataBase = strValue;
            if (Check_Connect() == false)
            {
                // global_Set.sIniDataBase already holds the chosen name at this point, so the
                // closing handler retries that same database rather than the one in use before.
                DialogResult = DialogResult.Cancel;
                return;
            }
            if (Frame.global_Set.LoadAll_ServerSetting() == false)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void dgv_账套_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on any cell reuses the OK path for the current row.
            btn_Ok.PerformClick();
        }

        private void Frm_帐套_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After OK, the connection made in btn_Ok_Click is kept as it is.
            if (this.DialogResult == DialogResult.OK)
            {
                return;
            }

            // Closing without OK reconnects to the saved database, undoing the switch to master
            // made for listing.
            _conMsg.sIniDataBase = Frame.global_Set.sIniDataBase;
            this.Check_Connect();
        }
    }

    
}
