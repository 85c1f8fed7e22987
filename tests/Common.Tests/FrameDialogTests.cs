/*
 * Drives small frame dialogs through Ui.Run and checks what they hand back. FrmD_EditTiaoMa edits
 * a comma-wrapped barcode list held in txt_Hide. FrmD_提示选择 and FrmD_ChooseMyCombox show text given
 * by the caller and return OK. TypedBox feeds characters through TextNumBox's key-press filter one
 * at a time, so the number and half-width rules can be checked on the text that results.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace Common.Tests
{
    public class FrameDialogTests
    {
        [Fact]
        public void EditTiaoMa_adds_refuses_duplicate_and_comma_deletes_chosen()
        {
            var form = new FrmD_EditTiaoMa();
            // The dialog starts with "a" already in its list.
            form.txt_Hide.Text = "a";
            DialogResult result = DialogResult.None;
            List<string> messages = Ui.Run(() => result = form.ShowDialog(), f =>
            {
                var code = Ui.Get<TextBox>(form, "txt_条码");
                var add = Ui.Get<ButtonX>(form, "btn_新增");
                var list = Ui.Get<ListBox>(form, "lst_Main");
                // "b" is added, "a" is refused as a duplicate, "c,d" is refused for its comma, and
                // "x" is added only to be deleted below.
                foreach (string typed in new[] { "b", "a", "c,d", "x" })
                {
                    code.Text = typed;
                    add.PerformClick();
                }
                list.SelectedItem = "x";
                Ui.Get<ButtonX>(form, "btn_删除").PerformClick();
                form.btn_Ok.PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            // The list comes back wrapped in commas at both ends, e.g. a and b give ",a,b,".
            Assert.Equal(",a,b,", form.txt_Hide.Text);
            Assert.Contains(messages, m => m.Contains("该条码已存在！"));
            Assert.Contains(messages, m => m.Contains("条码中不能包含逗号！"));
        }

        [Fact]
        public void 提示选择_shows_the_prompt_and_confirms()
        {
            var form = new FrmD_提示选择 { _strInfo = "是否继续？", _btnOk_text = "继续" };
            string shown = null, button = null;
            DialogResult result = DialogResult.None;
            Ui.Run(() => result = form.ShowDialog(), f =>
            {
                shown = Ui.Get<LabelX>(form, "lb_Msg").Text;
                button = form.btn_Ok.Text;
                form.btn_Ok.PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("是否继续？", shown);
            Assert.Equal("继续", button);
        }

        [Fact]
        public void ChooseMyCombox_hands_back_the_chosen_item()
        {
            var form = new FrmD_ChooseMyCombox { myTitle = "设置售价类型" };
            var types = new DataTable();
            types.Columns.Add("销售类型");
            types.Rows.Add("零售价");
            types.Rows.Add("批发价");
            form.mycombox.SetDataSet(types);
            DialogResult result = DialogResult.None;
            Ui.Run(() => result = form.ShowDialog(), f =>
            {
                // FindStringExact finds the row by its display text, so the choice does not depend
                // on row order.
                form.mycombox.SelectedIndex = form.mycombox.FindStringExact("批发价");
                form.btn_Ok.PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("批发价", form.mycombox.Text);
            // myTitle is shown in lb_Caption.
            Assert.Equal("设置售价类型", form.lb_Caption.Text);
        }

        /// <summary>
        /// Subclassing gives access to the protected OnKeyPress.
        /// </summary>
        private class TypedBox : Frame.TextNumBox
        {
            /// <summary>Types the characters at the end of the text as a user would; the text afterwards.</summary>
            public string Type(string keys)
            {
                foreach (char c in keys)
                {
                    var e = new KeyPressEventArgs(c);
                    // The caret is moved to the end before each key, so the filter judges the
                    // character as appended.
                    SelectionStart = Text.Length;
                    OnKeyPress(e);
                    // A handled event means the filter refused the key; otherwise KeyChar, which
                    // the filter may have rewritten, is appended.
                    if (!e.Handled)
                    {
                        Text += e.KeyChar;
                    }
                }
                return Text;
            }
        }

        [Fact]
        public void TextNumBox_number_types_take_only_a_number()
        {
            var price = new TypedBox { InputType = Frame.TextNumBox.enumInputType.正数, DecimalPlaces = 2 };
            // For a positive number with two decimals, the minus sign, the letter and the second
            // point are dropped, and the final full-width 5 is not kept.
            Assert.Equal("12.34", price.Type("-1a2.3.4５"));
            var count = new TypedBox { InputType = Frame.TextNumBox.enumInputType.整数 };
            // For an integer, the leading minus sign stays and the point is dropped.
            Assert.Equal("-12", count.Type("-1.2"));
            var name = new TypedBox { InputType = Frame.TextNumBox.enumInputType.String, Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.半角 };
            // 半角 turns the full-width Ａ, １ and comma into half-width characters, while 张 passes
            // through unchanged.
            Assert.Equal("A1,张", name.Type("Ａ１，张"));
        }
    }
}
