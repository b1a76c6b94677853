using System;
using System.Windows.Forms;
using System.Globalization;


namespace ZALMEREX
{
  /// <summary>
  /// Re-pads hex text to at least two digits after each edit; values wider than two digits keep all
  /// their digits.
  /// </summary>
  class Hex2NumericUpDown : NumericUpDown
  {
    protected override void OnTextBoxTextChanged(object source, EventArgs e)
    {
      TextBox textBox = source as TextBox;
      Int32 value;

      if (Hexadecimal && Int32.TryParse(textBox.Text, System.Globalization.NumberStyles.HexNumber, null, out value) && textBox.Text != value.ToString("X2"))
      {
        // Setting Text raises this handler again, and the padded text then goes to the base
        // handler, which records a user edit so that the text is parsed into Value. The caret
        // goes back to the end, so the next digit is typed after the padded text.
        textBox.Text = value.ToString("X2");
        textBox.SelectionStart = textBox.Text.Length;
      }
      else
      {
        base.OnTextBoxTextChanged(source, e);
      }
    }
  };
  /// <summary>
  /// Same as Hex2NumericUpDown, but pads to four digits.
  /// </summary>
  class Hex4NumericUpDown : NumericUpDown
  {
    protected override void OnTextBoxTextChanged(object source, EventArgs e)
    {
      TextBox textBox = source as TextBox;
      Int32 value;

      if (Hexadecimal && Int32.TryParse(textBox.Text, System.Globalization.NumberStyles.HexNumber, null, out value) && textBox.Text != value.ToString("X4"))
      {
        textBox.Text = value.ToString("X4");
        textBox.SelectionStart = textBox.Text.Length;
      }
      else
      {
        base.OnTextBoxTextChanged(source, e);
      }
    }

  };
}
