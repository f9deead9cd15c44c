namespace AC_Power_Analyser
{
  partial class Form1
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
      System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
      System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
      System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
      this.aquaGauge_ActivePower = new AquaControls.AquaGauge();
      this.label_SensorOverloadRight = new System.Windows.Forms.Label();
      this.label_ShowLastLabel = new System.Windows.Forms.Label();
      this.label_FrequencyLabel = new System.Windows.Forms.Label();
      this.label_PhaseShiftLabel = new System.Windows.Forms.Label();
      this.label_CrestFactorLabel = new System.Windows.Forms.Label();
      this.label_PowerFactorLabel = new System.Windows.Forms.Label();
      this.label_AppPowerLabel = new System.Windows.Forms.Label();
      this.label_CurrentLabel = new System.Windows.Forms.Label();
      this.label_Frequency = new System.Windows.Forms.Label();
      this.label_CrestFactor = new System.Windows.Forms.Label();
      this.label_PhaseShift = new System.Windows.Forms.Label();
      this.label_PowerFactor = new System.Windows.Forms.Label();
      this.label_AppaPower = new System.Windows.Forms.Label();
      this.label_Current = new System.Windows.Forms.Label();
      this.label_Voltage = new System.Windows.Forms.Label();
      this.label_VoltageLabal = new System.Windows.Forms.Label();
      this.comboBox_ShowPower = new System.Windows.Forms.ComboBox();
      this.label_ActivePower = new System.Windows.Forms.Label();
      this.groupBox_Log = new System.Windows.Forms.GroupBox();
      this.label_Hour = new System.Windows.Forms.Label();
      this.label_Minute = new System.Windows.Forms.Label();
      this.label_Second = new System.Windows.Forms.Label();
      this.checkBox_LogHour = new System.Windows.Forms.CheckBox();
      this.checkBox_LogMinute = new System.Windows.Forms.CheckBox();
      this.checkBox_LogSecond = new System.Windows.Forms.CheckBox();
      this.button_SensorCalibration = new System.Windows.Forms.Button();
      this.button_Exit = new System.Windows.Forms.Button();
      this.comboBox_Sensors = new System.Windows.Forms.ComboBox();
      this.label_ActivePowerLabel = new System.Windows.Forms.Label();
      this.label_TEST1 = new System.Windows.Forms.Label();
      this.label_TEST2 = new System.Windows.Forms.Label();
      this.label_TEST3 = new System.Windows.Forms.Label();
      this.label_TEST4 = new System.Windows.Forms.Label();
      this.chart_Wave = new System.Windows.Forms.DataVisualization.Charting.Chart();
      this.label_PhaseInDegreeLabel = new System.Windows.Forms.Label();
      this.chart_Power = new System.Windows.Forms.DataVisualization.Charting.Chart();
      this.label_PowerChart = new System.Windows.Forms.Label();
      this.saveFileDialog_LogSecond = new System.Windows.Forms.SaveFileDialog();
      this.saveFileDialog_LogMinute = new System.Windows.Forms.SaveFileDialog();
      this.saveFileDialog_LogHour = new System.Windows.Forms.SaveFileDialog();
      this.label_SensorOverloadLeft = new System.Windows.Forms.Label();
      this.label_PhaseShiftSign = new System.Windows.Forms.Label();
      this.label_TEST5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label_IntegralPowerLabel = new System.Windows.Forms.Label();
      this.label_IntegralPower = new System.Windows.Forms.Label();
      this.button_WhReset = new System.Windows.Forms.Button();
      this.button_WhGoStop = new System.Windows.Forms.Button();
      this.timer_SoundIFWatchDog = new System.Windows.Forms.Timer(this.components);
      this.label_ElapseTimeLabel = new System.Windows.Forms.Label();
      this.label_HaltTimeLabel = new System.Windows.Forms.Label();
      this.label_ElapseTime = new System.Windows.Forms.Label();
      this.label_Since = new System.Windows.Forms.Label();
      this.label_SinceLabel = new System.Windows.Forms.Label();
      this.label_HaltTime = new System.Windows.Forms.Label();
      this.groupBox_Log.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_Wave)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chart_Power)).BeginInit();
      this.SuspendLayout();
      // 
      // aquaGauge_ActivePower
      // 
      this.aquaGauge_ActivePower.BackColor = System.Drawing.Color.Transparent;
      this.aquaGauge_ActivePower.DecimalPlaces = 1;
      this.aquaGauge_ActivePower.DialAlpha = 255;
      this.aquaGauge_ActivePower.DialBorderColor = System.Drawing.Color.SlateGray;
      this.aquaGauge_ActivePower.DialColor = System.Drawing.Color.LightCyan;
      this.aquaGauge_ActivePower.DialText = "WATT";
      this.aquaGauge_ActivePower.DialTextColor = System.Drawing.Color.Black;
      this.aquaGauge_ActivePower.DialTextFont = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.aquaGauge_ActivePower.DialTextVOffset = -5;
      this.aquaGauge_ActivePower.DigitalValue = 0F;
      this.aquaGauge_ActivePower.DigitalValueBackAlpha = 1;
      this.aquaGauge_ActivePower.DigitalValueBackColor = System.Drawing.Color.White;
      this.aquaGauge_ActivePower.DigitalValueColor = System.Drawing.Color.Orange;
      this.aquaGauge_ActivePower.DigitalValueDecimalPlaces = 0;
      this.aquaGauge_ActivePower.DigitalValueVisible = false;
      this.aquaGauge_ActivePower.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.aquaGauge_ActivePower.Glossiness = 40F;
      this.aquaGauge_ActivePower.Location = new System.Drawing.Point(13, 22);
      this.aquaGauge_ActivePower.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.aquaGauge_ActivePower.MaxValue = 1F;
      this.aquaGauge_ActivePower.MinValue = 0F;
      this.aquaGauge_ActivePower.Name = "aquaGauge_ActivePower";
      this.aquaGauge_ActivePower.PointerColor = System.Drawing.Color.Black;
      this.aquaGauge_ActivePower.RimAlpha = 255;
      this.aquaGauge_ActivePower.RimColor = System.Drawing.Color.DarkGray;
      this.aquaGauge_ActivePower.ScaleColor = System.Drawing.Color.Black;
      this.aquaGauge_ActivePower.ScaleFontSizeDivider = 18;
      this.aquaGauge_ActivePower.Size = new System.Drawing.Size(234, 234);
      this.aquaGauge_ActivePower.TabIndex = 8;
      this.aquaGauge_ActivePower.Threshold1Color = System.Drawing.Color.LawnGreen;
      this.aquaGauge_ActivePower.Threshold1Start = 0F;
      this.aquaGauge_ActivePower.Threshold1Stop = 0F;
      this.aquaGauge_ActivePower.Threshold2Color = System.Drawing.Color.Red;
      this.aquaGauge_ActivePower.Threshold2Start = 0F;
      this.aquaGauge_ActivePower.Threshold2Stop = 0F;
      this.aquaGauge_ActivePower.Value = 0F;
      this.aquaGauge_ActivePower.ValueToDigital = true;
      // 
      // label_SensorOverloadRight
      // 
      this.label_SensorOverloadRight.AutoSize = true;
      this.label_SensorOverloadRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_SensorOverloadRight.ForeColor = System.Drawing.Color.LightGray;
      this.label_SensorOverloadRight.Location = new System.Drawing.Point(279, 273);
      this.label_SensorOverloadRight.Name = "label_SensorOverloadRight";
      this.label_SensorOverloadRight.Size = new System.Drawing.Size(166, 15);
      this.label_SensorOverloadRight.TabIndex = 9;
      this.label_SensorOverloadRight.Text = "CURRENT INPUT TOO HIGH";
      // 
      // label_ShowLastLabel
      // 
      this.label_ShowLastLabel.AutoSize = true;
      this.label_ShowLastLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
      this.label_ShowLastLabel.Location = new System.Drawing.Point(26, 263);
      this.label_ShowLastLabel.Name = "label_ShowLastLabel";
      this.label_ShowLastLabel.Size = new System.Drawing.Size(85, 17);
      this.label_ShowLastLabel.TabIndex = 26;
      this.label_ShowLastLabel.Text = "SHOW LAST";
      // 
      // label_FrequencyLabel
      // 
      this.label_FrequencyLabel.AutoSize = true;
      this.label_FrequencyLabel.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
      this.label_FrequencyLabel.Location = new System.Drawing.Point(259, 161);
      this.label_FrequencyLabel.Name = "label_FrequencyLabel";
      this.label_FrequencyLabel.Size = new System.Drawing.Size(98, 19);
      this.label_FrequencyLabel.TabIndex = 24;
      this.label_FrequencyLabel.Text = "FREQUENCY";
      // 
      // label_PhaseShiftLabel
      // 
      this.label_PhaseShiftLabel.AutoSize = true;
      this.label_PhaseShiftLabel.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
      this.label_PhaseShiftLabel.Location = new System.Drawing.Point(259, 86);
      this.label_PhaseShiftLabel.Name = "label_PhaseShiftLabel";
      this.label_PhaseShiftLabel.Size = new System.Drawing.Size(109, 19);
      this.label_PhaseShiftLabel.TabIndex = 23;
      this.label_PhaseShiftLabel.Text = "PHASE SHIFT";
      // 
      // label_CrestFactorLabel
      // 
      this.label_CrestFactorLabel.AutoSize = true;
      this.label_CrestFactorLabel.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
      this.label_CrestFactorLabel.Location = new System.Drawing.Point(259, 136);
      this.label_CrestFactorLabel.Name = "label_CrestFactorLabel";
      this.label_CrestFactorLabel.Size = new System.Drawing.Size(122, 19);
      this.label_CrestFactorLabel.TabIndex = 22;
      this.label_CrestFactorLabel.Text = "CREST FACTOR";
      // 
      // label_PowerFactorLabel
      // 
      this.label_PowerFactorLabel.AutoSize = true;
      this.label_PowerFactorLabel.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
      this.label_PowerFactorLabel.Location = new System.Drawing.Point(259, 111);
      this.label_PowerFactorLabel.Name = "label_PowerFactorLabel";
      this.label_PowerFactorLabel.Size = new System.Drawing.Size(127, 19);
      this.label_PowerFactorLabel.TabIndex = 21;
      this.label_PowerFactorLabel.Text = "POWER FACTOR";
      // 
      // label_AppPowerLabel
      // 
      this.label_AppPowerLabel.AutoSize = true;
      this.label_AppPowerLabel.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
      this.label_AppPowerLabel.Location = new System.Drawing.Point(259, 62);
      this.label_AppPowerLabel.Name = "label_AppPowerLabel";
      this.label_AppPowerLabel.Size = new System.Drawing.Size(146, 19);
      this.label_AppPowerLabel.TabIndex = 20;
      this.label_AppPowerLabel.Text = "APPARENT POWER";
      // 
      // label_CurrentLabel
      // 
      this.label_CurrentLabel.AutoSize = true;
      this.label_CurrentLabel.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
      this.label_CurrentLabel.Location = new System.Drawing.Point(259, 37);
      this.label_CurrentLabel.Name = "label_CurrentLabel";
      this.label_CurrentLabel.Size = new System.Drawing.Size(131, 19);
      this.label_CurrentLabel.TabIndex = 19;
      this.label_CurrentLabel.Text = "CURRENT (RMS)";
      // 
      // label_Frequency
      // 
      this.label_Frequency.AutoSize = true;
      this.label_Frequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_Frequency.ForeColor = System.Drawing.Color.Blue;
      this.label_Frequency.Location = new System.Drawing.Point(414, 161);
      this.label_Frequency.Name = "label_Frequency";
      this.label_Frequency.Size = new System.Drawing.Size(68, 24);
      this.label_Frequency.TabIndex = 25;
      this.label_Frequency.Text = "10.0Hz";
      // 
      // label_CrestFactor
      // 
      this.label_CrestFactor.AutoSize = true;
      this.label_CrestFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_CrestFactor.ForeColor = System.Drawing.Color.Blue;
      this.label_CrestFactor.Location = new System.Drawing.Point(414, 136);
      this.label_CrestFactor.Name = "label_CrestFactor";
      this.label_CrestFactor.Size = new System.Drawing.Size(55, 24);
      this.label_CrestFactor.TabIndex = 18;
      this.label_CrestFactor.Text = "1.414";
      // 
      // label_PhaseShift
      // 
      this.label_PhaseShift.AutoSize = true;
      this.label_PhaseShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_PhaseShift.ForeColor = System.Drawing.Color.Blue;
      this.label_PhaseShift.Location = new System.Drawing.Point(414, 86);
      this.label_PhaseShift.Name = "label_PhaseShift";
      this.label_PhaseShift.Size = new System.Drawing.Size(78, 24);
      this.label_PhaseShift.TabIndex = 16;
      this.label_PhaseShift.Text = "10.0deg";
      // 
      // label_PowerFactor
      // 
      this.label_PowerFactor.AutoSize = true;
      this.label_PowerFactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_PowerFactor.ForeColor = System.Drawing.Color.Blue;
      this.label_PowerFactor.Location = new System.Drawing.Point(414, 111);
      this.label_PowerFactor.Name = "label_PowerFactor";
      this.label_PowerFactor.Size = new System.Drawing.Size(55, 24);
      this.label_PowerFactor.TabIndex = 15;
      this.label_PowerFactor.Text = "1.000";
      // 
      // label_AppaPower
      // 
      this.label_AppaPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_AppaPower.ForeColor = System.Drawing.Color.Blue;
      this.label_AppaPower.Location = new System.Drawing.Point(414, 62);
      this.label_AppaPower.Name = "label_AppaPower";
      this.label_AppaPower.Size = new System.Drawing.Size(112, 20);
      this.label_AppaPower.TabIndex = 14;
      this.label_AppaPower.Text = "1.000 kVA     ";
      // 
      // label_Current
      // 
      this.label_Current.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_Current.ForeColor = System.Drawing.Color.Blue;
      this.label_Current.Location = new System.Drawing.Point(414, 37);
      this.label_Current.Name = "label_Current";
      this.label_Current.Size = new System.Drawing.Size(90, 20);
      this.label_Current.TabIndex = 13;
      this.label_Current.Text = "1.111 A";
      // 
      // label_Voltage
      // 
      this.label_Voltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_Voltage.ForeColor = System.Drawing.Color.Blue;
      this.label_Voltage.Location = new System.Drawing.Point(414, 12);
      this.label_Voltage.Name = "label_Voltage";
      this.label_Voltage.Size = new System.Drawing.Size(90, 20);
      this.label_Voltage.TabIndex = 11;
      this.label_Voltage.Text = "108.0 V";
      // 
      // label_VoltageLabal
      // 
      this.label_VoltageLabal.AutoSize = true;
      this.label_VoltageLabal.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
      this.label_VoltageLabal.Location = new System.Drawing.Point(259, 12);
      this.label_VoltageLabal.Name = "label_VoltageLabal";
      this.label_VoltageLabal.Size = new System.Drawing.Size(127, 19);
      this.label_VoltageLabal.TabIndex = 17;
      this.label_VoltageLabal.Text = "VOLTAGE (RMS)";
      // 
      // comboBox_ShowPower
      // 
      this.comboBox_ShowPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.comboBox_ShowPower.FormattingEnabled = true;
      this.comboBox_ShowPower.Items.AddRange(new object[] {
            "1 minute",
            "1 hour",
            "1 day"});
      this.comboBox_ShowPower.Location = new System.Drawing.Point(115, 259);
      this.comboBox_ShowPower.Name = "comboBox_ShowPower";
      this.comboBox_ShowPower.Size = new System.Drawing.Size(72, 24);
      this.comboBox_ShowPower.TabIndex = 10;
      this.comboBox_ShowPower.SelectedIndexChanged += new System.EventHandler(this.comboBox_ShowPower_SelectedIndexChanged);
      // 
      // label_ActivePower
      // 
      this.label_ActivePower.BackColor = System.Drawing.Color.LightCyan;
      this.label_ActivePower.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.label_ActivePower.Font = new System.Drawing.Font("Meiryo UI", 18F);
      this.label_ActivePower.ForeColor = System.Drawing.Color.Blue;
      this.label_ActivePower.Location = new System.Drawing.Point(81, 201);
      this.label_ActivePower.Name = "label_ActivePower";
      this.label_ActivePower.Size = new System.Drawing.Size(100, 28);
      this.label_ActivePower.TabIndex = 27;
      this.label_ActivePower.Text = "0000";
      this.label_ActivePower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // groupBox_Log
      // 
      this.groupBox_Log.Controls.Add(this.label_Hour);
      this.groupBox_Log.Controls.Add(this.label_Minute);
      this.groupBox_Log.Controls.Add(this.label_Second);
      this.groupBox_Log.Controls.Add(this.checkBox_LogHour);
      this.groupBox_Log.Controls.Add(this.checkBox_LogMinute);
      this.groupBox_Log.Controls.Add(this.checkBox_LogSecond);
      this.groupBox_Log.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
      this.groupBox_Log.Location = new System.Drawing.Point(526, 8);
      this.groupBox_Log.Name = "groupBox_Log";
      this.groupBox_Log.Size = new System.Drawing.Size(216, 67);
      this.groupBox_Log.TabIndex = 28;
      this.groupBox_Log.TabStop = false;
      this.groupBox_Log.Text = "LOG INTERVAL AND COUNT";
      // 
      // label_Hour
      // 
      this.label_Hour.AutoSize = true;
      this.label_Hour.Location = new System.Drawing.Point(172, 41);
      this.label_Hour.Name = "label_Hour";
      this.label_Hour.Size = new System.Drawing.Size(16, 17);
      this.label_Hour.TabIndex = 2;
      this.label_Hour.Text = "0";
      // 
      // label_Minute
      // 
      this.label_Minute.AutoSize = true;
      this.label_Minute.Location = new System.Drawing.Point(101, 41);
      this.label_Minute.Name = "label_Minute";
      this.label_Minute.Size = new System.Drawing.Size(16, 17);
      this.label_Minute.TabIndex = 2;
      this.label_Minute.Text = "0";
      // 
      // label_Second
      // 
      this.label_Second.AutoSize = true;
      this.label_Second.Location = new System.Drawing.Point(29, 41);
      this.label_Second.Name = "label_Second";
      this.label_Second.Size = new System.Drawing.Size(16, 17);
      this.label_Second.TabIndex = 2;
      this.label_Second.Text = "0";
      // 
      // checkBox_LogHour
      // 
      this.checkBox_LogHour.AutoSize = true;
      this.checkBox_LogHour.Location = new System.Drawing.Point(156, 23);
      this.checkBox_LogHour.Name = "checkBox_LogHour";
      this.checkBox_LogHour.Size = new System.Drawing.Size(58, 21);
      this.checkBox_LogHour.TabIndex = 1;
      this.checkBox_LogHour.Text = "Hour";
      this.checkBox_LogHour.UseVisualStyleBackColor = true;
      this.checkBox_LogHour.CheckedChanged += new System.EventHandler(this.checkBox_LogHour_CheckedChanged);
      // 
      // checkBox_LogMinute
      // 
      this.checkBox_LogMinute.AutoSize = true;
      this.checkBox_LogMinute.Location = new System.Drawing.Point(85, 23);
      this.checkBox_LogMinute.Name = "checkBox_LogMinute";
      this.checkBox_LogMinute.Size = new System.Drawing.Size(70, 21);
      this.checkBox_LogMinute.TabIndex = 1;
      this.checkBox_LogMinute.Text = "Minute";
      this.checkBox_LogMinute.UseVisualStyleBackColor = true;
      this.checkBox_LogMinute.CheckedChanged += new System.EventHandler(this.checkBox_LogMinute_CheckedChanged);
      // 
      // checkBox_LogSecond
      // 
      this.checkBox_LogSecond.AutoSize = true;
      this.checkBox_LogSecond.Location = new System.Drawing.Point(13, 23);
      this.checkBox_LogSecond.Name = "checkBox_LogSecond";
      this.checkBox_LogSecond.Size = new System.Drawing.Size(74, 21);
      this.checkBox_LogSecond.TabIndex = 0;
      this.checkBox_LogSecond.Text = "Second";
      this.checkBox_LogSecond.UseVisualStyleBackColor = true;
      this.checkBox_LogSecond.CheckedChanged += new System.EventHandler(this.checkBox_LogSecond_CheckedChanged);
      // 
      // button_SensorCalibration
      // 
      this.button_SensorCalibration.Font = new System.Drawing.Font("Meiryo UI", 9F);
      this.button_SensorCalibration.Location = new System.Drawing.Point(753, 46);
      this.button_SensorCalibration.Name = "button_SensorCalibration";
      this.button_SensorCalibration.Size = new System.Drawing.Size(179, 25);
      this.button_SensorCalibration.TabIndex = 31;
      this.button_SensorCalibration.Text = "CALIBRATION && SETUP";
      this.button_SensorCalibration.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.button_SensorCalibration.UseVisualStyleBackColor = true;
      this.button_SensorCalibration.Click += new System.EventHandler(this.button_SensorCalibration_Click);
      // 
      // button_Exit
      // 
      this.button_Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.button_Exit.Location = new System.Drawing.Point(944, 12);
      this.button_Exit.Name = "button_Exit";
      this.button_Exit.Size = new System.Drawing.Size(52, 25);
      this.button_Exit.TabIndex = 30;
      this.button_Exit.Text = "EXIT";
      this.button_Exit.UseVisualStyleBackColor = true;
      this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
      // 
      // comboBox_Sensors
      // 
      this.comboBox_Sensors.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.comboBox_Sensors.FormattingEnabled = true;
      this.comboBox_Sensors.Location = new System.Drawing.Point(753, 14);
      this.comboBox_Sensors.Name = "comboBox_Sensors";
      this.comboBox_Sensors.Size = new System.Drawing.Size(179, 24);
      this.comboBox_Sensors.TabIndex = 29;
      this.comboBox_Sensors.Text = "SELECT AN INTERFACE";
      this.comboBox_Sensors.SelectedIndexChanged += new System.EventHandler(this.comboBox_Sensors_SelectedIndexChanged);
      // 
      // label_ActivePowerLabel
      // 
      this.label_ActivePowerLabel.Font = new System.Drawing.Font("Meiryo UI", 15.75F);
      this.label_ActivePowerLabel.ForeColor = System.Drawing.Color.Black;
      this.label_ActivePowerLabel.Location = new System.Drawing.Point(49, 1);
      this.label_ActivePowerLabel.Name = "label_ActivePowerLabel";
      this.label_ActivePowerLabel.Size = new System.Drawing.Size(172, 25);
      this.label_ActivePowerLabel.TabIndex = 17;
      this.label_ActivePowerLabel.Text = "ACTIVE POWER";
      this.label_ActivePowerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_TEST1
      // 
      this.label_TEST1.AutoSize = true;
      this.label_TEST1.Location = new System.Drawing.Point(220, 0);
      this.label_TEST1.Name = "label_TEST1";
      this.label_TEST1.Size = new System.Drawing.Size(39, 12);
      this.label_TEST1.TabIndex = 34;
      this.label_TEST1.Text = "TEST1";
      // 
      // label_TEST2
      // 
      this.label_TEST2.AutoSize = true;
      this.label_TEST2.Location = new System.Drawing.Point(341, 0);
      this.label_TEST2.Name = "label_TEST2";
      this.label_TEST2.Size = new System.Drawing.Size(39, 12);
      this.label_TEST2.TabIndex = 34;
      this.label_TEST2.Text = "TEST2";
      // 
      // label_TEST3
      // 
      this.label_TEST3.AutoSize = true;
      this.label_TEST3.Location = new System.Drawing.Point(452, 0);
      this.label_TEST3.Name = "label_TEST3";
      this.label_TEST3.Size = new System.Drawing.Size(39, 12);
      this.label_TEST3.TabIndex = 34;
      this.label_TEST3.Text = "TEST3";
      // 
      // label_TEST4
      // 
      this.label_TEST4.AutoSize = true;
      this.label_TEST4.Location = new System.Drawing.Point(714, 0);
      this.label_TEST4.Name = "label_TEST4";
      this.label_TEST4.Size = new System.Drawing.Size(39, 12);
      this.label_TEST4.TabIndex = 34;
      this.label_TEST4.Text = "TEST4";
      // 
      // chart_Wave
      // 
      this.chart_Wave.BackColor = System.Drawing.Color.LightCyan;
      chartArea1.AxisX.Interval = 45D;
      chartArea1.AxisX.Maximum = 405D;
      chartArea1.AxisX.Minimum = -45D;
      chartArea1.AxisY.Interval = 0.2D;
      chartArea1.AxisY.Maximum = 1D;
      chartArea1.AxisY.Minimum = -1D;
      chartArea1.BackColor = System.Drawing.Color.White;
      chartArea1.Name = "ChartArea1";
      chartArea1.Position.Auto = false;
      chartArea1.Position.Height = 94F;
      chartArea1.Position.Width = 100F;
      chartArea1.Position.Y = 2F;
      this.chart_Wave.ChartAreas.Add(chartArea1);
      legend1.AutoFitMinFontSize = 8;
      legend1.DockedToChartArea = "ChartArea1";
      legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
      legend1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      legend1.IsTextAutoFit = false;
      legend1.LegendItemOrder = System.Windows.Forms.DataVisualization.Charting.LegendItemOrder.ReversedSeriesOrder;
      legend1.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Column;
      legend1.Name = "Legend1";
      legend1.Position.Auto = false;
      legend1.Position.Height = 14F;
      legend1.Position.Width = 20F;
      legend1.Position.X = 20F;
      legend1.Position.Y = 74F;
      legend1.TitleAlignment = System.Drawing.StringAlignment.Near;
      this.chart_Wave.Legends.Add(legend1);
      this.chart_Wave.Location = new System.Drawing.Point(510, 81);
      this.chart_Wave.Name = "chart_Wave";
      series1.ChartArea = "ChartArea1";
      series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
      series1.Legend = "Legend1";
      series1.LegendText = "Voltage";
      series1.Name = "Series_Voltage";
      series2.ChartArea = "ChartArea1";
      series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
      series2.Legend = "Legend1";
      series2.LegendText = "Current";
      series2.Name = "Series2";
      series3.ChartArea = "ChartArea1";
      series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
      series3.Legend = "Legend1";
      series3.LegendText = "Power";
      series3.Name = "Series3";
      this.chart_Wave.Series.Add(series1);
      this.chart_Wave.Series.Add(series2);
      this.chart_Wave.Series.Add(series3);
      this.chart_Wave.Size = new System.Drawing.Size(486, 440);
      this.chart_Wave.TabIndex = 35;
      this.chart_Wave.Text = "chart1";
      // 
      // label_PhaseInDegreeLabel
      // 
      this.label_PhaseInDegreeLabel.BackColor = System.Drawing.Color.LightCyan;
      this.label_PhaseInDegreeLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
      this.label_PhaseInDegreeLabel.Location = new System.Drawing.Point(709, 500);
      this.label_PhaseInDegreeLabel.Name = "label_PhaseInDegreeLabel";
      this.label_PhaseInDegreeLabel.Size = new System.Drawing.Size(130, 16);
      this.label_PhaseInDegreeLabel.TabIndex = 17;
      this.label_PhaseInDegreeLabel.Text = "PHASE IN DEGREE";
      this.label_PhaseInDegreeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // chart_Power
      // 
      this.chart_Power.BackColor = System.Drawing.Color.LightCyan;
      chartArea2.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
      chartArea2.AxisY.Title = "WATT";
      chartArea2.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      chartArea2.BackColor = System.Drawing.Color.White;
      chartArea2.BorderWidth = 0;
      chartArea2.Name = "ChartArea1";
      chartArea2.Position.Auto = false;
      chartArea2.Position.Height = 94F;
      chartArea2.Position.Width = 98F;
      chartArea2.Position.Y = 2F;
      this.chart_Power.ChartAreas.Add(chartArea2);
      this.chart_Power.Location = new System.Drawing.Point(12, 288);
      this.chart_Power.Name = "chart_Power";
      series4.ChartArea = "ChartArea1";
      series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
      series4.Name = "Series1";
      series5.ChartArea = "ChartArea1";
      series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
      series5.Name = "Series2";
      this.chart_Power.Series.Add(series4);
      this.chart_Power.Series.Add(series5);
      this.chart_Power.Size = new System.Drawing.Size(492, 233);
      this.chart_Power.TabIndex = 36;
      this.chart_Power.Text = "chart1";
      // 
      // label_PowerChart
      // 
      this.label_PowerChart.BackColor = System.Drawing.Color.LightCyan;
      this.label_PowerChart.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
      this.label_PowerChart.Location = new System.Drawing.Point(219, 504);
      this.label_PowerChart.Name = "label_PowerChart";
      this.label_PowerChart.Size = new System.Drawing.Size(130, 16);
      this.label_PowerChart.TabIndex = 17;
      this.label_PowerChart.Text = "S/M/H";
      this.label_PowerChart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label_SensorOverloadLeft
      // 
      this.label_SensorOverloadLeft.AutoSize = true;
      this.label_SensorOverloadLeft.BackColor = System.Drawing.Color.White;
      this.label_SensorOverloadLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_SensorOverloadLeft.ForeColor = System.Drawing.Color.LightGray;
      this.label_SensorOverloadLeft.Location = new System.Drawing.Point(279, 261);
      this.label_SensorOverloadLeft.Name = "label_SensorOverloadLeft";
      this.label_SensorOverloadLeft.Size = new System.Drawing.Size(161, 15);
      this.label_SensorOverloadLeft.TabIndex = 9;
      this.label_SensorOverloadLeft.Text = "VOLTAGE INPUT TOO HIGH";
      // 
      // label_PhaseShiftSign
      // 
      this.label_PhaseShiftSign.BackColor = System.Drawing.Color.Transparent;
      this.label_PhaseShiftSign.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_PhaseShiftSign.ForeColor = System.Drawing.Color.Blue;
      this.label_PhaseShiftSign.Location = new System.Drawing.Point(403, 86);
      this.label_PhaseShiftSign.Name = "label_PhaseShiftSign";
      this.label_PhaseShiftSign.Size = new System.Drawing.Size(15, 20);
      this.label_PhaseShiftSign.TabIndex = 16;
      this.label_PhaseShiftSign.Text = "+";
      // 
      // label_TEST5
      // 
      this.label_TEST5.AutoSize = true;
      this.label_TEST5.Location = new System.Drawing.Point(841, 0);
      this.label_TEST5.Name = "label_TEST5";
      this.label_TEST5.Size = new System.Drawing.Size(39, 12);
      this.label_TEST5.TabIndex = 34;
      this.label_TEST5.Text = "TEST5";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.BackColor = System.Drawing.Color.LightCyan;
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.label4.ForeColor = System.Drawing.Color.Red;
      this.label4.Location = new System.Drawing.Point(588, 480);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(15, 16);
      this.label4.TabIndex = 22;
      this.label4.Text = "0";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.BackColor = System.Drawing.Color.LightCyan;
      this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.label10.ForeColor = System.Drawing.Color.Red;
      this.label10.Location = new System.Drawing.Point(925, 480);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(29, 16);
      this.label10.TabIndex = 22;
      this.label10.Text = "360";
      // 
      // label_IntegralPowerLabel
      // 
      this.label_IntegralPowerLabel.AutoSize = true;
      this.label_IntegralPowerLabel.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
      this.label_IntegralPowerLabel.Location = new System.Drawing.Point(259, 186);
      this.label_IntegralPowerLabel.Name = "label_IntegralPowerLabel";
      this.label_IntegralPowerLabel.Size = new System.Drawing.Size(143, 19);
      this.label_IntegralPowerLabel.TabIndex = 37;
      this.label_IntegralPowerLabel.Text = "INTEGRAL POWER";
      // 
      // label_IntegralPower
      // 
      this.label_IntegralPower.AutoSize = true;
      this.label_IntegralPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_IntegralPower.ForeColor = System.Drawing.Color.Blue;
      this.label_IntegralPower.Location = new System.Drawing.Point(414, 186);
      this.label_IntegralPower.Name = "label_IntegralPower";
      this.label_IntegralPower.Size = new System.Drawing.Size(89, 24);
      this.label_IntegralPower.TabIndex = 38;
      this.label_IntegralPower.Text = "0.000 Wh";
      // 
      // button_WhReset
      // 
      this.button_WhReset.BackColor = System.Drawing.Color.WhiteSmoke;
      this.button_WhReset.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.button_WhReset.FlatAppearance.BorderSize = 0;
      this.button_WhReset.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.button_WhReset.ForeColor = System.Drawing.SystemColors.ControlText;
      this.button_WhReset.Location = new System.Drawing.Point(270, 234);
      this.button_WhReset.Name = "button_WhReset";
      this.button_WhReset.Size = new System.Drawing.Size(52, 22);
      this.button_WhReset.TabIndex = 39;
      this.button_WhReset.Text = "RESET";
      this.button_WhReset.UseVisualStyleBackColor = false;
      this.button_WhReset.Click += new System.EventHandler(this.button_WhReset_Click);
      // 
      // button_WhGoStop
      // 
      this.button_WhGoStop.BackColor = System.Drawing.Color.WhiteSmoke;
      this.button_WhGoStop.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.button_WhGoStop.FlatAppearance.BorderSize = 0;
      this.button_WhGoStop.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.button_WhGoStop.ForeColor = System.Drawing.SystemColors.ControlText;
      this.button_WhGoStop.Location = new System.Drawing.Point(270, 212);
      this.button_WhGoStop.Name = "button_WhGoStop";
      this.button_WhGoStop.Size = new System.Drawing.Size(52, 22);
      this.button_WhGoStop.TabIndex = 39;
      this.button_WhGoStop.Text = "RESUME";
      this.button_WhGoStop.UseVisualStyleBackColor = false;
      this.button_WhGoStop.Click += new System.EventHandler(this.button_WhGoStop_Click);
      // 
      // timer_SoundIFWatchDog
      // 
      this.timer_SoundIFWatchDog.Interval = 1000;
      this.timer_SoundIFWatchDog.Tick += new System.EventHandler(this.timer_SoundIFWatchDog_Tick);
      // 
      // label_ElapseTimeLabel
      // 
      this.label_ElapseTimeLabel.AutoSize = true;
      this.label_ElapseTimeLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_ElapseTimeLabel.Location = new System.Drawing.Point(323, 225);
      this.label_ElapseTimeLabel.Name = "label_ElapseTimeLabel";
      this.label_ElapseTimeLabel.Size = new System.Drawing.Size(81, 17);
      this.label_ElapseTimeLabel.TabIndex = 37;
      this.label_ElapseTimeLabel.Text = "Elapse time";
      // 
      // label_HaltTimeLabel
      // 
      this.label_HaltTimeLabel.AutoSize = true;
      this.label_HaltTimeLabel.Font = new System.Drawing.Font("Meiryo UI", 10F);
      this.label_HaltTimeLabel.Location = new System.Drawing.Point(323, 240);
      this.label_HaltTimeLabel.Name = "label_HaltTimeLabel";
      this.label_HaltTimeLabel.Size = new System.Drawing.Size(70, 18);
      this.label_HaltTimeLabel.TabIndex = 37;
      this.label_HaltTimeLabel.Text = "Halt time";
      // 
      // label_ElapseTime
      // 
      this.label_ElapseTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_ElapseTime.ForeColor = System.Drawing.Color.Blue;
      this.label_ElapseTime.Location = new System.Drawing.Point(409, 226);
      this.label_ElapseTime.Name = "label_ElapseTime";
      this.label_ElapseTime.Size = new System.Drawing.Size(91, 20);
      this.label_ElapseTime.TabIndex = 38;
      this.label_ElapseTime.Text = "100.23:59:59";
      this.label_ElapseTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label_Since
      // 
      this.label_Since.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_Since.ForeColor = System.Drawing.Color.Blue;
      this.label_Since.Location = new System.Drawing.Point(373, 210);
      this.label_Since.Name = "label_Since";
      this.label_Since.Size = new System.Drawing.Size(127, 17);
      this.label_Since.TabIndex = 38;
      this.label_Since.Text = "2018/12/07  23:59:59";
      this.label_Since.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label_SinceLabel
      // 
      this.label_SinceLabel.AutoSize = true;
      this.label_SinceLabel.Font = new System.Drawing.Font("Meiryo UI", 10F);
      this.label_SinceLabel.Location = new System.Drawing.Point(323, 208);
      this.label_SinceLabel.Name = "label_SinceLabel";
      this.label_SinceLabel.Size = new System.Drawing.Size(45, 18);
      this.label_SinceLabel.TabIndex = 37;
      this.label_SinceLabel.Text = "Since";
      // 
      // label_HaltTime
      // 
      this.label_HaltTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_HaltTime.ForeColor = System.Drawing.Color.Blue;
      this.label_HaltTime.Location = new System.Drawing.Point(409, 241);
      this.label_HaltTime.Name = "label_HaltTime";
      this.label_HaltTime.Size = new System.Drawing.Size(91, 20);
      this.label_HaltTime.TabIndex = 38;
      this.label_HaltTime.Text = "23:59:59";
      this.label_HaltTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // Form1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(1004, 527);
      this.Controls.Add(this.button_WhGoStop);
      this.Controls.Add(this.button_WhReset);
      this.Controls.Add(this.label_Since);
      this.Controls.Add(this.label_HaltTime);
      this.Controls.Add(this.label_ElapseTime);
      this.Controls.Add(this.label_IntegralPower);
      this.Controls.Add(this.label_SinceLabel);
      this.Controls.Add(this.label_HaltTimeLabel);
      this.Controls.Add(this.label_ElapseTimeLabel);
      this.Controls.Add(this.label_IntegralPowerLabel);
      this.Controls.Add(this.label_ActivePower);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label_PowerChart);
      this.Controls.Add(this.chart_Power);
      this.Controls.Add(this.label_PhaseInDegreeLabel);
      this.Controls.Add(this.chart_Wave);
      this.Controls.Add(this.label_TEST5);
      this.Controls.Add(this.label_TEST4);
      this.Controls.Add(this.label_TEST3);
      this.Controls.Add(this.label_TEST2);
      this.Controls.Add(this.label_TEST1);
      this.Controls.Add(this.button_SensorCalibration);
      this.Controls.Add(this.button_Exit);
      this.Controls.Add(this.comboBox_Sensors);
      this.Controls.Add(this.groupBox_Log);
      this.Controls.Add(this.label_ShowLastLabel);
      this.Controls.Add(this.label_FrequencyLabel);
      this.Controls.Add(this.label_PhaseShiftLabel);
      this.Controls.Add(this.label_CrestFactorLabel);
      this.Controls.Add(this.label_PowerFactorLabel);
      this.Controls.Add(this.label_AppPowerLabel);
      this.Controls.Add(this.label_CurrentLabel);
      this.Controls.Add(this.label_Frequency);
      this.Controls.Add(this.label_CrestFactor);
      this.Controls.Add(this.label_PhaseShiftSign);
      this.Controls.Add(this.label_PhaseShift);
      this.Controls.Add(this.label_PowerFactor);
      this.Controls.Add(this.label_AppaPower);
      this.Controls.Add(this.label_Current);
      this.Controls.Add(this.label_Voltage);
      this.Controls.Add(this.label_ActivePowerLabel);
      this.Controls.Add(this.label_VoltageLabal);
      this.Controls.Add(this.comboBox_ShowPower);
      this.Controls.Add(this.label_SensorOverloadLeft);
      this.Controls.Add(this.label_SensorOverloadRight);
      this.Controls.Add(this.aquaGauge_ActivePower);
      this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(1024, 570);
      this.MinimumSize = new System.Drawing.Size(1024, 570);
      this.Name = "Form1";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "HOME AC POWER ANALYSER";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
      this.Load += new System.EventHandler(this.Form1_Load);
      this.groupBox_Log.ResumeLayout(false);
      this.groupBox_Log.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chart_Wave)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chart_Power)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label_SensorOverloadRight;
    private System.Windows.Forms.Label label_ShowLastLabel;
    private System.Windows.Forms.Label label_FrequencyLabel;
    private System.Windows.Forms.Label label_PhaseShiftLabel;
    private System.Windows.Forms.Label label_CrestFactorLabel;
    private System.Windows.Forms.Label label_PowerFactorLabel;
    private System.Windows.Forms.Label label_AppPowerLabel;
    private System.Windows.Forms.Label label_CurrentLabel;
    private System.Windows.Forms.Label label_Frequency;
    private System.Windows.Forms.Label label_CrestFactor;
    private System.Windows.Forms.Label label_PhaseShift;
    private System.Windows.Forms.Label label_PowerFactor;
    private System.Windows.Forms.Label label_AppaPower;
    private System.Windows.Forms.Label label_Current;
    private System.Windows.Forms.Label label_Voltage;
    private System.Windows.Forms.Label label_VoltageLabal;
    private System.Windows.Forms.ComboBox comboBox_ShowPower;
    private System.Windows.Forms.Label label_ActivePower;
    private System.Windows.Forms.GroupBox groupBox_Log;
    private System.Windows.Forms.Label label_Hour;
    private System.Windows.Forms.Label label_Minute;
    private System.Windows.Forms.Label label_Second;
    private System.Windows.Forms.CheckBox checkBox_LogHour;
    private System.Windows.Forms.CheckBox checkBox_LogMinute;
    private System.Windows.Forms.CheckBox checkBox_LogSecond;
    private System.Windows.Forms.Button button_Exit;
    private System.Windows.Forms.Label label_ActivePowerLabel;
    private System.Windows.Forms.Label label_TEST1;
    private System.Windows.Forms.Label label_TEST2;
    private System.Windows.Forms.Label label_TEST3;
    private System.Windows.Forms.Label label_TEST4;
    private System.Windows.Forms.DataVisualization.Charting.Chart chart_Wave;
    private System.Windows.Forms.Label label_PhaseInDegreeLabel;
    private System.Windows.Forms.DataVisualization.Charting.Chart chart_Power;
    private System.Windows.Forms.Label label_PowerChart;
    private System.Windows.Forms.SaveFileDialog saveFileDialog_LogSecond;
    private System.Windows.Forms.SaveFileDialog saveFileDialog_LogMinute;
    private System.Windows.Forms.SaveFileDialog saveFileDialog_LogHour;
    public System.Windows.Forms.ComboBox comboBox_Sensors;
    public AquaControls.AquaGauge aquaGauge_ActivePower;
    private System.Windows.Forms.Label label_SensorOverloadLeft;
    private System.Windows.Forms.Label label_PhaseShiftSign;
    private System.Windows.Forms.Label label_TEST5;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label10;
    public System.Windows.Forms.Button button_SensorCalibration;
    private System.Windows.Forms.Label label_IntegralPowerLabel;
    private System.Windows.Forms.Label label_IntegralPower;
    private System.Windows.Forms.Button button_WhReset;
    private System.Windows.Forms.Button button_WhGoStop;
    private System.Windows.Forms.Timer timer_SoundIFWatchDog;
    private System.Windows.Forms.Label label_ElapseTimeLabel;
    private System.Windows.Forms.Label label_HaltTimeLabel;
    private System.Windows.Forms.Label label_ElapseTime;
    private System.Windows.Forms.Label label_Since;
    private System.Windows.Forms.Label label_SinceLabel;
    private System.Windows.Forms.Label label_HaltTime;
  }
}
