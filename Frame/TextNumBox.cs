using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    /// <summary>What a TextNumBox of the newer designers lets through besides the number itself (kept as set).</summary>
    public enum TextFormatMode
    {
        Symbol,
        NumLetter,
        NumSymbol
    }

    /// <summary>
    /// The program's text box. Its input type limits what can be typed: the number types (Num, num,
    /// Decimal) take digits, one decimal point with at most DecimalPlaces digits after it and, where
    /// AllowNegative, a leading minus; 正数 takes no minus, 整数 no decimal point; the text types take anything
    /// (number among them: the designers set it on name and remark boxes).
    /// The character control 半角 turns full-width characters into half-width ones as they are typed, ENG
    /// switches the input method off. Enter, Up and Down move to the next or previous control where allowed.
    /// Two designer vocabularies name the same settings (Input_Type = InputType, MyCharInputControl =
    /// Input_字符输入控制, Highlight = FocusHighlightEnabled, Max_Length = MaxLength, Back_Color = BackColor).
    /// </summary>
    public class TextNumBox : TextBoxX
    {
        public enum enumInputType
        {
            String,
            Text,
            All,
            SearchWord,
            通用,
            其他,
            任意,
            Num,
            num,
            number,
            Decimal,
            正数,
            整数
        }

        public enum enum_字符输入控制
        {
            不限制,
            任意,
            全部字符,
            半角,
            ENG
        }

        private enumInputType _inputType = enumInputType.String;
        private enum_字符输入控制 _charControl = enum_字符输入控制.不限制;
        private string _promptText = "";
        private Label _prompt;

        public int DecimalPlaces { get; set; } = 4;
        public bool AllowNegative { get; set; } = true;
        public bool allowEnter { get; set; } = true;
        public bool allowUp { get; set; } = true;
        public bool allowDown { get; set; } = true;
        /// <summary>Whether the box may be left empty (the newer designers set it).</summary>
        public bool Nullable { get; set; } = true;
        /// <summary>The smallest number the box stands for (the newer designers set it).</summary>
        public decimal Min { get; set; }
        public TextFormatMode Format_Content { get; set; } = TextFormatMode.Symbol;

        public enumInputType InputType
        {
            get => _inputType;
            set => _inputType = value;
        }

        [Browsable(false)]
        public enumInputType Input_Type
        {
            get => InputType;
            set => InputType = value;
        }

        public enum_字符输入控制 Input_字符输入控制
        {
            get => _charControl;
            set
            {
                _charControl = value;
                if (value == enum_字符输入控制.ENG)
                {
                    ImeMode = ImeMode.Disable;
                }
            }
        }

        [Browsable(false)]
        public enum_字符输入控制 MyCharInputControl
        {
            get => Input_字符输入控制;
            set => Input_字符输入控制 = value;
        }

        [Browsable(false)]
        public bool Highlight
        {
            get => FocusHighlightEnabled;
            set => FocusHighlightEnabled = value;
        }

        [Browsable(false)]
        public int Max_Length
        {
            get => MaxLength;
            set => MaxLength = value;
        }

        [Browsable(false)]
        public Color Back_Color
        {
            get => BackColor;
            set => BackColor = value;
        }

        /// <summary>Grey hint shown in the empty box while it has no focus.</summary>
        public string PromptText
        {
            get => _promptText;
            set
            {
                _promptText = value ?? "";
                if (_prompt == null && _promptText != "")
                {
                    _prompt = new Label { AutoSize = false, Dock = DockStyle.Fill, BackColor = Color.Transparent, ForeColor = Color.Silver };
                    _prompt.Click += delegate { Focus(); };
                    Controls.Add(_prompt);
                }
                if (_prompt != null)
                {
                    _prompt.Text = _promptText;
                }
                ShowPrompt();
            }
        }

        public Color PromptColor
        {
            get => _prompt == null ? Color.Silver : _prompt.ForeColor;
            set
            {
                if (_prompt != null)
                {
                    _prompt.ForeColor = value;
                }
            }
        }

        /// <summary>The text the user entered.</summary>
        [Browsable(false)]
        public string str_Value => Text;

        /// <summary>The entered number; 0 when the box holds none.</summary>
        [Browsable(false)]
        public decimal decQuantity => DataType.strToDecimal(Text);

        /// <summary>Locks (true) or unlocks the box for typing; a locked box is also left out of the tab order.</summary>
        public void set_只读属性(bool isReadOnly)
        {
            ReadOnly = isReadOnly;
            TabStop = !isReadOnly;
        }

        private bool IsNumber =>
            _inputType == enumInputType.Num || _inputType == enumInputType.num ||
            _inputType == enumInputType.Decimal || _inputType == enumInputType.正数 || _inputType == enumInputType.整数;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar))
            {
                return;
            }
            if (_charControl == enum_字符输入控制.半角 || IsNumber)
            {
                e.KeyChar = My_数据转换.str_转换全角为半角(e.KeyChar.ToString())[0];
            }
            if (IsNumber && !AcceptsNumberChar(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>Whether the number typed so far stays a number when c replaces the selection.</summary>
        private bool AcceptsNumberChar(char c)
        {
            string before = Text.Substring(0, SelectionStart);
            string after = Text.Substring(SelectionStart + SelectionLength);
            string rest = before + after;
            if (c == '-')
            {
                return AllowNegative && _inputType != enumInputType.正数 && before.Length == 0 && !rest.Contains("-");
            }
            if (c == '.')
            {
                return _inputType != enumInputType.整数 && DecimalPlaces > 0 && !rest.Contains(".");
            }
            if (c < '0' || c > '9')
            {
                return false;
            }
            int point = before.IndexOf('.');
            if (point >= 0)
            {
                int decimals = before.Length - point - 1 + after.Length;
                return decimals < DecimalPlaces;
            }
            return true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Multiline || FindForm() == null)
            {
                return;
            }
            bool forward = (e.KeyCode == Keys.Enter && allowEnter) || (e.KeyCode == Keys.Down && allowDown);
            bool backward = e.KeyCode == Keys.Up && allowUp;
            if (forward || backward)
            {
                Parent?.SelectNextControl(this, forward, true, true, true);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            ShowPrompt();
            base.OnTextChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            if (_prompt != null)
            {
                _prompt.Visible = false;
            }
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ShowPrompt();
        }

        private void ShowPrompt()
        {
            if (_prompt != null)
            {
                _prompt.Visible = _promptText != "" && Text == "" && !Focused;
            }
        }
    }
}
