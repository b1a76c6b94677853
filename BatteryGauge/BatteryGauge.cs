namespace BatteryGauge
{
  using System;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Windows.Forms;
  /// <summary>
  /// A custom control featuring a gotcha battery gauge.
  /// </summary>
  public class BatteryGauge : UserControl
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// The minimum value in the battery
    /// </summary>
    private int min;

    /// <summary>
    /// The maximum value in the battery
    /// </summary>
    private int max;

    /// <summary>
    /// The value of the battery
    /// </summary>
    private int val;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">Whether managed resources should be disposed.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // BatteryGauge
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.MinimumSize = new System.Drawing.Size(30, 40);
      this.Name = "BatteryGauge";
      this.Size = new System.Drawing.Size(91, 179);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BatteryGauge"/> class.
    /// </summary>
    public BatteryGauge()
    {
      this.InitializeComponent();
      // Double buffering hides the layered fills drawn on each repaint, which would otherwise
      // flicker.
      this.DoubleBuffered = true;
    }

    /// <summary>
    /// The minimum value that can be shown in the battery gauge.
    /// </summary>
    public int Minimum
    {
      get
      {
        return this.min;
      }

      set
      {
        this.min = value;
        // Value is pulled up first so it never lies below the new Minimum.
        if (this.min > this.val)
        {
          this.val = this.min;
        }

        // Keeps Maximum at least one above Minimum so the division in OnPaint never has a zero
        // denominator, e.g. Minimum = 10 with Maximum = 5 gives Maximum = 11.
        if (this.min >= this.max)
        {
          this.max = this.min + 1;
        }

        this.Invalidate();
      }
    }

    /// <summary>
    /// The maximum value that can be shown in the battery gauge.
    /// </summary>
    public int Maximum
    {
      get
      {
        return this.max;
      }

      set
      {
        this.max = value;
        if (this.max < this.val)
        {
          this.val = this.max;
        }

        // Mirrors the Minimum setter: Minimum ends at least one below Maximum, so max - min >= 1.
        if (this.max <= this.min)
        {
          this.min = this.max - 1;
        }

        this.Invalidate();
      }
    }

    /// <summary>
    /// The value of the battery.
    /// </summary>
    public int Value
    {
      get
      {
        return this.val;
      }

      set
      {
        // Value always ends in [min, max], so pctFull in OnPaint stays in 0..1.
        this.val = Math.Min(Math.Max(value, this.min), this.max);
        this.Invalidate();
      }
    }

    /// <summary>
    /// Raises the size changed event, refreshes the screen.
    /// </summary>
    /// <param name="e">Event args descriptor.</param>
    protected override void OnSizeChanged(EventArgs e)
    {
      // The whole drawing scales with the control size, so every resize needs a full repaint.
      this.Invalidate();
      base.OnSizeChanged(e);
    }

    /// <summary>
    /// Draw the battery.
    /// </summary>
    /// <param name="e">Event args descriptor.</param>
    protected override void OnPaint(PaintEventArgs e)
    {
      try
      {
        var gr = e.Graphics;
        gr.SmoothingMode = SmoothingMode.HighQuality;
        // The whole control is drawn, whatever part of it is to be repainted.
        var width = this.ClientSize.Width;
        var height = this.ClientSize.Height;
        var backgroundBrush = Brushes.SlateGray;
        var topBrush = Brushes.Silver;
        var borderPen = Pens.Black;
        // At the minimum only the empty body is drawn and no coloured fill.
        if (this.val != this.min)
        {
          // Example: min 0, max 200, val 50 gives 0.25.
          var pctFull = (double)(this.val - this.min) / (this.max - this.min);
          // The fill top runs from y = 11 when full down to height - 8 when empty; height 159 at
          // 0.25 gives 11 + 105 = 116.
          var dropTop = 11 + (int)((1 - pctFull) * (height - 19));
          var fill = getFillColor(pctFull);
          var fillBrush = new SolidBrush(fill);
          var fillBrushDark = new SolidBrush(adjustColor(fill, -25));
          // Order matters: bottom ellipse and fill body first, then the empty area above the top
          // is painted over, and the darker surface ellipse goes last so it sits over both.
          gr.FillEllipse(fillBrush, 0, height - 17, width - 1, 16);
          gr.FillRectangle(fillBrush, 0, dropTop, width - 1, height - dropTop - 11);
          gr.FillRectangle(backgroundBrush, 0, 11, width - 1, dropTop - 11);
          gr.FillEllipse(fillBrushDark, 0, dropTop - 8, width - 1, 16);
          fillBrush.Dispose();
          fillBrushDark.Dispose();
        }
        else
        {
          gr.FillRectangle(backgroundBrush, 0, 11, width - 1, height - 19);
          gr.FillEllipse(backgroundBrush, 0, height - 17, width - 1, 16);
        }

        // Translucent white stripe (alpha 100) gives a highlight over the body.
        var highlightBrush = new SolidBrush(Color.FromArgb(100, 255, 255, 255));
        gr.FillRectangle(highlightBrush, (3 * width) / 5, 19, width / 5, height - 19);
        highlightBrush.Dispose();
        gr.DrawLine(borderPen, 0, 11, 0, height - 8);
        gr.DrawLine(borderPen, width - 1, 11, width - 1, height - 8);
        gr.DrawArc(borderPen, 0, height - 17, width - 1, 16, 0, 180);
        // The cap and terminal are drawn after the body so they sit on top of it.
        gr.FillEllipse(topBrush, 0, 3, width - 1, 16);
        gr.DrawEllipse(borderPen, 0, 3, width - 1, 16);
        gr.FillEllipse(topBrush, (3 * width) / 8, 5, (width / 4) + 1, 8);
        gr.DrawEllipse(borderPen, ((3 * width) / 8) - 1, 5, (width / 4) + 1, 8);
        gr.DrawRectangle(borderPen, ((3 * width) / 8) - 1, 4, (width / 4) + 1, 4);
        gr.FillRectangle(topBrush, ((3 * width) / 8) - 1, 4, (width / 4) + 1, 5);
        gr.FillEllipse(topBrush, (3 * width) / 8, 0, (width / 4) - 1, 7);
        gr.DrawEllipse(borderPen, (3 * width) / 8, 0, (width / 4) - 1, 7);
      }
      catch (Exception)
      {
        // Ignore graphics exceptions
      }

      // Runs even when drawing above throws.
      base.OnPaint(e);
    }

    /// <summary>
    /// Offset the color by the specified amont.
    /// </summary>
    /// <param name="c">The original color.</param>
    /// <param name="offset">The amount to adjust each RGB color component.</param>
    /// <returns>The color that was adjusted.</returns>
    private static Color adjustColor(Color c, int offset)
    {
      // Clamping before the byte cast keeps the value from wrapping, e.g. 10 - 25 gives 0, not
      // 241.
      var rv = (byte)Math.Max(Math.Min(c.R + offset, 255), 0);
      var gv = (byte)Math.Max(Math.Min(c.G + offset, 255), 0);
      var bv = (byte)Math.Max(Math.Min(c.B + offset, 255), 0);
      return Color.FromArgb(c.A, rv, gv, bv);
    }

    /// <summary>
    /// Get the fill color based on the fill percentage.
    /// </summary>
    /// <param name="fill">The percentage full of the color, values below 40% become more red,
    /// values above 40% become more green.</param>
    /// <returns>A color to display the battery.</returns>
    private static Color getFillColor(double fill)
    {
      // Colour runs red at 0, darkened yellow at 0.4 and green at 1; 0.2 sits halfway between red
      // and that yellow.
      var yellow = adjustColor(Color.Yellow, -20);
      if (fill < 0.4)
      {
        return interpColors(Color.Red, yellow, fill / 0.4);
      }

      return interpColors(yellow, Color.Green, (fill - 0.4) / 0.6);
    }

    /// <summary>
    /// Linearly interpolate colors.
    /// </summary>
    /// <param name="c1">The primary color.</param>
    /// <param name="c2">The secondary color.</param>
    /// <param name="pct">The percentage to interpolate from primary color to the secondary color.</param>
    /// <returns>A linear interpolation of the colors.</returns>
    private static Color interpColors(Color c1, Color c2, double pct)
    {
      // pct is expected in 0..1, so each result lies between the two components and fits in a
      // byte.
      var a = (byte)(c1.A + (pct * (c2.A - c1.A)));
      var r = (byte)(c1.R + (pct * (c2.R - c1.R)));
      var g = (byte)(c1.G + (pct * (c2.G - c1.G)));
      var b = (byte)(c1.B + (pct * (c2.B - c1.B)));
      return Color.FromArgb(a, r, g, b);
    }
  }
}
