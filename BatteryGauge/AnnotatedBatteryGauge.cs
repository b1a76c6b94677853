namespace BatteryGauge
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary>
  /// A custom battery gauge with a hex and percentage labels around the gauge.
  /// </summary>
  public class AnnotatedBatteryGauge : UserControl
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// The battery gauge on the control
    /// </summary>
    private BatteryGauge batteryGauge;

    /// <summary>
    /// Label to display the maximum value in hex
    /// </summary>
    private Label maxHexLabel;

    /// <summary>
    /// Label to display the minimum value in hex
    /// </summary>
    private Label minHexLabel;

    /// <summary>
    /// Label to display the value in hex
    /// </summary>
    private Label valueHexLabel;

    /// <summary>
    /// Label to display the percentage below the minimum
    /// </summary>
    private Label minPercentLabel;

    /// <summary>
    /// Label to display the percentage above the maximum
    /// </summary>
    private Label maxPercentLabel;

    /// <summary>
    /// Label to display the percentage of the value
    /// </summary>
    private Label valuePercentLabel;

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
      this.maxHexLabel = new System.Windows.Forms.Label();
      this.minHexLabel = new System.Windows.Forms.Label();
      this.valueHexLabel = new System.Windows.Forms.Label();
      this.minPercentLabel = new System.Windows.Forms.Label();
      this.maxPercentLabel = new System.Windows.Forms.Label();
      this.valuePercentLabel = new System.Windows.Forms.Label();
      this.batteryGauge = new BatteryGauge();
      this.SuspendLayout();
      // 
      // maxHexLabel
      // 
      this.maxHexLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
      this.maxHexLabel.Location = new System.Drawing.Point(115, 8);
      this.maxHexLabel.Name = "maxHexLabel";
      this.maxHexLabel.Size = new System.Drawing.Size(61, 13);
      this.maxHexLabel.TabIndex = 2;
      this.maxHexLabel.Text = "-1000h";
      // 
      // minHexLabel
      // 
      this.minHexLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.minHexLabel.Location = new System.Drawing.Point(115, 148);
      this.minHexLabel.Name = "minHexLabel";
      this.minHexLabel.Size = new System.Drawing.Size(55, 13);
      this.minHexLabel.TabIndex = 2;
      this.minHexLabel.Text = "-0000h";
      // 
      // valueHexLabel
      // 
      this.valueHexLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Right)));
      this.valueHexLabel.Location = new System.Drawing.Point(119, 51);
      this.valueHexLabel.Name = "valueHexLabel";
      this.valueHexLabel.Size = new System.Drawing.Size(45, 70);
      this.valueHexLabel.TabIndex = 3;
      this.valueHexLabel.Text = "0500h";
      this.valueHexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // minPercentLabel
      // 
      this.minPercentLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.minPercentLabel.AutoSize = true;
      this.minPercentLabel.Location = new System.Drawing.Point(17, 147);
      this.minPercentLabel.Name = "minPercentLabel";
      this.minPercentLabel.Size = new System.Drawing.Size(24, 13);
      this.minPercentLabel.TabIndex = 2;
      this.minPercentLabel.Text = "0%-";
      this.minPercentLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // maxPercentLabel
      // 
      this.maxPercentLabel.AutoSize = true;
      this.maxPercentLabel.Location = new System.Drawing.Point(6, 9);
      this.maxPercentLabel.Name = "maxPercentLabel";
      this.maxPercentLabel.Size = new System.Drawing.Size(36, 13);
      this.maxPercentLabel.TabIndex = 2;
      this.maxPercentLabel.Text = "100%-";
      this.maxPercentLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // valuePercentLabel
      // 
      this.valuePercentLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
      this.valuePercentLabel.Location = new System.Drawing.Point(6, 51);
      this.valuePercentLabel.Name = "valuePercentLabel";
      this.valuePercentLabel.Size = new System.Drawing.Size(33, 69);
      this.valuePercentLabel.TabIndex = 2;
      this.valuePercentLabel.Text = "50%";
      this.valuePercentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // batteryGauge
      // 
      this.batteryGauge.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
      this.batteryGauge.Location = new System.Drawing.Point(39, 4);
      this.batteryGauge.Maximum = 1;
      this.batteryGauge.Minimum = 0;
      this.batteryGauge.Name = "batteryGauge";
      this.batteryGauge.Size = new System.Drawing.Size(78, 159);
      this.batteryGauge.TabIndex = 0;
      this.batteryGauge.Value = 0;
      // 
      // AnnotatedBatteryGauge
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.batteryGauge);
      this.Controls.Add(this.valuePercentLabel);
      this.Controls.Add(this.maxPercentLabel);
      this.Controls.Add(this.maxHexLabel);
      this.Controls.Add(this.minHexLabel);
      this.Controls.Add(this.valueHexLabel);
      this.Controls.Add(this.minPercentLabel);
      this.MinimumSize = new System.Drawing.Size(112, 136);
      this.Name = "AnnotatedBatteryGauge";
      this.Size = new System.Drawing.Size(170, 184);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="AnnotatedBatteryGauge"/> class.
    /// </summary>
    public AnnotatedBatteryGauge()
    {
      // The designer sets the inner gauge directly, so the labels keep their designer text until a
      // property here is set.
      this.InitializeComponent();
    }

    /// <summary>
    /// The minimum value that can be shown in the battery gauge.
    /// </summary>
    public int Minimum
    {
      get
      {
        return this.batteryGauge.Minimum;
      }

      set
      {
        this.batteryGauge.Minimum = value;
        // X4 pads to at least four hex digits, e.g. 255 gives "-00FFh"; negative values print as
        // eight digits.
        this.minHexLabel.Text = '-' + value.ToString("X4") + 'h';
        // Runs after the gauge is updated because it reads the gauge's clamped values.
        this.setPercent();
      }
    }

    /// <summary>
    /// The maximum value that can be shown in the battery gauge.
    /// </summary>
    public int Maximum
    {
      get
      {
        return this.batteryGauge.Maximum;
      }

      set
      {
        this.batteryGauge.Maximum = value;
        this.maxHexLabel.Text = '-' + value.ToString("X4") + 'h';
        this.setPercent();
      }
    }

    /// <summary>
    /// The value of the battery.
    /// </summary>
    public int Value
    {
      get
      {
        return this.batteryGauge.Value;
      }

      set
      {
        this.batteryGauge.Value = value;
        this.valueHexLabel.Text = value.ToString("X4") + 'h';
        this.setPercent();
      }
    }

    /// <summary>
    /// Set the percentage label in response to changing the Minimum, Maximum, or Value.
    /// </summary>
    private void setPercent()
    {
      // The gauge keeps Maximum above Minimum, so the divisor is never zero. 100.0 forces
      // floating-point division before the cast truncates, e.g. 199 of 200 gives 99.
      var pct = (int)(100.0 * (this.batteryGauge.Value - this.batteryGauge.Minimum) / (this.batteryGauge.Maximum - this.batteryGauge.Minimum));
      this.valuePercentLabel.Text = pct.ToString() + '%';
    }

    /// <summary>
    /// Raises the size changed event, refreshes the screen.
    /// </summary>
    /// <param name="e">Event args descriptor.</param>
    protected override void OnSizeChanged(EventArgs e)
    {
      this.Invalidate();
      base.OnSizeChanged(e);
    }
  }
}
