/*
 * A text box that filters keystrokes by the chosen Format and converts its text to a numeric Value
 * when focus leaves. Hex mode accepts hex digits and Float mode accepts digits, the culture's
 * decimal separator and '-'; each mode is capped by its own length property. On leave, hex text is
 * parsed as-is, while float text is rewritten with DecimalPlaces decimals. Focus by keyboard, or
 * the first mouse click after focus, selects all the text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace FormattedNumericEntry
{
    enum Format
    {
        Hex = 0,
        Decimal = 1,
        Float = 2
    }

    class Numeric : TextBox
    {

        private short decimalPlaces = 2;
        private double value;
        private Format format;
        private short hexlength;
        private short decimalLength;
        /// <summary>
        /// Set once select-all has run for the current focus and cleared on leave, so later clicks
        /// position the caret normally.
        /// </summary>
        private bool alreadyFocused;

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            alreadyFocused = false;

            string temp = this.Text;
            if (format == Format.Hex)
            {
                int n = 0;
                if (Int32.TryParse(temp, NumberStyles.HexNumber, NumberFormatInfo.CurrentInfo, out n) && (temp != String.Empty))
                {
                    value = n;
                }
                else
                {
                    // On a parse failure in Hex mode, value keeps its previous number.
                    this.Text = "00";
                };
            };
            if (format == Format.Float)
            {
                double x;
                if (double.TryParse(temp, out x))
                {
                    // With decimalPlaces 2, "3.14159" is shown as "3.14", but value keeps 3.14159.
                    this.Text = x.ToString("F" + decimalPlaces);
                    value = x;
                }
                else
                {
                    this.Text = 0.ToString("F" + decimalPlaces);
                    value = 0;
                };
            };
        }


        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char c;

            c = e.KeyChar;
            if (format == Format.Hex)
            {
                // Counts only the characters that would remain after the selection is replaced.
                // With hexlength 4, text "12AB" and nothing selected, further keys are blocked;
                // with two characters selected, one more key is allowed. Backspace (char 8) is
                // never blocked.
                if (hexlength <= (this.Text.Length - this.SelectionLength) && (e.KeyChar != Convert.ToChar(8)))
                {
                    e.Handled = true;
                };
                if (c != Convert.ToChar(8))
                {
                    // Passes 0-9, A-F and a-f by their character codes.
                    if (((Convert.ToChar(48) > c) || (c > Convert.ToChar(57))) && ((Convert.ToChar(65) > c) || (c > Convert.ToChar(70))) && ((Convert.ToChar(97) > c) || (c > Convert.ToChar(102))))
                    {
                        e.Handled = true;
                    };
                };
            };
            if (format == Format.Float)
            {
                if (decimalLength <= (this.Text.Length - this.SelectionLength) && (e.KeyChar != Convert.ToChar(8)))
                {
                    e.Handled = true;
                }
                if (c != Convert.ToChar(8))
                {
                    // Accepts these characters at any position, so final validity is checked only
                    // in OnLeave.
                    if (((Convert.ToChar(48) > c) || (c > Convert.ToChar(57))) && (!(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.Contains(c))) && (c != '-'))
                    {
                        e.Handled = true;
                    };
                };
            };
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            // Select-all runs only when no mouse button is down, meaning focus came from the
            // keyboard; for a click, OnMouseUp does it instead.
            if (MouseButtons == MouseButtons.None)
            {
                this.SelectAll();
                alreadyFocused = true;
            };
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            // A drag selection is left intact.
            if ((!alreadyFocused) && (this.SelectionLength == 0))
            {
                this.SelectAll();
                alreadyFocused = true;
            }
        }
        public short DecimalPlaces
        {
            get { return decimalPlaces; }
            set { decimalPlaces = value; }
        }
        public short DecimalLength
        {
            get { return decimalLength; }
            set { decimalLength = value; }
        }
        public short HexPlaces
        {
            get { return hexlength; }
            set { hexlength = value; }
        }
        public Format Format
        {
            get { return format; }
            set { format = value; }
        }
        /// <summary>
        /// Only OnLeave and this setter change the stored value; setting it does not update Text.
        /// </summary>
        public double Value
        {
            get { return value; }
            set { this.value = value; }
        }


    }
}
