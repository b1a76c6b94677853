/*
 * Drives a battery gas-gauge demo board over a serial port. On load it probes every port for the
 * board, builds an OBDEREN294X wrapper around the open port, writes a starting control-register
 * value from the GUI choices, and derives the prescaler and charge LSB from the capacity and sense
 * resistance. After Start, timer1 calls scan, which reads the device's hex register strings into
 * shared fields and then refreshes the text boxes, alert LEDs, register labels, both charts and
 * the battery gauge from them. Button and radio handlers write registers directly with command
 * strings on the same port, and most of them keep the cached control string in step so that later
 * read-modify-write edits start from it. The accumulated-charge readout and chart are relative to
 * initialACR, which Start, setup and the gauge buttons reset. A NAK or timeout during sampling
 * triggers up to ten reconnect attempts before the program exits.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using FormattedNumericEntry;


namespace ZALMEREX
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shown in versionLabel by initializeGUI.
        /// </summary>
        private const String VERSION = "Version: 1.2";

        /// <summary>
        /// The integer value of each member is passed to the OBDEREN294X constructor and later
        /// compared with its type field, so reordering the members changes which board is which.
        /// </summary>
        private enum LTDevice { OBDEREN2943, OBDEREN2944, OBDEREN2943_1 };

        private string[] ports = SerialPort.GetPortNames();
        /// <summary>
        /// The one port shared by the device wrapper and by every direct register write in this
        /// form. findLTDevice leaves it open on the board it matched.
        /// </summary>
        SerialPort _serialPort = new SerialPort();
        /// <summary>
        /// Null until findLTDevice recognises a board; Form1_Load ends the program when it stays
        /// null.
        /// </summary>
        private OBDEREN294X OBDEREN294X;

        /// <summary>
        /// Prescaler M in use, one of 4096, 1024, 256, 64, 16, 4 or 1, set by calculatePrescalar or
        /// by the combo box handler.
        /// </summary>
        int prescalarM;
        /// <summary>
        /// Charge per ACR count in ampere-hours: 0.34 × (0.05 / sense mOhm) × (M / 4096). With 100
        /// mOhm and M = 1024 it is 0.34 × 0.0005 × 0.25 = 4.25e-5 Ah.
        /// </summary>
        double chargeLSB;
        /// <summary>
        /// Last prescaler picked by calculatePrescalar; a different manual choice in the combo box
        /// turns it red.
        /// </summary>
        int suggestedPreScale;
        /// <summary>
        /// ACR count taken as the zero point for the accumulated-charge readout and the charge
        /// chart. The gauge buttons also set it to the value they write.
        /// </summary>
        int initialACR;

        /// <summary>
        /// Latest register readings, kept as the hex strings the wrapper returns. charge, temp,
        /// status and control are parsed with NumberStyles.HexNumber where they are used;
        /// updateRegisterLabels shows all of them raw.
        /// </summary>
        string voltage;
        string current;
        string charge;
        string temp;
        string status;
        /// <summary>
        /// control doubles as the cached control register: every mode and AL#/CC radio handler and
        /// the shutdown checkbox parse it, change their bits, write the result and store it back.
        /// </summary>
        string control;

        /// <summary>
        /// True between Start and Stop; it gates the graph and gauge updates.
        /// </summary>
        bool scanning;

        /// <summary>
        /// Last current reading, in amperes, or in milliamperes after scan rescales it for display.
        /// </summary>
        float currentValue;
        /// <summary>
        /// Chart window in seconds since startTime. When the newest charge sample passes maxTime,
        /// both limits and the chart axes move on by SHIFTTIME.
        /// </summary>
        int maxTime;
        int minTime;
        int SHIFTTIME;

        /// <summary>
        /// uvlo is set while status bit 0 is seen and changes what araButton_Click does. sleep
        /// makes scan read only the charge register.
        /// </summary>
        bool uvlo;
        bool sleep;

        /// <summary>
        /// Current in amperes, saved before scan rescales currentValue to mA, so the current chart
        /// always plots amperes.
        /// </summary>
        float graphCurrentValue;
        bool ampereCurrentGraph;

        /// <summary>
        /// Timestamps returned with the current and charge readings. Their offsets from startTime,
        /// which is set at Start, are the chart X values.
        /// </summary>
        DateTime currentNow;
        DateTime chargeNow;
        DateTime startTime;

        // local vars for chart stuff
        System.Windows.Forms.DataVisualization.Charting.ChartArea chargeChartArea;
        /// <summary>
        /// Filled in Form1_Load from the designer's single chart area and series. Axis and point
        /// changes elsewhere go through these fields.
        /// </summary>
        System.Windows.Forms.DataVisualization.Charting.Axis chargeChartXAxis;
        System.Windows.Forms.DataVisualization.Charting.Axis chargeChartYAxis;
        System.Windows.Forms.DataVisualization.Charting.Series chargeChartSeries;

        // local vars for chart stuff
        System.Windows.Forms.DataVisualization.Charting.ChartArea currentChartArea;
        System.Windows.Forms.DataVisualization.Charting.Axis currentChartXAxis;
        System.Windows.Forms.DataVisualization.Charting.Axis currentChartYAxis;
        System.Windows.Forms.DataVisualization.Charting.Series currentChartSeries;

        /// <summary>
        /// Latched when an alert bit is seen while neither CC radio is checked. Only a successful
        /// ARA read in araButton_Click clears it.
        /// </summary>
        bool alertSet;

        /// <summary>
        /// Tick counter used by displaymanual for timer2.
        /// </summary>
        int count;

        /// <summary>
        /// Set once the manual one-shot read has finished, so that scan's sleep path then shows ADC
        /// OFF.
        /// </summary>
        bool adcupdate;


        public Form1()
        {
            // Only builds the controls; probing for the board waits until Form1_Load.
            InitializeComponent();
        }

        //Called when the form loads. Finds the device, initializes the device and the GUI
        private void Form1_Load(object sender, EventArgs e)
        {
            // The chart parts are cached before anything else, because initializeLTDevice sets
            // their axes.
            chargeChartArea = chargeChart.ChartAreas[0];
            chargeChartXAxis = chargeChartArea.AxisX;
            chargeChartYAxis = chargeChartArea.AxisY;
            chargeChartSeries = chargeChart.Series[0];

            currentChartArea = currentChart.ChartAreas[0];
            currentChartXAxis = currentChartArea.AxisX;
            currentChartYAxis = currentChartArea.AxisY;
            currentChartSeries = currentChart.Series[0];

            chargeChartSeries.Points.Clear();
            currentChartSeries.Points.Clear();
            
            try
            {
                // Set before probing so that ReadLine in findLTDevice gives up after 500 ms on a
                // port that does not answer. The resulting TimeoutException is caught there, and
                // the next port is tried.
                this._serialPort.ReadTimeout = 500;
                findLTDevice();
                // Null here means no port gave a recognised reply. The LED turns red before the
                // program exits.
                if (this.OBDEREN294X == null)
                {
                    MessageBox.Show("LTDevice Not Found");
                    this.pictureBox_I2C.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                    this.i2cStatusLabel.Text = "    Error!";
                    this.disconnect();
                    return;
                }
                // initializeLTDevice writes the control register and computes chargeLSB and the
                // gauge limits. initializeGUI then reads status and control, which
                // updateRegisterLabels shows together with the threshold registers fetched fresh.
                initializeLTDevice();
                initializeGUI();
                updateRegisterLabels();
                // Subscribed only after setup, so from here on each capacity edit reruns
                // calculatePrescalar. The designer wires no handler to this event.
                capacityNumeric.TextChanged += new System.EventHandler(capacityTextBox_TextChanged);
            }
            catch (NakException nak_exception)
            {
                // A NAK during setup ends the program; this handler catches no other exception
                // type.
                MessageBox.Show(nak_exception.Message);
                this.disconnect();
            }
        }

        //Finds the LT device
        private void findLTDevice()
        {
            // This local named temp shadows the temp field; it holds the port names.
            string[] temp = SerialPort.GetPortNames();
            // With no ports, OBDEREN294X stays null and Form1_Load reports the board missing.
            if (temp.Length == 0)
            {
                return;
            }

            // Ports are tried from the last name to the first, stopping at the first one that
            // gives a D2943 reply.
            for (int i = temp.Length - 1; i >= 0; i--)
            {
                this._serialPort.PortName = temp[i];
                if (!this._serialPort.IsOpen)
                {
                    try
                    {
                        this._serialPort.BaudRate = 115200;
                        this._serialPort.Open();                        
                        // Each candidate port takes at least about two seconds. The port is
                        // opened, left for 2 s, stale input is discarded, the one-character
                        // request is sent, and the reply line is read under the 500 ms timeout.
                        System.Threading.Thread.Sleep(2000);
                        this._serialPort.ReadExisting();
                        this._serialPort.Write("I");
                        System.Threading.Thread.Sleep(30);
                        string board = this._serialPort.ReadLine();
                        // The reply is comma-separated: field 2 must be D2943, and field 6 picks
                        // the variant. A reply with too few fields throws
                        // IndexOutOfRangeException, which the catch below handles like a timeout
                        // by closing the port.
                        string[] board_parts = board.Split(',');

                        if (board_parts[2] == "D2943")
                        {
                            if (board_parts[6] == "DC1812A-A")
                            {
                                // Each variant passes its enum value and the open port to the
                                // wrapper and sets both the title box and the window caption.
                                this.OBDEREN294X = new OBDEREN294X((int)LTDevice.OBDEREN2943, _serialPort);
                                this.titleText.Text = "OBDEREN2943 Multicell Battery Gas Gauge";
                                this.Text = "OBDEREN2943 Multicell Battery Gas Gauge";
                            }
                            else if (board_parts[6] == "DC1812A-B")
                            {
                                this.OBDEREN294X = new OBDEREN294X((int)LTDevice.OBDEREN2944, _serialPort);
                                this.titleText.Text = "OBDEREN2944 Multicell Battery Gas Gauge";
                                this.Text = "OBDEREN2944 Multicell Battery Gas Gauge";
                            }
                            else if (board_parts[6] == "DC1812A-C")
                            {
                                this.OBDEREN294X = new OBDEREN294X((int)LTDevice.OBDEREN2943_1, _serialPort);
                                this.titleText.Text = "OBDEREN2943-1 Multicell Battery Gas Gauge";
                                this.Text = "OBDEREN2943-1 Multicell Battery Gas Gauge";
                            }

                         
                            // The loop stops at the first D2943 reply even when field 6 matched
                            // none of the three names. In that case the port stays open and
                            // OBDEREN294X stays null, which Form1_Load treats as not found.
                            break;
                        }
                        else
                        {
                            this._serialPort.Close();
                        }
                    }
                    catch (Exception exception)
                    {
                        // Not the board, or no reply in time: the next port is tried.
                        this._serialPort.Close();
                    }
                }
            }
        }

        //Closes down communications with the LTDevice and closes the program
        public void disconnect()
        {
            // Closes the port and ends the application; Form1_Load calls it when setup fails.
            this._serialPort.Close();
            Application.Exit();
        }
        //Sets the ADC mode, alert/CC configuration and shutdown bit in the control register from the GUI selections. Done at start of program execution. 
        public void initializeLTDevice()
        {

            // Starts from the device's current control byte, so only the bits the GUI manages are
            // changed below.
            this.control = this.OBDEREN294X.getControlReg();
            int ctrlReg = int.Parse(control, System.Globalization.NumberStyles.HexNumber);           
            // First ACR reading. It is read again at the end, after the prescaler has been set.
            this.initialACR = int.Parse(this.OBDEREN294X.getCharge(out this.currentNow), System.Globalization.NumberStyles.HexNumber);

            #region selectioncode
            // Bits 7-6 pick the ADC mode, matching the radio labels: [11] auto, [10] scan, [01]
            // manual, [00] sleep. Auto also sets a 60 ms sampling interval and a 300 s chart
            // window with 20 s ticks.
            if (this.auto_RadioButton.Checked)
            {
                timer1.Interval = 60;
                ctrlReg |= 0xC0;

                // Start later replaces these window limits with 0 and 300. updateGraph also
                // overwrites SHIFTTIME with 60 on every call.
                minTime = 0;
                maxTime = 30;
                SHIFTTIME = 20;

                chargeChartXAxis.Maximum = 300;
                currentChartXAxis.Maximum = 300;

                chargeChartXAxis.Interval = 20;
                currentChartXAxis.Interval = 20;
            }
            else if (this.scan_RadioButton.Checked)
            {
                // Scan clears both mode bits, then sets bit 7, and samples every 10 s.
                ctrlReg &= ~0xC0;
                ctrlReg |= 0x80;
                timer1.Interval = 10000;
                minTime = 0;
                maxTime = 120;
                SHIFTTIME = 50;

                chargeChartXAxis.Maximum = 300;
                currentChartXAxis.Maximum = 300;

                chargeChartXAxis.Interval = 20;
                currentChartXAxis.Interval = 20;
            }
            else if (this.manual_RadioButton.Checked)
            {
                // Manual and sleep change only the mode bits here; they set no timer interval or
                // chart window.
                ctrlReg &= ~0xC0;
                ctrlReg |= 0x40;
            }
            else if (this.sleep_RadioButton.Checked)
            {
                ctrlReg &= ~0xC0;
            }
            

            // Bits 2-1 configure the AL#/CC pin: 10 for alert, 01 for charge complete, 00 for
            // disabled. Every branch clears both bits first, so the 11 combination, labelled not
            // allowed, is never produced.
            if(this.alert_RadioButton.Checked)
            {
                ctrlReg &= ~0x06;
                ctrlReg |= 0x04;
            }
            else if(this.cc_RadioButton.Checked)
            {
                ctrlReg &= ~0x06;
                ctrlReg |= 0x02;
            }
            else if (this.ccDisabled_RadioButton.Checked)
            {
                ctrlReg &= ~0x06;
            }
            else
            {
                ctrlReg &= ~0x06;
            }

            // Bit 0 is the shutdown bit, set or cleared to follow the checkbox.
            if(this.shutdownCheckBox.Checked)
            {
                ctrlReg &= ~0x01;
                ctrlReg |= 0x01;
            }
            else
            {
                ctrlReg &= ~0x01;
            }

            #endregion
            // Writes the assembled byte as two hex digits, using the same command as every control
            // write in this form. Example: a read of 3C with auto, alert and no shutdown gives 3C
            // | C0 = FC, then (FC & ~06) | 04 = FC, then FC & ~01 = FC, so FC is sent.
            _serialPort.Write("MIsSC8S01S" + ctrlReg.ToString("X2") + "p");
            // Re-read so that the cached control string matches what the device now holds.
            control = this.OBDEREN294X.getControlReg();

            // calculatePrescalar sets chargeLSB and the gauge limits. The ACR is then read again
            // as the starting point for the charge readout.
            calculatePrescalar();
            this.initialACR = int.Parse(this.OBDEREN294X.getCharge(out this.currentNow), System.Globalization.NumberStyles.HexNumber);

        }

        //Sets the proper widgets to the proper state to display OBDEREN294X Device values and functionality.
        public void initializeGUI()
        {
            this.alert_RadioButton.Select();
            // The designer leaves both format radios unchecked. Checking Hex raises
            // hexRadio_CheckedChanged, which puts every register entry box into hex with zero
            // values.
            this.hexRadio.Checked = true;
            // This variant's sense resistor is fixed at 50 mOhm and locked. Changing the value
            // raises senseResNumeric_ValueChanged, which redoes the current LSB label and the
            // prescaler.
            if(this.OBDEREN294X.type == (int)LTDevice.OBDEREN2943_1)
            {
                this.senseResNumeric.Value = 50;
                this.senseResNumeric.Enabled = false;
            }

            // Sleep starts off, so the first scan reads every register. The remaining-charge label
            // stays hidden until Start.
            this.sleep = false;
            this.batterymAhLabel.Visible = false;

          
            this.acrLabel.Text = "Accumulated Charge Since Start";
            this.LSB_voltageLabel.Text = "Voltage and Threshold LSB: " + this.OBDEREN294X.getVoltString();
            this.LSB_tempLabel.Text = "Temperature LSB: " + this.OBDEREN294X.getTempLSB() + "°K";
            // Current LSB in amperes: the wrapper's LSB × 1000 divided by the sense resistance in
            // mOhm, shown in E2 notation.
            this.LSB_currentLabel.Text = "Current and Threshold LSB: " + (this.OBDEREN294X.getCurrentLSB()*1000.0/(double)this.senseResNumeric.Value).ToString("E2") + "A";
            this.LSB_tempThrLabel.Text = "Temperature Threshold LSB: " + this.OBDEREN294X.getThreshTempLSB() + "°K";

            pictureBox_I2C.Image = ZALMEREX.Properties.Resources.indicatorLED_green_32;
            i2cStatusLabel.Text = "    Good!";
            this.versionLabel.Text = VERSION;

            this.uvlo = false;

            // These two readings are shown by the updateRegisterLabels call in Form1_Load; charge,
            // voltage, current and temp have not been read yet at this point.
            this.status = this.OBDEREN294X.getStatusReg();
            this.control = this.OBDEREN294X.getControlReg();

            // HexPlaces is 4 for the two-byte registers and 2 for the one-byte ones, matching the
            // write handlers, which send four or two hex digits.
            this.iThrHRegTextBox.HexPlaces = 4;
            this.iThrLRegTextBox.HexPlaces = 4;
            this.tempThrHRegTextBox.HexPlaces = 2;
            this.tempThrLRegTextBox.HexPlaces = 2;
            this.voltThrHRegTextBox.HexPlaces = 4;
            this.voltThrLRegTextBox.HexPlaces = 4;
            this.controlRegTextBox.HexPlaces = 2;
            this.acrRegTextBox.HexPlaces = 4;
            this.chrgThrHRegTextBox.HexPlaces = 4;
            this.chrgThrLRegTextBox.HexPlaces = 4;

            this.iThrHRegTextBox.DecimalPlaces = 3;
            this.iThrLRegTextBox.DecimalPlaces = 3;
            this.tempThrHRegTextBox.DecimalPlaces = 1;
            this.voltThrHRegTextBox.DecimalPlaces = 3;
            this.voltThrLRegTextBox.DecimalPlaces = 3;
            this.controlRegTextBox.DecimalPlaces = 0;
            this.acrRegTextBox.DecimalPlaces = 3;
            this.chrgThrHRegTextBox.DecimalPlaces = 3;
            this.chrgThrLRegTextBox.DecimalPlaces = 3;
            this.userTextBox.DecimalPlaces = 2;
            this.userTextBox.DecimalLength = 3;


            // The same zero texts that setNumericToHex writes in hex mode.
            this.iThrHRegTextBox.Text = "0000";
            this.iThrLRegTextBox.Text = "0000";
            this.tempThrHRegTextBox.Text = "00";
            this.tempThrLRegTextBox.Text = "00";
            this.voltThrHRegTextBox.Text = "0000";
            this.voltThrLRegTextBox.Text = "0000";
            this.controlRegTextBox.Text = "00";
            this.acrRegTextBox.Text = "0000";
            this.chrgThrHRegTextBox.Text = "0000";
            this.chrgThrLRegTextBox.Text = "0000";

            // userTextBox holds the 0-100 percentage read by BatteryUserButton_Click, so it uses
            // Float format rather than hex.
            this.userTextBox.Format = Format.Float;
        }


        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // The prescaler combo box and the sense-resistor box are single controls shared by two
            // tabs. Changing Parent moves them, so they appear on whichever of the two tabs was
            // selected last. Selecting the Coulomb Counter tab leaves them where they were.
            if (e.TabPage == this.registersTabPage)
            {
                this.preScalerComboBox.Parent = this.controlBox;
                this.preScalerComboBox.Location = new System.Drawing.Point(119, 147);
                this.senseResNumeric.Parent = this.senseResistorBox;
                this.senseResNumeric.Location = new System.Drawing.Point(128, 30);
            }
            else if (e.TabPage == this.batteryGaugeTabPage)
            {
                this.preScalerComboBox.Parent = this.batteryGaugeTabPage;
                this.preScalerComboBox.Location = new System.Drawing.Point(628, 113);
                this.senseResNumeric.Parent = this.batteryGaugeTabPage;
                this.senseResNumeric.Location = new System.Drawing.Point(205, 159);
            }
        }
        //Turns off all alert LEDs
        private void turnOffAlerts()
        {

            // Resets the seven status LEDs A6 to A0; the reserved-bit and ARA LEDs are not
            // touched.
            pictureBox_A6.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;
            pictureBox_A5.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;
            pictureBox_A4.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;
            pictureBox_A3.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;
            pictureBox_A2.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;
            pictureBox_A1.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;
            pictureBox_A0.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;

        }

        private void updateBattery()
        {
            // Runs only while sampling, when charge already holds a reading from scan or the
            // manual handler.
            if (this.scanning)
            {
                // The gauge is fed the raw ACR count, between the Minimum and Maximum that
                // calculateBatteryLimits set.
                this.annotatedBatteryGauge1.Value = int.Parse(charge, System.Globalization.NumberStyles.HexNumber);
                // Remaining charge is the count above the empty point times chargeLSB, in mAh.
                // Example: value 36123, Minimum 12593 and LSB 4.25e-5 Ah give 23530 × 4.25e-5 ×
                // 1000 = 1000.03 mAh.
                this.batterymAhLabel.Text = "Remaining Charge: " + ((annotatedBatteryGauge1.Value - annotatedBatteryGauge1.Minimum) * chargeLSB * 1000.0).ToString("F2") + " mAh";
                // Update repaints the label at once, within this tick.
                this.batterymAhLabel.Update();
            }
        }

        //determines the correct preScaler needed to measure your data. Based on battery capacity and sense resistor.
        private void calculatePrescalar()
        {
            // Any exception inside is swallowed, for example capacity text that does not parse
            // while it is being typed. In that case the previous prescaler, LSB and gauge limits
            // stay in place.
            try
            {                
                // maximumcharge is the capacity in Ah divided by 50 / sense mOhm. Example: 2250
                // mAh and 100 mOhm give 2.25 / 0.5 = 4.5, which falls in the 1024 band.
                double senseRes = (double)this.senseResNumeric.Value; //mOhms 
                double voltCurrThres = 50d / senseRes;
                double maxCapacity = Convert.ToDouble(capacityNumeric.Text);
                double maximumcharge = maxCapacity/1000.0/voltCurrThres;

                // Above 22 no prescaler fits. A smaller resistor is suggested, and the method
                // returns before chargeLSB and the gauge limits are recomputed. For 2250 mAh the
                // message suggests below 22282.24 / 2250 × 50 = 495.16 mOhm.
                if(maximumcharge > 22.0 )
                {
                    double sensenew = (22282.24 / maxCapacity) * 50;
                    MessageBox.Show("Please pick Sense Resistor < " + sensenew.ToString("F2") + " mOhms");
                    return;
                }
                //Uses prescaler M = 4096
                else if (maximumcharge > 5.5 )
                {
                    // Each band sets the working M and the suggested M to the same value and shows
                    // it in the combo box. The bands step by about a factor of four, as the M
                    // choices do.
                    prescalarM = 4096;
                    suggestedPreScale = prescalarM;
                    preScalerComboBox.Text = "4096";
                }
                //Uses prescaler M = 1024
                else if ((maximumcharge > 1.4) && (maximumcharge <= 5.5 ))
                {
                    prescalarM = 1024;
                    suggestedPreScale = prescalarM;
                    preScalerComboBox.Text = "1024";
                }
                //Uses prescaler M = 256
                else if ((maximumcharge > 0.34) && (maximumcharge <= 1.4))
                {
                    prescalarM = 256;
                    suggestedPreScale = prescalarM;
                    preScalerComboBox.Text = "256";
                }
                //Uses prescaler M = 64
                else if ((maximumcharge > 0.08) && (maximumcharge <= 0.34))
                {
                    prescalarM = 64;
                    suggestedPreScale = prescalarM;
                    preScalerComboBox.Text = "64";
                }
                //Uses prescaler M = 16
                else if ((maximumcharge > 0.02) && (maximumcharge <= 0.08))
                {
                    prescalarM = 16;
                    suggestedPreScale = prescalarM;
                    preScalerComboBox.Text = "16";
                }
                //Uses prescaler M = 4
                else if ((maximumcharge > 0.005) && (maximumcharge <= 0.02))
                {
                    prescalarM = 4;
                    suggestedPreScale = prescalarM;
                    preScalerComboBox.Text = "4";
                }
                //Uses prescaler M = 1
                else if ((maximumcharge <= 0.005))
                {
                    // Everything at or below 0.005 lands here, including a capacity of 0.
                    prescalarM = 1;
                    suggestedPreScale = prescalarM;
                    preScalerComboBox.Text = "1";
                }

                // Same formula as in preScalerComboBox_SelectedIndexChanged; M = 1024 with 100
                // mOhm gives 4.25e-5 Ah.
                chargeLSB = .34 * (0.05 / senseRes) * (prescalarM / 4096.0);
                LSB_acrLabel.Text = "ACR and Threshold LSB: " + chargeLSB.ToString("E2") + "Ah";
                // The gauge limits depend on chargeLSB, so they are redone whenever it changes.
                calculateBatteryLimits();
            }
            catch (Exception)
            { }           
            
        }


        //estimates the initial battery charge from the battery voltage and the discharge curve of the battery. 
        private void calculateBatteryVoltage()
        {
            // Takes fresh voltage, current and temperature readings and shows them, with N/A in
            // place of the charge readout.
            double batteryV = this.OBDEREN294X.getVoltageDouble();
            double batteryA = this.OBDEREN294X.getCurrentDouble((float)senseResNumeric.Value);
            int numofCells = (int)cellNumNumeric.Value;
            float capacity = (float)capacityNumeric.Value;
            temp = this.OBDEREN294X.getTemp();
            // The curve tables below describe a 2250 mAh reference cell; results are scaled to the
            // entered capacity.
            float referenceCapacity = 2250f;

            // Raw temperature counts span 510 K over 65535. The divide is in floating point, so the
            // kelvin value keeps its fraction before 273.15 is subtracted.
            tempText.Text = ((int.Parse(temp, System.Globalization.NumberStyles.HexNumber) * 510) / 65535.0 - 273.15).ToString("F1");    

            voltageText.Text = batteryV.ToString("N3");
            currentText.Text = batteryA.ToString("N3");
            acrText.Text = "N/A";
            
            // Per-cell voltage with a load term of 0.080 × current × (2250 / capacity) taken off.
            // Example: 8.2 V over 2 cells at 0.5 A with 2250 mAh gives 4.1 − 1 × 0.5 × 0.080 =
            // 4.06 V.
            double volt = (batteryV / numofCells) - ((referenceCapacity / capacity) * batteryA * .080);


            // Discharge Curve table and algortihm
            double[] voltTable = { 4.205, 4.055, 3.945, 3.855, 3.775, 3.705, 3.655, 3.625, 3.595, 3.555, 3.470, 3.270, 3.035 };
            // socTable gives the charge used, in mAh, at each voltage in voltTable. Both tables
            // have 13 entries, the count passed to ArraySearcher.
            double[] socTable = { 0, 200, 400, 600, 800, 1000, 1200, 1400, 1600, 1800, 2000, 2200, 2250 };

            ArraySearcher availability = new ArraySearcher(voltTable, socTable, 13);

            // A negative result is taken below to mean the voltage lies outside the curve.
            double capacityUsed = availability.findCharge(volt);
            
            // Scales from the 2250 mAh reference to the entered capacity; for 4500 mAh a used
            // value of 200 becomes 400.
            capacityUsed = capacityUsed * (capacity / referenceCapacity);

            if (capacityUsed >= 0)
            {
                // Counts down from the full count 65535 by the used charge expressed in ACR
                // counts. Example: 200 mAh used with chargeLSB 4.25e-5 Ah gives 65535 − 200 /
                // 0.0425 = 65535 − 4705.88, which truncates to 60829.
                initialACR = (int)(65535.0 - (capacityUsed / (1000.0 * chargeLSB)));
            }
            else
            {
                // On this path initialACR keeps its previous value, and BatteryLiOn_Button_Click
                // still shows and writes it.
                MessageBox.Show("Battery voltage is outside the range of the battery discharge curves used to esitmate battery charge. The curves are based off of a Li-Ion batter with a fully charged voltage of 4.2V and a discharged voltage of 3V");
            }
        }

        public void calculateBatteryLimits()
        {
            // Full is the top ACR count, and empty lies the capacity's worth of counts below it.
            // Example: 2250 mAh with chargeLSB 4.25e-5 Ah gives 65535 − 2250 / 0.0425 = 65535 −
            // 52941.18, so Minimum is 12593.
            int maximum = 65535;
            double minimum = maximum - (Convert.ToDouble(this.capacityNumeric.Text) / (1000.0 * chargeLSB));

            annotatedBatteryGauge1.Maximum = maximum;
            annotatedBatteryGauge1.Minimum = (int)(minimum);

            // Also moves the gauge to initialACR, so every limit change resets the display to the
            // baseline.
            annotatedBatteryGauge1.Value = initialACR;
        }

        //updates the GUI LED indiators of alerts in the status bit.
        private void checkAlertBits()
        {
            //Convert hex bits to bytes
            byte statusReg = (byte)int.Parse(status, System.Globalization.NumberStyles.HexNumber);

            // Bits 6 to 0 each light their own LED; bit 7, labelled reserved, is not checked. When
            // neither CC radio is checked, any set bit also lights the ARA LED and latches
            // alertSet.
            if ((statusReg & 0x40) != 0)
            {
                pictureBox_A6.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                if (!ccDisabled_RadioButton.Checked && !cc_RadioButton.Checked)
                {
                    ara_picturebox.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                    this.alertSet = true;
                }
            }
            else
                pictureBox_A6.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;

            if ((statusReg & 0x20) != 0)
            {
                pictureBox_A5.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                if (!ccDisabled_RadioButton.Checked && !cc_RadioButton.Checked)
                {
                    ara_picturebox.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                    this.alertSet = true;
                }
            }
            else
                pictureBox_A5.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;

            if ((statusReg & 0x10) != 0)
            {
                pictureBox_A4.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                if (!ccDisabled_RadioButton.Checked && !cc_RadioButton.Checked)
                {
                    ara_picturebox.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                    this.alertSet = true;
                }
            }
            else
                pictureBox_A4.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;

            if ((statusReg & 0x08) != 0)
            {
                pictureBox_A3.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                if (!ccDisabled_RadioButton.Checked && !cc_RadioButton.Checked)
                {
                    ara_picturebox.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                    this.alertSet = true;
                }
            }
            else
                pictureBox_A3.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;

            if ((statusReg & 0x04) != 0)
            {
                pictureBox_A2.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                if (!ccDisabled_RadioButton.Checked && !cc_RadioButton.Checked)
                {
                    ara_picturebox.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                    this.alertSet = true;
                }
            }
            else
                pictureBox_A2.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;

            if ((statusReg & 0x02) != 0)
            {
                pictureBox_A1.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                if (!ccDisabled_RadioButton.Checked && !cc_RadioButton.Checked)
                {
                    ara_picturebox.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                    this.alertSet = true;
                }
            }
            else
                pictureBox_A1.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;

            if ((statusReg & 0x01) != 0)
            {
                pictureBox_A0.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                if (!ccDisabled_RadioButton.Checked && !cc_RadioButton.Checked)
                {
                    ara_picturebox.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                    this.alertSet = true;
                }
                // Bit 0 alone sets uvlo, which makes araButton_Click clear the ARA LED without
                // reading the device.
                this.uvlo = true;
            }
            else
            {
                pictureBox_A0.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;
                // uvlo is cleared only when no alert is latched; while alertSet is true it keeps
                // its value.
                if (!this.alertSet)
                {
                    this.uvlo = false;
                }
            }
        }

        //Updates register display in the register screen when adjusted via GUI
        private void updateRegisterLabels()
        {
            // Shows the cached strings as read and fetches every threshold register from the
            // device on each call. A null cached string, before the first read, appears as empty
            // text.
            acrRegLabel.Text = "(C/D) Accumulated Charge Register: " + charge;
            voltageRegLabel.Text = "(I/J) Voltage: " + voltage;
            currentRegLabel.Text = "(O/P) Current: " + current;
            tempRegLabel.Text = "(U/V) Temperature: " + temp;
            // Status and control are joined with no separator, one byte's hex digits each.
            statcontRegLabel.Text = "(A/B) Status/Control: " + status + control;
            cThrHRegLabel.Text = "(E/F) Charge Threshold High: " + OBDEREN294X.getChrgThrHighReg();
            cThrLRegLabel.Text = "(G/H) Charge Threshold Low: " + OBDEREN294X.getChrgThrLowReg();
            voltThrHRegLabel.Text = "(K/L) Voltage Threshold High: " + OBDEREN294X.getVoltThrHighReg();
            voltThrLRegLabel.Text = "(M/N) Voltage Threshold Low: " + OBDEREN294X.getVoltThrLowReg();
            curThrHRegLabel.Text = "(Q/R) Current Threshold High: " + OBDEREN294X.getCurrentThrHighReg();
            curThrLRegLabel.Text = "(S/T) Current Threshold Low: " + OBDEREN294X.getCurrentThrLowReg();
            // High and low temperature thresholds are joined the same way.
            tempThrRegLabel.Text = "(W/X) Temperature Threshold: " + OBDEREN294X.getTempThrHighReg() + OBDEREN294X.getTempThrLowReg();

        }

        //updates the graph with the new values
        public void updateGraph()
        {
            // Does nothing unless sampling, although the sleep and manual handlers also call it.
            if (this.scanning == true)
            {
                if (auto_RadioButton.Checked == true)
                {
                    SHIFTTIME = 60;
                }
                else
                {
                    SHIFTTIME = 60;
                }

                // X values are seconds since Start, taken from each reading's own timestamp and
                // later rounded to 0.01 s.
                TimeSpan chargeOffset = chargeNow - startTime;
                TimeSpan currentOffset = currentNow - startTime;

                double chargeOffsetSeconds = chargeOffset.TotalSeconds;
                double currentOffsetSeconds = currentOffset.TotalSeconds;

                // The window moves only once the newest charge sample passes maxTime, and by one
                // SHIFTTIME step per call. Example: with a 0-300 window and SHIFTTIME 60, a sample
                // at 300.5 s moves the window to 60-360.
                if (chargeOffsetSeconds > this.maxTime)
                {
                    this.minTime += this.SHIFTTIME;
                    this.maxTime += this.SHIFTTIME;

                    while (true)
                    {
                        // This drops points older than the window start, keeping the last one
                        // before it. A series with fewer than two points keeps them.
                        bool chargeTrimmed = chargeChartSeries.Points.Count > 1 && chargeChartSeries.Points[1].XValue < this.minTime;
                        if (chargeTrimmed)
                        {
                            chargeChartSeries.Points.RemoveAt(0);
                        }
                        // The current series is trimmed only in modes that plot current. The loop
                        // ends when no more charge or current points can go.
                        if (this.manual_RadioButton.Checked == false && this.sleep_RadioButton.Checked == false && currentChartSeries.Points.Count > 1 && currentChartSeries.Points[1].XValue < this.minTime)
                        {
                            currentChartSeries.Points.RemoveAt(0);
                        }
                        else if (!chargeTrimmed)
                            break;
                    }


                    // The axes move with the window; their Interval stays as it was.
                    chargeChartArea.AxisX.Maximum += this.SHIFTTIME;
                    chargeChartArea.AxisX.Minimum += this.SHIFTTIME;

                    currentChartArea.AxisX.Maximum += this.SHIFTTIME;
                    currentChartArea.AxisX.Minimum += this.SHIFTTIME;
                }

                // No current points are added in manual or sleep mode.
                if (this.manual_RadioButton.Checked == false && this.sleep_RadioButton.Checked == false)
                {
                    currentChartSeries.Points.AddXY((decimal.Round((decimal)currentOffsetSeconds, 2)), this.graphCurrentValue);
                }

                if (this.coloumbsRadio.Checked)
                {
                    // Charge since initialACR in coulombs: counts × chargeLSB (Ah) × 3.6 × 1000.
                    // Example: 100 counts at 4.25e-5 Ah is 4.25 mAh, plotted as 15.3 C.
                    chargeChartSeries.Points.AddXY(decimal.Round((decimal)chargeOffsetSeconds, 2), (int.Parse(charge, System.Globalization.NumberStyles.HexNumber) - initialACR)* chargeLSB * 3.6 * 1000);
                }
                else
                {
                    // The mAh form of the same value, without the 3.6 factor.
                    chargeChartSeries.Points.AddXY(decimal.Round((decimal)chargeOffsetSeconds, 2), (int.Parse(charge, System.Globalization.NumberStyles.HexNumber) - initialACR)* chargeLSB * 1000);
                }
            }
        }

        //adjusts the numeric textboxes to display correct data in the correct format.
        private void setNumericToHex(bool value)
        {
            // Switches all ten register entry boxes together: true gives hex entry, false gives
            // engineering units. Every box is zeroed, so any entry typed before the switch is
            // lost.
            if (value)
            {
                this.acrRegTextBox.Format = Format.Hex;
                this.iThrHRegTextBox.Format = Format.Hex;
                this.iThrLRegTextBox.Format = Format.Hex;
                this.tempThrHRegTextBox.Format = Format.Hex;
                this.tempThrLRegTextBox.Format = Format.Hex;
                this.voltThrHRegTextBox.Format = Format.Hex;
                this.voltThrLRegTextBox.Format = Format.Hex;
                this.controlRegTextBox.Format = Format.Hex;
                this.chrgThrHRegTextBox.Format = Format.Hex;
                this.chrgThrLRegTextBox.Format = Format.Hex;

                this.acrRegTextBox.Value = 0;
                this.iThrHRegTextBox.Value = 0;
                this.iThrLRegTextBox.Value = 0;
                this.tempThrHRegTextBox.Value = 0;
                this.tempThrLRegTextBox.Value = 0;
                this.voltThrHRegTextBox.Value = 0;
                this.voltThrLRegTextBox.Value = 0;
                this.controlRegTextBox.Value = 0;
                this.chrgThrHRegTextBox.Value = 0;
                this.chrgThrLRegTextBox.Value = 0;

                // Hex texts: four digits for the two-byte registers and two for the one-byte ones.
                this.iThrHRegTextBox.Text = "0000";
                this.iThrLRegTextBox.Text = "0000";
                this.tempThrHRegTextBox.Text = "00";
                this.tempThrLRegTextBox.Text = "00";
                this.voltThrHRegTextBox.Text = "0000";
                this.voltThrLRegTextBox.Text = "0000";
                this.controlRegTextBox.Text = "00";
                this.acrRegTextBox.Text = "0000";
                this.chrgThrHRegTextBox.Text = "0000";
                this.chrgThrLRegTextBox.Text = "0000";


            }
            else
            {
                this.acrRegTextBox.Format = Format.Float;
                this.iThrHRegTextBox.Format = Format.Float;
                this.iThrLRegTextBox.Format = Format.Float;
                this.tempThrHRegTextBox.Format = Format.Float;
                this.tempThrLRegTextBox.Format = Format.Float;
                this.voltThrHRegTextBox.Format = Format.Float;
                this.voltThrLRegTextBox.Format = Format.Float;
                this.controlRegTextBox.Format = Format.Float;
                this.chrgThrHRegTextBox.Format = Format.Float;
                this.chrgThrLRegTextBox.Format = Format.Float;

                this.acrRegTextBox.Value = 0;
                this.iThrHRegTextBox.Value = 0;
                this.iThrLRegTextBox.Value = 0;
                this.tempThrHRegTextBox.Value = 0;
                this.tempThrLRegTextBox.Value = 0;
                this.voltThrHRegTextBox.Value = 0;
                this.voltThrLRegTextBox.Value = 0;
                this.controlRegTextBox.Value = 0;
                this.chrgThrHRegTextBox.Value = 0;
                this.chrgThrLRegTextBox.Value = 0;

                // Zero texts laid out for each unit's decimal places.
                this.iThrHRegTextBox.Text = "0.000";
                this.iThrLRegTextBox.Text = "0.000";
                this.tempThrHRegTextBox.Text = "00.0";
                this.tempThrLRegTextBox.Text = "00.0";
                this.voltThrHRegTextBox.Text = "0.000";
                this.voltThrLRegTextBox.Text = "0.000";
                this.controlRegTextBox.Text = "000";
                this.acrRegTextBox.Text = "0.000";
                this.chrgThrHRegTextBox.Text = "0.000";
                this.chrgThrLRegTextBox.Text = "0.000";

            }
        }

        //adjusts numeric feild unit labels to show correct data.
        private void setUnitLabelsToHex(bool value)
        {
            // The unit labels follow the entry format. In unit mode the write handlers read the
            // boxes as mAh, V, A and °C, and the control box as a decimal byte.
            if (value)
            {
                this.acrUnitLabel.Text = "(h)";
                this.chrgThreshHUnitLabel.Text = "(h)";
                this.chrgThrLUnitLabel.Text = "(h)";
                this.contUnitLabel.Text = "(h)";
                this.iThrHUnitLabel.Text = "(h)";
                this.iThrLUnitLabel.Text = "(h)";
                this.tempThrHUnitLabel.Text = "(h)";
                this.tempThrLUnitLabel.Text = "(h)";
                this.voltThrHUnitLabel.Text = "(h)";
                this.voltThrLUnitLabel.Text = "(h)";
            }
            else
            {
                this.acrUnitLabel.Text = "(mAh)";
                this.chrgThreshHUnitLabel.Text = "(mAh)";
                this.chrgThrLUnitLabel.Text = "(mAh)";
                this.contUnitLabel.Text = "(d)";
                this.iThrHUnitLabel.Text = "(A)";
                this.iThrLUnitLabel.Text = "(A)";
                this.tempThrHUnitLabel.Text = "(°C)";
                this.tempThrLUnitLabel.Text = "(°C)";
                this.voltThrHUnitLabel.Text = "(V)";
                this.voltThrLUnitLabel.Text = "(V)";
            }
        }

        //calls the calculate prescalar method if the capacity number is changed
        private void capacityTextBox_TextChanged(object sender, EventArgs e)
        {
            // Fires on every keystroke in the capacity box; calculatePrescalar ignores text that
            // does not parse.
            calculatePrescalar();
        }

        //called when sense resistor is changed, update prescalar, charge LSB and current LSB.
        private void senseResNumeric_ValueChanged(object sender, EventArgs e)
        {
            // Redoes the current LSB the same way as initializeGUI, then the prescaler and charge
            // LSB, both of which depend on the resistor.
            double currLSB = this.OBDEREN294X.getCurrentLSB();
            double LSB = ((currLSB * 1000.0) / (double)senseResNumeric.Value);
            LSB_currentLabel.Text = "Current and Threshold LSB: " + LSB.ToString("E1") + "A";

            calculatePrescalar();
        }


        //called when number of cells change in software, recalculates the prescalar
        private void cellNumNumeric_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // calculatePrescalar does not use the cell count; this call reruns it with the
                // present capacity and resistor.
                calculatePrescalar();
            }
            catch (Exception)
            { }
        }

        //called when Prescalar is changed in software, modify chargel LSB in software, modify prescalar in register
        private void preScalerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            // chargeLSB is recomputed from the chosen M with the same formula calculatePrescalar
            // uses.
            double senseRes = (double)senseResNumeric.Value;

            prescalarM = Convert.ToInt32(preScalerComboBox.Text);
            chargeLSB = .34 * (0.05 / senseRes) * (prescalarM / 4096.0);
            LSB_acrLabel.Text = "ACR and Threshold LSB: " + chargeLSB.ToString("E1") + "Ah";

            // Starts from the cached control string, which must hold a hex byte by the time this
            // runs.
            int controlReg = int.Parse(control, System.Globalization.NumberStyles.HexNumber);

            // Bits 5-3 hold the prescaler code: 4096 is 111, 1024 is 101, 256 is 100, 64 is 011,
            // 16 is 010, 4 is 001 and 1 is 000. Example: cached control 3C with M = 256 gives (3C
            // & ~38) | 20 = 24.
            if (prescalarM == 4096)
            {
                controlReg = (controlReg & ~0x38) | 0x38;
                _serialPort.Write("MIsSC8S01S" + controlReg.ToString("X2") + "p");
            }
            else if (prescalarM == 1024)
            {
                controlReg = (controlReg & ~0x38) | 0x28;
                _serialPort.Write("MIsSC8S01S" + controlReg.ToString("X2") + "p");
            }
            else if (prescalarM == 256)
            {
                controlReg = (controlReg & ~0x38) | 0x20;
                _serialPort.Write("MIsSC8S01S" + controlReg.ToString("X2") + "p");
            }
            else if (prescalarM == 64)
            {
                controlReg = (controlReg & ~0x38) | 0x18;
                _serialPort.Write("MIsSC8S01S" + controlReg.ToString("X2") + "p");
            }
            else if (prescalarM == 16)
            {
                controlReg = (controlReg & ~0x38) | 0x10;
                _serialPort.Write("MIsSC8S01S" + controlReg.ToString("X2") + "p");
            }
            else if (prescalarM == 4)
            {
                controlReg = (controlReg & ~0x38) | 0x08;
                _serialPort.Write("MIsSC8S01S" + controlReg.ToString("X2") + "p");
            }
            else if (prescalarM == 1)
            {
                controlReg &= ~(0x38);
                _serialPort.Write("MIsSC8S01S" + controlReg.ToString("X2") + "p");
            }

            // Red marks a prescaler that differs from the one calculatePrescalar suggested.
            if (prescalarM != suggestedPreScale)
            {
                preScalerComboBox.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                preScalerComboBox.BackColor = System.Drawing.Color.White;
            }

            // The gauge range depends on the new chargeLSB.
            calculateBatteryLimits();

            // The cache is refreshed by reading the device back rather than by storing the written
            // value.
            control = this.OBDEREN294X.getControlReg();
            statcontRegLabel.Text = "(A/B) Status/Control: " + status + control;

        }
        //Sets Grauge to 100%
        private void batteryFullButton_Click(object sender, EventArgs e)
        {
            annotatedBatteryGauge1.Value = annotatedBatteryGauge1.Maximum;
            // Writes FF to both ACR bytes in one command and makes 65535 the new baseline, so the
            // charge readout counts from zero there.
            _serialPort.Write("MIsSC8S02SFFSFFp");
            this.initialACR = 65535;
        }
        //Sets Guage to 0%
        private void BatteryEmptyButton_Click(object sender, EventArgs e)
        {
            // Minimum comes from calculateBatteryLimits; with 2250 mAh and chargeLSB 4.25e-5 Ah it
            // is 12593, hex 3131, sent as 31S31.
            annotatedBatteryGauge1.Value = annotatedBatteryGauge1.Minimum;
            // Empty writes the computed empty count, high byte then low byte, as both the ACR and the new
            // baseline.
            _serialPort.Write("MIsSC8S02S" + annotatedBatteryGauge1.Minimum.ToString("X4").Insert(2, "S") + "p");
            this.initialACR = annotatedBatteryGauge1.Minimum;
        }

        //Sets the percent of battery level based off Li-ion discharge curve.

        private void BatteryLiOn_Button_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show("DISCLAIMER: This demo software uses a generalized Li-Ion discharge curve to estimate the initial battery charge. Various batteries might exhibit different discharge profiles and hence this method might generate inaccurate results.");
                // calculateBatteryVoltage sets initialACR from the discharge-curve estimate, or
                // leaves it unchanged when the voltage is off the curve. Either way, that value is
                // then shown and written to the ACR.
                calculateBatteryVoltage();
                annotatedBatteryGauge1.Value = initialACR;
                // X4 gives four hex digits, and inserting S after the first two splits them into
                // the high-byte and low-byte fields of the command.
                _serialPort.Write("MIsSC8S02S" + initialACR.ToString("X4").Insert(2, "S") + "p");
            }
            catch (NakException nak_exception)
            {
                // Only these two exception types are handled here; any other propagates.
                MessageBox.Show(nak_exception.Message);
            }
            catch (NullException exception)
            {
                MessageBox.Show("Please ensure that the LT2943/OBDEREN2944 is connected and powered.");
            }
        }

        //Sets the battery gauge percent based of the value provided by the user
        private void BatteryUserButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Accepts 0 to 100 percent. Out-of-range input throws ArgumentOutOfRangeException
                // so that it reaches the message below.
                if (Convert.ToDouble(userTextBox.Text) <= 100 && Convert.ToDouble(userTextBox.Text) >= 0)
                {
                    // The percentage maps linearly onto the gauge range, rounded up. Example: 50 %
                    // with Minimum 12593 gives ceil(12593 + 52942 × 0.5) = 39064, hex 9898, sent
                    // as 98S98.
                    annotatedBatteryGauge1.Value = (int)Math.Ceiling(annotatedBatteryGauge1.Minimum + (annotatedBatteryGauge1.Maximum - annotatedBatteryGauge1.Minimum) * Convert.ToDouble(userTextBox.Text) / 100.0);
                    _serialPort.Write("MIsSC8S02S" + annotatedBatteryGauge1.Value.ToString("X4").Insert(2, "S") + "p");
                    // The written count becomes the new baseline for the charge readout.
                    this.initialACR = annotatedBatteryGauge1.Value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
            catch (FormatException f)
            {
                MessageBox.Show("Please Enter a Valid Field");
            }
            catch (ArgumentOutOfRangeException range)
            {
                MessageBox.Show("Please Enter an Arguement between 0 and 100");
            }
        }

        //starts the timer, sampling the device
        private void startButton_Click(object sender, EventArgs e)
        {
            // One button toggles between start and stop, depending on scanning.
            try
            {

                // Every press, start or stop, re-reads the ACR as the new baseline and refreshes
                // currentNow.
                this.initialACR = int.Parse(this.OBDEREN294X.getCharge(out this.currentNow), System.Globalization.NumberStyles.HexNumber);

                if (scanning == false)
                {
                    // With the analog section shut down, Start does not begin sampling; it only
                    // marks the readouts as off.
                    if (shutdownCheckBox.Checked == false)
                    {
                        chargeChartSeries.Points.Clear();
                        currentChartSeries.Points.Clear();

                        // Locks every control that changes chargeLSB, the gauge limits or the ACR
                        // while sampling runs.
                        capacityNumeric.Enabled = false;
                        cellNumNumeric.Enabled = false;
                        senseResNumeric.Enabled = false;
                        preScalerComboBox.Enabled = false;
                        batteryFullButton.Enabled = false;
                        BatteryEmptyButton.Enabled = false;
                        BatteryLiOn_Button.Enabled = false;
                        BatteryUserButton.Enabled = false;
                        userTextBox.Enabled = false;

                        startButton.Text = "Stop";
                        scanning = true;
                        timer1.Enabled = true;
                        // scan is subscribed to the timer here, once: an earlier start's subscription
                        // is dropped first.
                        timer1.Tick -= new System.EventHandler(scan);
                        timer1.Tick += new System.EventHandler(scan);
                        timer1.Start();
                        // startTime is set after the timer starts and before the first direct scan
                        // call, which uses it for its X values.
                        startTime = DateTime.Now;

                        // Takes the first sample at once instead of waiting one timer interval.
                        scan(null, null);

                        this.batterymAhLabel.Visible = true;
                        // Both branches set the same 0-300 s window with 20 s ticks.
                        if (scan_RadioButton.Checked == true)
                        {
                            chargeChartXAxis.Maximum = 300;
                            currentChartXAxis.Maximum = 300;

                            chargeChartXAxis.Minimum = 0;
                            currentChartXAxis.Minimum = 0;

                            chargeChartXAxis.Interval = 20;
                            currentChartXAxis.Interval = 20;

                            minTime = 0;
                            maxTime = 300;
                        }
                        else
                        {
                            chargeChartXAxis.Maximum = 300;
                            currentChartXAxis.Maximum = 300;

                            chargeChartXAxis.Minimum = 0;
                            currentChartXAxis.Minimum = 0;

                            chargeChartXAxis.Interval = 20;
                            currentChartXAxis.Interval = 20;

                            minTime = 0;
                            maxTime = 300;
                        }
                    }
                    else
                    {
                        displayOFF();
                    }
                }
                else
                {
                    // Stop reverses the locks and hides the remaining-charge label; the chart
                    // points stay.
                    this.timer1.Enabled = false;
                    scanning = false;
                    startButton.Text = "Start";
                    capacityNumeric.Enabled = true;
                    cellNumNumeric.Enabled = true;
                    senseResNumeric.Enabled = true;
                    preScalerComboBox.Enabled = true;
                    batteryFullButton.Enabled = true;
                    BatteryEmptyButton.Enabled = true;
                    BatteryLiOn_Button.Enabled = true;
                    BatteryUserButton.Enabled = true;
                    userTextBox.Enabled = true;
                    this.timer1.Stop();
                    this.batterymAhLabel.Visible = false;
                }
            }
            catch (NakException nak_except)
            {
                this.pictureBox_I2C.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                this.i2cStatusLabel.Text = "Nak Recieved!";
                // Up to ten reconnect attempts. If they all fail, the timer stops, the port is
                // closed and the program ends.
                if (this.attemptReconnect(10))
                {
                    this.pictureBox_I2C.Image = ZALMEREX.Properties.Resources.indicatorLED_green_32;
                    this.i2cStatusLabel.Text = "Connection Re-established";
                }
                else
                {
                    this.timer1.Stop();
                    MessageBox.Show("Attempt to reconnect failed. Is the board connected and powered on? Please Reconnect");
                    this._serialPort.Close();
                    Application.Exit();
                }
            }
            catch (TimeoutException timeout_except)
            {
                this.pictureBox_I2C.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                this.i2cStatusLabel.Text = "Timed Out!";
                if (this.attemptReconnect(10))
                {
                    this.pictureBox_I2C.Image = ZALMEREX.Properties.Resources.indicatorLED_green_32;
                    this.i2cStatusLabel.Text = "Connection Re-established";
                }
                else
                {
                    this.timer1.Stop();
                    MessageBox.Show("Attempt to reconnect failed. Is the board connected and powered on? Please Reconnect");
                    this._serialPort.Close();
                    Application.Exit();
                }
            }
        }

        //called evey given time interval to update all labels and the graph
        private void scan(object sender, EventArgs e)
        {
            try
            {
                // In sleep mode, including after the manual one-shot read, only the charge
                // register is read; voltage, current and temperature keep their last strings.
                if (!sleep)
                {
                    // All registers are read into the shared fields first; the display steps below
                    // parse those strings.
                    voltage = OBDEREN294X.getVoltage();
                    current = OBDEREN294X.getCurrent(out currentNow);
                    charge = OBDEREN294X.getCharge(out chargeNow);
                    temp = OBDEREN294X.getTemp();
                    status = OBDEREN294X.getStatusReg();
                    control = OBDEREN294X.getControlReg();

                    // Alert LEDs and the uvlo and alertSet flags are updated before any readout
                    // text.
                    checkAlertBits();


                    voltageText.Text = OBDEREN294X.getVoltageDouble().ToString("F3");
                    currentValue = OBDEREN294X.getCurrentDouble((float)senseResNumeric.Value);

                    graphCurrentValue = currentValue;

                    // Magnitudes under 1 A are shown in mA. Example: 0.25 A shows as 250.000 mA,
                    // and 1.5 A as 1.500 A.
                    if ((currentValue < 1) && (currentValue > -1))
                    {
                        currentTextUnitLabel.Text = "mA";
                        currentValue *= 1000f;
                    }
                    else
                    {
                        currentTextUnitLabel.Text = "A";
                        // Only the ampere branch touches the chart's unit label; the chart always
                        // plots amperes through graphCurrentValue.
                        currentUnitLabel.Text = "A";
                    }

                    currentText.Text = currentValue.ToString("F3");


                    // Example: a raw reading of 9600 hex is 38400 counts; 38400 × 510 / 65535 =
                    // 298.83 K, shown as 25.7 in Celsius.
                    if (celsiusRadio.Checked)
                    {
                        // This is the same kelvin conversion as in calculateBatteryVoltage.
                        tempText.Text = (((int.Parse(temp, System.Globalization.NumberStyles.HexNumber)) * 510) / 65535.0 - 273.15).ToString("F1");
                        kelvinRadio.Checked = false;
                    }

                    if (kelvinRadio.Checked)
                    {
                        // Kelvin is the same value without the offset; the 38400-count example
                        // shows 298.8.
                        tempText.Text = (((int.Parse(temp, System.Globalization.NumberStyles.HexNumber)) * 510) / 65535.0).ToString("F1");
                        celsiusRadio.Checked = false;
                    }

                    if (coloumbsRadio.Checked)
                    {
                        // Charge since the baseline in coulombs, as in updateGraph; it is negative
                        // when the count is below initialACR.
                        acrText.Text = ((int.Parse(charge, System.Globalization.NumberStyles.HexNumber) - initialACR) * chargeLSB * 3.6 * 1000.0).ToString("F2");
                        mAhRadio.Checked = false;
                    }

                    if (mAhRadio.Checked)
                    {
                        acrText.Text = ((int.Parse(charge, System.Globalization.NumberStyles.HexNumber) - initialACR) * chargeLSB * 1000.0).ToString("F2");
                        coloumbsRadio.Checked = false;
                    }

                    // Labels, graph and gauge are refreshed after all the fields are set, in that
                    // order.
                    updateRegisterLabels();
                    this.updateGraph();
                    updateBattery();
                }
                else
                {
                    charge = OBDEREN294X.getCharge(out this.chargeNow);

                    // ADC OFF is written only once the manual read has completed, so that read's
                    // values stay visible until displaymanual finishes.
                    if (this.adcupdate == true)
                    {
                        voltageText.Text = "ADC OFF"; //Used to display sleep mode
                        currentText.Text = "ADC OFF";
                        tempText.Text = "ADC OFF";
                    }

                    if (coloumbsRadio.Checked)
                    {
                        acrText.Text = ((int.Parse(charge, System.Globalization.NumberStyles.HexNumber) - initialACR) * chargeLSB * 3.6 * 1000.0).ToString("F2");
                        mAhRadio.Checked = false;
                    }

                    if (mAhRadio.Checked)
                    {
                        acrText.Text = ((int.Parse(charge, System.Globalization.NumberStyles.HexNumber) - initialACR) * chargeLSB * 1000.0).ToString("F2");
                        coloumbsRadio.Checked = false;
                    }

                    updateRegisterLabels();
                    updateGraph();
                    updateBattery();
                }
            }


            catch (NakException nak_except)
            {
                this.pictureBox_I2C.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                this.i2cStatusLabel.Text = "Nak Recieved!";
                // Same recovery as in startButton_Click.
                if (this.attemptReconnect(10))
                {
                    this.pictureBox_I2C.Image = ZALMEREX.Properties.Resources.indicatorLED_green_32;
                    this.i2cStatusLabel.Text = "Connection Re-established";
                }
                else
                {
                    this.timer1.Stop();
                    MessageBox.Show("Attempt to reconnect failed. Is the board connected and powered on? Please Reconnect");
                    this._serialPort.Close();
                    Application.Exit();
                }
            }
            catch (TimeoutException e2)
            {
                this.pictureBox_I2C.Image = ZALMEREX.Properties.Resources.indicatorLED_Red_32;
                this.i2cStatusLabel.Text = "Timed Out!";
                if (this.attemptReconnect(10))
                {
                    this.pictureBox_I2C.Image = ZALMEREX.Properties.Resources.indicatorLED_green_32;
                    this.i2cStatusLabel.Text = "Connection Re-established";
                }
                else
                {
                    this.timer1.Stop();
                    MessageBox.Show("Attempt to reconnect failed. Is the board connected and powered on? Please Reconnect");
                    this._serialPort.Close();
                    Application.Exit();
                }
            }
        }


        //changes the charge readout from coulombs to mAh
        private void coloumbsRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Only coloumbsRadio has this handler, so it runs both when Coulombs is chosen and
            // when mAh takes over. Before any reading, only the unit label changes.
            if (charge != null)
            {
                if (this.coloumbsRadio.Checked)
                {
                    chargeUnitLabel.Text = "[Coulombs]";
                    chargeUnitLabel.Left = 13;
                    acrText.Text = ((int.Parse(charge, System.Globalization.NumberStyles.HexNumber) - this.initialACR)*chargeLSB*3.6*1000.0).ToString("F2");

                    this.mAhRadio.Checked = false;
                    chargeUnitLabel.Text = "[Coulombs]";
                    chargeUnitLabel.Left = 13;

                    // Existing chart points are converted in place, multiplied by 3.6 from mAh to
                    // coulombs; the other branch divides back.
                    for (int i = 0; i < chargeChartSeries.Points.Count; i++)
                    {
                        System.Windows.Forms.DataVisualization.Charting.DataPoint point = chargeChartSeries.Points[i];
                        point.SetValueY(chargeChartSeries.Points[i].YValues[0] * 3.6);
                    }
                    // Then adds a fresh point in the new unit, if sampling.
                    updateGraph();
                }
                else
                {
                    chargeUnitLabel.Text = "[mAh]";
                    chargeUnitLabel.Left = 25;
                    acrText.Text = ((int.Parse(charge, System.Globalization.NumberStyles.HexNumber) - this.initialACR)*chargeLSB*1000.0).ToString("F2");
                    this.coloumbsRadio.Checked = false;
                    chargeUnitLabel.Text = "[mAh]";
                    chargeUnitLabel.Left = 25;

                    for (int i = 0; i < chargeChartSeries.Points.Count; i++)
                    {
                        System.Windows.Forms.DataVisualization.Charting.DataPoint point = chargeChartSeries.Points[i];
                        point.SetValueY(chargeChartSeries.Points[i].YValues[0] / 3.6d);
                    }

                    updateGraph();
                }
            }
            else
            {
                if (this.coloumbsRadio.Checked)
                {
                    chargeUnitLabel.Text = "[Coulombs]";
                    chargeUnitLabel.Left = 13;                   
                }
                else
                {
                    chargeUnitLabel.Text = "[mAh]";
                    chargeUnitLabel.Left = 25;                   
                }
            }

        }

        //changes temperature reading to celcius
        private void celsiusRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Readouts are left at ADC OFF while the sleep radio is checked. Only celsiusRadio
            // raises this handler, so it covers both directions.
            if (sleep_RadioButton.Checked == false)
            {
                if (celsiusRadio.Checked == true)
                {
                    if (temp != null)
                    {
                        // The same kelvin conversion, shown with two decimals.
                        tempText.Text = (((int.Parse(temp, System.Globalization.NumberStyles.HexNumber)) * 510) / 65535.0 - 273.15).ToString("F2");
                    }
                }
                else
                {
                    if(temp != null)
                        tempText.Text = (((int.Parse(temp, System.Globalization.NumberStyles.HexNumber)) * 510) / 65535.0).ToString("F2");
                }
            }
        }

        //If a transaction fails (Nak or Timeout, this function will attempt to reconnect X amount of times.
        private bool attemptReconnect(int numTries)
        {
            // Returns true on the first try whose reply contains no N. Each try clears the input
            // buffer, sends one probe command and reads the reply.
            bool success = false;
            for (int i = 0; i < numTries; i++)
            {
                try
                {
                    _serialPort.DiscardInBuffer();
                    _serialPort.Write("MIsSC8S00sSC9Rp");
                    System.Threading.Thread.Sleep(5);

                    string output = SerialUtils.Read590(_serialPort, 400);

                    // A reply containing N counts as a failure and is retried after 10 ms;
                    // continue skips the 100 ms pause below.
                    if (output.Contains('N') || output == null)
                    {
                        System.Threading.Thread.Sleep(10);
                        continue;
                    }
                    else
                    {
                        success = true;
                        this.pictureBox_I2C.Image = ZALMEREX.Properties.Resources.indicatorLED_green_32;
                        return success;
                    }
                }
                catch (Exception e)
                {
                }
                // Reached only after an exception, so the 100 ms pause applies to that case.
                System.Threading.Thread.Sleep(100);
            }
            // False after numTries failures; the callers then stop the timer and exit.
            return success;
        }
        //Changes between hex and decimal
        private void hexRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Only hexRadio has this handler; it unchecks when Unit is chosen, which switches the
            // boxes to units.
            if (hexRadio.Checked == true)
            {
                setNumericToHex(true);
                setUnitLabelsToHex(true);
            }

            else
            {
                setNumericToHex(false);
                setUnitLabelsToHex(false);
            }
        }

        //functions that send data to the registers upon button click:

        private void controlRegButton_Click(object sender, EventArgs e)
        {
            // Both formats send the entry as one byte in two hex digits. Values over 255 are
            // refused, silently in hex mode and with a message in unit mode. The cached control
            // string is left unchanged here.
            int value;
            if (controlRegTextBox.Format == Format.Hex)
            {
                value = (int)controlRegTextBox.Value;
                if (value > 255)
                    return;
                _serialPort.Write("MIsSC8S01S" + value.ToString("X2") + "p");
            }
            else
            {
                int value2 = (int)controlRegTextBox.Value;
                if (value2 > 255)
                {
                    MessageBox.Show("Invalid Entry. Please Limit Characters to Decimal Equivalent of Hex Value i.e (0-255)");
                    return;
                }
                _serialPort.Write("MIsSC8S01S" + value2.ToString("X2") + "p");
            }
        }

        private void acrRegButton_Click(object sender, EventArgs e)
        {
            // In hex mode the entry is written as is, with separate commands for the high and low
            // byte.
            if (acrRegTextBox.Format == Format.Hex)
            {
                int value = (int)acrRegTextBox.Value;
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds ACR Register Limit. Modify PreScaler.");
                    return;
                }
                string hex = value.ToString("X4");
                string msb = hex.Substring(0, 2);
                string lsb = hex.Substring(2);
                _serialPort.Write("MIsSC8S02S" + msb + "p");
                _serialPort.Write("MIsSC8S03S" + lsb + "p");
            }
            else
            {
                // Unit mode reads mAh above empty: counts = ceil(mAh / 1000 / chargeLSB), added to
                // the empty count. Example: 1000 mAh at 4.25e-5 Ah is ceil(23529.4) = 23530, plus
                // empty 12593 gives 36123, hex 8D1B, sent as 8D then 1B.
                int value = (int)System.Math.Ceiling((acrRegTextBox.Value * .001) * (1 / chargeLSB));
                int minimum = (int)(65535.0 - ((double)this.capacityNumeric.Value / (1000.0 * chargeLSB)));
                int acrValue = (minimum + value);
                // Past 65535 the entry exceeds the capacity range, and nothing is written.
                if (acrValue > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds Battery Capacity (" + this.capacityNumeric.Value + " mAh). Modify PreScaler or Enter New Value.");
                    return;
                }
                string hex = acrValue.ToString("X4");
                string msb = hex.Substring(0, 2);
                string lsb = hex.Substring(2);
                _serialPort.Write("MIsSC8S02S" + msb + "p");
                _serialPort.Write("MIsSC8S03S" + lsb + "p");
            }
        }

        private void chrgThrHRegButton_Click(object sender, EventArgs e)
        {
            if (chrgThrHRegTextBox.Format == Format.Hex)
            {
                int value = (int)chrgThrHRegTextBox.Value;
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds ACR Register Limit. Modify PreScaler.");
                    return;
                }
                string hex = value.ToString("X4");
                string msb = hex.Substring(0, 2);
                string lsb = hex.Substring(2);
                _serialPort.Write("MIsSC8S04S" + msb + "p");
                _serialPort.Write("MIsSC8S05S" + lsb + "p");
            }
            else
            {
                // Here the mAh entry is rounded up before scaling, and the product is truncated.
                // Entries that land below the empty count, such as negative ones, are also
                // refused.
                int value = (int)(Math.Ceiling(chrgThrHRegTextBox.Value) * .001 * (1 / chargeLSB));
                int minimum = (int)(65535.0 - ((double)this.capacityNumeric.Value / (1000.0 * chargeLSB)));
                int threshval = minimum + value;
                if (threshval > 65535 || threshval < minimum)
                {
                    MessageBox.Show("Entered Value Exceeds ACR Register Limit (" + this.capacityNumeric.Value + " mAh). Modify PreScaler or Enter New Value.");
                    return;
                }
                string hex = threshval.ToString("X4");
                string msb = hex.Substring(0, 2);
                string lsb = hex.Substring(2);
                _serialPort.Write("MIsSC8S04S" + msb + "p");
                _serialPort.Write("MIsSC8S05S" + lsb + "p");
            }
        }

        private void chrgThrLRegButton_Click(object sender, EventArgs e)
        {
            if (chrgThrLRegTextBox.Format == Format.Hex)
            {
                int value = (int)chrgThrLRegTextBox.Value;
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds ACR Register Limit. Modify PreScaler.");
                    return;
                }
                string hex = value.ToString("X4");
                string msb = hex.Substring(0, 2);
                string lsb = hex.Substring(2);
                _serialPort.Write("MIsSC8S06S" + msb + "p");
                _serialPort.Write("MIsSC8S07S" + lsb + "p");
            }
            else
            {
                // Same conversion as the ACR entry, written with the low-threshold commands.
                int value = (int)System.Math.Ceiling((chrgThrLRegTextBox.Value * .001) * (1 / chargeLSB));
                int minimum = (int)(65535.0 - ((double)this.capacityNumeric.Value / (1000.0 * chargeLSB)));
                int threshval = minimum + value;
                if (threshval > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds ACR Register Limit (" + this.capacityNumeric.Value + " mAh). Modify PreScaler or Enter New Value.");
                    return;
                }
                string hex = threshval.ToString("X4");
                string msb = hex.Substring(0, 2);
                string lsb = hex.Substring(2);
                _serialPort.Write("MIsSC8S06S" + msb + "p");
                _serialPort.Write("MIsSC8S07S" + lsb + "p");
            }
        }

        private void voltThrHRegButton_Click(object sender, EventArgs e)
        {
            if (voltThrHRegTextBox.Format == Format.Hex)
            {
                int value = (int)voltThrHRegTextBox.Value;
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds ACR Register Limit. Modify PreScaler.");
                    return;
                }
                string hex = value.ToString("X4");
                string msb = hex.Substring(0, 2);
                string lsb = hex.Substring(2);
                _serialPort.Write("MIsSC8S0AS" + msb + "p");
                _serialPort.Write("MIsSC8S0BS" + lsb + "p");
            }
            else
            {
                // Unit mode scales volts onto the 16-bit range over the wrapper's full-scale
                // voltage and truncates. Half of full scale gives 32767.5, sent as 32767 (7FFF).
                int value = (int)(voltThrHRegTextBox.Value * (65535.0 / this.OBDEREN294X.getFullScaleVoltage()));
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds Maximum Voltage " + this.OBDEREN294X.getFullScaleVoltage() + "V). Please Enter New Value.");
                    return;
                }
                string hex = value.ToString("X4");
                string msb = hex.Substring(0, 2);
                string lsb = hex.Substring(2);
                _serialPort.Write("MIsSC8S0AS" + msb + "p");
                _serialPort.Write("MIsSC8S0BS" + lsb + "p");
            }
        }

        private void voltThrLRegButton_Click(object sender, EventArgs e)
        {
            if (voltThrLRegTextBox.Format == Format.Hex)
            {
                int value = (int)voltThrLRegTextBox.Value;
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds ACR Register Limit. Modify PreScaler.");
                    return;
                }
                string hex = value.ToString("X4");
                string msb = hex.Substring(0, 2);
                string lsb = hex.Substring(2);
                _serialPort.Write("MIsSC8S0CS" + msb + "p");
                _serialPort.Write("MIsSC8S0DS" + lsb + "p");
            }
            else
            {
                // Same scaling as the high threshold.
                int value = (int)(voltThrLRegTextBox.Value * (65535.0 / this.OBDEREN294X.getFullScaleVoltage()));
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds Maximum Voltage " + this.OBDEREN294X.getFullScaleVoltage() + "V). Please Enter New Value.");
                    return;
                }
                string hex = value.ToString("X4");
                string msb = hex.Substring(0, 2);
                string lsb = hex.Substring(2);
                _serialPort.Write("MIsSC8S0CS" + msb + "p");
                _serialPort.Write("MIsSC8S0DS" + lsb + "p");
            }
        }

        private void iThrHRegButton_Click(object sender, EventArgs e)
        {
            if (iThrHRegTextBox.Format == Format.Hex)
            {
                int value = (int)iThrHRegTextBox.Value;
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds Current Register Limit. Modify PreScaler.");
                    return;
                }
                string hex = value.ToString("X4");
                string msb = hex.Substring(0, 2);
                string lsb = hex.Substring(2);
                _serialPort.Write("MIsSC8S10S" + msb + "p");
                _serialPort.Write("MIsSC8S11S" + lsb + "p");
            }
            else
            {
                // Unit mode maps amperes onto a 16-bit range centred on 32767, with ±60 / mOhm
                // amperes near the ends. Example: 0.3 A at 100 mOhm gives 0.3 × 100 / 60 × 32767 +
                // 32767 = 49150.5, truncated to 49150, hex BFFE. 1 A gives 87378 and is refused,
                // since the limit there is 0.6 A.
                int value = (int)(iThrHRegTextBox.Value * ((float)senseResNumeric.Value / 60.0) * 32767.0 + 32767.0);
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds Maximum Current " + (60 / senseResNumeric.Value) + "A. Please Enter New Value.");
                    return;
                }
                string hex = value.ToString("X4");
                string msb = hex.Substring(0, 2);
                string lsb = hex.Substring(2);
                _serialPort.Write("MIsSC8S10S" + msb + "p");
                _serialPort.Write("MIsSC8S11S" + lsb + "p");
            }
        }

        private void iThrLRegButton_Click(object sender, EventArgs e)
        {
            if (iThrLRegTextBox.Format == Format.Hex)
            {
                int value = (int)iThrLRegTextBox.Value;
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds Current Register Limit. Modify PreScaler.");
                    return;
                }
                string hex = value.ToString("X4");
                string msb = hex.Substring(0, 2);
                string lsb = hex.Substring(2);
                _serialPort.Write("MIsSC8S12S" + msb + "p");
                _serialPort.Write("MIsSC8S13S" + lsb + "p");
            }
            else
            {
                // Same mapping, but rounded up: 0.3 A at 100 mOhm gives 49151, hex BFFF.
                int value = (int)Math.Ceiling((iThrLRegTextBox.Value * (double)(senseResNumeric.Value / 60) * 32767.0 + 32767.0));
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds Maximum Current " + (60 / senseResNumeric.Value) + "A. Please Enter New Value.");
                    return;
                }
                string hex = value.ToString("X4");
                string msb = hex.Substring(0, 2);
                string lsb = hex.Substring(2);
                _serialPort.Write("MIsSC8S12S" + msb + "p");
                _serialPort.Write("MIsSC8S13S" + lsb + "p");
            }
        }

        private void tempThrHRegButton_Click(object sender, EventArgs e)
        {
            if (tempThrHRegTextBox.Format == Format.Hex)
            {
                int value = (int)tempThrHRegTextBox.Value;
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds Current Register Limit. Modify PreScaler.");
                    return;
                }
                string hex = value.ToString("X2");
                _serialPort.Write("MIsSC8S16S" + hex + "p");
            }
            else
            {
                // The temperature threshold is kelvin times 128. For example, 25 °C gives
                // ceil(298.15 * 128) = 38164. Only its high byte goes to the one-byte register.
                int value = (int)Math.Ceiling(((tempThrHRegTextBox.Value) + 273.15) * 128);
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds Maximum Temperature " + (510 - 273.15) + "°C. Please Enter New Value.");
                    return;
                }
                // Shifting right by 8 keeps the high byte: 38164 >> 8 = 149, sent as 95.
                string hex = (value >> 8).ToString("X2");
                _serialPort.Write("MIsSC8S16S" + hex + "p");
            }
        }

        private void tempThrLRegButton_Click(object sender, EventArgs e)
        {
            if (tempThrLRegTextBox.Format == Format.Hex)
            {
                int value = (int)tempThrLRegTextBox.Value;
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds Current Register Limit. Modify PreScaler.");
                    return;
                }
                string hex = value.ToString("X2");
                _serialPort.Write("MIsSC8S17S" + hex + "p");
            }
            else
            {
                // Same conversion as the high threshold: 0 °C gives ceil(273.15 × 128) = 34964,
                // whose high byte is 136, sent as 88.
                int value = (int)Math.Ceiling(((tempThrLRegTextBox.Value) + 273.15) * 128);
                if (value > 65535)
                {
                    MessageBox.Show("Entered Value Exceeds Maximum Temperature " + (510 - 273.15) + "°C. Please Enter New Value.");
                    return;
                }
                string hex = (value >> 8).ToString("X2");
                _serialPort.Write("MIsSC8S17S" + hex + "p");
            }
        }

        //changes control register bits to scan mode

        #region radiobuttonallcode
        private void scan_RadioButton_CheckedChanged(object sender, EventArgs e)
        {

            // Each mode handler edits bits 7-6 of the cached control string, writes the result and
            // stores it back. Scan sets 10 and a 10 s timer interval.
            if (scan_RadioButton.Checked == true)
            {
                sleep = false;
                timer1.Interval = 10000;
                int controlreg = int.Parse(control, System.Globalization.NumberStyles.HexNumber);
                controlreg = (controlreg & ~0xC0) | 0x80;
                control = controlreg.ToString("X2");
                statcontRegLabel.Text = "(A/B) Status/Control: " + status + control;
                _serialPort.Write("MIsSC8S01S" + controlreg.ToString("X2") + "p");

                // When idle the handler stops here. While sampling, it takes a sample at once and
                // sets the chart window to 300 s from the present minimum.
                if (scanning == true)
                {
                    scan(null,null);
                }
                else
                {
                    return;
                }


                chargeChartXAxis.Maximum = (chargeChartXAxis.Minimum + 300);
                currentChartXAxis.Maximum = currentChartXAxis.Minimum + 300;

                chargeChartXAxis.Interval = 20;
                currentChartXAxis.Interval = 20;

                maxTime = minTime + 300;
            }
        }

        //changes control register bits to auto mode timer1 intervals of 60 ms
        private void auto_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (auto_RadioButton.Checked == true)
            {
                // Auto sets 11 and a 60 ms interval; the rest mirrors the scan handler.
                timer1.Interval = 60;
                sleep = false;
                int controlreg = int.Parse(control, System.Globalization.NumberStyles.HexNumber);
                controlreg = (controlreg & ~0xC0) | 0xC0;
                control = controlreg.ToString("X2");
                statcontRegLabel.Text = "(A/B) Status/Control: " + status + control;
                _serialPort.Write("MIsSC8S01S" + controlreg.ToString("X2") + "p");

                if (scanning == true)
                {
                    scan(null,null);
                }
                else
                {
                    return;
                }

                chargeChartXAxis.Maximum = (chargeChartXAxis.Minimum + 300);
                currentChartXAxis.Maximum = currentChartXAxis.Minimum + 300;

                chargeChartXAxis.Interval = 20;
                currentChartXAxis.Interval = 20;

                maxTime = minTime + 300;

            }

        }

        //changes control register bits to manual mode
        private void manual_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Manual sets 01 and takes one reading about 100 ms later. It shows that reading, then
            // marks the ADC as asleep so timer ticks read only charge; timer2 later switches the
            // radio to sleep.
            if (manual_RadioButton.Checked == true)
            {
                int controlreg = int.Parse(control, System.Globalization.NumberStyles.HexNumber);
                controlreg = (controlreg & ~0xC0) | 0x40;
                adcupdate = false;

                _serialPort.Write("MIsSC8S01S" + controlreg.ToString("X2") + "p");

                control = controlreg.ToString("X2");
                statcontRegLabel.Text = "(A/B) Status/Control: " + status + control;
                statcontRegLabel.Update();

                timer1.Interval = 60;
                // The UI thread blocks for 100 ms between the write and the reads.
                System.Threading.Thread.Sleep(100);

                voltage = OBDEREN294X.getVoltage();
                current = OBDEREN294X.getCurrent(out currentNow);
                charge = OBDEREN294X.getCharge(out chargeNow);
                temp = OBDEREN294X.getTemp();
                status = OBDEREN294X.getStatusReg();
                control = OBDEREN294X.getControlReg();

                if (coloumbsRadio.Checked)
                {
                    acrText.Text = ((int.Parse(charge, System.Globalization.NumberStyles.HexNumber) - initialACR)*chargeLSB*3.6*1000).ToString("F2");
                    mAhRadio.Checked = false;
                }

                if (mAhRadio.Checked)
                {
                    acrText.Text = ((int.Parse(charge, System.Globalization.NumberStyles.HexNumber) - initialACR)*chargeLSB*1000).ToString("F2");
                    coloumbsRadio.Checked = false;
                }

                voltageText.Text = OBDEREN294X.getVoltageDouble().ToString("F3");
                currentValue = OBDEREN294X.getCurrentDouble((float)senseResNumeric.Value);

                if ((currentValue < 1) && (currentValue > -1))
                {
                    currentTextUnitLabel.Text = "mA";
                    currentValue *= 1000f;
                }
                else
                {
                    // Here the unit labels use the bracketed [A] form.
                    currentTextUnitLabel.Text = "[A]";
                    currentUnitLabel.Text = "[A]";
                }

                currentText.Text = currentValue.ToString("F3");

                if (celsiusRadio.Checked)
                {
                    tempText.Text = (((int.Parse(temp, System.Globalization.NumberStyles.HexNumber)) * 510) / 65535.0 - 273.15).ToString("F1");
                    kelvinRadio.Checked = false;
                }

                if (kelvinRadio.Checked)
                {
                    tempText.Text = (((int.Parse(temp, System.Globalization.NumberStyles.HexNumber)) * 510) / 65535.0).ToString("F1");
                    celsiusRadio.Checked = false;
                }

                currentText.Update();
                voltageText.Update();
                tempText.Update();

                updateRegisterLabels();
                updateGraph();
                updateBattery();

                // From here on, scan takes its sleep path.
                sleep = true;

                timer2.Enabled = true;
                // displaymanual runs on each 2 s tick and acts on the second one, so sleep is
                // selected about 4 s after this read.
                timer2.Interval = 2000;
                // The handler is added once: an earlier choice's handler is dropped first.
                timer2.Tick -= new System.EventHandler(displaymanual);
                timer2.Tick += new System.EventHandler(displaymanual);
                timer2.Start();
            }

        }
        //called after manual ADC scan
        void displaymanual(object sender,EventArgs e)
        {
            // count persists between runs and is reset to 0 when it acts. Checking the sleep radio
            // runs sleep_RadioButton_CheckedChanged, which writes the sleep bits.
            if(count == 1)
            {
                this.adcupdate = true;
                timer2.Enabled = false;
                timer2.Stop();
                sleep_RadioButton.Checked = true;
                count = 0;
            }
            else
            {
                count++;
            }
        }

        //Changes device to sleep mode (bit control).
        private void sleep_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Sleep clears bits 7-6 and shows ADC OFF. Timer ticks still run scan's sleep path
            // every 60 ms, reading only charge.
            if (sleep_RadioButton.Checked == true)
            {
                sleep = true;
                timer1.Interval = 60;
                int controlreg = int.Parse(control, System.Globalization.NumberStyles.HexNumber);
                controlreg &= ~0xC0;
                _serialPort.Write("MIsSC8S01S" + controlreg.ToString("X2") + "p");
                control = controlreg.ToString("X2");
                statcontRegLabel.Text = "(A/B) Status/Control: " + status + control;

                voltageText.Text = "ADC OFF"; //Used to display sleep mode
                currentText.Text = "ADC OFF";
                tempText.Text = "ADC OFF";

                // Adds a charge point only when sampling.
                updateGraph();
                updateBattery();
            }


        }
        #endregion
        //Changes device to alert mode
        private void alert_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Bits 2-1 become 10; like the other AL#/CC handlers, it edits and writes the cached
            // control string.
            if (alert_RadioButton.Checked == true)
            {
                int controlreg = int.Parse(control, System.Globalization.NumberStyles.HexNumber);
                controlreg = (controlreg & ~0x06) | 0x04;
                _serialPort.Write("MIsSC8S01S" + controlreg.ToString("X2") + "p");
                control = controlreg.ToString("X2");
                statcontRegLabel.Text = "(A/B) Status/Control: " + status + control;
            }
        }
        //Changes device to CC# mode
        private void cc_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Bits 2-1 become 01; from then on checkAlertBits stops lighting the ARA LED.
            if (cc_RadioButton.Checked == true)
            {
                int controlreg = int.Parse(control, System.Globalization.NumberStyles.HexNumber);
                controlreg = (controlreg & ~0x06) | 0x02;
                _serialPort.Write("MIsSC8S01S" + controlreg.ToString("X2") + "p");
                control = controlreg.ToString("X2");
                statcontRegLabel.Text = "(A/B) Status/Control: " + status + control;
            }
        }

        //Changes device to CC disabled mode
        private void ccDisabled_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Bits 2-1 become 00; checkAlertBits no longer lights the ARA LED or latches alertSet.
            if (this.ccDisabled_RadioButton.Checked == true)
            {
                int controlreg = int.Parse(control, System.Globalization.NumberStyles.HexNumber);
                controlreg &= ~0x06;
                _serialPort.Write("MIsSC8S01S" + controlreg.ToString("X2") + "p");
                control = controlreg.ToString("X2");
                statcontRegLabel.Text = "(A/B) Status/Control: " + status + control;
            }
        }

        //Shuts down the device analog (bit control)
        private void shutdownCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Setting bit 0 stops timer1 and marks the readouts as off. scanning stays true, so
            // the Start button still reads Stop.
            if (this.shutdownCheckBox.Checked == true)
            {
                int controlreg = int.Parse(control, System.Globalization.NumberStyles.HexNumber);
                controlreg = (controlreg & ~0x01) | 0x01;
                _serialPort.Write("MIsSC8S01S" + controlreg.ToString("X2") + "p");
                control = controlreg.ToString("X2");
                statcontRegLabel.Text = "(A/B) Status/Control: " + status + control;
                this.timer1.Stop();
                displayOFF();
            }
            else
            {
                int controlreg = int.Parse(control, System.Globalization.NumberStyles.HexNumber);
                controlreg &= ~0x01;
                _serialPort.Write("MIsSC8S01S" + controlreg.ToString("X2") + "p");
                control = controlreg.ToString("X2");
                statcontRegLabel.Text = "(A/B) Status/Control: " + status + control;
                // Clearing the bit restarts sampling only if Start had been pressed.
                if(scanning == true)
                    this.timer1.Start();

            }
        }

        //used to display the measurement readouts as off
        private void displayOFF()
        {
            // Leaves the charts and the gauge as they were.
            acrText.Text = "Counter OFF"; //Used to display shutdown mode
            voltageText.Text = "ADC OFF";
            currentText.Text = "ADC OFF";
            tempText.Text = "ADC OFF";
        }
        //ARA functionality
        private void araButton_Click(object sender, EventArgs e)
        {
            // Any exception is swallowed, leaving the LED and both flags unchanged.
            try
            {
                // With uvlo set, the button only clears the ARA LED and uvlo. Otherwise, when an
                // alert is latched, it sends the ARA read and clears the latch only if the byte
                // returned is 200 (0xC8).
                if (uvlo == false)
                {
                    if (this.alertSet == true)
                    {
                        byte aralerted = 0;
                        this._serialPort.DiscardInBuffer();
                        this._serialPort.Write("MIsS19Rp");
                        aralerted = SerialUtils.Read590Byte(this._serialPort, 100);
                        if (aralerted == 200)
                        {
                            this.ara_picturebox.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;
                            this.uvlo = false;
                            this.alertSet = false;
                        }
                    }
                }
                else
                {
                    this.ara_picturebox.Image = ZALMEREX.Properties.Resources.indicatorLED_disabled_32;
                    this.uvlo = false;
                }
            }
            catch (Exception exception)
            {
            }
        }
    }
}
