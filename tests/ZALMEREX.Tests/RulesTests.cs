/*
 * Tests the form's helper types directly: ArraySearcher interpolation on a falling curve, the
 * Numeric entry box on leave and on key press, the hex up-downs' padding, and BatteryGauge
 * clamping and painting. The assembly attribute below turns off parallel runs for every test class
 * in the assembly, so tests that set the thread culture or remount /dev never overlap.
 */
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using FormattedNumericEntry;
using Xunit;
using ZALMEREX;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZALMEREX.Tests
{
  // The rules that need no board: the Li-ion curve search, the register entry boxes and the gauge.
  public class RulesTests
  {
    [Theory]
    [InlineData(3.9, 85)]   // between two points
    [InlineData(3.8, 80)]   // on a point
    [InlineData(4.1, -1)]   // above the first point
    [InlineData(3.5, -1)]   // below the last point
    public void FindChargeInterpolatesOnTheFallingCurve(double voltage, double charge)
    {
      // Voltages fall 4.0, 3.8, 3.6 as charge falls 90, 80, 70; 3.9 lies halfway between 4.0 and
      // 3.8, giving 85, and a voltage outside 3.6 to 4.0 gives -1.
      var searcher = new ArraySearcher(new[] { 4.0, 3.8, 3.6 }, new double[] { 90, 80, 70 }, 3);
      Assert.Equal(charge, searcher.findCharge(voltage), 6);
    }

    /// <summary>
    /// Entry opens the protected OnLeave and OnKeyPress; a key counts as accepted when the handler
    /// leaves Handled false.
    /// </summary>
    class Entry : Numeric
    {
      public void Leave() { OnLeave(System.EventArgs.Empty); }

      public bool Accepts(char c)
      {
        var e = new KeyPressEventArgs(c);
        OnKeyPress(e);
        return !e.Handled;
      }
    }

    [Fact]
    public void NumericTidiesHexAndFloatTextOnLeave()
    {
      // Invariant culture makes the decimal separator a dot, as the expected 3.50 needs.
      Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
      var entry = new Entry { Format = Format.Hex, Text = "1a" };
      entry.Leave();
      Assert.Equal(26, entry.Value);
      // Text that is not hex is reset to 00, but Value keeps its last good 26.
      entry.Text = "XY";
      entry.Leave();
      Assert.Equal("00", entry.Text);
      Assert.Equal(26, entry.Value);

      entry = new Entry { Format = Format.Float, DecimalPlaces = 2, Text = "3.5" };
      entry.Leave();
      Assert.Equal("3.50", entry.Text);
      Assert.Equal(3.5, entry.Value);
      // A bad float instead resets both the text and Value to zero.
      entry.Text = "1-2";
      entry.Leave();
      Assert.Equal("0.00", entry.Text);
      Assert.Equal(0, entry.Value);
    }

    [Fact]
    public void NumericLetsThroughOnlyKeysOfItsFormat()
    {
      Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
      var hex = new Entry { Format = Format.Hex, HexPlaces = 4, Text = "1" };
      Assert.True(hex.Accepts('f') && hex.Accepts('F') && hex.Accepts('9'));
      Assert.False(hex.Accepts('g') || hex.Accepts('.') || hex.Accepts('-'));
      // Four digits fill HexPlaces 4, so a fifth is refused while backspace still passes.
      hex.Text = "1234";
      Assert.False(hex.Accepts('5'));
      Assert.True(hex.Accepts('\b'));

      var number = new Entry { Format = Format.Float, DecimalLength = 3, Text = "1" };
      Assert.True(number.Accepts('7') && number.Accepts('.') && number.Accepts('-'));
      Assert.False(number.Accepts('a'));
      // With DecimalLength 3, the text 1.5 takes no further digit.
      number.Text = "1.5";
      Assert.False(number.Accepts('7'));
      Assert.True(number.Accepts('\b'));
    }

    [Fact]
    public void HexUpDownsPadTheTypedDigitsAndTakeThemAsTheValue()
    {
      var two = new Hex2NumericUpDown { Hexadecimal = true, Maximum = 0xFF };
      Ui.Type(two, "12");
      Assert.Equal("12", two.Text);
      Assert.Equal(0x12, two.Value);

      var four = new Hex4NumericUpDown { Hexadecimal = true, Maximum = 0xFFFF };
      Ui.Type(four, "123");
      // The four-digit box pads 123 to 0123; the value is still 0x123.
      Assert.Equal("0123", four.Text);
      Assert.Equal(0x123, four.Value);
    }

    [Fact]
    public void GaugeKeepsValueInsideItsLimits()
    {
      var gauge = new BatteryGauge.BatteryGauge { Maximum = 20, Minimum = 10 };
      gauge.Value = 25;
      Assert.Equal(20, gauge.Value);
      gauge.Value = 5;
      Assert.Equal(10, gauge.Value);
      // A Minimum above Maximum pushes Maximum to Minimum + 1 and Value up to 30; a Maximum below
      // Minimum pulls Minimum to Maximum − 1, and Value is clamped to 12.
      gauge.Minimum = 30;
      Assert.Equal(new[] { 30, 31, 30 }, new[] { gauge.Minimum, gauge.Maximum, gauge.Value });
      gauge.Maximum = 12;
      Assert.Equal(new[] { 11, 12, 12 }, new[] { gauge.Minimum, gauge.Maximum, gauge.Value });
    }

    [Fact]
    public void GaugeRepaintsAStripAsPartOfTheWholePicture()
    {
      var gauge = new BatteryGauge.BatteryGauge { Maximum = 20, Minimum = 10, Value = 15 };
      System.Func<Rectangle, Bitmap> paint = clip =>
      {
        var bitmap = new Bitmap(gauge.Width, gauge.Height);
        using (var graphics = Graphics.FromImage(bitmap))
        {
          graphics.SetClip(clip);
          Ui.Call(gauge, "OnPaint", new PaintEventArgs(graphics, clip));
        }
        return bitmap;
      };
      var whole = paint(gauge.ClientRectangle);
      // Painting only a 20-row strip at y 100 must give the same pixels there as painting the
      // whole control.
      var strip = new Rectangle(0, 100, gauge.Width, 20);
      var part = paint(strip);
      for (var y = strip.Top; y < strip.Bottom; y++)
        for (var x = strip.Left; x < strip.Right; x++)
          Assert.Equal(whole.GetPixel(x, y), part.GetPixel(x, y));
    }

    [Fact]
    public void AnnotatedGaugeLabelsLimitsInHexAndValueInPercent()
    {
      // 0x9898 is halfway between 0x3131 and 0xFFFF, so the percent label shows 50%; the limit
      // labels carry a leading dash.
      var gauge = new BatteryGauge.AnnotatedBatteryGauge { Maximum = 0xFFFF, Minimum = 0x3131, Value = 0x9898 };
      Assert.Equal("-FFFFh", Ui.Get<Label>(gauge, "maxHexLabel").Text);
      Assert.Equal("-3131h", Ui.Get<Label>(gauge, "minHexLabel").Text);
      Assert.Equal("9898h", Ui.Get<Label>(gauge, "valueHexLabel").Text);
      Assert.Equal("50%", Ui.Get<Label>(gauge, "valuePercentLabel").Text);
    }
  }
}
