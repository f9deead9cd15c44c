/*
 * Edits the calibration and setup of the sensor chosen by Form1.SelectedSensor, reading and
 * writing Form1's static per-sensor arrays directly instead of keeping its own copy. Form2_Load
 * copies those values into the controls. The event handlers then write each change straight back,
 * mostly when Enter is pressed in a text box or when a check box or radio button changes. A timer,
 * started at the end of loading, polls Form1's live measurement fields to show input level, DC
 * offset, loop time and restart count. Invalid input beeps and opens a Form4 message window
 * through InfoWindow, and SetLanguage relabels the controls from a semicolon-separated text file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;


namespace AC_Power_Analyser
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Largest Form1.LoopTime seen by the timer. Because it is static, the held maximum carries
        /// over when the form is closed and opened again, and no shown code lowers it.
        /// </summary>
        static double LoopTime;

        /// <summary>
        /// Form2Left and Form2Top hold this form's screen position, written by InfoWindow just
        /// before it creates a Form4 window.
        /// </summary>
        public static int Form2Left;
        public static int Form2Top;
        public static string InfoText;

        public Form2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: setting Checked on check boxes and radio buttons fires their
        /// CheckedChanged handlers, which write back to Form1, so the values those handlers rely on
        /// are loaded first.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {

            Form1.SensorCalOpen = true;
            textBox_SensorName.Text = Form1.SensorName[Form1.SelectedSensor];
            
            // Locked holds 1 for a locked sensor, and any other value means unlocked. Checking the
            // box runs checkBox_Lock_CheckedChanged, which disables the calibration inputs.
            if (Form1.Locked[Form1.SelectedSensor] == 1 )
            {
                checkBox_Lock.Checked = true;
            }
            else
            {
                checkBox_Lock.Checked = false;
            }
            // The voltage and current boxes start with the present RMS readings, not stored
            // settings. The user overwrites them with the true value and presses Enter to
            // recalibrate.
            textBox_NewVoltage.Text = Form1.VoltageRMS.ToString("0.0");
            textBox_NewCurrent.Text = Form1.CurrentRMS.ToString("0.000");
            textBox_PhaseOffset.Text = Form1.PhaseOffset[Form1.SelectedSensor].ToString("0.0");
            textBox_AqGaugeMax.Text = Form1.AqGaugeMax[Form1.SelectedSensor].ToString();
            if (Form1.AqGaugeMaxkW[Form1.SelectedSensor] == 1)
            {
                // With the kW flag set, the value is shown in thousands followed by "k", so 1500 is
                // shown as "1.5k".
                textBox_AqGaugeMax.Text = (Form1.AqGaugeMax[Form1.SelectedSensor] / 1000).ToString() + "k";
            }
            textBox_AqGaugeMin.Text = Form1.AqGaugeMin[Form1.SelectedSensor].ToString();
            if (Form1.AqGaugeMinkW[Form1.SelectedSensor] == 1)
            {
                textBox_AqGaugeMin.Text = (Form1.AqGaugeMin[Form1.SelectedSensor] / 1000).ToString() + "k";
            }

            // A Smoothing value of 1 means Off. Any value other than 1, 5, 10 or 30 leaves every
            // smoothing button unchecked.
            if (Form1.Smoothing[Form1.SelectedSensor] == 1) 
            {
                radioButton_SmoothingOff.Checked = true;
            }
            if (Form1.Smoothing[Form1.SelectedSensor] == 5)
            {
                radioButton_Smoothing5.Checked = true;
            }
            if (Form1.Smoothing[Form1.SelectedSensor] == 10)
            {
                radioButton_Smoothing10.Checked = true;
            }
            if (Form1.Smoothing[Form1.SelectedSensor] == 30)
            {
                radioButton_Smoothing30.Checked = true;
            }
            
            // Only 48000, 96000 and 192000 select a button; any other rate leaves all three
            // unchecked.
            if (Form1.SoundSampleRate[Form1.SelectedSensor] == 48000)
            {
                radioButton_48k.Checked = true;
            }
            if (Form1.SoundSampleRate[Form1.SelectedSensor] == 96000)
            {
                radioButton_96k.Checked = true;
            }
            if (Form1.SoundSampleRate[Form1.SelectedSensor] == 192000)
            {
                radioButton_192k.Checked = true;
            }

            textBox_SoundIFinfo.Text = Form1.SoundIFinfo[Form1.SelectedSensor];
            // The offset boxes are filled before the correction check box is set, because its
            // handler parses these boxes and would switch correction off again if it found empty
            // text.
            textBox_DCOffsetCancelRight.Text = Form1.DCOffsetCorrectionRight[Form1.SelectedSensor].ToString();
            textBox_DCOffsetCancelLeft.Text = Form1.DCOffsetCorrectionLeft[Form1.SelectedSensor].ToString();

            if (Form1.DCOffsetCorrection[Form1.SelectedSensor] == 1)
            {
                checkBox_OffsetCorrection.Checked = true;
            }
            else
            {
                checkBox_OffsetCorrection.Checked = false;
            }

            // LanguageSet is 2 when localized and 0 otherwise, and it is also the column index
            // that SetLanguage reads.
            if (Form1.LanguageSet[Form1.SelectedSensor] == 2)
            {
                checkBox_Localization.Checked = true;
            }
            else
            {
                checkBox_Localization.Checked = false;
            }
            SetLanguage(Form1.LanguageSet[Form1.SelectedSensor]);


            // Checking a sample-rate button above runs its handler, which sets SampleRateChanged.
            // Clearing the flag here keeps the mere opening of the form from counting as a change.
            Form1.SampleRateChanged = false;

            // Live polling starts only after every control has been filled.
            timer_InfoUpdate.Enabled = true;

        }

        /// <summary>
        /// Acts on Enter only, and SuppressKeyPress stops the key from being passed on as a key
        /// press. The name is stored exactly as typed, with no checks.
        /// </summary>
        private void textBox_SensorName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = true;
                Form1.SensorName[Form1.SelectedSensor] = textBox_SensorName.Text;
            }

        }

        private void textBox_NewVoltage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Error 1 is for text that is not a number and error 2 for zero or a negative
                // value. A refused entry leaves the old coefficient unchanged.
                if (IsTextNumber(textBox_NewVoltage.Text) == false)
                {
                    InfoWindow(1);
                    return;
                }
                // Zero is refused here because the typed value becomes the divisor below.
                if (Convert.ToDouble(textBox_NewVoltage.Text) <= 0)
                {
                    InfoWindow(2);
                    return;
                }
                // The coefficient is the raw per-cycle reading divided by the true value typed in.
                // For example, a raw 2300 with 230 entered gives 10, so later readings divided by
                // 10 show 230.
                Form1.VoltageCoef[Form1.SelectedSensor] = (Form1.RawVoltagePerCycle/Convert.ToDouble(textBox_NewVoltage.Text));
            }

        }

        private void textBox_NewCurrent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (IsTextNumber(textBox_NewCurrent.Text) == false)
                {
                    InfoWindow(1);
                    return;
                }
                if (Convert.ToDouble(textBox_NewCurrent.Text) <= 0)
                {
                    InfoWindow(2);
                    return;
                }
                // The same rule applies as for voltage: a raw 50 with 5 entered gives a
                // coefficient of 10.
                Form1.CurrentCoef[Form1.SelectedSensor] = (Form1.RawCurrentPerCycle/Convert.ToDouble(textBox_NewCurrent.Text));
            }
        }

        private void textBox_PhaseOffset_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (IsTextNumber(textBox_PhaseOffset.Text) == false)
                {
                    InfoWindow(1);
                    return;
                }
                // Any number is accepted, including negative and fractional degrees.
                Form1.PhaseOffset[Form1.SelectedSensor] = Convert.ToDouble(textBox_PhaseOffset.Text);
            }

        }

        private void button_ReadPhaseOffset_Click(object sender, EventArgs e)
        {
            // Stores the negation of the measured phase shift, so a shift of 3.5 is saved as -3.5.
            // It is shown with two decimals here, while Load shows one.
            Form1.PhaseOffset[Form1.SelectedSensor] = (Form1.PhaseShift * -1);
            textBox_PhaseOffset.Text = Form1.PhaseOffset[Form1.SelectedSensor].ToString("0.00");
        }


        private void textBox_AqGaugeMax_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = true;
                string inString;
                inString = textBox_AqGaugeMax.Text;
                int kW = 0;
                // EndsWith with a string argument is case-sensitive, so "1.5K" keeps its "K",
                // fails IsTextNumber and is refused.
                if (inString.EndsWith("k"))
                {
                    // The number before the trailing "k" is in kW, so "1.5k" is 1500.
                    inString = inString.Remove(inString.Length - 1);
                    kW = 1;
                }
                if (IsTextNumber(inString) == false)
                {
                    InfoWindow(1);
                    return;
                }
                // The kW flag changes only once the entry is accepted.
                Form1.AqGaugeMaxkW[Form1.SelectedSensor] = kW;
                // No range check is made, so zero or negative limits are stored as typed.
                Form1.AqGaugeMax[Form1.SelectedSensor] = Convert.ToDouble(inString) * (kW == 1 ? 1000 : 1);
            }

        }

        private void textBox_AqGaugeMin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = true;
                string inString;
                inString = textBox_AqGaugeMin.Text;
                int kW = 0;
                if (inString.EndsWith("k"))
                {
                    inString = inString.Remove(inString.Length - 1);
                    kW = 1;
                }
                if (IsTextNumber(inString) == false)
                {
                    InfoWindow(1);
                    return;
                }
                // As with the maximum, the kW flag changes only once the entry is accepted.
                Form1.AqGaugeMinkW[Form1.SelectedSensor] = kW;
                Form1.AqGaugeMin[Form1.SelectedSensor] = Convert.ToDouble(inString) * (kW == 1 ? 1000 : 1);
            }

        }

        private void textBox_SoundIFinfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // The text is stored as typed; the semicolon replacement happens only in
                // button_FormClose_Click.
                Form1.SoundIFinfo[Form1.SelectedSensor] = textBox_SoundIFinfo.Text;
            }
        }

        private void textBox_DCOffsetCancelRight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (int.TryParse(textBox_DCOffsetCancelRight.Text, out _) == false)
                {
                    InfoWindow(1);
                    return;
                }
                // Only whole numbers are accepted, as Convert.ToInt32 needs; "1.5" is refused.
                Form1.DCOffsetCorrectionRight[Form1.SelectedSensor] = Convert.ToInt32(textBox_DCOffsetCancelRight.Text);
            }
        }

        private void textBox_DCOffsetCancelLeft_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (int.TryParse(textBox_DCOffsetCancelLeft.Text, out _) == false)
                {
                    InfoWindow(1);
                    return;
                }
                Form1.DCOffsetCorrectionLeft[Form1.SelectedSensor] = Convert.ToInt32(textBox_DCOffsetCancelLeft.Text);
            }
        }

        private void button_ReadDCOffset_Click(object sender, EventArgs e)
        {
            // Copies the present measured DC offsets, negated, into the corrections and their
            // boxes, so a measured right offset of 120 becomes -120. The button is disabled while
            // correction is on, so this runs only when correction is off.
            Form1.DCOffsetCorrectionRight[Form1.SelectedSensor] = Form1.DCoffsetRight * -1;
            textBox_DCOffsetCancelRight.Text = Form1.DCOffsetCorrectionRight[Form1.SelectedSensor].ToString();
            Form1.DCOffsetCorrectionLeft[Form1.SelectedSensor] = Form1.DCoffsetLeft * -1;
            textBox_DCOffsetCancelLeft.Text = Form1.DCOffsetCorrectionLeft[Form1.SelectedSensor].ToString();

        }

        private void checkBox_OffsetCorrection_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking stores 1 and disables the Read button, so the measured offsets cannot
            // overwrite the corrections in use. Unticking stores 0 and enables the button again.
            if (checkBox_OffsetCorrection.Checked)
            {
                Form1.DCOffsetCorrection[Form1.SelectedSensor] = 1;
                button_ReadDCOffset.Enabled = false;
            }
            else
            {
                Form1.DCOffsetCorrection[Form1.SelectedSensor] = 0;
                button_ReadDCOffset.Enabled = true;
            }

            // If either offset text is not a whole number, correction is turned off again. Unticking
            // the box re-enters this handler unchecked, and that call shows the one info window.
            if (int.TryParse(textBox_DCOffsetCancelRight.Text, out _) == false)
            {
                if (checkBox_OffsetCorrection.Checked)
                {
                    checkBox_OffsetCorrection.Checked = false;
                }
                else
                {
                    InfoWindow(1);
                }
                Form1.DCOffsetCorrection[Form1.SelectedSensor] = 0;
                return;
            }
            // Both boxes are parsed again on every toggle, so values typed without pressing Enter
            // still take effect.
            Form1.DCOffsetCorrectionRight[Form1.SelectedSensor] = Convert.ToInt32(textBox_DCOffsetCancelRight.Text);

            if (int.TryParse(textBox_DCOffsetCancelLeft.Text, out _) == false)
            {
                if (checkBox_OffsetCorrection.Checked)
                {
                    checkBox_OffsetCorrection.Checked = false;
                }
                else
                {
                    InfoWindow(1);
                }
                Form1.DCOffsetCorrection[Form1.SelectedSensor] = 0;
                return;
            }
            Form1.DCOffsetCorrectionLeft[Form1.SelectedSensor] = Convert.ToInt32(textBox_DCOffsetCancelLeft.Text);
        }

        private void button_SoundSetting_Click(object sender, EventArgs e)
        {
            // Starts control.exe directly, without the shell, to open the Windows Sound control
            // panel applet mmsys.cpl, and does not wait for it to finish.
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = @"C:\Windows\System32\control";
            startInfo.Arguments = "mmsys.cpl 0,1";
            startInfo.CreateNoWindow = true;
            startInfo.UseShellExecute = false;
            Process.Start(startInfo);
        }

        private void timer_InfoUpdate_Tick(object sender, EventArgs e)
        {

            // The "%" in the format multiplies by 100. For example, MaxRight 16000 with
            // DCoffsetRight 384 gives 16384 / 32768 = 0.5, shown as "50.0 %".
            label_InputLevelRight.Text = ((Form1.MaxRight + Form1.DCoffsetRight) / 32768.0).ToString("0.0 %");
            label_InputLevelLeft.Text = ((Form1.MaxLeft + Form1.DCoffsetLeft) / 32768.0).ToString("0.0 %");

            label_DCoffsetRight.Text = Form1.DCoffsetRight.ToString();
            label_DCoffsetLeft.Text = Form1.DCoffsetLeft.ToString();

            if (LoopTime < Form1.LoopTime)          // max hold
            {
                LoopTime = Form1.LoopTime;
            }
            label_LoopTime.Text = LoopTime.ToString("0.0 mS");

            label_SoundIF_Restart.Text = Form1.NaudioRestartCount.ToString();
        }

        /// <summary>
        /// Accepts anything double.Parse accepts under the current culture, so "12.5" and " 3 "
        /// pass, while null, "" and "1.5k" fail. The parsed value is thrown away.
        /// </summary>
        public bool IsTextNumber(string s)
        {
            if (string.IsNullOrEmpty(s))
                return false;

            try
            {
                double.Parse(s);
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void button_FormClose_Click(object sender, EventArgs e)
        {
            // Both text boxes are saved here, so edits made without pressing Enter still reach
            // Form1.
            Form1.SensorName[Form1.SelectedSensor] = textBox_SensorName.Text;
            Form1.SoundIFinfo[Form1.SelectedSensor] = textBox_SoundIFinfo.Text.Replace(";", ":");  // ";" is delima of CSV
            Close();
        }

        private void button_About_Click(object sender, EventArgs e)
        {
            // Opens the about window without blocking, and each click creates another instance.
            Form3 f3 = new Form3();
            f3.Show();
        }

        private void InfoWindow(int LineNo)
        {
            // Sets the form position and message number in static fields before constructing
            // Form4, so they are already in place when it is created. LineNo 1 is used for
            // non-numeric input and 2 for a value that must be positive.
            System.Media.SystemSounds.Beep.Play();
            Form2Left = Left;
            Form2Top = Top;
            Form1.MsglineNo = LineNo;
            Form4 f4 = new Form4();
            f4.Show();
        }

        private void checkBox_Lock_CheckedChanged(object sender, EventArgs e)
        {
            // Locking disables the calibration inputs, while gauge limits, smoothing, sample rate
            // and localization stay editable.
            if (checkBox_Lock.Checked)
            {
                Form1.Locked[Form1.SelectedSensor] = 1;
                textBox_SensorName.Enabled = false;
                textBox_NewVoltage.Enabled = false;
                textBox_NewCurrent.Enabled = false;
                textBox_PhaseOffset.Enabled = false;
                textBox_SoundIFinfo.Enabled = false;
                checkBox_OffsetCorrection.Enabled = false;
                button_SoundSetting.Enabled = false;
                textBox_DCOffsetCancelRight.Enabled = false;
                textBox_DCOffsetCancelLeft.Enabled = false;
                button_ReadDCOffset.Enabled = false;
                button_ReadPhaseOffset.Enabled = false;
            }
            else
            {
                Form1.Locked[Form1.SelectedSensor] = 0;
                textBox_SensorName.Enabled = true;
                textBox_NewVoltage.Enabled = true;
                textBox_NewCurrent.Enabled = true;
                textBox_PhaseOffset.Enabled = true;
                textBox_SoundIFinfo.Enabled = true;
                checkBox_OffsetCorrection.Enabled = true;
                button_SoundSetting.Enabled = true;
                textBox_DCOffsetCancelRight.Enabled = true;
                textBox_DCOffsetCancelLeft.Enabled = true;
                // Read DC offset stays disabled while correction is on, matching
                // checkBox_OffsetCorrection_CheckedChanged.
                if (checkBox_OffsetCorrection.Checked == false)
                {
                    button_ReadDCOffset.Enabled = true;
                }
                button_ReadPhaseOffset.Enabled = true;
            }

        }

        private void radioButton_48k_CheckedChanged(object sender, EventArgs e)
        {
            // Records the change in Form1.SampleRateChanged; Load clears that flag after making
            // its own initial selection.
            Form1.SoundSampleRate[Form1.SelectedSensor] = 48000;
            Form1.SampleRateChanged = true;
        }

        private void radioButton_96k_CheckedChanged(object sender, EventArgs e)
        {
            Form1.SoundSampleRate[Form1.SelectedSensor] = 96000;
            Form1.SampleRateChanged = true;
        }

        private void radioButton_192k_CheckedChanged(object sender, EventArgs e)
        {
            Form1.SoundSampleRate[Form1.SelectedSensor] = 192000;
            Form1.SampleRateChanged = true;
        }

        private void radioButton_SmoothingOff_CheckedChanged(object sender, EventArgs e)
        {
            // Off is stored as a smoothing value of 1, the value Load maps back to this button.
            Form1.Smoothing[Form1.SelectedSensor] = 1;
        }

        private void radioButton_Smoothing5_CheckedChanged(object sender, EventArgs e)
        {
            Form1.Smoothing[Form1.SelectedSensor] = 5;
        }

        private void radioButton_Smoothing10_CheckedChanged(object sender, EventArgs e)
        {
            Form1.Smoothing[Form1.SelectedSensor] = 10;
        }

        private void radioButton_Smoothing30_CheckedChanged(object sender, EventArgs e)
        {
            Form1.Smoothing[Form1.SelectedSensor] = 30;
        }

        private void SetLanguage(int lanNo)
        {

            string[] LanText;
            try
            {
                // The relative path is resolved against the current working directory. If the file
                // cannot be read, the controls keep their present text.
                LanText = File.ReadAllLines("LanguageSetup.SET");
            }
            catch
            {
                return;
            }

            string[] ColumnReader;
            for (int i = 0; LanText.Length > i; i++)
            {
                // Each line is replaced by its lanNo-th semicolon-separated column, so with lanNo
                // 2 the line "A;B;C" becomes "C".
                ColumnReader = LanText[i].Split(';');
                LanText[i] = ColumnReader[lanNo];
            }

            checkBox_Lock.Text = LanText[0];
            label_InterfaceNameLabel.Text = LanText[1];
            label_VoltageNowLabel.Text = LanText[2];
            label_VoltLabel.Text = LanText[3];
            label_CurrentNowLabel.Text = LanText[4];
            label_AmpereLabel.Text = LanText[5];
            label_SensorPhaseOffsetLabel.Text = LanText[6];
            label_DegreeLabel.Text = LanText[7];
            label_AnalogueMaxLabel.Text = LanText[8];
            label_WattMaxLabel.Text = LanText[9];
            label_AnalogueMinLabel.Text = LanText[10];
            label_WattMinLabel.Text = LanText[11];

            groupBox_Smoothing.Text = LanText[12];
            radioButton_SmoothingOff.Text = LanText[13];
            label_SoundIFInfoLabel.Text = LanText[14];
            groupBox_HWPerformanceLabel.Text = LanText[15];
            label_InputPeakRLabel.Text = LanText[16];
            label_InputPeakLLabel.Text = LanText[17];
            label_DCOffsetLabel.Text = LanText[18];
            checkBox_OffsetCorrection.Text = LanText[19];
            groupBox_SampleRate.Text = LanText[20];
            button_SoundSetting.Text = LanText[21];
            label_SoundIFReStartLabel.Text = LanText[22];
            label_MaxLoopTimeLabel.Text = LanText[23];
            checkBox_Localization.Text = LanText[24];
        }

        private void checkBox_Localization_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Localization.Checked)
            {
                // Ticking selects column 2 and unticking column 0, and the control texts change at
                // once.
                Form1.LanguageSet[Form1.SelectedSensor] = 2;
            }
            else
            {
                Form1.LanguageSet[Form1.SelectedSensor] = 0;
            }
            SetLanguage(Form1.LanguageSet[Form1.SelectedSensor]);
        }

    }
}
