/*
 * Runs the analyser end to end, one test per user job. Each test opens a Harness, sets up the
 * input and settings, starts the main form and pumps it. It then reads Form1's static measurement
 * and calibration fields and the texts of named controls. Setup work goes through Form2, which
 * OpenCalibration opens; Form4 and Form5 show info and messages. Because the fields are static,
 * counters such as NaudioRestartCount are read before a start so that only the new change is
 * checked.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using AquaControls;
using NAudio.Wave;
using Xunit;

namespace AC_Power_Analyser.Tests
{
    /// <summary>
    /// One test a job. The input is 50 Hz with voltage at half and current at a quarter of full
    /// scale, the current lagging by 30 degrees; with the coefficients 100 and 500 that reads
    /// 115.85 V, 11.585 A, 1342 VA and 1162 W.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// RMS volts from the peak sample: 16383 / √2 ≈ 11584.5 counts RMS, divided by the voltage
        /// coefficient 100, gives ≈ 115.85 V.
        /// </summary>
        private const double Volts = 16383 / 1.41421356 / 100;
        /// <summary>
        /// Current in the same way: 8191 / √2 ≈ 5791.9 counts RMS, divided by 500, gives ≈ 11.584
        /// A.
        /// </summary>
        private const double Amps = 8191 / 1.41421356 / 500;
        /// <summary>
        /// 0.8660254 is cos 30°, so 115.85 × 11.584 × 0.866 ≈ 1162 W.
        /// </summary>
        private const double Watts = Volts * Amps * 0.8660254;

        [Fact]
        public void Start_WithoutSettings_BuildsDefaultSensorsAndShowsMessage_WithSettings_ReadsThem()
        {
            // No settings are written for the first start, so the program uses defaults and opens
            // a Form5 message naming the settings file.
            using (Harness h = new Harness())
            {
                h.WriteWav(0.5, 0.25, 30);
                h.Start();
                Assert.Contains("INTERFACE.SET", Harness.Get<Label>(Harness.Open<Form5>(), "label_Message").Text);
                ComboBox sensors = h.Get<ComboBox>("comboBox_Sensors");
                // Ten default sensors are listed. Combo index 0 is sensor 1, and Form1's arrays
                // count sensors from 1, so index 10 is the last sensor and still holds the
                // defaults 100 and 48000.
                Assert.Equal(Enumerable.Range(1, 10).Select(n => "INTERFACE_" + n), sensors.Items.Cast<string>());
                Assert.Equal(0, sensors.SelectedIndex);
                Assert.Equal(100.0, Form1.VoltageCoef[10]);
                Assert.Equal(48000, Form1.SoundSampleRate[10]);
                Assert.Equal("50.0 Hz", h.Text("label_Frequency"));
            }

            using (Harness h = new Harness())
            {
                h.WriteWav(0.5, 0.25, 30);
                // The first argument selects sensor 3, counted from 1, and each later string is
                // one sensor line. Only the third line is renamed, so the combo text shows that
                // this line was read.
                h.WriteSettings(3, Harness.Sensor, Harness.Sensor, Harness.Sensor.Replace("METER", "THIRD"));
                h.Start();
                // A start with a settings file opens no Form5 message.
                Assert.Null(Harness.Open<Form5>());
                Assert.Equal(3, Form1.SelectedSensor);
                Assert.Equal("THIRD", h.Get<ComboBox>("comboBox_Sensors").Text);
                Assert.Equal("50.0 Hz", h.Text("label_Frequency"));
            }
        }

        [Fact]
        public void Measurement_OfAKnownSignal_ShowsEveryQuantity()
        {
            using (Harness h = new Harness())
            {
                h.StartMeter();
                Assert.Equal(Volts, Form1.VoltageRMS, 0.2);
                Assert.Equal(Amps, Form1.CurrentRMS, 0.02);
                Assert.Equal(Volts * Amps, Form1.AppaPower, 2.0);
                // Volts.ToString("0.0 V") gives "115.8 V", so the label must round the same way.
                Assert.Equal(Volts.ToString("0.0 V"), h.Text("label_Voltage"));
                // 115.85 V × 11.584 A ≈ 1341.9 VA, shown in kilovolt-amperes with three decimals.
                Assert.Equal("1.342 kVA", h.Text("label_AppaPower"));
                Assert.Equal(Watts, double.Parse(h.Text("label_ActivePower")), 2.0);
                // The power factor is cos 30°, and the crest factor is √2, peak over RMS for a
                // clean sine.
                Assert.Equal("0.866", h.Text("label_PowerFactor"));
                Assert.Equal("1.414", h.Text("label_CrestFactor"));
                Assert.Equal("50.0 Hz", h.Text("label_Frequency"));
                // The sign is + for current lagging the voltage by 30 degrees.
                Assert.Equal("+", h.Text("label_PhaseShiftSign"));
                Assert.Equal("30.0 deg", h.Text("label_PhaseShift"));
                // The first amplitude, 0.5, drives the left lamp, which stays LightGray. The DC
                // offset rule test turns it red at 0.9 plus an offset.
                Assert.Equal(Color.LightGray, h.Get<Label>("label_SensorOverloadLeft").ForeColor);
                AquaGauge gauge = h.Get<AquaGauge>("aquaGauge_ActivePower");
                Assert.Equal(Watts, gauge.Value, 2.0);
                // With the default range the dial reads in watts up to 2000.
                Assert.Equal(2000F, gauge.MaxValue);
                Assert.Equal("Watt", gauge.DialText);
            }
        }

        [Fact]
        public void WaveformChart_PlotsOneCycleOfVoltageCurrentAndPower()
        {
            using (Harness h = new Harness())
            {
                h.StartMeter();
                Series[] series = h.Get<Chart>("chart_Wave").Series.ToArray();
                Assert.Equal(new[] { "Voltage", "Current", "Power" }, series.Select(s => s.Name));
                // Each series has 450 points, with x running from -45 to 404, which is a full
                // cycle with margins. The helper y finds a degree's point by adding 45.
                Assert.All(series, s => Assert.Equal(Enumerable.Range(-45, 450).Select(x => (double)x), s.Points.Select(p => p.XValue)));
                Func<Series, int, double> y = (s, degree) => s.Points[degree + 45].YValues[0];
                // Voltage crosses zero at 0 degrees and peaks at 90. The current, 30 degrees
                // behind, crosses at 30 and peaks at 120.
                Assert.Equal(0.0, y(series[0], 0), 0.01);
                Assert.Equal(0.9, y(series[0], 90), 0.01);
                Assert.Equal(0.0, y(series[1], 30), 0.01);
                Assert.Equal(0.8, y(series[1], 120), 0.01);
                // At 200 degrees the power point must equal voltage point × current point × 0.972
                // to within 1e-9.
                Assert.Equal(y(series[0], 200) * y(series[1], 200) * 0.972, y(series[2], 200), 1e-9);
            }
        }

        [Fact]
        public void PowerHistory_ShowsSecondsThenTheChosenPeriod()
        {
            using (Harness h = new Harness())
            {
                h.StartMeter(25);
                Chart chart = h.Get<Chart>("chart_Power");
                Series points = h.Get<Series>("Series_AccPowerPoint");
                Assert.Equal(new[] { points, h.Get<Series>("Series_AccPowerLine") }, chart.Series.ToArray());
                Assert.Equal("SECONDS", h.Text("label_PowerChart"));
                // The seconds view holds 60 points, and the newest, at x = 0, is the present
                // power.
                Assert.Equal(60, points.Points.Count);
                Assert.Equal(0.0, points.Points.Last().XValue);
                Assert.Equal(Watts, points.Points.Last().YValues[0], 2.0);

                ComboBox showLast = h.Get<ComboBox>("comboBox_ShowPower");
                // Index 1 switches to minutes. The count stays 60 and the newest point already
                // holds the present power.
                showLast.SelectedIndex = 1;
                Assert.Equal("MINUTES", h.Text("label_PowerChart"));
                Assert.Equal(60, points.Points.Count);
                Assert.Equal(Watts, points.Points.Last().YValues[0], 2.0);

                // Index 2 shows hours. The line series is removed, the points become 25 columns,
                // and the newest again holds the present power.
                showLast.SelectedIndex = 2;
                Assert.Equal("HOURS", h.Text("label_PowerChart"));
                Assert.Equal(new[] { points }, chart.Series.ToArray());
                Assert.Equal(SeriesChartType.Column, points.ChartType);
                Assert.Equal(25, points.Points.Count);
                Assert.Equal(Watts, points.Points.Last().YValues[0], 2.0);
            }
        }

        [Fact]
        public void Energy_StartHaltResumeReset()
        {
            using (Harness h = new Harness())
            {
                h.StartMeter(2);
                Button goStop = h.Get<Button>("button_WhGoStop");
                Button reset = h.Get<Button>("button_WhReset");
                // IntegralPower is a static field read by name, in watt-hours.
                Func<double> energy = () => (double)Harness.Static("IntegralPower");

                // START begins accumulating and stamps label_Since, and the button then offers
                // HALT.
                goStop.PerformClick();
                Assert.Equal("HALT", goStop.Text);
                string since = h.Text("label_Since");
                Assert.NotEqual("", since);
                h.WaitBlocks(10);
                // Watts / 36000 Wh is 1162 W held for a tenth of a second, about 0.0323 Wh. The
                // bounds allow 9 to 13 of those after waiting 10 blocks.
                Assert.InRange(energy(), 9 * Watts / 36000, 13 * Watts / 36000);
                Assert.Equal(energy().ToString("0.000 Wh"), h.Text("label_IntegralPower"));

                // HALT enables reset. The total must not change while the halt timer runs to one
                // second.
                goStop.PerformClick();
                Assert.Equal("RESUME", goStop.Text);
                Assert.True(reset.Enabled);
                double halted = energy();
                Harness.PumpUntil(() => h.Text("label_HaltTime") == "0d 00:00:01");
                Assert.Equal(halted, energy());

                // RESUME keeps the original start stamp and adds on to the halted total.
                goStop.PerformClick();
                Assert.Equal(since, h.Text("label_Since"));
                h.WaitBlocks(2);
                Assert.True(energy() > halted);

                // Reset comes after halting again. It zeroes the total, clears label_Since,
                // returns the button to START and disables itself.
                goStop.PerformClick();
                reset.PerformClick();
                Assert.Equal(0.0, energy());
                Assert.Equal("0.000 Wh", h.Text("label_IntegralPower"));
                Assert.Equal("START", goStop.Text);
                Assert.Equal("", h.Text("label_Since"));
                Assert.False(reset.Enabled);
            }
        }

        [Fact]
        public void Logging_AppendsOneLineEachSecond()
        {
            using (Harness h = new Harness())
            {
                h.StartMeter(2);
                // The save dialog is modal, so the file it would have chosen is set directly.
                string log = Path.Combine(h.Folder, "second.LOG");
                // The file name is set by name before logging is switched on.
                Harness.Set(h.Form, "LogSecFileName", log);
                Harness.Set(h.Form, "LogSecond", true);
                // Once the seconds counter reads 2, the log holds two lines.
                Harness.PumpUntil(() => h.Text("label_Second") == "2");
                string[] lines = File.ReadAllLines(log);
                Assert.Equal(2, lines.Length);
                // Each line holds the date, the time, volts to one decimal, amps to three and
                // watts to one. The values 115.8, 11.584 and 1162.1 fit the pattern.
                Assert.Matches(@"^\d{4}/\d\d/\d\d, \d\d:\d\d:\d\d, 115\.\d, 11\.5\d\d, 116\d\.\d$", lines[1]);
            }
        }

        [Fact]
        public void SensorSelection_SwitchesCalibrationGaugeAndLanguage()
        {
            using (Harness h = new Harness())
            {
                h.WriteWav(0.5, 0.25, 30);
                // The second line differs from the first in a coefficient of 200, a 2 and a 5000.
                // Selecting it must change the label language, the reading and the gauge range.
                h.WriteSettings(1, Harness.Sensor, "SECOND;0;0;0;0;0;0;0;2;200;500;0.0;0;5000;1;0;0;0;48000;info");
                h.Start(2);
                // Combo index 1 is sensor 2.
                h.Get<ComboBox>("comboBox_Sensors").SelectedIndex = 1;
                Assert.Equal(2, Form1.SelectedSensor);
                Assert.Equal("有効電力", h.Text("label_ActivePowerLabel"));
                h.WaitBlocks(2);
                // A coefficient of 200 instead of 100 halves the reading to ≈ 57.9 V.
                Assert.Equal(Volts / 2, Form1.VoltageRMS, 0.1);
                Assert.Equal(5000F, h.Get<AquaGauge>("aquaGauge_ActivePower").MaxValue);
            }
        }

        [Fact]
        public void Calibration_FromLiveReading_AndInfoWindowOnABadEntry()
        {
            using (Harness h = new Harness())
            {
                h.StartMeter();
                Form2 setup = h.OpenCalibration();
                Assert.True(Form1.SensorCalOpen);
                // While the setup window is open, the sensor combo is disabled.
                Assert.False(h.Get<ComboBox>("comboBox_Sensors").Enabled);
                // The new-voltage box starts with the live reading, to one decimal.
                Assert.Equal(Form1.VoltageRMS.ToString("0.0"), Harness.Get<TextBox>(setup, "textBox_NewVoltage").Text);

                // Entering target readings rescales the coefficients, so two blocks later the same
                // input reads 230 V and 5 A.
                Harness.Enter(setup, "textBox_NewVoltage", "230");
                Harness.Enter(setup, "textBox_NewCurrent", "5");
                h.WaitBlocks(2);
                Assert.Equal(230, Form1.VoltageRMS, 0.1);
                Assert.Equal(5, Form1.CurrentRMS, 0.01);

                // A non-number opens Form4 at the setup window's top-left corner.
                Harness.Enter(setup, "textBox_NewVoltage", "abc");
                Form4 info = Harness.Open<Form4>();
                Assert.Equal("The entry is not a number.", Harness.Get<Label>(info, "label_Message").Text);
                Assert.Equal(new Point(setup.Left, setup.Top), info.Location);

                Harness.Get<Button>(setup, "button_FormClose").PerformClick();
                // Closing with the button clears the open flag and enables the combo again.
                Assert.False(Form1.SensorCalOpen);
                Assert.True(h.Get<ComboBox>("comboBox_Sensors").Enabled);
            }
        }

        [Fact]
        public void Language_LocalizationSwitchesBothWindowsAndIsKeptPerSensor()
        {
            using (Harness h = new Harness())
            {
                h.StartMeter(2);
                Form2 setup = h.OpenCalibration();
                CheckBox localization = Harness.Get<CheckBox>(setup, "checkBox_Localization");
                // Checking localization relabels the setup window at once, and the main window
                // when setup closes.
                localization.Checked = true;
                Assert.Equal("パラメータロック", Harness.Get<CheckBox>(setup, "checkBox_Lock").Text);
                Assert.Equal("日本語表示", localization.Text);
                Harness.Get<Button>(setup, "button_FormClose").PerformClick();
                Assert.Equal("有効電力", h.Text("label_ActivePowerLabel"));
                Assert.Equal("秒", h.Text("label_PowerChart"));

                // Exit, then start again in the same folder. Localization comes back after the
                // restart.
                h.Get<Button>("button_Exit").PerformClick();
                h.Start(1);
                Assert.Equal("有効電力", h.Text("label_ActivePowerLabel"));
                setup = h.OpenCalibration();
                Assert.True(Harness.Get<CheckBox>(setup, "checkBox_Localization").Checked);
                Harness.Get<CheckBox>(setup, "checkBox_Localization").Checked = false;
                Assert.Equal("Parameter lock", Harness.Get<CheckBox>(setup, "checkBox_Lock").Text);
                // Closing with Close, not the button, also brings back the English labels in the
                // main window.
                setup.Close();
                Assert.Equal("ACTIVE POWER", h.Text("label_ActivePowerLabel"));
            }
        }

        [Fact]
        public void About_OpensFromTheSetupWindow()
        {
            using (Harness h = new Harness())
            {
                h.StartMeter(1);
                Harness.Get<Button>(h.OpenCalibration(), "button_About").PerformClick();
                // The setup window's About button opens Form3.
                Assert.Equal("HOME AC POWER ANALYSER", Harness.Get<Label>(Harness.Open<Form3>(), "label_ProgramName").Text);
            }
        }

        [Fact]
        public void SoundInterfaceSetup_StartsTheControlPanelAndTheProgramGoesOn()
        {
            using (Harness h = new Harness())
            {
                // The control panel stand-in under both names the build gives it off Windows.
                string control = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "control");
                // Off Windows a backslash is an ordinary file-name character. Path.Combine with
                // separate parts makes nested folders, while the backslash literal makes one file
                // in the folder.
                Directory.CreateDirectory(Path.Combine(h.Folder, "C:", "Windows", "System32"));
                File.Copy(control, Path.Combine(h.Folder, "C:", "Windows", "System32", "control"));
                File.Copy(control, Path.Combine(h.Folder, @"C:\Windows\System32\control"));
                h.StartMeter(1);
                Form2 setup = h.OpenCalibration();
                Harness.Get<Button>(setup, "button_SoundSetting").PerformClick();
                // After the button launches the external program, the setup window must still be
                // open.
                Assert.Contains(setup, Application.OpenForms.OfType<Form2>());
            }
        }

        [Fact]
        public void Exit_SavesSettingsOnceAndTheNextStartReadsThem()
        {
            using (Harness h = new Harness())
            {
                h.WriteWav(0.5, 0.25, 30);
                h.Start(1);
                Form2 setup = h.OpenCalibration();
                Harness.Enter(setup, "textBox_SensorName", "KITCHEN");
                Harness.Enter(setup, "textBox_NewVoltage", "230");
                Harness.Get<Button>(setup, "button_FormClose").PerformClick();
                // The coefficient computed from the 230 V entry is kept to compare with the saved
                // text.
                double coefficient = Form1.VoltageCoef[1];

                h.Get<Button>("button_Exit").PerformClick();
                Assert.True(h.Form.IsDisposed);
                // The settings file has 13 lines. Index 1 holds sensor 1 with the new name and
                // coefficients in five decimals, and the last line holds 1, the selected sensor.
                string[] saved = File.ReadAllLines("INTERFACE.SET");
                Assert.Equal(13, saved.Length);
                Assert.StartsWith("KITCHEN;0;0;0;0;0;0;0;0;" + coefficient.ToString("0.00000") + ";500.00000;0.0;0.0;100.0;1;0;0;0;48000;", saved[1]);
                Assert.Equal("1", saved[12]);

                // The first start had no settings file and left a Form5 open. Closing it lets the
                // next check show that the restart opens none.
                foreach (Form5 message in Application.OpenForms.OfType<Form5>().ToArray())
                {
                    message.Close();
                }

                h.Start(2);
                Assert.Null(Harness.Open<Form5>());
                Assert.Equal("KITCHEN", h.Get<ComboBox>("comboBox_Sensors").Text);
                // Reading 230 V again shows that the saved coefficient was read back.
                Assert.Equal(230, Form1.VoltageRMS, 0.5);
            }
        }

        [Fact]
        public void Watchdog_RestartsAStalledInterfaceAndLogsIt()
        {
            using (Harness h = new Harness())
            {
                // Settings are written but no wave file, and the form starts with 0.
                h.WriteSettings(1, Harness.Sensor);
                // The restart counter is static and may already be above zero, so only the
                // increase is awaited.
                int restarts = Form1.NaudioRestartCount;
                h.Start(0);
                WaveIn stalled = h.Get<WaveIn>("InputDataStream");
                Harness.PumpUntil(() => Form1.NaudioRestartCount == restarts + 1);
                // The error log holds exactly one timestamp line, and the form's WaveIn field now
                // holds a different object.
                Assert.Matches(@"^\d{4}/\d\d/\d\d, \d\d:\d\d:\d\d$", File.ReadAllLines("SoundIFError.LOG").Single());
                Assert.NotSame(stalled, h.Get<WaveIn>("InputDataStream"));
            }
        }
    }
}
