namespace AC_Power_Analyser
{
    partial class Form2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.textBox_NewVoltage = new System.Windows.Forms.TextBox();
            this.textBox_NewCurrent = new System.Windows.Forms.TextBox();
            this.textBox_PhaseOffset = new System.Windows.Forms.TextBox();
            this.label_InputPeakLLabel = new System.Windows.Forms.Label();
            this.label_InputPeakRLabel = new System.Windows.Forms.Label();
            this.label_MaxLoopTimeLabel = new System.Windows.Forms.Label();
            this.label_SensorPhaseOffsetLabel = new System.Windows.Forms.Label();
            this.label_VoltageNowLabel = new System.Windows.Forms.Label();
            this.label_CurrentNowLabel = new System.Windows.Forms.Label();
            this.label_DCOffsetLabel = new System.Windows.Forms.Label();
            this.label_DCoffsetLeft = new System.Windows.Forms.Label();
            this.label_DCoffsetRight = new System.Windows.Forms.Label();
            this.label_InputLevelLeft = new System.Windows.Forms.Label();
            this.label_InputLevelRight = new System.Windows.Forms.Label();
            this.label_LoopTime = new System.Windows.Forms.Label();
            this.button_FormClose = new System.Windows.Forms.Button();
            this.groupBox_HWPerformanceLabel = new System.Windows.Forms.GroupBox();
            this.textBox_DCOffsetCancelRight = new System.Windows.Forms.TextBox();
            this.button_ReadDCOffset = new System.Windows.Forms.Button();
            this.textBox_DCOffsetCancelLeft = new System.Windows.Forms.TextBox();
            this.groupBox_SampleRate = new System.Windows.Forms.GroupBox();
            this.radioButton_192k = new System.Windows.Forms.RadioButton();
            this.radioButton_48k = new System.Windows.Forms.RadioButton();
            this.radioButton_96k = new System.Windows.Forms.RadioButton();
            this.button_SoundSetting = new System.Windows.Forms.Button();
            this.checkBox_OffsetCorrection = new System.Windows.Forms.CheckBox();
            this.label_SoundIFReStartLabel = new System.Windows.Forms.Label();
            this.label_SoundIF_Restart = new System.Windows.Forms.Label();
            this.groupBox_Smoothing = new System.Windows.Forms.GroupBox();
            this.radioButton_Smoothing30 = new System.Windows.Forms.RadioButton();
            this.radioButton_Smoothing10 = new System.Windows.Forms.RadioButton();
            this.radioButton_Smoothing5 = new System.Windows.Forms.RadioButton();
            this.radioButton_SmoothingOff = new System.Windows.Forms.RadioButton();
            this.textBox_SensorName = new System.Windows.Forms.TextBox();
            this.label_InterfaceNameLabel = new System.Windows.Forms.Label();
            this.textBox_AqGaugeMax = new System.Windows.Forms.TextBox();
            this.label_AnalogueMaxLabel = new System.Windows.Forms.Label();
            this.textBox_AqGaugeMin = new System.Windows.Forms.TextBox();
            this.label_AnalogueMinLabel = new System.Windows.Forms.Label();
            this.timer_InfoUpdate = new System.Windows.Forms.Timer(this.components);
            this.label_VoltLabel = new System.Windows.Forms.Label();
            this.label_AmpereLabel = new System.Windows.Forms.Label();
            this.label_DegreeLabel = new System.Windows.Forms.Label();
            this.label_WattMaxLabel = new System.Windows.Forms.Label();
            this.label_WattMinLabel = new System.Windows.Forms.Label();
            this.textBox_SoundIFinfo = new System.Windows.Forms.TextBox();
            this.label_SoundIFInfoLabel = new System.Windows.Forms.Label();
            this.button_About = new System.Windows.Forms.Button();
            this.checkBox_Lock = new System.Windows.Forms.CheckBox();
            this.button_ReadPhaseOffset = new System.Windows.Forms.Button();
            this.checkBox_Localization = new System.Windows.Forms.CheckBox();
            this.groupBox_HWPerformanceLabel.SuspendLayout();
            this.groupBox_SampleRate.SuspendLayout();
            this.groupBox_Smoothing.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_NewVoltage
            // 
            this.textBox_NewVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBox_NewVoltage.Location = new System.Drawing.Point(10, 113);
            this.textBox_NewVoltage.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_NewVoltage.Name = "textBox_NewVoltage";
            this.textBox_NewVoltage.Size = new System.Drawing.Size(70, 22);
            this.textBox_NewVoltage.TabIndex = 1;
            this.textBox_NewVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_NewVoltage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_NewVoltage_KeyDown);
            // 
            // textBox_NewCurrent
            // 
            this.textBox_NewCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBox_NewCurrent.Location = new System.Drawing.Point(10, 165);
            this.textBox_NewCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_NewCurrent.Name = "textBox_NewCurrent";
            this.textBox_NewCurrent.Size = new System.Drawing.Size(70, 22);
            this.textBox_NewCurrent.TabIndex = 1;
            this.textBox_NewCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_NewCurrent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_NewCurrent_KeyDown);
            // 
            // textBox_PhaseOffset
            // 
            this.textBox_PhaseOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBox_PhaseOffset.Location = new System.Drawing.Point(10, 217);
            this.textBox_PhaseOffset.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_PhaseOffset.Name = "textBox_PhaseOffset";
            this.textBox_PhaseOffset.Size = new System.Drawing.Size(70, 22);
            this.textBox_PhaseOffset.TabIndex = 1;
            this.textBox_PhaseOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_PhaseOffset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_PhaseOffset_KeyDown);
            // 
            // label_InputPeakLLabel
            // 
            this.label_InputPeakLLabel.AutoSize = true;
            this.label_InputPeakLLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_InputPeakLLabel.Location = new System.Drawing.Point(5, 53);
            this.label_InputPeakLLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_InputPeakLLabel.Name = "label_InputPeakLLabel";
            this.label_InputPeakLLabel.Size = new System.Drawing.Size(156, 17);
            this.label_InputPeakLLabel.TabIndex = 4;
            this.label_InputPeakLLabel.Text = "Input peak (R:Current)";
            // 
            // label_InputPeakRLabel
            // 
            this.label_InputPeakRLabel.AutoSize = true;
            this.label_InputPeakRLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_InputPeakRLabel.Location = new System.Drawing.Point(5, 26);
            this.label_InputPeakRLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_InputPeakRLabel.Name = "label_InputPeakRLabel";
            this.label_InputPeakRLabel.Size = new System.Drawing.Size(154, 17);
            this.label_InputPeakRLabel.TabIndex = 4;
            this.label_InputPeakRLabel.Text = "Input peak (L:Voltage)";
            // 
            // label_MaxLoopTimeLabel
            // 
            this.label_MaxLoopTimeLabel.AutoSize = true;
            this.label_MaxLoopTimeLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_MaxLoopTimeLabel.Location = new System.Drawing.Point(5, 298);
            this.label_MaxLoopTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_MaxLoopTimeLabel.Name = "label_MaxLoopTimeLabel";
            this.label_MaxLoopTimeLabel.Size = new System.Drawing.Size(97, 17);
            this.label_MaxLoopTimeLabel.TabIndex = 4;
            this.label_MaxLoopTimeLabel.Text = "Max loop time";
            // 
            // label_SensorPhaseOffsetLabel
            // 
            this.label_SensorPhaseOffsetLabel.AutoSize = true;
            this.label_SensorPhaseOffsetLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_SensorPhaseOffsetLabel.Location = new System.Drawing.Point(10, 198);
            this.label_SensorPhaseOffsetLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_SensorPhaseOffsetLabel.Name = "label_SensorPhaseOffsetLabel";
            this.label_SensorPhaseOffsetLabel.Size = new System.Drawing.Size(133, 17);
            this.label_SensorPhaseOffsetLabel.TabIndex = 4;
            this.label_SensorPhaseOffsetLabel.Text = "Sensor phase offset";
            // 
            // label_VoltageNowLabel
            // 
            this.label_VoltageNowLabel.AutoSize = true;
            this.label_VoltageNowLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_VoltageNowLabel.Location = new System.Drawing.Point(10, 95);
            this.label_VoltageNowLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_VoltageNowLabel.Name = "label_VoltageNowLabel";
            this.label_VoltageNowLabel.Size = new System.Drawing.Size(87, 17);
            this.label_VoltageNowLabel.TabIndex = 4;
            this.label_VoltageNowLabel.Text = "Voltage now";
            // 
            // label_CurrentNowLabel
            // 
            this.label_CurrentNowLabel.AutoSize = true;
            this.label_CurrentNowLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_CurrentNowLabel.Location = new System.Drawing.Point(10, 146);
            this.label_CurrentNowLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CurrentNowLabel.Name = "label_CurrentNowLabel";
            this.label_CurrentNowLabel.Size = new System.Drawing.Size(87, 17);
            this.label_CurrentNowLabel.TabIndex = 4;
            this.label_CurrentNowLabel.Text = "Current now";
            // 
            // label_DCOffsetLabel
            // 
            this.label_DCOffsetLabel.AutoSize = true;
            this.label_DCOffsetLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_DCOffsetLabel.Location = new System.Drawing.Point(5, 84);
            this.label_DCOffsetLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_DCOffsetLabel.Name = "label_DCOffsetLabel";
            this.label_DCOffsetLabel.Size = new System.Drawing.Size(181, 17);
            this.label_DCOffsetLabel.TabIndex = 4;
            this.label_DCOffsetLabel.Text = "DC offset       L ch        R ch";
            // 
            // label_DCoffsetLeft
            // 
            this.label_DCoffsetLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_DCoffsetLeft.ForeColor = System.Drawing.Color.Blue;
            this.label_DCoffsetLeft.Location = new System.Drawing.Point(71, 103);
            this.label_DCoffsetLeft.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_DCoffsetLeft.Name = "label_DCoffsetLeft";
            this.label_DCoffsetLeft.Size = new System.Drawing.Size(55, 17);
            this.label_DCoffsetLeft.TabIndex = 4;
            this.label_DCoffsetLeft.Text = "1000";
            this.label_DCoffsetLeft.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_DCoffsetRight
            // 
            this.label_DCoffsetRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_DCoffsetRight.ForeColor = System.Drawing.Color.Blue;
            this.label_DCoffsetRight.Location = new System.Drawing.Point(130, 103);
            this.label_DCoffsetRight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_DCoffsetRight.Name = "label_DCoffsetRight";
            this.label_DCoffsetRight.Size = new System.Drawing.Size(56, 17);
            this.label_DCoffsetRight.TabIndex = 4;
            this.label_DCoffsetRight.Text = "1000";
            this.label_DCoffsetRight.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_InputLevelLeft
            // 
            this.label_InputLevelLeft.AutoSize = true;
            this.label_InputLevelLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_InputLevelLeft.ForeColor = System.Drawing.Color.Blue;
            this.label_InputLevelLeft.Location = new System.Drawing.Point(158, 28);
            this.label_InputLevelLeft.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_InputLevelLeft.Name = "label_InputLevelLeft";
            this.label_InputLevelLeft.Size = new System.Drawing.Size(44, 16);
            this.label_InputLevelLeft.TabIndex = 4;
            this.label_InputLevelLeft.Text = "100 %";
            this.label_InputLevelLeft.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_InputLevelRight
            // 
            this.label_InputLevelRight.AutoSize = true;
            this.label_InputLevelRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_InputLevelRight.ForeColor = System.Drawing.Color.Blue;
            this.label_InputLevelRight.Location = new System.Drawing.Point(158, 55);
            this.label_InputLevelRight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_InputLevelRight.Name = "label_InputLevelRight";
            this.label_InputLevelRight.Size = new System.Drawing.Size(44, 16);
            this.label_InputLevelRight.TabIndex = 4;
            this.label_InputLevelRight.Text = "100 %";
            this.label_InputLevelRight.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_LoopTime
            // 
            this.label_LoopTime.AutoSize = true;
            this.label_LoopTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_LoopTime.ForeColor = System.Drawing.Color.Blue;
            this.label_LoopTime.Location = new System.Drawing.Point(141, 301);
            this.label_LoopTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_LoopTime.Name = "label_LoopTime";
            this.label_LoopTime.Size = new System.Drawing.Size(52, 16);
            this.label_LoopTime.TabIndex = 4;
            this.label_LoopTime.Text = "100 mS";
            this.label_LoopTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button_FormClose
            // 
            this.button_FormClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button_FormClose.Location = new System.Drawing.Point(311, 7);
            this.button_FormClose.Margin = new System.Windows.Forms.Padding(4);
            this.button_FormClose.Name = "button_FormClose";
            this.button_FormClose.Size = new System.Drawing.Size(73, 29);
            this.button_FormClose.TabIndex = 2;
            this.button_FormClose.Text = "CLOSE";
            this.button_FormClose.UseVisualStyleBackColor = true;
            this.button_FormClose.Click += new System.EventHandler(this.button_FormClose_Click);
            // 
            // groupBox_HWPerformanceLabel
            // 
            this.groupBox_HWPerformanceLabel.Controls.Add(this.textBox_DCOffsetCancelRight);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.button_ReadDCOffset);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.textBox_DCOffsetCancelLeft);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.groupBox_SampleRate);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.button_SoundSetting);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.checkBox_OffsetCorrection);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.label_InputPeakRLabel);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.label_SoundIFReStartLabel);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.label_MaxLoopTimeLabel);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.label_DCOffsetLabel);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.label_InputPeakLLabel);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.label_DCoffsetLeft);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.label_DCoffsetRight);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.label_InputLevelLeft);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.label_InputLevelRight);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.label_SoundIF_Restart);
            this.groupBox_HWPerformanceLabel.Controls.Add(this.label_LoopTime);
            this.groupBox_HWPerformanceLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.groupBox_HWPerformanceLabel.Location = new System.Drawing.Point(186, 41);
            this.groupBox_HWPerformanceLabel.Name = "groupBox_HWPerformanceLabel";
            this.groupBox_HWPerformanceLabel.Size = new System.Drawing.Size(208, 323);
            this.groupBox_HWPerformanceLabel.TabIndex = 5;
            this.groupBox_HWPerformanceLabel.TabStop = false;
            this.groupBox_HWPerformanceLabel.Text = "Hardware setup";
            // 
            // textBox_DCOffsetCancelRight
            // 
            this.textBox_DCOffsetCancelRight.Location = new System.Drawing.Point(136, 120);
            this.textBox_DCOffsetCancelRight.Name = "textBox_DCOffsetCancelRight";
            this.textBox_DCOffsetCancelRight.Size = new System.Drawing.Size(52, 24);
            this.textBox_DCOffsetCancelRight.TabIndex = 12;
            this.textBox_DCOffsetCancelRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_DCOffsetCancelRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_DCOffsetCancelRight_KeyDown);
            // 
            // button_ReadDCOffset
            // 
            this.button_ReadDCOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button_ReadDCOffset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ReadDCOffset.Location = new System.Drawing.Point(19, 121);
            this.button_ReadDCOffset.Name = "button_ReadDCOffset";
            this.button_ReadDCOffset.Size = new System.Drawing.Size(41, 21);
            this.button_ReadDCOffset.TabIndex = 8;
            this.button_ReadDCOffset.Text = "Read";
            this.button_ReadDCOffset.UseVisualStyleBackColor = true;
            this.button_ReadDCOffset.Click += new System.EventHandler(this.button_ReadDCOffset_Click);
            // 
            // textBox_DCOffsetCancelLeft
            // 
            this.textBox_DCOffsetCancelLeft.Location = new System.Drawing.Point(77, 120);
            this.textBox_DCOffsetCancelLeft.Name = "textBox_DCOffsetCancelLeft";
            this.textBox_DCOffsetCancelLeft.Size = new System.Drawing.Size(53, 24);
            this.textBox_DCOffsetCancelLeft.TabIndex = 12;
            this.textBox_DCOffsetCancelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_DCOffsetCancelLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_DCOffsetCancelLeft_KeyDown);
            // 
            // groupBox_SampleRate
            // 
            this.groupBox_SampleRate.Controls.Add(this.radioButton_192k);
            this.groupBox_SampleRate.Controls.Add(this.radioButton_48k);
            this.groupBox_SampleRate.Controls.Add(this.radioButton_96k);
            this.groupBox_SampleRate.Location = new System.Drawing.Point(10, 183);
            this.groupBox_SampleRate.Name = "groupBox_SampleRate";
            this.groupBox_SampleRate.Size = new System.Drawing.Size(188, 46);
            this.groupBox_SampleRate.TabIndex = 10;
            this.groupBox_SampleRate.TabStop = false;
            this.groupBox_SampleRate.Text = "Sampling rate";
            // 
            // radioButton_192k
            // 
            this.radioButton_192k.AutoSize = true;
            this.radioButton_192k.Location = new System.Drawing.Point(121, 18);
            this.radioButton_192k.Name = "radioButton_192k";
            this.radioButton_192k.Size = new System.Drawing.Size(57, 21);
            this.radioButton_192k.TabIndex = 6;
            this.radioButton_192k.TabStop = true;
            this.radioButton_192k.Text = "192k";
            this.radioButton_192k.UseVisualStyleBackColor = true;
            this.radioButton_192k.CheckedChanged += new System.EventHandler(this.radioButton_192k_CheckedChanged);
            // 
            // radioButton_48k
            // 
            this.radioButton_48k.AutoSize = true;
            this.radioButton_48k.Location = new System.Drawing.Point(7, 18);
            this.radioButton_48k.Name = "radioButton_48k";
            this.radioButton_48k.Size = new System.Drawing.Size(49, 21);
            this.radioButton_48k.TabIndex = 6;
            this.radioButton_48k.TabStop = true;
            this.radioButton_48k.Text = "48k";
            this.radioButton_48k.UseVisualStyleBackColor = true;
            this.radioButton_48k.CheckedChanged += new System.EventHandler(this.radioButton_48k_CheckedChanged);
            // 
            // radioButton_96k
            // 
            this.radioButton_96k.AutoSize = true;
            this.radioButton_96k.Location = new System.Drawing.Point(65, 18);
            this.radioButton_96k.Name = "radioButton_96k";
            this.radioButton_96k.Size = new System.Drawing.Size(49, 21);
            this.radioButton_96k.TabIndex = 6;
            this.radioButton_96k.TabStop = true;
            this.radioButton_96k.Text = "96k";
            this.radioButton_96k.UseVisualStyleBackColor = true;
            this.radioButton_96k.CheckedChanged += new System.EventHandler(this.radioButton_96k_CheckedChanged);
            // 
            // button_SoundSetting
            // 
            this.button_SoundSetting.BackColor = System.Drawing.SystemColors.Control;
            this.button_SoundSetting.Font = new System.Drawing.Font("Meiryo UI", 9F);
            this.button_SoundSetting.Location = new System.Drawing.Point(10, 234);
            this.button_SoundSetting.Name = "button_SoundSetting";
            this.button_SoundSetting.Size = new System.Drawing.Size(188, 28);
            this.button_SoundSetting.TabIndex = 8;
            this.button_SoundSetting.Text = "SOUND INTERFACE SETUP";
            this.button_SoundSetting.UseVisualStyleBackColor = false;
            this.button_SoundSetting.Click += new System.EventHandler(this.button_SoundSetting_Click);
            // 
            // checkBox_OffsetCorrection
            // 
            this.checkBox_OffsetCorrection.AutoSize = true;
            this.checkBox_OffsetCorrection.Location = new System.Drawing.Point(40, 152);
            this.checkBox_OffsetCorrection.Name = "checkBox_OffsetCorrection";
            this.checkBox_OffsetCorrection.Size = new System.Drawing.Size(154, 21);
            this.checkBox_OffsetCorrection.TabIndex = 6;
            this.checkBox_OffsetCorrection.Text = "DC offset correction";
            this.checkBox_OffsetCorrection.UseVisualStyleBackColor = true;
            this.checkBox_OffsetCorrection.CheckedChanged += new System.EventHandler(this.checkBox_OffsetCorrection_CheckedChanged);
            // 
            // label_SoundIFReStartLabel
            // 
            this.label_SoundIFReStartLabel.AutoSize = true;
            this.label_SoundIFReStartLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_SoundIFReStartLabel.Location = new System.Drawing.Point(5, 271);
            this.label_SoundIFReStartLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_SoundIFReStartLabel.Name = "label_SoundIFReStartLabel";
            this.label_SoundIFReStartLabel.Size = new System.Drawing.Size(160, 17);
            this.label_SoundIFReStartLabel.TabIndex = 4;
            this.label_SoundIFReStartLabel.Text = "Sound interface re-start";
            // 
            // label_SoundIF_Restart
            // 
            this.label_SoundIF_Restart.AutoSize = true;
            this.label_SoundIF_Restart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_SoundIF_Restart.ForeColor = System.Drawing.Color.Blue;
            this.label_SoundIF_Restart.Location = new System.Drawing.Point(177, 273);
            this.label_SoundIF_Restart.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_SoundIF_Restart.Name = "label_SoundIF_Restart";
            this.label_SoundIF_Restart.Size = new System.Drawing.Size(15, 16);
            this.label_SoundIF_Restart.TabIndex = 4;
            this.label_SoundIF_Restart.Text = "0";
            this.label_SoundIF_Restart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox_Smoothing
            // 
            this.groupBox_Smoothing.Controls.Add(this.radioButton_Smoothing30);
            this.groupBox_Smoothing.Controls.Add(this.radioButton_Smoothing10);
            this.groupBox_Smoothing.Controls.Add(this.radioButton_Smoothing5);
            this.groupBox_Smoothing.Controls.Add(this.radioButton_SmoothingOff);
            this.groupBox_Smoothing.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.groupBox_Smoothing.Location = new System.Drawing.Point(10, 363);
            this.groupBox_Smoothing.Name = "groupBox_Smoothing";
            this.groupBox_Smoothing.Size = new System.Drawing.Size(174, 46);
            this.groupBox_Smoothing.TabIndex = 11;
            this.groupBox_Smoothing.TabStop = false;
            this.groupBox_Smoothing.Text = "Smoothing";
            // 
            // radioButton_Smoothing30
            // 
            this.radioButton_Smoothing30.AutoSize = true;
            this.radioButton_Smoothing30.Location = new System.Drawing.Point(128, 22);
            this.radioButton_Smoothing30.Name = "radioButton_Smoothing30";
            this.radioButton_Smoothing30.Size = new System.Drawing.Size(42, 21);
            this.radioButton_Smoothing30.TabIndex = 0;
            this.radioButton_Smoothing30.TabStop = true;
            this.radioButton_Smoothing30.Text = "30";
            this.radioButton_Smoothing30.UseVisualStyleBackColor = true;
            this.radioButton_Smoothing30.CheckedChanged += new System.EventHandler(this.radioButton_Smoothing30_CheckedChanged);
            // 
            // radioButton_Smoothing10
            // 
            this.radioButton_Smoothing10.AutoSize = true;
            this.radioButton_Smoothing10.Location = new System.Drawing.Point(89, 22);
            this.radioButton_Smoothing10.Name = "radioButton_Smoothing10";
            this.radioButton_Smoothing10.Size = new System.Drawing.Size(42, 21);
            this.radioButton_Smoothing10.TabIndex = 0;
            this.radioButton_Smoothing10.TabStop = true;
            this.radioButton_Smoothing10.Text = "10";
            this.radioButton_Smoothing10.UseVisualStyleBackColor = true;
            this.radioButton_Smoothing10.CheckedChanged += new System.EventHandler(this.radioButton_Smoothing10_CheckedChanged);
            // 
            // radioButton_Smoothing5
            // 
            this.radioButton_Smoothing5.AutoSize = true;
            this.radioButton_Smoothing5.Location = new System.Drawing.Point(51, 22);
            this.radioButton_Smoothing5.Name = "radioButton_Smoothing5";
            this.radioButton_Smoothing5.Size = new System.Drawing.Size(34, 21);
            this.radioButton_Smoothing5.TabIndex = 0;
            this.radioButton_Smoothing5.TabStop = true;
            this.radioButton_Smoothing5.Text = "5";
            this.radioButton_Smoothing5.UseVisualStyleBackColor = true;
            this.radioButton_Smoothing5.CheckedChanged += new System.EventHandler(this.radioButton_Smoothing5_CheckedChanged);
            // 
            // radioButton_SmoothingOff
            // 
            this.radioButton_SmoothingOff.AutoSize = true;
            this.radioButton_SmoothingOff.Location = new System.Drawing.Point(6, 22);
            this.radioButton_SmoothingOff.Name = "radioButton_SmoothingOff";
            this.radioButton_SmoothingOff.Size = new System.Drawing.Size(45, 21);
            this.radioButton_SmoothingOff.TabIndex = 0;
            this.radioButton_SmoothingOff.TabStop = true;
            this.radioButton_SmoothingOff.Text = "Off";
            this.radioButton_SmoothingOff.UseVisualStyleBackColor = true;
            this.radioButton_SmoothingOff.CheckedChanged += new System.EventHandler(this.radioButton_SmoothingOff_CheckedChanged);
            // 
            // textBox_SensorName
            // 
            this.textBox_SensorName.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_SensorName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_SensorName.Location = new System.Drawing.Point(10, 61);
            this.textBox_SensorName.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_SensorName.Name = "textBox_SensorName";
            this.textBox_SensorName.Size = new System.Drawing.Size(160, 22);
            this.textBox_SensorName.TabIndex = 1;
            this.textBox_SensorName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SensorName_KeyDown);
            // 
            // label_InterfaceNameLabel
            // 
            this.label_InterfaceNameLabel.AutoSize = true;
            this.label_InterfaceNameLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_InterfaceNameLabel.Location = new System.Drawing.Point(10, 41);
            this.label_InterfaceNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_InterfaceNameLabel.Name = "label_InterfaceNameLabel";
            this.label_InterfaceNameLabel.Size = new System.Drawing.Size(106, 17);
            this.label_InterfaceNameLabel.TabIndex = 4;
            this.label_InterfaceNameLabel.Text = "Interface name";
            // 
            // textBox_AqGaugeMax
            // 
            this.textBox_AqGaugeMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBox_AqGaugeMax.Location = new System.Drawing.Point(10, 270);
            this.textBox_AqGaugeMax.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_AqGaugeMax.Name = "textBox_AqGaugeMax";
            this.textBox_AqGaugeMax.Size = new System.Drawing.Size(70, 22);
            this.textBox_AqGaugeMax.TabIndex = 1;
            this.textBox_AqGaugeMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_AqGaugeMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_AqGaugeMax_KeyDown);
            // 
            // label_AnalogueMaxLabel
            // 
            this.label_AnalogueMaxLabel.AutoSize = true;
            this.label_AnalogueMaxLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_AnalogueMaxLabel.Location = new System.Drawing.Point(10, 251);
            this.label_AnalogueMaxLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AnalogueMaxLabel.Name = "label_AnalogueMaxLabel";
            this.label_AnalogueMaxLabel.Size = new System.Drawing.Size(178, 17);
            this.label_AnalogueMaxLabel.TabIndex = 4;
            this.label_AnalogueMaxLabel.Text = "Analogue gauge maximum";
            // 
            // textBox_AqGaugeMin
            // 
            this.textBox_AqGaugeMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBox_AqGaugeMin.Location = new System.Drawing.Point(10, 322);
            this.textBox_AqGaugeMin.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_AqGaugeMin.Name = "textBox_AqGaugeMin";
            this.textBox_AqGaugeMin.Size = new System.Drawing.Size(70, 22);
            this.textBox_AqGaugeMin.TabIndex = 1;
            this.textBox_AqGaugeMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_AqGaugeMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_AqGaugeMin_KeyDown);
            // 
            // label_AnalogueMinLabel
            // 
            this.label_AnalogueMinLabel.AutoSize = true;
            this.label_AnalogueMinLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_AnalogueMinLabel.Location = new System.Drawing.Point(10, 303);
            this.label_AnalogueMinLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AnalogueMinLabel.Name = "label_AnalogueMinLabel";
            this.label_AnalogueMinLabel.Size = new System.Drawing.Size(174, 17);
            this.label_AnalogueMinLabel.TabIndex = 4;
            this.label_AnalogueMinLabel.Text = "Analogue gauge minimum";
            // 
            // timer_InfoUpdate
            // 
            this.timer_InfoUpdate.Tick += new System.EventHandler(this.timer_InfoUpdate_Tick);
            // 
            // label_VoltLabel
            // 
            this.label_VoltLabel.AutoSize = true;
            this.label_VoltLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_VoltLabel.Location = new System.Drawing.Point(86, 116);
            this.label_VoltLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_VoltLabel.Name = "label_VoltLabel";
            this.label_VoltLabel.Size = new System.Drawing.Size(32, 17);
            this.label_VoltLabel.TabIndex = 4;
            this.label_VoltLabel.Text = "Volt";
            // 
            // label_AmpereLabel
            // 
            this.label_AmpereLabel.AutoSize = true;
            this.label_AmpereLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_AmpereLabel.Location = new System.Drawing.Point(86, 168);
            this.label_AmpereLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_AmpereLabel.Name = "label_AmpereLabel";
            this.label_AmpereLabel.Size = new System.Drawing.Size(58, 17);
            this.label_AmpereLabel.TabIndex = 4;
            this.label_AmpereLabel.Text = "Ampere";
            // 
            // label_DegreeLabel
            // 
            this.label_DegreeLabel.AutoSize = true;
            this.label_DegreeLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_DegreeLabel.Location = new System.Drawing.Point(86, 220);
            this.label_DegreeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_DegreeLabel.Name = "label_DegreeLabel";
            this.label_DegreeLabel.Size = new System.Drawing.Size(55, 17);
            this.label_DegreeLabel.TabIndex = 4;
            this.label_DegreeLabel.Text = "Degree";
            // 
            // label_WattMaxLabel
            // 
            this.label_WattMaxLabel.AutoSize = true;
            this.label_WattMaxLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_WattMaxLabel.Location = new System.Drawing.Point(86, 273);
            this.label_WattMaxLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_WattMaxLabel.Name = "label_WattMaxLabel";
            this.label_WattMaxLabel.Size = new System.Drawing.Size(38, 17);
            this.label_WattMaxLabel.TabIndex = 4;
            this.label_WattMaxLabel.Text = "Watt";
            // 
            // label_WattMinLabel
            // 
            this.label_WattMinLabel.AutoSize = true;
            this.label_WattMinLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_WattMinLabel.Location = new System.Drawing.Point(86, 325);
            this.label_WattMinLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_WattMinLabel.Name = "label_WattMinLabel";
            this.label_WattMinLabel.Size = new System.Drawing.Size(38, 17);
            this.label_WattMinLabel.TabIndex = 4;
            this.label_WattMinLabel.Text = "Watt";
            // 
            // textBox_SoundIFinfo
            // 
            this.textBox_SoundIFinfo.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.textBox_SoundIFinfo.Location = new System.Drawing.Point(10, 434);
            this.textBox_SoundIFinfo.Name = "textBox_SoundIFinfo";
            this.textBox_SoundIFinfo.Size = new System.Drawing.Size(384, 24);
            this.textBox_SoundIFinfo.TabIndex = 7;
            this.textBox_SoundIFinfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SoundIFinfo_KeyDown);
            // 
            // label_SoundIFInfoLabel
            // 
            this.label_SoundIFInfoLabel.AutoSize = true;
            this.label_SoundIFInfoLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_SoundIFInfoLabel.Location = new System.Drawing.Point(10, 412);
            this.label_SoundIFInfoLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_SoundIFInfoLabel.Name = "label_SoundIFInfoLabel";
            this.label_SoundIFInfoLabel.Size = new System.Drawing.Size(184, 17);
            this.label_SoundIFInfoLabel.TabIndex = 4;
            this.label_SoundIFInfoLabel.Text = "Sound interface information";
            this.label_SoundIFInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_About
            // 
            this.button_About.Location = new System.Drawing.Point(312, 385);
            this.button_About.Name = "button_About";
            this.button_About.Size = new System.Drawing.Size(72, 29);
            this.button_About.TabIndex = 8;
            this.button_About.Text = "ABOUT";
            this.button_About.UseVisualStyleBackColor = true;
            this.button_About.Click += new System.EventHandler(this.button_About_Click);
            // 
            // checkBox_Lock
            // 
            this.checkBox_Lock.AutoSize = true;
            this.checkBox_Lock.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.checkBox_Lock.Location = new System.Drawing.Point(29, 13);
            this.checkBox_Lock.Name = "checkBox_Lock";
            this.checkBox_Lock.Size = new System.Drawing.Size(123, 21);
            this.checkBox_Lock.TabIndex = 9;
            this.checkBox_Lock.Text = "Parameter lock";
            this.checkBox_Lock.UseVisualStyleBackColor = true;
            this.checkBox_Lock.CheckedChanged += new System.EventHandler(this.checkBox_Lock_CheckedChanged);
            // 
            // button_ReadPhaseOffset
            // 
            this.button_ReadPhaseOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ReadPhaseOffset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ReadPhaseOffset.Location = new System.Drawing.Point(141, 197);
            this.button_ReadPhaseOffset.Name = "button_ReadPhaseOffset";
            this.button_ReadPhaseOffset.Size = new System.Drawing.Size(41, 21);
            this.button_ReadPhaseOffset.TabIndex = 8;
            this.button_ReadPhaseOffset.Text = "Read";
            this.button_ReadPhaseOffset.UseVisualStyleBackColor = true;
            this.button_ReadPhaseOffset.Click += new System.EventHandler(this.button_ReadPhaseOffset_Click);
            // 
            // checkBox_Localization
            // 
            this.checkBox_Localization.AutoSize = true;
            this.checkBox_Localization.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.checkBox_Localization.Location = new System.Drawing.Point(203, 389);
            this.checkBox_Localization.Name = "checkBox_Localization";
            this.checkBox_Localization.Size = new System.Drawing.Size(102, 21);
            this.checkBox_Localization.TabIndex = 12;
            this.checkBox_Localization.Text = "Localization";
            this.checkBox_Localization.UseVisualStyleBackColor = true;
            this.checkBox_Localization.CheckedChanged += new System.EventHandler(this.checkBox_Localization_CheckedChanged);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 469);
            this.Controls.Add(this.checkBox_Localization);
            this.Controls.Add(this.checkBox_Lock);
            this.Controls.Add(this.button_ReadPhaseOffset);
            this.Controls.Add(this.button_About);
            this.Controls.Add(this.groupBox_Smoothing);
            this.Controls.Add(this.label_SoundIFInfoLabel);
            this.Controls.Add(this.textBox_SoundIFinfo);
            this.Controls.Add(this.groupBox_HWPerformanceLabel);
            this.Controls.Add(this.label_CurrentNowLabel);
            this.Controls.Add(this.label_InterfaceNameLabel);
            this.Controls.Add(this.label_WattMinLabel);
            this.Controls.Add(this.label_WattMaxLabel);
            this.Controls.Add(this.label_DegreeLabel);
            this.Controls.Add(this.label_AmpereLabel);
            this.Controls.Add(this.label_VoltLabel);
            this.Controls.Add(this.label_VoltageNowLabel);
            this.Controls.Add(this.label_AnalogueMinLabel);
            this.Controls.Add(this.label_AnalogueMaxLabel);
            this.Controls.Add(this.label_SensorPhaseOffsetLabel);
            this.Controls.Add(this.button_FormClose);
            this.Controls.Add(this.textBox_AqGaugeMin);
            this.Controls.Add(this.textBox_AqGaugeMax);
            this.Controls.Add(this.textBox_PhaseOffset);
            this.Controls.Add(this.textBox_NewCurrent);
            this.Controls.Add(this.textBox_SensorName);
            this.Controls.Add(this.textBox_NewVoltage);
            this.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(300, 0);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(413, 508);
            this.MinimumSize = new System.Drawing.Size(413, 508);
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INTERFACE CALIBRATION & SETUP";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.groupBox_HWPerformanceLabel.ResumeLayout(false);
            this.groupBox_HWPerformanceLabel.PerformLayout();
            this.groupBox_SampleRate.ResumeLayout(false);
            this.groupBox_SampleRate.PerformLayout();
            this.groupBox_Smoothing.ResumeLayout(false);
            this.groupBox_Smoothing.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox_NewVoltage;
        private System.Windows.Forms.TextBox textBox_NewCurrent;
        private System.Windows.Forms.TextBox textBox_PhaseOffset;
        private System.Windows.Forms.Label label_InputPeakLLabel;
        private System.Windows.Forms.Label label_InputPeakRLabel;
        private System.Windows.Forms.Label label_MaxLoopTimeLabel;
        private System.Windows.Forms.Label label_SensorPhaseOffsetLabel;
        private System.Windows.Forms.Label label_VoltageNowLabel;
        private System.Windows.Forms.Label label_CurrentNowLabel;
        private System.Windows.Forms.Label label_DCOffsetLabel;
        private System.Windows.Forms.Label label_DCoffsetRight;
        private System.Windows.Forms.Label label_InputLevelLeft;
        private System.Windows.Forms.Label label_InputLevelRight;
        private System.Windows.Forms.Label label_LoopTime;
        private System.Windows.Forms.Button button_FormClose;
        private System.Windows.Forms.GroupBox groupBox_HWPerformanceLabel;
        private System.Windows.Forms.TextBox textBox_SensorName;
        private System.Windows.Forms.Label label_InterfaceNameLabel;
        private System.Windows.Forms.TextBox textBox_AqGaugeMax;
        private System.Windows.Forms.Label label_AnalogueMaxLabel;
        private System.Windows.Forms.TextBox textBox_AqGaugeMin;
        private System.Windows.Forms.Label label_AnalogueMinLabel;
        public System.Windows.Forms.Label label_DCoffsetLeft;
        private System.Windows.Forms.Timer timer_InfoUpdate;
        private System.Windows.Forms.Label label_VoltLabel;
        private System.Windows.Forms.Label label_AmpereLabel;
        private System.Windows.Forms.Label label_DegreeLabel;
        private System.Windows.Forms.Label label_WattMaxLabel;
        private System.Windows.Forms.Label label_WattMinLabel;
        private System.Windows.Forms.CheckBox checkBox_OffsetCorrection;
        private System.Windows.Forms.TextBox textBox_SoundIFinfo;
        private System.Windows.Forms.Label label_SoundIFInfoLabel;
        private System.Windows.Forms.Button button_SoundSetting;
        private System.Windows.Forms.RadioButton radioButton_192k;
        private System.Windows.Forms.RadioButton radioButton_96k;
        private System.Windows.Forms.RadioButton radioButton_48k;
        private System.Windows.Forms.Button button_About;
        private System.Windows.Forms.GroupBox groupBox_SampleRate;
        private System.Windows.Forms.GroupBox groupBox_Smoothing;
        private System.Windows.Forms.RadioButton radioButton_Smoothing30;
        private System.Windows.Forms.RadioButton radioButton_Smoothing10;
        private System.Windows.Forms.RadioButton radioButton_Smoothing5;
        private System.Windows.Forms.RadioButton radioButton_SmoothingOff;
        private System.Windows.Forms.CheckBox checkBox_Lock;
        private System.Windows.Forms.TextBox textBox_DCOffsetCancelRight;
        private System.Windows.Forms.TextBox textBox_DCOffsetCancelLeft;
        private System.Windows.Forms.Label label_SoundIFReStartLabel;
        private System.Windows.Forms.Label label_SoundIF_Restart;
        private System.Windows.Forms.Button button_ReadDCOffset;
        private System.Windows.Forms.Button button_ReadPhaseOffset;
        private System.Windows.Forms.CheckBox checkBox_Localization;
    }
}
