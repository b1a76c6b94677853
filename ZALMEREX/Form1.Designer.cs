namespace ZALMEREX
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label46;
            System.Windows.Forms.Label label44;
            System.Windows.Forms.Label regIthrH_Label;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.versionLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kelvinRadio = new System.Windows.Forms.RadioButton();
            this.celsiusRadio = new System.Windows.Forms.RadioButton();
            this.startButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tempText = new System.Windows.Forms.TextBox();
            this.currentText = new System.Windows.Forms.TextBox();
            this.voltageText = new System.Windows.Forms.TextBox();
            this.mAhRadio = new System.Windows.Forms.RadioButton();
            this.coloumbsRadio = new System.Windows.Forms.RadioButton();
            this.acrLabel = new System.Windows.Forms.Label();
            this.acrText = new System.Windows.Forms.TextBox();
            this.logoPicture = new System.Windows.Forms.PictureBox();
            this.titleText = new System.Windows.Forms.RichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.currentTextUnitLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Seconds = new System.Windows.Forms.Label();
            this.currentChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.currentUnitLabel = new System.Windows.Forms.Label();
            this.chargeUnitLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chargeChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.batteryGaugeTabPage = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.batterymAhLabel = new System.Windows.Forms.Label();
            this.preScalerComboBox = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.senseResNumeric = new System.Windows.Forms.NumericUpDown();
            this.cellNumNumeric = new System.Windows.Forms.NumericUpDown();
            this.capacityNumeric = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.BatteryUserButton = new System.Windows.Forms.Button();
            this.BatteryLiOn_Button = new System.Windows.Forms.Button();
            this.BatteryEmptyButton = new System.Windows.Forms.Button();
            this.batteryFullButton = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.annotatedBatteryGauge1 = new BatteryGauge.AnnotatedBatteryGauge();
            this.userTextBox = new FormattedNumericEntry.Numeric();
            this.registersTabPage = new System.Windows.Forms.TabPage();
            this.senseResistorBox = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LSB_tempThrLabel = new System.Windows.Forms.Label();
            this.LSB_tempLabel = new System.Windows.Forms.Label();
            this.LSB_currentLabel = new System.Windows.Forms.Label();
            this.LSB_voltageLabel = new System.Windows.Forms.Label();
            this.LSB_acrLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tempThrLRegButton = new System.Windows.Forms.Button();
            this.tempThrLUnitLabel = new System.Windows.Forms.Label();
            this.tempThrLRegTextBox = new FormattedNumericEntry.Numeric();
            this.tempThrHRegButton = new System.Windows.Forms.Button();
            this.tempThrHUnitLabel = new System.Windows.Forms.Label();
            this.tempThrHRegTextBox = new FormattedNumericEntry.Numeric();
            this.iThrLRegButton = new System.Windows.Forms.Button();
            this.iThrLUnitLabel = new System.Windows.Forms.Label();
            this.iThrLRegTextBox = new FormattedNumericEntry.Numeric();
            this.iThrHRegButton = new System.Windows.Forms.Button();
            this.iThrHUnitLabel = new System.Windows.Forms.Label();
            this.iThrHRegTextBox = new FormattedNumericEntry.Numeric();
            this.voltThrLRegButton = new System.Windows.Forms.Button();
            this.voltThrLUnitLabel = new System.Windows.Forms.Label();
            this.voltThrLRegTextBox = new FormattedNumericEntry.Numeric();
            this.regVthL_Label = new System.Windows.Forms.Label();
            this.voltThrHRegButton = new System.Windows.Forms.Button();
            this.voltThrHUnitLabel = new System.Windows.Forms.Label();
            this.voltThrHRegTextBox = new FormattedNumericEntry.Numeric();
            this.regVthH_Label = new System.Windows.Forms.Label();
            this.chrgThrLRegButton = new System.Windows.Forms.Button();
            this.chrgThrLUnitLabel = new System.Windows.Forms.Label();
            this.chrgThrLRegTextBox = new FormattedNumericEntry.Numeric();
            this.regCthL_Label = new System.Windows.Forms.Label();
            this.chrgThrHRegButton = new System.Windows.Forms.Button();
            this.chrgThreshHUnitLabel = new System.Windows.Forms.Label();
            this.chrgThrHRegTextBox = new FormattedNumericEntry.Numeric();
            this.regCthH_Label = new System.Windows.Forms.Label();
            this.acrRegButton = new System.Windows.Forms.Button();
            this.acrUnitLabel = new System.Windows.Forms.Label();
            this.acrRegTextBox = new FormattedNumericEntry.Numeric();
            this.regACRLabel = new System.Windows.Forms.Label();
            this.controlRegButton = new System.Windows.Forms.Button();
            this.contUnitLabel = new System.Windows.Forms.Label();
            this.controlRegTextBox = new FormattedNumericEntry.Numeric();
            this.regControlLabel = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.unitRadio = new System.Windows.Forms.RadioButton();
            this.hexRadio = new System.Windows.Forms.RadioButton();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.tempThrRegLabel = new System.Windows.Forms.Label();
            this.tempRegLabel = new System.Windows.Forms.Label();
            this.curThrLRegLabel = new System.Windows.Forms.Label();
            this.curThrHRegLabel = new System.Windows.Forms.Label();
            this.currentRegLabel = new System.Windows.Forms.Label();
            this.voltThrLRegLabel = new System.Windows.Forms.Label();
            this.voltThrHRegLabel = new System.Windows.Forms.Label();
            this.voltageRegLabel = new System.Windows.Forms.Label();
            this.cThrLRegLabel = new System.Windows.Forms.Label();
            this.cThrHRegLabel = new System.Windows.Forms.Label();
            this.acrRegLabel = new System.Windows.Forms.Label();
            this.statcontRegLabel = new System.Windows.Forms.Label();
            this.controlBox = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.shutdownCheckBox = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.aclBox = new System.Windows.Forms.GroupBox();
            this.ccDisabled_RadioButton = new System.Windows.Forms.RadioButton();
            this.cc_RadioButton = new System.Windows.Forms.RadioButton();
            this.alert_RadioButton = new System.Windows.Forms.RadioButton();
            this.notAllowed_RadioButton = new System.Windows.Forms.RadioButton();
            this.adcBox = new System.Windows.Forms.GroupBox();
            this.sleep_RadioButton = new System.Windows.Forms.RadioButton();
            this.manual_RadioButton = new System.Windows.Forms.RadioButton();
            this.scan_RadioButton = new System.Windows.Forms.RadioButton();
            this.auto_RadioButton = new System.Windows.Forms.RadioButton();
            this.statusBox = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ara_picturebox = new System.Windows.Forms.PictureBox();
            this.pictureBox_A0 = new System.Windows.Forms.PictureBox();
            this.pictureBox_A1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_A2 = new System.Windows.Forms.PictureBox();
            this.araButton = new System.Windows.Forms.Button();
            this.pictureBox_A3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_A4 = new System.Windows.Forms.PictureBox();
            this.pictureBox_A5 = new System.Windows.Forms.PictureBox();
            this.pictureBox_A6 = new System.Windows.Forms.PictureBox();
            this.pictureBox_Reserved = new System.Windows.Forms.PictureBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.addressBox = new System.Windows.Forms.GroupBox();
            this.i2cStatusLabel = new System.Windows.Forms.Label();
            this.i2cStatusDisplayLabel = new System.Windows.Forms.Label();
            this.pictureBox_I2C = new System.Windows.Forms.PictureBox();
            this.araAddressLabel = new System.Windows.Forms.Label();
            this.readAddressLabel = new System.Windows.Forms.Label();
            this.writeAddressLabel = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            regIthrH_Label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currentChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chargeChart)).BeginInit();
            this.batteryGaugeTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.senseResNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellNumNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.capacityNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.registersTabPage.SuspendLayout();
            this.senseResistorBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.controlBox.SuspendLayout();
            this.aclBox.SuspendLayout();
            this.adcBox.SuspendLayout();
            this.statusBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ara_picturebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Reserved)).BeginInit();
            this.addressBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_I2C)).BeginInit();
            this.SuspendLayout();
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(17, 530);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(17, 13);
            label16.TabIndex = 56;
            label16.Text = "X:";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(16, 500);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(21, 13);
            label46.TabIndex = 49;
            label46.Text = "W:";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(6, 469);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(29, 13);
            label44.TabIndex = 45;
            label44.Text = "S/T:";
            // 
            // regIthrH_Label
            // 
            regIthrH_Label.AutoSize = true;
            regIthrH_Label.Location = new System.Drawing.Point(6, 439);
            regIthrH_Label.Name = "regIthrH_Label";
            regIthrH_Label.Size = new System.Drawing.Size(31, 13);
            regIthrH_Label.TabIndex = 41;
            regIthrH_Label.Text = "Q/R:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.versionLabel);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.startButton);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.tempText);
            this.splitContainer1.Panel1.Controls.Add(this.currentText);
            this.splitContainer1.Panel1.Controls.Add(this.voltageText);
            this.splitContainer1.Panel1.Controls.Add(this.mAhRadio);
            this.splitContainer1.Panel1.Controls.Add(this.coloumbsRadio);
            this.splitContainer1.Panel1.Controls.Add(this.acrLabel);
            this.splitContainer1.Panel1.Controls.Add(this.acrText);
            this.splitContainer1.Panel1.Controls.Add(this.logoPicture);
            this.splitContainer1.Panel1.Controls.Add(this.titleText);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.currentTextUnitLabel);
            this.splitContainer1.Panel1.Controls.Add(this.label10);
            this.splitContainer1.Panel1.Controls.Add(this.label11);
            this.splitContainer1.Panel1.Controls.Add(this.label12);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1020, 587);
            this.splitContainer1.SplitterDistance = 275;
            this.splitContainer1.TabIndex = 0;
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new System.Drawing.Point(96, 543);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(41, 13);
            this.versionLabel.TabIndex = 22;
            this.versionLabel.Text = "label18";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.kelvinRadio);
            this.panel1.Controls.Add(this.celsiusRadio);
            this.panel1.Location = new System.Drawing.Point(194, 377);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(71, 45);
            this.panel1.TabIndex = 21;
            // 
            // kelvinRadio
            // 
            this.kelvinRadio.AutoSize = true;
            this.kelvinRadio.Location = new System.Drawing.Point(7, 22);
            this.kelvinRadio.Name = "kelvinRadio";
            this.kelvinRadio.Size = new System.Drawing.Size(54, 17);
            this.kelvinRadio.TabIndex = 15;
            this.kelvinRadio.Text = "Kelvin";
            this.kelvinRadio.UseVisualStyleBackColor = true;
            // 
            // celsiusRadio
            // 
            this.celsiusRadio.AutoSize = true;
            this.celsiusRadio.Checked = true;
            this.celsiusRadio.Location = new System.Drawing.Point(7, 5);
            this.celsiusRadio.Name = "celsiusRadio";
            this.celsiusRadio.Size = new System.Drawing.Size(58, 17);
            this.celsiusRadio.TabIndex = 14;
            this.celsiusRadio.TabStop = true;
            this.celsiusRadio.Text = "Celsius";
            this.celsiusRadio.UseVisualStyleBackColor = true;
            this.celsiusRadio.CheckedChanged += new System.EventHandler(this.celsiusRadio_CheckedChanged);
            // 
            // startButton
            // 
            this.startButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startButton.Location = new System.Drawing.Point(71, 454);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(125, 54);
            this.startButton.TabIndex = 0;
            this.startButton.Text = "Start";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(13, 366);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 15);
            this.label3.TabIndex = 11;
            // 
            // tempText
            // 
            this.tempText.BackColor = System.Drawing.SystemColors.Window;
            this.tempText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tempText.Location = new System.Drawing.Point(12, 384);
            this.tempText.Name = "tempText";
            this.tempText.ReadOnly = true;
            this.tempText.Size = new System.Drawing.Size(182, 29);
            this.tempText.TabIndex = 10;
            this.tempText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // currentText
            // 
            this.currentText.BackColor = System.Drawing.SystemColors.Window;
            this.currentText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentText.Location = new System.Drawing.Point(12, 305);
            this.currentText.Name = "currentText";
            this.currentText.ReadOnly = true;
            this.currentText.Size = new System.Drawing.Size(182, 29);
            this.currentText.TabIndex = 8;
            this.currentText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // voltageText
            // 
            this.voltageText.BackColor = System.Drawing.SystemColors.Window;
            this.voltageText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.voltageText.Location = new System.Drawing.Point(12, 232);
            this.voltageText.Name = "voltageText";
            this.voltageText.ReadOnly = true;
            this.voltageText.Size = new System.Drawing.Size(182, 29);
            this.voltageText.TabIndex = 6;
            this.voltageText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mAhRadio
            // 
            this.mAhRadio.AutoSize = true;
            this.mAhRadio.Location = new System.Drawing.Point(200, 168);
            this.mAhRadio.Name = "mAhRadio";
            this.mAhRadio.Size = new System.Drawing.Size(46, 17);
            this.mAhRadio.TabIndex = 5;
            this.mAhRadio.Text = "mAh";
            this.mAhRadio.UseVisualStyleBackColor = true;
            // 
            // coloumbsRadio
            // 
            this.coloumbsRadio.AutoSize = true;
            this.coloumbsRadio.Checked = true;
            this.coloumbsRadio.Location = new System.Drawing.Point(200, 150);
            this.coloumbsRadio.Name = "coloumbsRadio";
            this.coloumbsRadio.Size = new System.Drawing.Size(71, 17);
            this.coloumbsRadio.TabIndex = 4;
            this.coloumbsRadio.TabStop = true;
            this.coloumbsRadio.Text = "Coulombs";
            this.coloumbsRadio.UseVisualStyleBackColor = true;
            this.coloumbsRadio.CheckedChanged += new System.EventHandler(this.coloumbsRadio_CheckedChanged);
            // 
            // acrLabel
            // 
            this.acrLabel.AutoSize = true;
            this.acrLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acrLabel.Location = new System.Drawing.Point(13, 136);
            this.acrLabel.Name = "acrLabel";
            this.acrLabel.Size = new System.Drawing.Size(183, 15);
            this.acrLabel.TabIndex = 3;
            this.acrLabel.Text = "Accumulated Charge Since Start";
            // 
            // acrText
            // 
            this.acrText.BackColor = System.Drawing.SystemColors.Window;
            this.acrText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acrText.Location = new System.Drawing.Point(12, 154);
            this.acrText.Name = "acrText";
            this.acrText.ReadOnly = true;
            this.acrText.Size = new System.Drawing.Size(182, 29);
            this.acrText.TabIndex = 2;
            this.acrText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // logoPicture
            // 
            this.logoPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.logoPicture.Image = ((System.Drawing.Image)(resources.GetObject("logoPicture.Image")));
            this.logoPicture.InitialImage = ((System.Drawing.Image)(resources.GetObject("logoPicture.InitialImage")));
            this.logoPicture.Location = new System.Drawing.Point(12, 27);
            this.logoPicture.Name = "logoPicture";
            this.logoPicture.Size = new System.Drawing.Size(75, 50);
            this.logoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoPicture.TabIndex = 1;
            this.logoPicture.TabStop = false;
            // 
            // titleText
            // 
            this.titleText.BackColor = System.Drawing.SystemColors.Control;
            this.titleText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.titleText.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleText.ForeColor = System.Drawing.Color.Maroon;
            this.titleText.Location = new System.Drawing.Point(88, 29);
            this.titleText.Name = "titleText";
            this.titleText.ReadOnly = true;
            this.titleText.Size = new System.Drawing.Size(154, 78);
            this.titleText.TabIndex = 0;
            this.titleText.Text = "OBDEREN2943 Multicell Battery Gas Gauge";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(9, 365);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 15);
            this.label7.TabIndex = 16;
            this.label7.Text = "Temperature";
            // 
            // currentTextUnitLabel
            // 
            this.currentTextUnitLabel.AutoSize = true;
            this.currentTextUnitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentTextUnitLabel.Location = new System.Drawing.Point(196, 311);
            this.currentTextUnitLabel.Name = "currentTextUnitLabel";
            this.currentTextUnitLabel.Size = new System.Drawing.Size(65, 20);
            this.currentTextUnitLabel.TabIndex = 13;
            this.currentTextUnitLabel.Text = "Ampere";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(13, 366);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 15);
            this.label10.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(9, 287);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 15);
            this.label11.TabIndex = 9;
            this.label11.Text = "Current";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(13, 214);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 15);
            this.label12.TabIndex = 7;
            this.label12.Text = "Voltage";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(197, 238);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "Volts";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.batteryGaugeTabPage);
            this.tabControl1.Controls.Add(this.registersTabPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(741, 587);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.Seconds);
            this.tabPage1.Controls.Add(this.currentChart);
            this.tabPage1.Controls.Add(this.currentUnitLabel);
            this.tabPage1.Controls.Add(this.chargeUnitLabel);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.chargeChart);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(733, 561);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Coulomb Counter";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(399, 252);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "[S]";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(376, 236);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 16);
            this.label5.TabIndex = 11;
            this.label5.Text = "Seconds";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(399, 521);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "[S]";
            // 
            // Seconds
            // 
            this.Seconds.AutoSize = true;
            this.Seconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Seconds.Location = new System.Drawing.Point(376, 505);
            this.Seconds.Name = "Seconds";
            this.Seconds.Size = new System.Drawing.Size(69, 16);
            this.Seconds.TabIndex = 9;
            this.Seconds.Text = "Seconds";
            // 
            // currentChart
            // 
            this.currentChart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.currentChart.BorderlineColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisX.Interval = 5D;
            chartArea1.AxisX.IsStartedFromZero = false;
            chartArea1.AxisX.Maximum = 30D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.Name = "ChartArea1";
            this.currentChart.ChartAreas.Add(chartArea1);
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.currentChart.Legends.Add(legend1);
            this.currentChart.Location = new System.Drawing.Point(79, 288);
            this.currentChart.Name = "currentChart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Label = "Time";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.currentChart.Series.Add(series1);
            this.currentChart.Size = new System.Drawing.Size(627, 215);
            this.currentChart.TabIndex = 8;
            this.currentChart.Text = "chart1";
            // 
            // currentUnitLabel
            // 
            this.currentUnitLabel.AutoSize = true;
            this.currentUnitLabel.Location = new System.Drawing.Point(28, 388);
            this.currentUnitLabel.Name = "currentUnitLabel";
            this.currentUnitLabel.Size = new System.Drawing.Size(20, 13);
            this.currentUnitLabel.TabIndex = 7;
            this.currentUnitLabel.Text = "[A]";
            // 
            // chargeUnitLabel
            // 
            this.chargeUnitLabel.AutoSize = true;
            this.chargeUnitLabel.Location = new System.Drawing.Point(13, 116);
            this.chargeUnitLabel.Name = "chargeUnitLabel";
            this.chargeUnitLabel.Size = new System.Drawing.Size(59, 13);
            this.chargeUnitLabel.TabIndex = 6;
            this.chargeUnitLabel.Text = "[Coulombs]";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(13, 372);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 16);
            this.label14.TabIndex = 3;
            this.label14.Text = "Current";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(13, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 16);
            this.label9.TabIndex = 2;
            this.label9.Text = "Charge";
            // 
            // chargeChart
            // 
            this.chargeChart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chargeChart.BorderlineColor = System.Drawing.Color.WhiteSmoke;
            chartArea2.AxisX.Interval = 5D;
            chartArea2.AxisX.IsStartedFromZero = false;
            chartArea2.AxisX.Maximum = 30D;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.Name = "ChartArea1";
            this.chargeChart.ChartAreas.Add(chartArea2);
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            this.chargeChart.Legends.Add(legend2);
            this.chargeChart.Location = new System.Drawing.Point(79, 18);
            this.chargeChart.Name = "chargeChart";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Label = "Time";
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.chargeChart.Series.Add(series2);
            this.chargeChart.Size = new System.Drawing.Size(627, 215);
            this.chargeChart.TabIndex = 0;
            this.chargeChart.Text = "chart1";
            // 
            // batteryGaugeTabPage
            // 
            this.batteryGaugeTabPage.Controls.Add(this.label15);
            this.batteryGaugeTabPage.Controls.Add(this.batterymAhLabel);
            this.batteryGaugeTabPage.Controls.Add(this.preScalerComboBox);
            this.batteryGaugeTabPage.Controls.Add(this.label28);
            this.batteryGaugeTabPage.Controls.Add(this.label13);
            this.batteryGaugeTabPage.Controls.Add(this.senseResNumeric);
            this.batteryGaugeTabPage.Controls.Add(this.cellNumNumeric);
            this.batteryGaugeTabPage.Controls.Add(this.capacityNumeric);
            this.batteryGaugeTabPage.Controls.Add(this.label27);
            this.batteryGaugeTabPage.Controls.Add(this.pictureBox2);
            this.batteryGaugeTabPage.Controls.Add(this.BatteryUserButton);
            this.batteryGaugeTabPage.Controls.Add(this.BatteryLiOn_Button);
            this.batteryGaugeTabPage.Controls.Add(this.BatteryEmptyButton);
            this.batteryGaugeTabPage.Controls.Add(this.batteryFullButton);
            this.batteryGaugeTabPage.Controls.Add(this.label26);
            this.batteryGaugeTabPage.Controls.Add(this.label25);
            this.batteryGaugeTabPage.Controls.Add(this.label24);
            this.batteryGaugeTabPage.Controls.Add(this.label23);
            this.batteryGaugeTabPage.Controls.Add(this.label22);
            this.batteryGaugeTabPage.Controls.Add(this.label21);
            this.batteryGaugeTabPage.Controls.Add(this.annotatedBatteryGauge1);
            this.batteryGaugeTabPage.Controls.Add(this.userTextBox);
            this.batteryGaugeTabPage.Location = new System.Drawing.Point(4, 22);
            this.batteryGaugeTabPage.Name = "batteryGaugeTabPage";
            this.batteryGaugeTabPage.Size = new System.Drawing.Size(733, 561);
            this.batteryGaugeTabPage.TabIndex = 5;
            this.batteryGaugeTabPage.Text = "Battery Gauge";
            this.batteryGaugeTabPage.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(685, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(19, 16);
            this.label15.TabIndex = 59;
            this.label15.Text = "M";
            // 
            // batterymAhLabel
            // 
            this.batterymAhLabel.AutoSize = true;
            this.batterymAhLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.batterymAhLabel.Location = new System.Drawing.Point(410, 501);
            this.batterymAhLabel.Name = "batterymAhLabel";
            this.batterymAhLabel.Size = new System.Drawing.Size(32, 15);
            this.batterymAhLabel.TabIndex = 58;
            this.batterymAhLabel.Text = "mAh";
            // 
            // preScalerComboBox
            // 
            this.preScalerComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.preScalerComboBox.FormattingEnabled = true;
            this.preScalerComboBox.Items.AddRange(new object[] {
            "4096",
            "1024",
            "256",
            "64",
            "16",
            "4",
            "1"});
            this.preScalerComboBox.Location = new System.Drawing.Point(628, 113);
            this.preScalerComboBox.Name = "preScalerComboBox";
            this.preScalerComboBox.Size = new System.Drawing.Size(51, 24);
            this.preScalerComboBox.TabIndex = 20;
            this.preScalerComboBox.SelectedIndexChanged += new System.EventHandler(this.preScalerComboBox_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(311, 160);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(64, 20);
            this.label28.TabIndex = 19;
            this.label28.Text = "mOhms";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(310, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 20);
            this.label13.TabIndex = 18;
            this.label13.Text = "mAh";
            // 
            // senseResNumeric
            // 
            this.senseResNumeric.DecimalPlaces = 1;
            this.senseResNumeric.Location = new System.Drawing.Point(205, 159);
            this.senseResNumeric.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.senseResNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.senseResNumeric.Name = "senseResNumeric";
            this.senseResNumeric.Size = new System.Drawing.Size(100, 20);
            this.senseResNumeric.TabIndex = 9;
            this.senseResNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.senseResNumeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.senseResNumeric.ValueChanged += new System.EventHandler(this.senseResNumeric_ValueChanged);
            // 
            // cellNumNumeric
            // 
            this.cellNumNumeric.Location = new System.Drawing.Point(205, 114);
            this.cellNumNumeric.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.cellNumNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cellNumNumeric.Name = "cellNumNumeric";
            this.cellNumNumeric.Size = new System.Drawing.Size(100, 20);
            this.cellNumNumeric.TabIndex = 8;
            this.cellNumNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cellNumNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cellNumNumeric.ValueChanged += new System.EventHandler(this.cellNumNumeric_ValueChanged);
            // 
            // capacityNumeric
            // 
            this.capacityNumeric.Location = new System.Drawing.Point(205, 71);
            this.capacityNumeric.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.capacityNumeric.Name = "capacityNumeric";
            this.capacityNumeric.Size = new System.Drawing.Size(100, 20);
            this.capacityNumeric.TabIndex = 7;
            this.capacityNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.capacityNumeric.Value = new decimal(new int[] {
            2250,
            0,
            0,
            0});
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(459, 114);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(161, 20);
            this.label27.TabIndex = 16;
            this.label27.Text = "Suggested Prescaler:";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(386, 108);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(61, 37);
            this.pictureBox2.TabIndex = 15;
            this.pictureBox2.TabStop = false;
            // 
            // BatteryUserButton
            // 
            this.BatteryUserButton.Location = new System.Drawing.Point(50, 407);
            this.BatteryUserButton.Name = "BatteryUserButton";
            this.BatteryUserButton.Size = new System.Drawing.Size(75, 71);
            this.BatteryUserButton.TabIndex = 14;
            this.BatteryUserButton.Text = "User Defined Value (Charge %)";
            this.BatteryUserButton.UseVisualStyleBackColor = true;
            this.BatteryUserButton.Click += new System.EventHandler(this.BatteryUserButton_Click);
            // 
            // BatteryLiOn_Button
            // 
            this.BatteryLiOn_Button.Location = new System.Drawing.Point(50, 330);
            this.BatteryLiOn_Button.Name = "BatteryLiOn_Button";
            this.BatteryLiOn_Button.Size = new System.Drawing.Size(75, 71);
            this.BatteryLiOn_Button.TabIndex = 12;
            this.BatteryLiOn_Button.Text = "From Voltage (Li-ion only)";
            this.BatteryLiOn_Button.UseVisualStyleBackColor = true;
            this.BatteryLiOn_Button.Click += new System.EventHandler(this.BatteryLiOn_Button_Click);
            // 
            // BatteryEmptyButton
            // 
            this.BatteryEmptyButton.Location = new System.Drawing.Point(50, 280);
            this.BatteryEmptyButton.Name = "BatteryEmptyButton";
            this.BatteryEmptyButton.Size = new System.Drawing.Size(75, 42);
            this.BatteryEmptyButton.TabIndex = 11;
            this.BatteryEmptyButton.Text = "Empty";
            this.BatteryEmptyButton.UseVisualStyleBackColor = true;
            this.BatteryEmptyButton.Click += new System.EventHandler(this.BatteryEmptyButton_Click);
            // 
            // batteryFullButton
            // 
            this.batteryFullButton.Location = new System.Drawing.Point(50, 233);
            this.batteryFullButton.Name = "batteryFullButton";
            this.batteryFullButton.Size = new System.Drawing.Size(75, 41);
            this.batteryFullButton.TabIndex = 10;
            this.batteryFullButton.Text = "Full";
            this.batteryFullButton.UseVisualStyleBackColor = true;
            this.batteryFullButton.Click += new System.EventHandler(this.batteryFullButton_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(37, 157);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(122, 20);
            this.label26.TabIndex = 6;
            this.label26.Text = "Sense Resistor:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(37, 112);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(78, 20);
            this.label25.TabIndex = 5;
            this.label25.Text = "# of Cells:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(37, 69);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(129, 20);
            this.label24.TabIndex = 4;
            this.label24.Text = "Battery Capacity:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(35, 196);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(118, 24);
            this.label23.TabIndex = 3;
            this.label23.Text = "Initialization";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(35, 31);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(105, 24);
            this.label22.TabIndex = 2;
            this.label22.Text = "User Input";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(430, 178);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(153, 24);
            this.label21.TabIndex = 1;
            this.label21.Text = "State of Charge";
            // 
            // annotatedBatteryGauge1
            // 
            this.annotatedBatteryGauge1.Location = new System.Drawing.Point(375, 217);
            this.annotatedBatteryGauge1.Maximum = 1;
            this.annotatedBatteryGauge1.Minimum = 0;
            this.annotatedBatteryGauge1.MinimumSize = new System.Drawing.Size(112, 136);
            this.annotatedBatteryGauge1.Name = "annotatedBatteryGauge1";
            this.annotatedBatteryGauge1.Size = new System.Drawing.Size(258, 287);
            this.annotatedBatteryGauge1.TabIndex = 0;
            this.annotatedBatteryGauge1.Value = 0;
            // 
            // userTextBox
            // 
            this.userTextBox.DecimalLength = 5;
            this.userTextBox.DecimalPlaces = 0;
            this.userTextBox.Format = FormattedNumericEntry.Format.Hex;
            this.userTextBox.HexPlaces = 2;
            this.userTextBox.Location = new System.Drawing.Point(50, 489);
            this.userTextBox.Name = "userTextBox";
            this.userTextBox.Size = new System.Drawing.Size(75, 20);
            this.userTextBox.TabIndex = 57;
            this.userTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.userTextBox.Value = 0D;
            // 
            // registersTabPage
            // 
            this.registersTabPage.Controls.Add(this.senseResistorBox);
            this.registersTabPage.Controls.Add(this.groupBox2);
            this.registersTabPage.Controls.Add(this.groupBox1);
            this.registersTabPage.Controls.Add(this.controlBox);
            this.registersTabPage.Controls.Add(this.statusBox);
            this.registersTabPage.Controls.Add(this.addressBox);
            this.registersTabPage.Location = new System.Drawing.Point(4, 22);
            this.registersTabPage.Name = "registersTabPage";
            this.registersTabPage.Size = new System.Drawing.Size(733, 561);
            this.registersTabPage.TabIndex = 6;
            this.registersTabPage.Text = "Registers And Control";
            this.registersTabPage.UseVisualStyleBackColor = true;
            // 
            // senseResistorBox
            // 
            this.senseResistorBox.Controls.Add(this.label50);
            this.senseResistorBox.Location = new System.Drawing.Point(1, 118);
            this.senseResistorBox.Name = "senseResistorBox";
            this.senseResistorBox.Size = new System.Drawing.Size(240, 72);
            this.senseResistorBox.TabIndex = 5;
            this.senseResistorBox.TabStop = false;
            this.senseResistorBox.Text = "Sense Resistor";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(29, 33);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(90, 13);
            this.label50.TabIndex = 0;
            this.label50.Text = "R Sense (mOhm):";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LSB_tempThrLabel);
            this.groupBox2.Controls.Add(this.LSB_tempLabel);
            this.groupBox2.Controls.Add(this.LSB_currentLabel);
            this.groupBox2.Controls.Add(this.LSB_voltageLabel);
            this.groupBox2.Controls.Add(this.LSB_acrLabel);
            this.groupBox2.Location = new System.Drawing.Point(247, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(220, 185);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "LSB Information";
            // 
            // LSB_tempThrLabel
            // 
            this.LSB_tempThrLabel.AutoSize = true;
            this.LSB_tempThrLabel.Location = new System.Drawing.Point(18, 142);
            this.LSB_tempThrLabel.Name = "LSB_tempThrLabel";
            this.LSB_tempThrLabel.Size = new System.Drawing.Size(143, 13);
            this.LSB_tempThrLabel.TabIndex = 6;
            this.LSB_tempThrLabel.Text = "Temperature Threshold LSB:";
            // 
            // LSB_tempLabel
            // 
            this.LSB_tempLabel.AutoSize = true;
            this.LSB_tempLabel.Location = new System.Drawing.Point(18, 114);
            this.LSB_tempLabel.Name = "LSB_tempLabel";
            this.LSB_tempLabel.Size = new System.Drawing.Size(93, 13);
            this.LSB_tempLabel.TabIndex = 5;
            this.LSB_tempLabel.Text = "Temperature LSB:";
            // 
            // LSB_currentLabel
            // 
            this.LSB_currentLabel.AutoSize = true;
            this.LSB_currentLabel.Location = new System.Drawing.Point(18, 86);
            this.LSB_currentLabel.Name = "LSB_currentLabel";
            this.LSB_currentLabel.Size = new System.Drawing.Size(138, 13);
            this.LSB_currentLabel.TabIndex = 3;
            this.LSB_currentLabel.Text = "Current and Threshold LSB:";
            // 
            // LSB_voltageLabel
            // 
            this.LSB_voltageLabel.AutoSize = true;
            this.LSB_voltageLabel.Location = new System.Drawing.Point(18, 58);
            this.LSB_voltageLabel.Name = "LSB_voltageLabel";
            this.LSB_voltageLabel.Size = new System.Drawing.Size(140, 13);
            this.LSB_voltageLabel.TabIndex = 1;
            this.LSB_voltageLabel.Text = "Voltage and Threshold LSB:";
            // 
            // LSB_acrLabel
            // 
            this.LSB_acrLabel.AutoSize = true;
            this.LSB_acrLabel.Location = new System.Drawing.Point(18, 33);
            this.LSB_acrLabel.Name = "LSB_acrLabel";
            this.LSB_acrLabel.Size = new System.Drawing.Size(126, 13);
            this.LSB_acrLabel.TabIndex = 0;
            this.LSB_acrLabel.Text = "ACR and Threshold LSB:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(label16);
            this.groupBox1.Controls.Add(this.tempThrLRegButton);
            this.groupBox1.Controls.Add(this.tempThrLUnitLabel);
            this.groupBox1.Controls.Add(this.tempThrLRegTextBox);
            this.groupBox1.Controls.Add(this.tempThrHRegButton);
            this.groupBox1.Controls.Add(this.tempThrHUnitLabel);
            this.groupBox1.Controls.Add(this.tempThrHRegTextBox);
            this.groupBox1.Controls.Add(label46);
            this.groupBox1.Controls.Add(this.iThrLRegButton);
            this.groupBox1.Controls.Add(this.iThrLUnitLabel);
            this.groupBox1.Controls.Add(this.iThrLRegTextBox);
            this.groupBox1.Controls.Add(label44);
            this.groupBox1.Controls.Add(this.iThrHRegButton);
            this.groupBox1.Controls.Add(this.iThrHUnitLabel);
            this.groupBox1.Controls.Add(this.iThrHRegTextBox);
            this.groupBox1.Controls.Add(regIthrH_Label);
            this.groupBox1.Controls.Add(this.voltThrLRegButton);
            this.groupBox1.Controls.Add(this.voltThrLUnitLabel);
            this.groupBox1.Controls.Add(this.voltThrLRegTextBox);
            this.groupBox1.Controls.Add(this.regVthL_Label);
            this.groupBox1.Controls.Add(this.voltThrHRegButton);
            this.groupBox1.Controls.Add(this.voltThrHUnitLabel);
            this.groupBox1.Controls.Add(this.voltThrHRegTextBox);
            this.groupBox1.Controls.Add(this.regVthH_Label);
            this.groupBox1.Controls.Add(this.chrgThrLRegButton);
            this.groupBox1.Controls.Add(this.chrgThrLUnitLabel);
            this.groupBox1.Controls.Add(this.chrgThrLRegTextBox);
            this.groupBox1.Controls.Add(this.regCthL_Label);
            this.groupBox1.Controls.Add(this.chrgThrHRegButton);
            this.groupBox1.Controls.Add(this.chrgThreshHUnitLabel);
            this.groupBox1.Controls.Add(this.chrgThrHRegTextBox);
            this.groupBox1.Controls.Add(this.regCthH_Label);
            this.groupBox1.Controls.Add(this.acrRegButton);
            this.groupBox1.Controls.Add(this.acrUnitLabel);
            this.groupBox1.Controls.Add(this.acrRegTextBox);
            this.groupBox1.Controls.Add(this.regACRLabel);
            this.groupBox1.Controls.Add(this.controlRegButton);
            this.groupBox1.Controls.Add(this.contUnitLabel);
            this.groupBox1.Controls.Add(this.controlRegTextBox);
            this.groupBox1.Controls.Add(this.regControlLabel);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.unitRadio);
            this.groupBox1.Controls.Add(this.hexRadio);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.tempThrRegLabel);
            this.groupBox1.Controls.Add(this.tempRegLabel);
            this.groupBox1.Controls.Add(this.curThrLRegLabel);
            this.groupBox1.Controls.Add(this.curThrHRegLabel);
            this.groupBox1.Controls.Add(this.currentRegLabel);
            this.groupBox1.Controls.Add(this.voltThrLRegLabel);
            this.groupBox1.Controls.Add(this.voltThrHRegLabel);
            this.groupBox1.Controls.Add(this.voltageRegLabel);
            this.groupBox1.Controls.Add(this.cThrLRegLabel);
            this.groupBox1.Controls.Add(this.cThrHRegLabel);
            this.groupBox1.Controls.Add(this.acrRegLabel);
            this.groupBox1.Controls.Add(this.statcontRegLabel);
            this.groupBox1.Location = new System.Drawing.Point(474, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(257, 557);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Register Read/Write";
            // 
            // tempThrLRegButton
            // 
            this.tempThrLRegButton.Location = new System.Drawing.Point(156, 527);
            this.tempThrLRegButton.Name = "tempThrLRegButton";
            this.tempThrLRegButton.Size = new System.Drawing.Size(84, 23);
            this.tempThrLRegButton.TabIndex = 55;
            this.tempThrLRegButton.Text = "Temp Thr LO";
            this.tempThrLRegButton.UseVisualStyleBackColor = true;
            this.tempThrLRegButton.Click += new System.EventHandler(this.tempThrLRegButton_Click);
            // 
            // tempThrLUnitLabel
            // 
            this.tempThrLUnitLabel.AutoSize = true;
            this.tempThrLUnitLabel.Location = new System.Drawing.Point(113, 530);
            this.tempThrLUnitLabel.Name = "tempThrLUnitLabel";
            this.tempThrLUnitLabel.Size = new System.Drawing.Size(19, 13);
            this.tempThrLUnitLabel.TabIndex = 54;
            this.tempThrLUnitLabel.Text = "(h)";
            // 
            // tempThrLRegTextBox
            // 
            this.tempThrLRegTextBox.DecimalLength = 5;
            this.tempThrLRegTextBox.DecimalPlaces = 0;
            this.tempThrLRegTextBox.Format = FormattedNumericEntry.Format.Hex;
            this.tempThrLRegTextBox.HexPlaces = 2;
            this.tempThrLRegTextBox.Location = new System.Drawing.Point(40, 527);
            this.tempThrLRegTextBox.Name = "tempThrLRegTextBox";
            this.tempThrLRegTextBox.Size = new System.Drawing.Size(66, 20);
            this.tempThrLRegTextBox.TabIndex = 53;
            this.tempThrLRegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tempThrLRegTextBox.Value = 0D;
            // 
            // tempThrHRegButton
            // 
            this.tempThrHRegButton.Location = new System.Drawing.Point(156, 497);
            this.tempThrHRegButton.Name = "tempThrHRegButton";
            this.tempThrHRegButton.Size = new System.Drawing.Size(84, 23);
            this.tempThrHRegButton.TabIndex = 52;
            this.tempThrHRegButton.Text = "Temp Thr HI";
            this.tempThrHRegButton.UseVisualStyleBackColor = true;
            this.tempThrHRegButton.Click += new System.EventHandler(this.tempThrHRegButton_Click);
            // 
            // tempThrHUnitLabel
            // 
            this.tempThrHUnitLabel.AutoSize = true;
            this.tempThrHUnitLabel.Location = new System.Drawing.Point(113, 500);
            this.tempThrHUnitLabel.Name = "tempThrHUnitLabel";
            this.tempThrHUnitLabel.Size = new System.Drawing.Size(19, 13);
            this.tempThrHUnitLabel.TabIndex = 51;
            this.tempThrHUnitLabel.Text = "(h)";
            // 
            // tempThrHRegTextBox
            // 
            this.tempThrHRegTextBox.DecimalLength = 5;
            this.tempThrHRegTextBox.DecimalPlaces = 0;
            this.tempThrHRegTextBox.Format = FormattedNumericEntry.Format.Hex;
            this.tempThrHRegTextBox.HexPlaces = 2;
            this.tempThrHRegTextBox.Location = new System.Drawing.Point(40, 497);
            this.tempThrHRegTextBox.Name = "tempThrHRegTextBox";
            this.tempThrHRegTextBox.Size = new System.Drawing.Size(66, 20);
            this.tempThrHRegTextBox.TabIndex = 50;
            this.tempThrHRegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tempThrHRegTextBox.Value = 0D;
            // 
            // iThrLRegButton
            // 
            this.iThrLRegButton.Location = new System.Drawing.Point(156, 467);
            this.iThrLRegButton.Name = "iThrLRegButton";
            this.iThrLRegButton.Size = new System.Drawing.Size(84, 23);
            this.iThrLRegButton.TabIndex = 48;
            this.iThrLRegButton.Text = "Cur Thr LO";
            this.iThrLRegButton.UseVisualStyleBackColor = true;
            this.iThrLRegButton.Click += new System.EventHandler(this.iThrLRegButton_Click);
            // 
            // iThrLUnitLabel
            // 
            this.iThrLUnitLabel.AutoSize = true;
            this.iThrLUnitLabel.Location = new System.Drawing.Point(113, 470);
            this.iThrLUnitLabel.Name = "iThrLUnitLabel";
            this.iThrLUnitLabel.Size = new System.Drawing.Size(19, 13);
            this.iThrLUnitLabel.TabIndex = 47;
            this.iThrLUnitLabel.Text = "(h)";
            // 
            // iThrLRegTextBox
            // 
            this.iThrLRegTextBox.DecimalLength = 5;
            this.iThrLRegTextBox.DecimalPlaces = 0;
            this.iThrLRegTextBox.Format = FormattedNumericEntry.Format.Hex;
            this.iThrLRegTextBox.HexPlaces = 2;
            this.iThrLRegTextBox.Location = new System.Drawing.Point(40, 467);
            this.iThrLRegTextBox.Name = "iThrLRegTextBox";
            this.iThrLRegTextBox.Size = new System.Drawing.Size(66, 20);
            this.iThrLRegTextBox.TabIndex = 46;
            this.iThrLRegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.iThrLRegTextBox.Value = 0D;
            // 
            // iThrHRegButton
            // 
            this.iThrHRegButton.Location = new System.Drawing.Point(156, 437);
            this.iThrHRegButton.Name = "iThrHRegButton";
            this.iThrHRegButton.Size = new System.Drawing.Size(84, 23);
            this.iThrHRegButton.TabIndex = 44;
            this.iThrHRegButton.Text = "Cur Thr HI";
            this.iThrHRegButton.UseVisualStyleBackColor = true;
            this.iThrHRegButton.Click += new System.EventHandler(this.iThrHRegButton_Click);
            // 
            // iThrHUnitLabel
            // 
            this.iThrHUnitLabel.AutoSize = true;
            this.iThrHUnitLabel.Location = new System.Drawing.Point(113, 443);
            this.iThrHUnitLabel.Name = "iThrHUnitLabel";
            this.iThrHUnitLabel.Size = new System.Drawing.Size(19, 13);
            this.iThrHUnitLabel.TabIndex = 43;
            this.iThrHUnitLabel.Text = "(h)";
            // 
            // iThrHRegTextBox
            // 
            this.iThrHRegTextBox.DecimalLength = 5;
            this.iThrHRegTextBox.DecimalPlaces = 0;
            this.iThrHRegTextBox.Format = FormattedNumericEntry.Format.Hex;
            this.iThrHRegTextBox.HexPlaces = 2;
            this.iThrHRegTextBox.Location = new System.Drawing.Point(40, 437);
            this.iThrHRegTextBox.Name = "iThrHRegTextBox";
            this.iThrHRegTextBox.Size = new System.Drawing.Size(66, 20);
            this.iThrHRegTextBox.TabIndex = 42;
            this.iThrHRegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.iThrHRegTextBox.Value = 0D;
            // 
            // voltThrLRegButton
            // 
            this.voltThrLRegButton.Location = new System.Drawing.Point(156, 407);
            this.voltThrLRegButton.Name = "voltThrLRegButton";
            this.voltThrLRegButton.Size = new System.Drawing.Size(84, 23);
            this.voltThrLRegButton.TabIndex = 40;
            this.voltThrLRegButton.Text = "Volt Thr LO";
            this.voltThrLRegButton.UseVisualStyleBackColor = true;
            this.voltThrLRegButton.Click += new System.EventHandler(this.voltThrLRegButton_Click);
            // 
            // voltThrLUnitLabel
            // 
            this.voltThrLUnitLabel.AutoSize = true;
            this.voltThrLUnitLabel.Location = new System.Drawing.Point(113, 410);
            this.voltThrLUnitLabel.Name = "voltThrLUnitLabel";
            this.voltThrLUnitLabel.Size = new System.Drawing.Size(19, 13);
            this.voltThrLUnitLabel.TabIndex = 39;
            this.voltThrLUnitLabel.Text = "(h)";
            // 
            // voltThrLRegTextBox
            // 
            this.voltThrLRegTextBox.DecimalLength = 5;
            this.voltThrLRegTextBox.DecimalPlaces = 0;
            this.voltThrLRegTextBox.Format = FormattedNumericEntry.Format.Hex;
            this.voltThrLRegTextBox.HexPlaces = 2;
            this.voltThrLRegTextBox.Location = new System.Drawing.Point(40, 407);
            this.voltThrLRegTextBox.Name = "voltThrLRegTextBox";
            this.voltThrLRegTextBox.Size = new System.Drawing.Size(66, 20);
            this.voltThrLRegTextBox.TabIndex = 38;
            this.voltThrLRegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.voltThrLRegTextBox.Value = 0D;
            // 
            // regVthL_Label
            // 
            this.regVthL_Label.AutoSize = true;
            this.regVthL_Label.Location = new System.Drawing.Point(5, 409);
            this.regVthL_Label.Name = "regVthL_Label";
            this.regVthL_Label.Size = new System.Drawing.Size(32, 13);
            this.regVthL_Label.TabIndex = 37;
            this.regVthL_Label.Text = "M/N:";
            // 
            // voltThrHRegButton
            // 
            this.voltThrHRegButton.Location = new System.Drawing.Point(156, 377);
            this.voltThrHRegButton.Name = "voltThrHRegButton";
            this.voltThrHRegButton.Size = new System.Drawing.Size(84, 23);
            this.voltThrHRegButton.TabIndex = 36;
            this.voltThrHRegButton.Text = "Volt Thr HI";
            this.voltThrHRegButton.UseVisualStyleBackColor = true;
            this.voltThrHRegButton.Click += new System.EventHandler(this.voltThrHRegButton_Click);
            // 
            // voltThrHUnitLabel
            // 
            this.voltThrHUnitLabel.AutoSize = true;
            this.voltThrHUnitLabel.Location = new System.Drawing.Point(113, 380);
            this.voltThrHUnitLabel.Name = "voltThrHUnitLabel";
            this.voltThrHUnitLabel.Size = new System.Drawing.Size(19, 13);
            this.voltThrHUnitLabel.TabIndex = 35;
            this.voltThrHUnitLabel.Text = "(h)";
            // 
            // voltThrHRegTextBox
            // 
            this.voltThrHRegTextBox.DecimalLength = 5;
            this.voltThrHRegTextBox.DecimalPlaces = 0;
            this.voltThrHRegTextBox.Format = FormattedNumericEntry.Format.Hex;
            this.voltThrHRegTextBox.HexPlaces = 2;
            this.voltThrHRegTextBox.Location = new System.Drawing.Point(40, 377);
            this.voltThrHRegTextBox.Name = "voltThrHRegTextBox";
            this.voltThrHRegTextBox.Size = new System.Drawing.Size(66, 20);
            this.voltThrHRegTextBox.TabIndex = 34;
            this.voltThrHRegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.voltThrHRegTextBox.Value = 0D;
            // 
            // regVthH_Label
            // 
            this.regVthH_Label.AutoSize = true;
            this.regVthH_Label.Location = new System.Drawing.Point(9, 379);
            this.regVthH_Label.Name = "regVthH_Label";
            this.regVthH_Label.Size = new System.Drawing.Size(28, 13);
            this.regVthH_Label.TabIndex = 33;
            this.regVthH_Label.Text = "K/L:";
            // 
            // chrgThrLRegButton
            // 
            this.chrgThrLRegButton.Location = new System.Drawing.Point(156, 347);
            this.chrgThrLRegButton.Name = "chrgThrLRegButton";
            this.chrgThrLRegButton.Size = new System.Drawing.Size(84, 23);
            this.chrgThrLRegButton.TabIndex = 32;
            this.chrgThrLRegButton.Text = "Chrg Thr LO";
            this.chrgThrLRegButton.UseVisualStyleBackColor = true;
            this.chrgThrLRegButton.Click += new System.EventHandler(this.chrgThrLRegButton_Click);
            // 
            // chrgThrLUnitLabel
            // 
            this.chrgThrLUnitLabel.AutoSize = true;
            this.chrgThrLUnitLabel.Location = new System.Drawing.Point(113, 350);
            this.chrgThrLUnitLabel.Name = "chrgThrLUnitLabel";
            this.chrgThrLUnitLabel.Size = new System.Drawing.Size(19, 13);
            this.chrgThrLUnitLabel.TabIndex = 31;
            this.chrgThrLUnitLabel.Text = "(h)";
            // 
            // chrgThrLRegTextBox
            // 
            this.chrgThrLRegTextBox.DecimalLength = 5;
            this.chrgThrLRegTextBox.DecimalPlaces = 0;
            this.chrgThrLRegTextBox.Format = FormattedNumericEntry.Format.Hex;
            this.chrgThrLRegTextBox.HexPlaces = 2;
            this.chrgThrLRegTextBox.Location = new System.Drawing.Point(40, 347);
            this.chrgThrLRegTextBox.Name = "chrgThrLRegTextBox";
            this.chrgThrLRegTextBox.Size = new System.Drawing.Size(66, 20);
            this.chrgThrLRegTextBox.TabIndex = 30;
            this.chrgThrLRegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chrgThrLRegTextBox.Value = 0D;
            // 
            // regCthL_Label
            // 
            this.regCthL_Label.AutoSize = true;
            this.regCthL_Label.Location = new System.Drawing.Point(6, 349);
            this.regCthL_Label.Name = "regCthL_Label";
            this.regCthL_Label.Size = new System.Drawing.Size(31, 13);
            this.regCthL_Label.TabIndex = 29;
            this.regCthL_Label.Text = "G/H:";
            // 
            // chrgThrHRegButton
            // 
            this.chrgThrHRegButton.Location = new System.Drawing.Point(156, 317);
            this.chrgThrHRegButton.Name = "chrgThrHRegButton";
            this.chrgThrHRegButton.Size = new System.Drawing.Size(84, 23);
            this.chrgThrHRegButton.TabIndex = 28;
            this.chrgThrHRegButton.Text = "Chrg Thr HI";
            this.chrgThrHRegButton.UseVisualStyleBackColor = true;
            this.chrgThrHRegButton.Click += new System.EventHandler(this.chrgThrHRegButton_Click);
            // 
            // chrgThreshHUnitLabel
            // 
            this.chrgThreshHUnitLabel.AutoSize = true;
            this.chrgThreshHUnitLabel.Location = new System.Drawing.Point(113, 320);
            this.chrgThreshHUnitLabel.Name = "chrgThreshHUnitLabel";
            this.chrgThreshHUnitLabel.Size = new System.Drawing.Size(19, 13);
            this.chrgThreshHUnitLabel.TabIndex = 27;
            this.chrgThreshHUnitLabel.Text = "(h)";
            // 
            // chrgThrHRegTextBox
            // 
            this.chrgThrHRegTextBox.DecimalLength = 5;
            this.chrgThrHRegTextBox.DecimalPlaces = 0;
            this.chrgThrHRegTextBox.Format = FormattedNumericEntry.Format.Hex;
            this.chrgThrHRegTextBox.HexPlaces = 2;
            this.chrgThrHRegTextBox.Location = new System.Drawing.Point(40, 317);
            this.chrgThrHRegTextBox.Name = "chrgThrHRegTextBox";
            this.chrgThrHRegTextBox.Size = new System.Drawing.Size(66, 20);
            this.chrgThrHRegTextBox.TabIndex = 26;
            this.chrgThrHRegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chrgThrHRegTextBox.Value = 0D;
            // 
            // regCthH_Label
            // 
            this.regCthH_Label.AutoSize = true;
            this.regCthH_Label.Location = new System.Drawing.Point(6, 319);
            this.regCthH_Label.Name = "regCthH_Label";
            this.regCthH_Label.Size = new System.Drawing.Size(28, 13);
            this.regCthH_Label.TabIndex = 25;
            this.regCthH_Label.Text = "E/F:";
            // 
            // acrRegButton
            // 
            this.acrRegButton.Location = new System.Drawing.Point(156, 287);
            this.acrRegButton.Name = "acrRegButton";
            this.acrRegButton.Size = new System.Drawing.Size(84, 23);
            this.acrRegButton.TabIndex = 24;
            this.acrRegButton.Text = "ACR";
            this.acrRegButton.UseVisualStyleBackColor = true;
            this.acrRegButton.Click += new System.EventHandler(this.acrRegButton_Click);
            // 
            // acrUnitLabel
            // 
            this.acrUnitLabel.AutoSize = true;
            this.acrUnitLabel.Location = new System.Drawing.Point(113, 290);
            this.acrUnitLabel.Name = "acrUnitLabel";
            this.acrUnitLabel.Size = new System.Drawing.Size(19, 13);
            this.acrUnitLabel.TabIndex = 23;
            this.acrUnitLabel.Text = "(h)";
            // 
            // acrRegTextBox
            // 
            this.acrRegTextBox.DecimalLength = 5;
            this.acrRegTextBox.DecimalPlaces = 0;
            this.acrRegTextBox.Format = FormattedNumericEntry.Format.Hex;
            this.acrRegTextBox.HexPlaces = 2;
            this.acrRegTextBox.Location = new System.Drawing.Point(40, 287);
            this.acrRegTextBox.Name = "acrRegTextBox";
            this.acrRegTextBox.Size = new System.Drawing.Size(66, 20);
            this.acrRegTextBox.TabIndex = 22;
            this.acrRegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.acrRegTextBox.Value = 0D;
            // 
            // regACRLabel
            // 
            this.regACRLabel.AutoSize = true;
            this.regACRLabel.Location = new System.Drawing.Point(4, 289);
            this.regACRLabel.Name = "regACRLabel";
            this.regACRLabel.Size = new System.Drawing.Size(30, 13);
            this.regACRLabel.TabIndex = 21;
            this.regACRLabel.Text = "C/D:";
            // 
            // controlRegButton
            // 
            this.controlRegButton.Location = new System.Drawing.Point(156, 259);
            this.controlRegButton.Name = "controlRegButton";
            this.controlRegButton.Size = new System.Drawing.Size(84, 23);
            this.controlRegButton.TabIndex = 20;
            this.controlRegButton.Text = "Control";
            this.controlRegButton.UseVisualStyleBackColor = true;
            this.controlRegButton.Click += new System.EventHandler(this.controlRegButton_Click);
            // 
            // contUnitLabel
            // 
            this.contUnitLabel.AutoSize = true;
            this.contUnitLabel.Location = new System.Drawing.Point(113, 262);
            this.contUnitLabel.Name = "contUnitLabel";
            this.contUnitLabel.Size = new System.Drawing.Size(19, 13);
            this.contUnitLabel.TabIndex = 19;
            this.contUnitLabel.Text = "(h)";
            // 
            // controlRegTextBox
            // 
            this.controlRegTextBox.DecimalLength = 3;
            this.controlRegTextBox.DecimalPlaces = 0;
            this.controlRegTextBox.Format = FormattedNumericEntry.Format.Hex;
            this.controlRegTextBox.HexPlaces = 0;
            this.controlRegTextBox.Location = new System.Drawing.Point(40, 259);
            this.controlRegTextBox.MaxLength = 0;
            this.controlRegTextBox.Name = "controlRegTextBox";
            this.controlRegTextBox.Size = new System.Drawing.Size(66, 20);
            this.controlRegTextBox.TabIndex = 18;
            this.controlRegTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.controlRegTextBox.Value = 0D;
            // 
            // regControlLabel
            // 
            this.regControlLabel.AutoSize = true;
            this.regControlLabel.Location = new System.Drawing.Point(17, 262);
            this.regControlLabel.Name = "regControlLabel";
            this.regControlLabel.Size = new System.Drawing.Size(17, 13);
            this.regControlLabel.TabIndex = 17;
            this.regControlLabel.Text = "B:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(180, 233);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(48, 13);
            this.label42.TabIndex = 16;
            this.label42.Text = "Send To";
            // 
            // unitRadio
            // 
            this.unitRadio.AutoSize = true;
            this.unitRadio.Location = new System.Drawing.Point(112, 238);
            this.unitRadio.Name = "unitRadio";
            this.unitRadio.Size = new System.Drawing.Size(44, 17);
            this.unitRadio.TabIndex = 15;
            this.unitRadio.TabStop = true;
            this.unitRadio.Text = "Unit";
            this.unitRadio.UseVisualStyleBackColor = true;
            // 
            // hexRadio
            // 
            this.hexRadio.AutoSize = true;
            this.hexRadio.Location = new System.Drawing.Point(112, 222);
            this.hexRadio.Name = "hexRadio";
            this.hexRadio.Size = new System.Drawing.Size(44, 17);
            this.hexRadio.TabIndex = 14;
            this.hexRadio.TabStop = true;
            this.hexRadio.Text = "Hex";
            this.hexRadio.UseVisualStyleBackColor = true;
            this.hexRadio.CheckedChanged += new System.EventHandler(this.hexRadio_CheckedChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(52, 233);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(30, 13);
            this.label41.TabIndex = 13;
            this.label41.Text = "Data";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(10, 233);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(27, 13);
            this.label40.TabIndex = 12;
            this.label40.Text = "Reg";
            // 
            // tempThrRegLabel
            // 
            this.tempThrRegLabel.AutoSize = true;
            this.tempThrRegLabel.Location = new System.Drawing.Point(6, 207);
            this.tempThrRegLabel.Name = "tempThrRegLabel";
            this.tempThrRegLabel.Size = new System.Drawing.Size(152, 13);
            this.tempThrRegLabel.TabIndex = 11;
            this.tempThrRegLabel.Text = "(W/X) Temperature Threshold:";
            // 
            // tempRegLabel
            // 
            this.tempRegLabel.AutoSize = true;
            this.tempRegLabel.Location = new System.Drawing.Point(6, 190);
            this.tempRegLabel.Name = "tempRegLabel";
            this.tempRegLabel.Size = new System.Drawing.Size(99, 13);
            this.tempRegLabel.TabIndex = 10;
            this.tempRegLabel.Text = "(U/V) Temperature:";
            // 
            // curThrLRegLabel
            // 
            this.curThrLRegLabel.AutoSize = true;
            this.curThrLRegLabel.Location = new System.Drawing.Point(6, 173);
            this.curThrLRegLabel.Name = "curThrLRegLabel";
            this.curThrLRegLabel.Size = new System.Drawing.Size(145, 13);
            this.curThrLRegLabel.TabIndex = 9;
            this.curThrLRegLabel.Text = "(S/T) Current Threshold Low:";
            // 
            // curThrHRegLabel
            // 
            this.curThrHRegLabel.AutoSize = true;
            this.curThrHRegLabel.Location = new System.Drawing.Point(6, 156);
            this.curThrHRegLabel.Name = "curThrHRegLabel";
            this.curThrHRegLabel.Size = new System.Drawing.Size(149, 13);
            this.curThrHRegLabel.TabIndex = 8;
            this.curThrHRegLabel.Text = "(Q/R) Current Threshold High:";
            // 
            // currentRegLabel
            // 
            this.currentRegLabel.AutoSize = true;
            this.currentRegLabel.Location = new System.Drawing.Point(6, 139);
            this.currentRegLabel.Name = "currentRegLabel";
            this.currentRegLabel.Size = new System.Drawing.Size(73, 13);
            this.currentRegLabel.TabIndex = 7;
            this.currentRegLabel.Text = "(O/P) Current:";
            // 
            // voltThrLRegLabel
            // 
            this.voltThrLRegLabel.AutoSize = true;
            this.voltThrLRegLabel.Location = new System.Drawing.Point(6, 122);
            this.voltThrLRegLabel.Name = "voltThrLRegLabel";
            this.voltThrLRegLabel.Size = new System.Drawing.Size(150, 13);
            this.voltThrLRegLabel.TabIndex = 6;
            this.voltThrLRegLabel.Text = "(M/N) Voltage Threshold Low:";
            // 
            // voltThrHRegLabel
            // 
            this.voltThrHRegLabel.AutoSize = true;
            this.voltThrHRegLabel.Location = new System.Drawing.Point(6, 105);
            this.voltThrHRegLabel.Name = "voltThrHRegLabel";
            this.voltThrHRegLabel.Size = new System.Drawing.Size(148, 13);
            this.voltThrHRegLabel.TabIndex = 5;
            this.voltThrHRegLabel.Text = "(K/L) Voltage Threshold High:";
            // 
            // voltageRegLabel
            // 
            this.voltageRegLabel.AutoSize = true;
            this.voltageRegLabel.Location = new System.Drawing.Point(6, 88);
            this.voltageRegLabel.Name = "voltageRegLabel";
            this.voltageRegLabel.Size = new System.Drawing.Size(68, 13);
            this.voltageRegLabel.TabIndex = 4;
            this.voltageRegLabel.Text = "(I/J) Voltage:";
            // 
            // cThrLRegLabel
            // 
            this.cThrLRegLabel.AutoSize = true;
            this.cThrLRegLabel.Location = new System.Drawing.Point(6, 71);
            this.cThrLRegLabel.Name = "cThrLRegLabel";
            this.cThrLRegLabel.Size = new System.Drawing.Size(147, 13);
            this.cThrLRegLabel.TabIndex = 3;
            this.cThrLRegLabel.Text = "(G/H) Charge Threshold Low:";
            // 
            // cThrHRegLabel
            // 
            this.cThrHRegLabel.AutoSize = true;
            this.cThrHRegLabel.Location = new System.Drawing.Point(6, 54);
            this.cThrHRegLabel.Name = "cThrHRegLabel";
            this.cThrHRegLabel.Size = new System.Drawing.Size(146, 13);
            this.cThrHRegLabel.TabIndex = 2;
            this.cThrHRegLabel.Text = "(E/F) Charge Threshold High:";
            // 
            // acrRegLabel
            // 
            this.acrRegLabel.AutoSize = true;
            this.acrRegLabel.Location = new System.Drawing.Point(6, 37);
            this.acrRegLabel.Name = "acrRegLabel";
            this.acrRegLabel.Size = new System.Drawing.Size(180, 13);
            this.acrRegLabel.TabIndex = 1;
            this.acrRegLabel.Text = "(C/D) Accumulated Charge Register:";
            // 
            // statcontRegLabel
            // 
            this.statcontRegLabel.AutoSize = true;
            this.statcontRegLabel.Location = new System.Drawing.Point(6, 20);
            this.statcontRegLabel.Name = "statcontRegLabel";
            this.statcontRegLabel.Size = new System.Drawing.Size(106, 13);
            this.statcontRegLabel.TabIndex = 0;
            this.statcontRegLabel.Text = "(A/B) Status/Control:";
            // 
            // controlBox
            // 
            this.controlBox.Controls.Add(this.label17);
            this.controlBox.Controls.Add(this.shutdownCheckBox);
            this.controlBox.Controls.Add(this.label39);
            this.controlBox.Controls.Add(this.aclBox);
            this.controlBox.Controls.Add(this.adcBox);
            this.controlBox.Location = new System.Drawing.Point(247, 196);
            this.controlBox.Name = "controlBox";
            this.controlBox.Size = new System.Drawing.Size(220, 366);
            this.controlBox.TabIndex = 2;
            this.controlBox.TabStop = false;
            this.controlBox.Text = "Control Register (B)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(174, 152);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(16, 13);
            this.label17.TabIndex = 5;
            this.label17.Text = "M";
            // 
            // shutdownCheckBox
            // 
            this.shutdownCheckBox.AutoSize = true;
            this.shutdownCheckBox.Location = new System.Drawing.Point(32, 317);
            this.shutdownCheckBox.Name = "shutdownCheckBox";
            this.shutdownCheckBox.Size = new System.Drawing.Size(146, 17);
            this.shutdownCheckBox.TabIndex = 4;
            this.shutdownCheckBox.Text = "Shutdown analog section";
            this.shutdownCheckBox.UseVisualStyleBackColor = true;
            this.shutdownCheckBox.CheckedChanged += new System.EventHandler(this.shutdownCheckBox_CheckedChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(44, 151);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(71, 13);
            this.label39.TabIndex = 3;
            this.label39.Text = "Pre Scaler M:";
            // 
            // aclBox
            // 
            this.aclBox.Controls.Add(this.ccDisabled_RadioButton);
            this.aclBox.Controls.Add(this.cc_RadioButton);
            this.aclBox.Controls.Add(this.alert_RadioButton);
            this.aclBox.Controls.Add(this.notAllowed_RadioButton);
            this.aclBox.Location = new System.Drawing.Point(6, 190);
            this.aclBox.Name = "aclBox";
            this.aclBox.Size = new System.Drawing.Size(208, 101);
            this.aclBox.TabIndex = 1;
            this.aclBox.TabStop = false;
            this.aclBox.Text = "AL#/CC Configure";
            // 
            // ccDisabled_RadioButton
            // 
            this.ccDisabled_RadioButton.AutoSize = true;
            this.ccDisabled_RadioButton.Location = new System.Drawing.Point(26, 70);
            this.ccDisabled_RadioButton.Name = "ccDisabled_RadioButton";
            this.ccDisabled_RadioButton.Size = new System.Drawing.Size(151, 17);
            this.ccDisabled_RadioButton.TabIndex = 4;
            this.ccDisabled_RadioButton.Text = "[00] AL#/CC# pin disabled";
            this.ccDisabled_RadioButton.UseVisualStyleBackColor = true;
            this.ccDisabled_RadioButton.CheckedChanged += new System.EventHandler(this.ccDisabled_RadioButton_CheckedChanged);
            // 
            // cc_RadioButton
            // 
            this.cc_RadioButton.AutoSize = true;
            this.cc_RadioButton.Location = new System.Drawing.Point(26, 53);
            this.cc_RadioButton.Name = "cc_RadioButton";
            this.cc_RadioButton.Size = new System.Drawing.Size(157, 17);
            this.cc_RadioButton.TabIndex = 3;
            this.cc_RadioButton.Text = "[01] Charge Complete Mode";
            this.cc_RadioButton.UseVisualStyleBackColor = true;
            this.cc_RadioButton.CheckedChanged += new System.EventHandler(this.cc_RadioButton_CheckedChanged);
            // 
            // alert_RadioButton
            // 
            this.alert_RadioButton.AutoSize = true;
            this.alert_RadioButton.Checked = true;
            this.alert_RadioButton.Location = new System.Drawing.Point(26, 36);
            this.alert_RadioButton.Name = "alert_RadioButton";
            this.alert_RadioButton.Size = new System.Drawing.Size(97, 17);
            this.alert_RadioButton.TabIndex = 2;
            this.alert_RadioButton.TabStop = true;
            this.alert_RadioButton.Text = "[10] Alert Mode";
            this.alert_RadioButton.UseVisualStyleBackColor = true;
            this.alert_RadioButton.CheckedChanged += new System.EventHandler(this.alert_RadioButton_CheckedChanged);
            // 
            // notAllowed_RadioButton
            // 
            this.notAllowed_RadioButton.AutoSize = true;
            this.notAllowed_RadioButton.Enabled = false;
            this.notAllowed_RadioButton.Location = new System.Drawing.Point(26, 19);
            this.notAllowed_RadioButton.Name = "notAllowed_RadioButton";
            this.notAllowed_RadioButton.Size = new System.Drawing.Size(103, 17);
            this.notAllowed_RadioButton.TabIndex = 1;
            this.notAllowed_RadioButton.Text = "[11] Not Allowed";
            this.notAllowed_RadioButton.UseVisualStyleBackColor = true;
            // 
            // adcBox
            // 
            this.adcBox.Controls.Add(this.sleep_RadioButton);
            this.adcBox.Controls.Add(this.manual_RadioButton);
            this.adcBox.Controls.Add(this.scan_RadioButton);
            this.adcBox.Controls.Add(this.auto_RadioButton);
            this.adcBox.Location = new System.Drawing.Point(6, 20);
            this.adcBox.Name = "adcBox";
            this.adcBox.Size = new System.Drawing.Size(208, 100);
            this.adcBox.TabIndex = 0;
            this.adcBox.TabStop = false;
            this.adcBox.Text = "ADC Mode";
            // 
            // sleep_RadioButton
            // 
            this.sleep_RadioButton.AutoSize = true;
            this.sleep_RadioButton.Location = new System.Drawing.Point(26, 72);
            this.sleep_RadioButton.Name = "sleep_RadioButton";
            this.sleep_RadioButton.Size = new System.Drawing.Size(103, 17);
            this.sleep_RadioButton.TabIndex = 3;
            this.sleep_RadioButton.Text = "[00] Sleep Mode";
            this.sleep_RadioButton.UseVisualStyleBackColor = true;
            this.sleep_RadioButton.CheckedChanged += new System.EventHandler(this.sleep_RadioButton_CheckedChanged);
            // 
            // manual_RadioButton
            // 
            this.manual_RadioButton.AutoSize = true;
            this.manual_RadioButton.Location = new System.Drawing.Point(26, 55);
            this.manual_RadioButton.Name = "manual_RadioButton";
            this.manual_RadioButton.Size = new System.Drawing.Size(111, 17);
            this.manual_RadioButton.TabIndex = 2;
            this.manual_RadioButton.Text = "[01] Manual Mode";
            this.manual_RadioButton.UseVisualStyleBackColor = true;
            this.manual_RadioButton.CheckedChanged += new System.EventHandler(this.manual_RadioButton_CheckedChanged);
            // 
            // scan_RadioButton
            // 
            this.scan_RadioButton.AutoSize = true;
            this.scan_RadioButton.Location = new System.Drawing.Point(26, 38);
            this.scan_RadioButton.Name = "scan_RadioButton";
            this.scan_RadioButton.Size = new System.Drawing.Size(104, 17);
            this.scan_RadioButton.TabIndex = 1;
            this.scan_RadioButton.Text = "[10] Scan Mode ";
            this.scan_RadioButton.UseVisualStyleBackColor = true;
            this.scan_RadioButton.CheckedChanged += new System.EventHandler(this.scan_RadioButton_CheckedChanged);
            // 
            // auto_RadioButton
            // 
            this.auto_RadioButton.AutoSize = true;
            this.auto_RadioButton.Checked = true;
            this.auto_RadioButton.Location = new System.Drawing.Point(26, 21);
            this.auto_RadioButton.Name = "auto_RadioButton";
            this.auto_RadioButton.Size = new System.Drawing.Size(166, 17);
            this.auto_RadioButton.TabIndex = 0;
            this.auto_RadioButton.TabStop = true;
            this.auto_RadioButton.Text = "[11] Automatic Mode (Default)";
            this.auto_RadioButton.UseVisualStyleBackColor = true;
            this.auto_RadioButton.CheckedChanged += new System.EventHandler(this.auto_RadioButton_CheckedChanged);
            // 
            // statusBox
            // 
            this.statusBox.Controls.Add(this.label6);
            this.statusBox.Controls.Add(this.ara_picturebox);
            this.statusBox.Controls.Add(this.pictureBox_A0);
            this.statusBox.Controls.Add(this.pictureBox_A1);
            this.statusBox.Controls.Add(this.pictureBox_A2);
            this.statusBox.Controls.Add(this.araButton);
            this.statusBox.Controls.Add(this.pictureBox_A3);
            this.statusBox.Controls.Add(this.pictureBox_A4);
            this.statusBox.Controls.Add(this.pictureBox_A5);
            this.statusBox.Controls.Add(this.pictureBox_A6);
            this.statusBox.Controls.Add(this.pictureBox_Reserved);
            this.statusBox.Controls.Add(this.label38);
            this.statusBox.Controls.Add(this.label37);
            this.statusBox.Controls.Add(this.label36);
            this.statusBox.Controls.Add(this.label35);
            this.statusBox.Controls.Add(this.label34);
            this.statusBox.Controls.Add(this.label33);
            this.statusBox.Controls.Add(this.label32);
            this.statusBox.Controls.Add(this.label31);
            this.statusBox.Location = new System.Drawing.Point(1, 196);
            this.statusBox.Name = "statusBox";
            this.statusBox.Size = new System.Drawing.Size(240, 366);
            this.statusBox.TabIndex = 1;
            this.statusBox.TabStop = false;
            this.statusBox.Text = "Status Register (A)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(67, 270);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Demo Board Alert Pin";
            // 
            // ara_picturebox
            // 
            this.ara_picturebox.Image = ((System.Drawing.Image)(resources.GetObject("ara_picturebox.Image")));
            this.ara_picturebox.Location = new System.Drawing.Point(110, 293);
            this.ara_picturebox.Name = "ara_picturebox";
            this.ara_picturebox.Size = new System.Drawing.Size(20, 21);
            this.ara_picturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ara_picturebox.TabIndex = 20;
            this.ara_picturebox.TabStop = false;
            // 
            // pictureBox_A0
            // 
            this.pictureBox_A0.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_A0.Image")));
            this.pictureBox_A0.Location = new System.Drawing.Point(40, 223);
            this.pictureBox_A0.Name = "pictureBox_A0";
            this.pictureBox_A0.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_A0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_A0.TabIndex = 19;
            this.pictureBox_A0.TabStop = false;
            // 
            // pictureBox_A1
            // 
            this.pictureBox_A1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_A1.Image")));
            this.pictureBox_A1.Location = new System.Drawing.Point(40, 196);
            this.pictureBox_A1.Name = "pictureBox_A1";
            this.pictureBox_A1.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_A1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_A1.TabIndex = 14;
            this.pictureBox_A1.TabStop = false;
            // 
            // pictureBox_A2
            // 
            this.pictureBox_A2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_A2.Image")));
            this.pictureBox_A2.Location = new System.Drawing.Point(40, 169);
            this.pictureBox_A2.Name = "pictureBox_A2";
            this.pictureBox_A2.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_A2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_A2.TabIndex = 13;
            this.pictureBox_A2.TabStop = false;
            // 
            // araButton
            // 
            this.araButton.Location = new System.Drawing.Point(82, 326);
            this.araButton.Name = "araButton";
            this.araButton.Size = new System.Drawing.Size(75, 23);
            this.araButton.TabIndex = 3;
            this.araButton.Text = "ARA";
            this.araButton.UseVisualStyleBackColor = true;
            this.araButton.Click += new System.EventHandler(this.araButton_Click);
            // 
            // pictureBox_A3
            // 
            this.pictureBox_A3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_A3.Image")));
            this.pictureBox_A3.Location = new System.Drawing.Point(40, 142);
            this.pictureBox_A3.Name = "pictureBox_A3";
            this.pictureBox_A3.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_A3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_A3.TabIndex = 12;
            this.pictureBox_A3.TabStop = false;
            // 
            // pictureBox_A4
            // 
            this.pictureBox_A4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_A4.Image")));
            this.pictureBox_A4.Location = new System.Drawing.Point(40, 115);
            this.pictureBox_A4.Name = "pictureBox_A4";
            this.pictureBox_A4.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_A4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_A4.TabIndex = 11;
            this.pictureBox_A4.TabStop = false;
            // 
            // pictureBox_A5
            // 
            this.pictureBox_A5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_A5.Image")));
            this.pictureBox_A5.Location = new System.Drawing.Point(40, 88);
            this.pictureBox_A5.Name = "pictureBox_A5";
            this.pictureBox_A5.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_A5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_A5.TabIndex = 10;
            this.pictureBox_A5.TabStop = false;
            // 
            // pictureBox_A6
            // 
            this.pictureBox_A6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_A6.Image")));
            this.pictureBox_A6.Location = new System.Drawing.Point(40, 61);
            this.pictureBox_A6.Name = "pictureBox_A6";
            this.pictureBox_A6.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_A6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_A6.TabIndex = 9;
            this.pictureBox_A6.TabStop = false;
            // 
            // pictureBox_Reserved
            // 
            this.pictureBox_Reserved.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Reserved.Image")));
            this.pictureBox_Reserved.Location = new System.Drawing.Point(40, 34);
            this.pictureBox_Reserved.Name = "pictureBox_Reserved";
            this.pictureBox_Reserved.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_Reserved.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Reserved.TabIndex = 8;
            this.pictureBox_Reserved.TabStop = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(68, 226);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(159, 13);
            this.label38.TabIndex = 7;
            this.label38.Text = "A[0] Undervoltage Lockout Alert";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(68, 200);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(89, 13);
            this.label37.TabIndex = 6;
            this.label37.Text = "A[1] Voltage Alert";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(67, 173);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(110, 13);
            this.label36.TabIndex = 5;
            this.label36.Text = "A[2] Charge Alert Low";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(68, 146);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(112, 13);
            this.label35.TabIndex = 4;
            this.label35.Text = "A[3] Charge Alert High";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(67, 119);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(113, 13);
            this.label34.TabIndex = 3;
            this.label34.Text = "A[4] Temperature Alert";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(67, 92);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(149, 13);
            this.label33.TabIndex = 2;
            this.label33.Text = "A[5] ACR Overflow/Underflow";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(67, 66);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(87, 13);
            this.label32.TabIndex = 1;
            this.label32.Text = "A[6] Current Alert";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(67, 38);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(75, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "A[7] Reserved";
            // 
            // addressBox
            // 
            this.addressBox.Controls.Add(this.i2cStatusLabel);
            this.addressBox.Controls.Add(this.i2cStatusDisplayLabel);
            this.addressBox.Controls.Add(this.pictureBox_I2C);
            this.addressBox.Controls.Add(this.araAddressLabel);
            this.addressBox.Controls.Add(this.readAddressLabel);
            this.addressBox.Controls.Add(this.writeAddressLabel);
            this.addressBox.Location = new System.Drawing.Point(1, 5);
            this.addressBox.Name = "addressBox";
            this.addressBox.Size = new System.Drawing.Size(240, 108);
            this.addressBox.TabIndex = 0;
            this.addressBox.TabStop = false;
            this.addressBox.Text = "Address/I2C Status";
            // 
            // i2cStatusLabel
            // 
            this.i2cStatusLabel.AutoSize = true;
            this.i2cStatusLabel.Location = new System.Drawing.Point(160, 49);
            this.i2cStatusLabel.Name = "i2cStatusLabel";
            this.i2cStatusLabel.Size = new System.Drawing.Size(55, 13);
            this.i2cStatusLabel.TabIndex = 22;
            this.i2cStatusLabel.Text = "Click Start";
            // 
            // i2cStatusDisplayLabel
            // 
            this.i2cStatusDisplayLabel.AutoSize = true;
            this.i2cStatusDisplayLabel.Location = new System.Drawing.Point(160, 24);
            this.i2cStatusDisplayLabel.Name = "i2cStatusDisplayLabel";
            this.i2cStatusDisplayLabel.Size = new System.Drawing.Size(56, 13);
            this.i2cStatusDisplayLabel.TabIndex = 21;
            this.i2cStatusDisplayLabel.Text = "I2C Status";
            // 
            // pictureBox_I2C
            // 
            this.pictureBox_I2C.Image = global::ZALMEREX.Properties.Resources.indicatorLED_disabled_32;
            this.pictureBox_I2C.Location = new System.Drawing.Point(178, 73);
            this.pictureBox_I2C.Name = "pictureBox_I2C";
            this.pictureBox_I2C.Size = new System.Drawing.Size(20, 21);
            this.pictureBox_I2C.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_I2C.TabIndex = 20;
            this.pictureBox_I2C.TabStop = false;
            // 
            // araAddressLabel
            // 
            this.araAddressLabel.AutoSize = true;
            this.araAddressLabel.Location = new System.Drawing.Point(6, 75);
            this.araAddressLabel.Name = "araAddressLabel";
            this.araAddressLabel.Size = new System.Drawing.Size(94, 13);
            this.araAddressLabel.TabIndex = 2;
            this.araAddressLabel.Text = "ARA Address: 19h";
            // 
            // readAddressLabel
            // 
            this.readAddressLabel.AutoSize = true;
            this.readAddressLabel.Location = new System.Drawing.Point(6, 49);
            this.readAddressLabel.Name = "readAddressLabel";
            this.readAddressLabel.Size = new System.Drawing.Size(99, 13);
            this.readAddressLabel.TabIndex = 1;
            this.readAddressLabel.Text = "Read Address: C9h";
            // 
            // writeAddressLabel
            // 
            this.writeAddressLabel.AutoSize = true;
            this.writeAddressLabel.Location = new System.Drawing.Point(6, 25);
            this.writeAddressLabel.Name = "writeAddressLabel";
            this.writeAddressLabel.Size = new System.Drawing.Size(98, 13);
            this.writeAddressLabel.TabIndex = 0;
            this.writeAddressLabel.Text = "Write Address: C8h";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 587);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "OBDEREN2943/OBDEREN2944 Multicell Battery Gas Guage GUI";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currentChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chargeChart)).EndInit();
            this.batteryGaugeTabPage.ResumeLayout(false);
            this.batteryGaugeTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.senseResNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellNumNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.capacityNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.registersTabPage.ResumeLayout(false);
            this.senseResistorBox.ResumeLayout(false);
            this.senseResistorBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.controlBox.ResumeLayout(false);
            this.controlBox.PerformLayout();
            this.aclBox.ResumeLayout(false);
            this.aclBox.PerformLayout();
            this.adcBox.ResumeLayout(false);
            this.adcBox.PerformLayout();
            this.statusBox.ResumeLayout(false);
            this.statusBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ara_picturebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_A6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Reserved)).EndInit();
            this.addressBox.ResumeLayout(false);
            this.addressBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_I2C)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.RadioButton celsiusRadio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tempText;
        private System.Windows.Forms.TextBox currentText;
        private System.Windows.Forms.TextBox voltageText;
        private System.Windows.Forms.RadioButton mAhRadio;
        private System.Windows.Forms.RadioButton coloumbsRadio;
        private System.Windows.Forms.Label acrLabel;
        private System.Windows.Forms.TextBox acrText;
        private System.Windows.Forms.PictureBox logoPicture;
        private System.Windows.Forms.RichTextBox titleText;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label currentTextUnitLabel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton kelvinRadio;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Seconds;
        private System.Windows.Forms.DataVisualization.Charting.Chart currentChart;
        private System.Windows.Forms.Label currentUnitLabel;
        private System.Windows.Forms.Label chargeUnitLabel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataVisualization.Charting.Chart chargeChart;
        private System.Windows.Forms.TabPage batteryGaugeTabPage;
        private System.Windows.Forms.ComboBox preScalerComboBox;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown senseResNumeric;
        private System.Windows.Forms.NumericUpDown cellNumNumeric;
        private System.Windows.Forms.NumericUpDown capacityNumeric;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button BatteryUserButton;
        private System.Windows.Forms.Button BatteryLiOn_Button;
        private System.Windows.Forms.Button BatteryEmptyButton;
        private System.Windows.Forms.Button batteryFullButton;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private BatteryGauge.AnnotatedBatteryGauge annotatedBatteryGauge1;
        private System.Windows.Forms.TabPage registersTabPage;
        private System.Windows.Forms.GroupBox senseResistorBox;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label LSB_tempThrLabel;
        private System.Windows.Forms.Label LSB_tempLabel;
        private System.Windows.Forms.Label LSB_currentLabel;
        private System.Windows.Forms.Label LSB_voltageLabel;
        private System.Windows.Forms.Label LSB_acrLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button tempThrHRegButton;
        private System.Windows.Forms.Label tempThrHUnitLabel;
        private FormattedNumericEntry.Numeric tempThrHRegTextBox;
        private System.Windows.Forms.Button iThrLRegButton;
        private System.Windows.Forms.Label iThrLUnitLabel;
        private FormattedNumericEntry.Numeric iThrLRegTextBox;
        private System.Windows.Forms.Button iThrHRegButton;
        private System.Windows.Forms.Label iThrHUnitLabel;
        private FormattedNumericEntry.Numeric iThrHRegTextBox;
        private System.Windows.Forms.Button voltThrLRegButton;
        private System.Windows.Forms.Label voltThrLUnitLabel;
        private FormattedNumericEntry.Numeric voltThrLRegTextBox;
        private System.Windows.Forms.Label regVthL_Label;
        private System.Windows.Forms.Button voltThrHRegButton;
        private System.Windows.Forms.Label voltThrHUnitLabel;
        private FormattedNumericEntry.Numeric voltThrHRegTextBox;
        private System.Windows.Forms.Label regVthH_Label;
        private System.Windows.Forms.Button chrgThrLRegButton;
        private System.Windows.Forms.Label chrgThrLUnitLabel;
        private FormattedNumericEntry.Numeric chrgThrLRegTextBox;
        private System.Windows.Forms.Label regCthL_Label;
        private System.Windows.Forms.Button chrgThrHRegButton;
        private System.Windows.Forms.Label chrgThreshHUnitLabel;
        private FormattedNumericEntry.Numeric chrgThrHRegTextBox;
        private System.Windows.Forms.Label regCthH_Label;
        private System.Windows.Forms.Button acrRegButton;
        private System.Windows.Forms.Label acrUnitLabel;
        private FormattedNumericEntry.Numeric acrRegTextBox;
        private System.Windows.Forms.Label regACRLabel;
        private System.Windows.Forms.Button controlRegButton;
        private System.Windows.Forms.Label contUnitLabel;
        private FormattedNumericEntry.Numeric controlRegTextBox;
        private System.Windows.Forms.Label regControlLabel;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.RadioButton unitRadio;
        private System.Windows.Forms.RadioButton hexRadio;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label tempThrRegLabel;
        private System.Windows.Forms.Label tempRegLabel;
        private System.Windows.Forms.Label curThrLRegLabel;
        private System.Windows.Forms.Label curThrHRegLabel;
        private System.Windows.Forms.Label currentRegLabel;
        private System.Windows.Forms.Label voltThrLRegLabel;
        private System.Windows.Forms.Label voltThrHRegLabel;
        private System.Windows.Forms.Label voltageRegLabel;
        private System.Windows.Forms.Label cThrLRegLabel;
        private System.Windows.Forms.Label cThrHRegLabel;
        private System.Windows.Forms.Label acrRegLabel;
        private System.Windows.Forms.Label statcontRegLabel;
        private System.Windows.Forms.GroupBox controlBox;
        private System.Windows.Forms.CheckBox shutdownCheckBox;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.GroupBox aclBox;
        private System.Windows.Forms.RadioButton ccDisabled_RadioButton;
        private System.Windows.Forms.RadioButton cc_RadioButton;
        private System.Windows.Forms.RadioButton alert_RadioButton;
        private System.Windows.Forms.RadioButton notAllowed_RadioButton;
        private System.Windows.Forms.GroupBox adcBox;
        private System.Windows.Forms.RadioButton sleep_RadioButton;
        private System.Windows.Forms.RadioButton manual_RadioButton;
        public System.Windows.Forms.RadioButton scan_RadioButton;
        private System.Windows.Forms.RadioButton auto_RadioButton;
        private System.Windows.Forms.GroupBox statusBox;
        private System.Windows.Forms.PictureBox pictureBox_A0;
        private System.Windows.Forms.PictureBox pictureBox_A1;
        private System.Windows.Forms.PictureBox pictureBox_A2;
        private System.Windows.Forms.Button araButton;
        private System.Windows.Forms.PictureBox pictureBox_A3;
        private System.Windows.Forms.PictureBox pictureBox_A4;
        private System.Windows.Forms.PictureBox pictureBox_A5;
        private System.Windows.Forms.PictureBox pictureBox_A6;
        private System.Windows.Forms.PictureBox pictureBox_Reserved;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox addressBox;
        private System.Windows.Forms.Label i2cStatusLabel;
        private System.Windows.Forms.Label i2cStatusDisplayLabel;
        private System.Windows.Forms.PictureBox pictureBox_I2C;
        private System.Windows.Forms.Label araAddressLabel;
        private System.Windows.Forms.Label readAddressLabel;
        private System.Windows.Forms.Label writeAddressLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox ara_picturebox;
        private System.Windows.Forms.Button tempThrLRegButton;
        private System.Windows.Forms.Label tempThrLUnitLabel;
        private FormattedNumericEntry.Numeric tempThrLRegTextBox;
        private FormattedNumericEntry.Numeric userTextBox;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label batterymAhLabel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label versionLabel;
    }
}
