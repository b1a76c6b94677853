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

      if (Hexadecimal && Int32.TryParse(textBox.Text, System.Globalization.NumberStyles.HexNumber, null, out value))
      {
        // Setting Text raises this handler again, but the formatted text parses to the same
        // string, so the recursion ends after one extra pass.
        textBox.Text = value.ToString("X2");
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

      if (Hexadecimal && Int32.TryParse(textBox.Text, System.Globalization.NumberStyles.HexNumber, null, out value))
      {
        textBox.Text = value.ToString("X4");
      }
      else
      {
        base.OnTextBoxTextChanged(source, e);
      }
    }

  };
}
