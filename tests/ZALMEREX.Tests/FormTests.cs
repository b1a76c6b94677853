using System;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using BatteryGauge;
using FormattedNumericEntry;
using Xunit;

namespace ZALMEREX.Tests
{
  // The jobs of Form1, each driven as a user does, against the board stand-in.
  public class FormTests
  {
    const string Title = "OBDEREN2943 Multicell Battery Gas Gauge";

    /// <summary>
    /// Parses the hex text the device getters return, which carries no 0x prefix.
    /// </summary>
    static int Hex(string text)
    {
      return int.Parse(text, NumberStyles.HexNumber);
    }

    /// <summary>
    /// An LED counts as lit only when its centre pixel (16,16 of the 32-pixel images) is strongly
    /// red, red above 200 and green below 50, so the green image reads as unlit.
    /// </summary>
    static bool Lit(PictureBox led)
    {
      var pixel = ((Bitmap)led.Image).GetPixel(16, 16);
      return pixel.R > 200 && pixel.G < 50;
    }

    /// <summary>
    /// Clicks Start, then hands the second click, which stops polling, to Ui.Pump with the wait in
    /// milliseconds, 400 by default.
    /// </summary>
    static void Scan(Session s, int milliseconds = 400)
    {
      s.Click("startButton");
      Ui.Pump(milliseconds, () => s.Click("startButton"));
    }

    [Fact]
    public void ConnectIdentifiesTheBoardAndSetsUpTheChip()
    {
      using (var s = new Session())
      {
        Assert.Equal(Title, s.Form.Text);
        Assert.Equal(Title, s.Control<RichTextBox>("titleText").Text);
        // automatic 11, prescaler 1024 101, alert 10, shutdown 0
        Assert.Equal(0xEC, s.ControlRegister);
        // 4.25e-5 Ah is 0.34 × (0.05 / 100 mOhm) × (1024 / 4096), the LSB formula of the
        // battery-setup fact, so connect leaves a 100 mOhm sense resistor and prescaler 1024.
        Assert.Equal("ACR and Threshold LSB: " + 4.25e-5.ToString("E2") + "Ah", s.Control<Label>("LSB_acrLabel").Text);
        // The status label joins the live status byte with the control byte EC written at connect.
        Assert.Equal("(A/B) Status/Control: " + s.Device.getStatusReg() + "EC", s.Control<Label>("statcontRegLabel").Text);
        Assert.Equal("(K/L) Voltage Threshold High: " + s.Device.getVoltThrHighReg(), s.Control<Label>("voltThrHRegLabel").Text);
        Assert.Contains("Good", s.Control<Label>("i2cStatusLabel").Text);
      }
    }

    // Runs the script as root in the mount namespace that the board's launcher made for the tests.
    static void Shell(string script)
    {
      // The script is wrapped in single quotes, so it must contain none itself; bash -e stops at
      // the first failing command, and any non-zero exit fails the test.
      var shell = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("bash", "-ec '" + script + "'") { UseShellExecute = false });
      shell.WaitForExit();
      Assert.Equal(0, shell.ExitCode);
    }

    [Fact]
    public void ConnectPassesOverAPortThatIsNotTheBoardAndReportsNoBoard()
    {
      // An overlay on /dev adds a port that is no board and is tried before the board's ports.
      var names = SerialPort.GetPortNames();
      var ports = string.Join(" ", names);
      // The tmpfs holds the overlay's upper and work directories and two empty files; board is
      // bound to the first real port, and binding it over every listed port makes each of those
      // names open that same port, while ttyUSB9 is a plain empty file.
      Shell("d=/tmp/zalmerex-ports; mkdir -p $d; mount -t tmpfs tmpfs $d; mkdir $d/u $d/w; touch $d/board $d/none; " +
            "mount --bind " + names[0] + " $d/board; " +
            "mount -t overlay overlay -o lowerdir=/dev,upperdir=$d/u,workdir=$d/w /dev; " +
            "for p in " + ports + "; do mount --bind $d/board $p; done; touch /dev/ttyUSB9");
      try
      {
        Assert.Equal("/dev/ttyUSB9", SerialPort.GetPortNames().Last());
        var form = new Form1();
        // No message box during Show means connect reached the board despite the extra port.
        var texts = Ui.Answer(form.Show);
        var title = form.Text;
        Ui.Get<SerialPort>(form, "_serialPort").Close();
        form.Dispose();
        Assert.Empty(texts);
        Assert.Equal(Title, title);

        // Binding the empty none file over every listed port leaves no port that answers, so
        // connect must report LTDevice Not Found and leave its port closed.
        Shell("for p in " + ports + "; do mount --bind /tmp/zalmerex-ports/none $p; done");
        form = new Form1();
        Assert.Equal(new[] { "LTDevice Not Found" }, Ui.Answer(form.Show));
        Assert.False(Ui.Get<SerialPort>(form, "_serialPort").IsOpen);
        form.Dispose();
      }
      finally
      {
        // umount -l detaches even while a port is still held open; the /dev overlay goes first,
        // then the bind and the tmpfs under it.
        Shell("umount -l /dev; umount -l /tmp/zalmerex-ports/board; umount -l /tmp/zalmerex-ports");
      }
    }

    [Fact]
    public void StartShowsTheReadingsAndPlotsThemUntilStop()
    {
      using (var s = new Session())
      {
        s.Click("startButton");
        Assert.Equal("Stop", s.Control<Button>("startButton").Text);
        Assert.False(s.Control<NumericUpDown>("capacityNumeric").Enabled);
        Ui.Pump(600, () => s.Click("startButton"));
        // Expected values use the form's scales: 23.6 V per 65535 counts, current centred on 32767
        // with 0.6 A full scale shown in mA, and 510 K per 65535 counts shown in Celsius with one
        // decimal.
        var volts = Hex(s.Device.getVoltage()) * 23.6 / 65535;
        var amperes = (Hex(s.Device.getCurrent()) - 32767f) / 32767f * 0.6f;
        var kelvin = Hex(s.Device.getTemp()) * 510 / 65535.0;
        Assert.Equal(volts.ToString("F3"), s.Control<TextBox>("voltageText").Text);
        Assert.Equal((amperes * 1000f).ToString("F3"), s.Control<TextBox>("currentText").Text);
        Assert.Equal("mA", s.Control<Label>("currentTextUnitLabel").Text);
        Assert.Equal((kelvin - 273.15).ToString("F1"), s.Control<TextBox>("tempText").Text);
        Assert.True(s.Control<Chart>("chargeChart").Series[0].Points.Count > 0);
        Assert.True(s.Control<Chart>("currentChart").Series[0].Points.Count > 0);
        Assert.Contains("Good", s.Control<Label>("i2cStatusLabel").Text);
        Assert.Equal("Start", s.Control<Button>("startButton").Text);
        Assert.True(s.Control<NumericUpDown>("capacityNumeric").Enabled && s.Control<Button>("batteryFullButton").Enabled);

        // Started again, each tick samples once.
        var points = s.Control<Chart>("chargeChart").Series[0].Points;
        s.Click("startButton");
        var before = points.Count;
        // OnTick is called directly while running, so exactly one sample must reach the chart
        // whatever the timer interval.
        Ui.Call(Ui.Get<Timer>(s.Form, "timer1"), "OnTick", EventArgs.Empty);
        var added = points.Count - before;
        s.Click("startButton");
        Assert.Equal(1, added);
      }
    }

    [Fact]
    public void UnitsRescaleTheChargeAndDropTheKelvinOffset()
    {
      using (var s = new Session())
      {
        // These adapter commands set the board's ACR word (registers 02 and 03) to 0x7000 through
        // chip address C8; the second write, made after Start, moves it to 0x9000 so the charge
        // changes during the scan.
        s.Port.Write("MIsSC8S02S70S00p");
        s.Click("startButton");
        s.Port.Write("MIsSC8S02S90S00p");
        Ui.Pump(400, () => s.Click("startButton"));
        var points = s.Control<Chart>("chargeChart").Series[0].Points;
        var coulombs = points.Select(p => p.YValues[0]).ToArray();
        Assert.Contains(coulombs, y => y != 0);

        s.Check("mAhRadio");
        // 1 mAh is 3.6 C, so switching to mAh divides every plotted point by 3.6, e.g. 36 C
        // becomes 10 mAh.
        Assert.Equal(coulombs.Select(y => y / 3.6), points.Select(p => p.YValues[0]));
        Assert.Equal("[mAh]", s.Control<Label>("chargeUnitLabel").Text);

        s.Check("kelvinRadio");
        // In Kelvin the 273.15 offset is gone and two decimals are shown.
        Assert.Equal((Hex(s.Device.getTemp()) * 510 / 65535.0).ToString("F2"), s.Control<TextBox>("tempText").Text);
      }
    }

    [Fact]
    public void AdcModesWriteBits7And6AndManualFallsAsleep()
    {
      using (var s = new Session())
      {
        s.Check("scan_RadioButton");
        // Bits 7 and 6 select the ADC mode: scan 10 (0x80), manual 01 (0x40), sleep 00; scan also
        // sets timer1 to 10 s.
        Assert.Equal(0x80, s.ControlRegister & 0xC0);
        Assert.Equal(10000, Ui.Get<Timer>(s.Form, "timer1").Interval);

        s.Check("manual_RadioButton");
        Assert.Equal(0x40, s.ControlRegister & 0xC0);
        Assert.False(s.Control<RadioButton>("sleep_RadioButton").Checked);
        // After about 4.5 s the manual mode has fallen back to sleep by itself, writing 00 to bits
        // 7 and 6 and showing ADC OFF.
        Ui.Pump(4500);
        Assert.True(s.Control<RadioButton>("sleep_RadioButton").Checked);
        Assert.Equal(0x00, s.ControlRegister & 0xC0);
        Assert.Equal("ADC OFF", s.Control<TextBox>("voltageText").Text);

        // Sampling asleep past the 300 s window: the charge points before it go but the last, and
        // the current series, which sleep does not plot, stays empty.
        s.Click("startButton");
        Ui.Call(s.Form, "scan", null, null);
        Ui.Call(s.Form, "scan", null, null);
        Ui.Set(s.Form, "startTime", Ui.Get<DateTime>(s.Form, "startTime").AddSeconds(-400));
        Ui.Call(s.Form, "scan", null, null);
        s.Click("startButton");
        Assert.Equal(2, s.Control<Chart>("chargeChart").Series[0].Points.Count);
      }
    }

    [Fact]
    public void AlertPinModesWriteBits2And1()
    {
      using (var s = new Session())
      {
        // Bits 2 and 1 select the alert pin: charge complete 01 (0x02), disabled 00, alert 10
        // (0x04), which the connect default 0xEC holds.
        s.Check("cc_RadioButton");
        Assert.Equal(0x02, s.ControlRegister & 0x06);
        s.Check("ccDisabled_RadioButton");
        Assert.Equal(0x00, s.ControlRegister & 0x06);
        s.Check("alert_RadioButton");
        Assert.Equal(0x04, s.ControlRegister & 0x06);
      }
    }

    [Fact]
    public void ShutdownWritesBit0AndKeepsStartFromPolling()
    {
      using (var s = new Session())
      {
        // Bit 0 shuts the chip down; the ACR and voltage boxes then show OFF text instead of
        // readings.
        s.Control<CheckBox>("shutdownCheckBox").Checked = true;
        Assert.Equal(1, s.ControlRegister & 0x01);
        Assert.Equal("Counter OFF", s.Control<TextBox>("acrText").Text);
        Assert.Equal("ADC OFF", s.Control<TextBox>("voltageText").Text);

        // While shut down, Start leaves timer1 stopped and the button keeps reading Start.
        s.Click("startButton");
        Assert.Equal("Start", s.Control<Button>("startButton").Text);
        Assert.False(Ui.Get<Timer>(s.Form, "timer1").Enabled);
        Assert.Equal("ADC OFF", s.Control<TextBox>("currentText").Text);

        s.Control<CheckBox>("shutdownCheckBox").Checked = false;
        Assert.Equal(0, s.ControlRegister & 0x01);
      }
    }

    [Fact]
    public void BatterySetupSuggestsThePrescalerAndRefusesATooLargeResistor()
    {
      using (var s = new Session())
      {
        var capacity = s.Control<NumericUpDown>("capacityNumeric");
        var sense = s.Control<NumericUpDown>("senseResNumeric");
        var prescaler = s.Control<ComboBox>("preScalerComboBox");
        var gauge = s.Control<AnnotatedBatteryGauge>("annotatedBatteryGauge1");
        // Each triple is capacity in mAh, sense resistor in mOhm and the prescaler the form must
        // suggest, e.g. 2250 mAh at 100 mOhm gives 1024.
        foreach (var pair in new[] { new[] { 2250, 200, 4096 }, new[] { 2250, 100, 1024 }, new[] { 500, 100, 256 }, new[] { 100, 100, 64 },
                                     new[] { 30, 50, 16 }, new[] { 10, 50, 4 }, new[] { 2, 50, 1 } })
        {
          sense.Value = pair[1];
          Ui.Type(capacity, pair[0].ToString());
          Assert.Equal(pair[2].ToString(), prescaler.Text);
          var lsb = 0.34 * (0.05 / pair[1]) * (pair[2] / 4096.0);
          Assert.Equal("ACR and Threshold LSB: " + lsb.ToString("E2") + "Ah", s.Control<Label>("LSB_acrLabel").Text);
          // The gauge minimum is the ACR count of an empty battery: 65535 minus capacity over the
          // LSB in mAh, truncated; 2250 / 0.0425 ≈ 52941.2 gives 12593 (0x3131).
          Assert.Equal((int)(65535 - pair[0] / (1000 * lsb)), gauge.Minimum);
        }
        Assert.Equal(65535, gauge.Maximum);

        Ui.Type(capacity, "2250");
        sense.Value = 100;
        // A 500 mOhm resistor is refused with a message, and the suggestion for 2250 mAh stays
        // 1024.
        Assert.Equal(new[] { "Please pick Sense Resistor < 495.16 mOhms" }, Ui.Answer(() => sense.Value = 500));
        Assert.Equal("1024", prescaler.Text);

        sense.Value = 100;
        // Choosing 256 by hand writes 100 to bits 5 to 3 (0x20), marks the box red and cuts the
        // LSB to a quarter, 1.0625e-5 Ah.
        prescaler.SelectedItem = "256";
        Assert.Equal(0x20, s.ControlRegister & 0x38);
        Assert.Equal(Color.Red, prescaler.BackColor);
        Assert.Equal("ACR and Threshold LSB: " + 1.0625e-5.ToString("E1") + "Ah", s.Control<Label>("LSB_acrLabel").Text);
      }
    }

    [Fact]
    public void BatteryLevelButtonsWriteTheAccumulatedCharge()
    {
      using (var s = new Session())
      {
        var gauge = s.Control<AnnotatedBatteryGauge>("annotatedBatteryGauge1");
        // Full writes FFFF, empty writes 3131, the gauge minimum above, and 50 % writes the
        // midpoint: 12593 + (65535 − 12593) / 2 = 39064 = 0x9898.
        s.Click("batteryFullButton");
        Assert.Equal("FFFF", s.Acr);
        Assert.Equal(65535, gauge.Value);

        s.Click("BatteryEmptyButton");
        Assert.Equal("3131", s.Acr);
        Assert.Equal(0x3131, gauge.Value);

        s.Control<Numeric>("userTextBox").Text = "50";
        s.Click("BatteryUserButton");
        Assert.Equal("9898", s.Acr);
        Assert.Equal(0x9898, gauge.Value);

        s.Control<NumericUpDown>("cellNumNumeric").Value = 4;
        var texts = Ui.Answer(() => s.Click("BatteryLiOn_Button"));
        Assert.Single(texts);
        // initialACR is the form's private result of the Li-ion lookup; it must lie between empty
        // (0x3131) and 0x3A00 and match both the board and the gauge.
        var acr = Ui.Get<int>(s.Form, "initialACR");
        Assert.InRange(acr, 0x3131, 0x3A00);
        Assert.Equal(acr.ToString("X4"), s.Acr);
        Assert.Equal(acr, gauge.Value);

        s.Control<NumericUpDown>("cellNumNumeric").Value = 3;
        texts = Ui.Answer(() => s.Click("BatteryLiOn_Button"));
        // With three cells the lookup fails and the last message reports the voltage as out of
        // range.
        Assert.StartsWith("Battery voltage is outside the range", texts.Last());
        s.Control<Numeric>("userTextBox").Text = "150";
        // Out-of-range and non-numeric percentages are refused, and the ACR keeps the Li-ion
        // value.
        Assert.Equal(new[] { "Please Enter an Arguement between 0 and 100" }, Ui.Answer(() => s.Click("BatteryUserButton")));
        s.Control<Numeric>("userTextBox").Text = "half";
        Assert.Equal(new[] { "Please Enter a Valid Field" }, Ui.Answer(() => s.Click("BatteryUserButton")));
        Assert.Equal(acr.ToString("X4"), s.Acr);
      }
    }

    // Puts the value in the register box and clicks the button beside it, then reads back what
    // reached the board.
    static void Write(Session s, string box, double value, Func<string> read, string expected)
    {
      s.Control<Numeric>(box + "RegTextBox").Value = value;
      s.Click(box + "RegButton");
      Assert.Equal(expected, read());
    }

    [Fact]
    public void RegisterWritesLandAsEncodedInHexAndUnits()
    {
      using (var s = new Session())
      {
        var d = s.Device;
        Func<string> acr = () => s.Acr;
        // Hex mode sends the box value unchanged: word registers take four digits, the temperature
        // thresholds one byte.
        Write(s, "control", 0xE8, d.getControlReg, "E8");
        Write(s, "acr", 0x1234, acr, "1234");
        Write(s, "chrgThrH", 0xABCD, d.getChrgThrHighReg, "ABCD");
        Write(s, "chrgThrL", 0x0102, d.getChrgThrLowReg, "0102");
        Write(s, "voltThrH", 0xBEEF, d.getVoltThrHighReg, "BEEF");
        Write(s, "voltThrL", 0x1111, d.getVoltThrLowReg, "1111");
        Write(s, "iThrH", 0xC0DE, d.getCurrentThrHighReg, "C0DE");
        Write(s, "iThrL", 0x0BAD, d.getCurrentThrLowReg, "0BAD");
        Write(s, "tempThrH", 0x7F, d.getTempThrHighReg, "7F");
        Write(s, "tempThrL", 0x12, d.getTempThrLowReg, "12");

        // Unit mode converts before writing, with the 2250 mAh, 100 mOhm setup from connect; e.g.
        // 12 V is 12 / 23.6 × 65535 ≈ 33322.9, truncated to 33322 = 0x822A.
        s.Check("unitRadio");
        Assert.Equal("(mAh)", s.Control<Label>("acrUnitLabel").Text);
        Assert.Equal("(V)", s.Control<Label>("voltThrHUnitLabel").Text);
        Assert.Equal("(°C)", s.Control<Label>("tempThrLUnitLabel").Text);
        Write(s, "control", 236, d.getControlReg, "EC");
        Write(s, "acr", 1000, acr, "8D1B");                          // 12593 + ceil(1 Ah / 4.25e-5 Ah)
        Write(s, "chrgThrH", 1000, d.getChrgThrHighReg, "8D1A");     // truncated instead
        Write(s, "chrgThrL", 500, d.getChrgThrLowReg, "5F26");
        Write(s, "voltThrH", 12, d.getVoltThrHighReg, "822A");       // 12 V of 23.6 V full scale
        Write(s, "voltThrL", 6, d.getVoltThrLowReg, "4115");
        Write(s, "iThrH", 0.12, d.getCurrentThrHighReg, "9998");     // 0.12 A of 0.6 A at 100 mOhm
        Write(s, "iThrL", 0.12, d.getCurrentThrLowReg, "9999");      // rounded up instead
        Write(s, "tempThrH", 25, d.getTempThrHighReg, "95");         // 298.15 K * 128, high byte
        Write(s, "tempThrL", -10, d.getTempThrLowReg, "83");
        Write(s, "tempThrH", -260, d.getTempThrHighReg, "06");       // 1684, high byte
        Write(s, "tempThrL", -250, d.getTempThrLowReg, "0B");        // 2964

        // 30 V exceeds the 23.6 V full scale, so a message is shown and the register keeps 822A.
        s.Control<Numeric>("voltThrHRegTextBox").Value = 30;
        Assert.Equal(new[] { "Entered Value Exceeds Maximum Voltage 23.6V). Please Enter New Value." },
                     Ui.Answer(() => s.Click("voltThrHRegButton")));
        Assert.Equal("822A", d.getVoltThrHighReg());

        // After switching back to hex, the temperature-low box holds a value that writes 00.
        s.Check("hexRadio");
        Assert.Equal("(h)", s.Control<Label>("acrUnitLabel").Text);
        s.Click("tempThrLRegButton");
        Assert.Equal("00", d.getTempThrLowReg());
      }
    }

    [Fact]
    public void StatusBitsLightTheirLedsAndAraClearsTheAlertPin()
    {
      using (var s = new Session())
      {
        // LEDs A0 to A6 follow status bits 0 to 6.
        var leds = Enumerable.Range(0, 7).Select(i => s.Control<PictureBox>("pictureBox_A" + i)).ToArray();
        var pin = s.Control<PictureBox>("ara_picturebox");
        // Writes 0x42 to the board's status register 00, setting bits 1 and 6 so A1 and A6 light;
        // a non-zero status also makes the board acknowledge alert address 19.
        s.Port.Write("MIsSC8S00S42p");
        Scan(s);
        Assert.Equal(new[] { false, true, false, false, false, false, true }, leds.Select(Lit));
        Assert.True(Lit(pin));

        // ARA clears the alert pin LED.
        s.Click("araButton");
        Assert.False(Lit(pin));
      }
      // Charge complete mode gets a form of its own: while a form polls again after a Stop, the
      // Stop that Scan posts can wait half a minute for its turn.
      using (var s = new Session())
      {
        try
        {
          s.Check("cc_RadioButton");
          // Status 0x10 sets only bit 4: in charge complete mode A4 lights but the alert pin does
          // not.
          s.Port.Write("MIsSC8S00S10p");
          Scan(s);
          Assert.True(Lit(s.Control<PictureBox>("pictureBox_A4")) && !Lit(s.Control<PictureBox>("pictureBox_A6")));
          Assert.False(Lit(s.Control<PictureBox>("ara_picturebox")));
        }
        finally
        {
          // Status goes back to 0, so the board stops acknowledging address 19 again.
          s.Port.Write("MIsSC8S00S00p");
        }
      }
    }

    [Fact]
    public void ReconnectSucceedsOnTheBoardAndGivesUpOnAClosedPort()
    {
      using (var s = new Session())
      {
        var led = s.Control<PictureBox>("pictureBox_I2C");
        led.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
        // Called with 3 on the live board, the reconnect returns true and replaces the red image
        // with one whose centre pixel has no red.
        Assert.True((bool)Ui.Call(s.Form, "attemptReconnect", 3));
        Assert.Equal(0, ((Bitmap)led.Image).GetPixel(16, 16).R);

        s.Port.Close();
        // With its port closed, the call with 2 returns false.
        Assert.False((bool)Ui.Call(s.Form, "attemptReconnect", 2));
      }
    }

    [Fact]
    public void DeviceTypesScaleVoltageAndCurrent()
    {
      using (var s = new Session())
      {
        var volts = Hex(s.Device.getVoltage());
        var amperes = Hex(s.Device.getCurrent()) - 32767f;
        // The first constructor argument picks the device type: type 1 reads voltage on a 70 V
        // scale and type 2 on 23.6 V; current full scale is 1.3 A for type 2 at 100 mOhm and 1.2 A
        // for type 0 at 50 mOhm. The last argument is the number of decimal places compared.
        Assert.Equal(volts * (70f / 65535f), new OBDEREN294X(1, s.Port).getVoltageDouble(), 4);
        Assert.Equal(volts * (23.6f / 65535f), new OBDEREN294X(2, s.Port).getVoltageDouble(), 4);
        Assert.Equal(amperes / 32767f * 1.3f, new OBDEREN294X(2, s.Port).getCurrentDouble(100f), 5);
        Assert.Equal(amperes / 32767f * 1.2f, new OBDEREN294X(0, s.Port).getCurrentDouble(50f), 5);
      }
    }
  }
}
