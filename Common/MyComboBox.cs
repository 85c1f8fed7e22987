using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    /// <summary>Where a MyComboBox takes its list from.</summary>
    public enum EnumContentType
    {
        /// <summary>The host fills the list.</summary>
        none,
        /// <summary>The warehouses.</summary>
        Libs,
        /// <summary>The small data (小资料) of the category named by option.</summary>
        SmallDoc
    }

    /// <summary>
    /// The program's combo box: filled from a DataTable (SetDataSet) or by the host, with an empty first item
    /// where Add_Space is set; the chosen value is its Text. Enter, Up and Down move to the next or previous
    /// control where allowed, while the list is closed. DataSourceLibs is the older designers'
    /// name of ContentType.
    /// </summary>
    public class MyComboBox : ComboBoxEx
    {
        private string _option = "";

        public bool Add_Space { get; set; }
        public bool allowEnter { get; set; } = true;
        public bool allowUp { get; set; } = true;
        public bool allowDown { get; set; } = true;
        private EnumContentType _contentType = EnumContentType.none;

        /// <summary>Set to Libs, the list becomes the warehouses in use (value 仓库ID, text 仓库名称).</summary>
        public EnumContentType ContentType
        {
            get => _contentType;
            set
            {
                _contentType = value;
                if (value == EnumContentType.Libs)
                {
                    ValueMember = "Value";
                    DisplayMember = "Text";
                    DataSource = Frame.Database.base_db.dbFunction.GetDataSet("select 仓库ID as Value, 仓库名称 as Text from t_Lib where 已停用=0 order by 仓库ID").Tables[0];
                }
            }
        }

        [Browsable(false)]
        public EnumContentType DataSourceLibs
        {
            get => ContentType;
            set => ContentType = value;
        }

        /// <summary>The small-data category (小资料.资料分类) of a SmallDoc list: setting it (re)loads the list.</summary>
        public string option
        {
            get => _option;
            set
            {
                _option = value ?? "";
                if (_contentType == EnumContentType.SmallDoc && _option != "")
                {
                    SetDataSet(Frame.Database.base_db.dbFunction.GetDataSet(
                        "select 名称 from 小资料 where 资料分类=@p0 order by 序号, 资料ID", _option).Tables[0]);
                }
            }
        }

        /// <summary>
        /// Lists the rows of the table: the DisplayMember column where the table has one, else the first
        /// column; an empty item first where Add_Space is set. A table that holds the ValueMember column is
        /// bound instead, so that SelectedValue gives the chosen row's value.
        /// </summary>
        public void SetDataSet(DataTable dt)
        {
            if (dt != null && ValueMember != "" && dt.Columns.Contains(ValueMember))
            {
                DataSource = dt;
                return;
            }
            BeginUpdate();
            Items.Clear();
            if (Add_Space)
            {
                Items.Add("");
            }
            if (dt != null && dt.Columns.Count > 0)
            {
                int col = dt.Columns.Contains(DisplayMember) ? dt.Columns.IndexOf(DisplayMember) : 0;
                foreach (DataRow row in dt.Rows)
                {
                    Items.Add(row[col] == null ? "" : row[col].ToString());
                }
            }
            EndUpdate();
        }

        /// <summary>
        /// Adds the text to the list unless an item of that text is already there; to a bound table as a row
        /// of that text alone (its value is DBNull).
        /// </summary>
        public void AddItemIfNotExist(string text)
        {
            if (FindStringExact(text) < 0)
            {
                if (DataSource is DataTable dt)
                {
                    DataRow row = dt.NewRow();
                    row[DisplayMember] = text;
                    dt.Rows.Add(row);
                }
                else
                {
                    Items.Add(text);
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || FindForm() == null)
            {
                return;
            }
            bool forward = (e.KeyCode == Keys.Enter && allowEnter && !DroppedDown) || (e.KeyCode == Keys.Down && allowDown && !DroppedDown);
            bool backward = e.KeyCode == Keys.Up && allowUp && !DroppedDown;
            if (forward || backward)
            {
                e.Handled = true;
                Parent?.SelectNextControl(this, forward, true, true, true);
            }
        }
    }
}
