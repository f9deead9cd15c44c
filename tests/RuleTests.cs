/*
 * Checks the rules under the user jobs: entry checks, the kW gauge suffix, DC and phase offset
 * correction, locking, the hour rollover, the smoother and the sample-rate restart. Most tests
 * start the meter, open setup through StartWithSetup and type entries with Harness.Enter. They
 * then read Form1's static per-sensor arrays, indexed from 1, and the controls. A refused entry is
 * shown by the Form4 message and by the stored value staying as it was.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using AquaControls;
using NAudio.Wave;
using Xunit;

namespace AC_Power_Analyser.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    public class RuleTests
    {
        /// <summary>
        /// The expected active power, about 1162 W, written as one expression: RMS volts × RMS amps
        /// × cos 30°.
        /// </summary>
        private const double Watts = 16383 / 1.41421356 / 100 * 8191 / 1.41421356 / 500 * 0.8660254;

        /// <summary>
        /// Starts the meter and returns the setup window. The tests then check sensor 1's array
        /// slots.
        /// </summary>
        private static Form2 StartWithSetup(Harness h)
        {
            h.StartMeter(2);
            return h.OpenCalibration();
        }

        /// <summary>
        /// The text of an open Form4 info window, used to see why an entry was refused.
        /// </summary>
        private static string Message()
        {
            return Harness.Get<Label>(Harness.Open<Form4>(), "label_Message").Text;
        }

        [Fact]
        public void Calibration_RefusesZero()
        {
            using (Harness h = new Harness())
            {
                Form2 setup = StartWithSetup(h);
                // Zero is refused for both coefficients, and the defaults 500 and 100 stay.
                Harness.Enter(setup, "textBox_NewCurrent", "0");
                Assert.Equal("The value must be greater than zero.", Message());
                Assert.Equal(500.0, Form1.CurrentCoef[1]);
                Harness.Enter(setup, "textBox_NewVoltage", "0");
                Assert.Equal("The value must be greater than zero.", Message());
                Assert.Equal(100.0, Form1.VoltageCoef[1]);
            }
        }

        [Fact]
        public void GaugeRange_kSuffixIsKilowattsAndTheDialFollows()
        {
            using (Harness h = new Harness())
            {
                Form2 setup = StartWithSetup(h);
                // A k suffix multiplies by 1000 and sets the kW flag, so 1.5k stores 1500 with
                // flag 1 and 0.2k stores 200.
                Harness.Enter(setup, "textBox_AqGaugeMax", "1.5k");
                Harness.Enter(setup, "textBox_AqGaugeMin", "0.2k");
                Assert.Equal(1500.0, Form1.AqGaugeMax[1]);
                Assert.Equal(1, Form1.AqGaugeMaxkW[1]);
                Assert.Equal(200.0, Form1.AqGaugeMin[1]);

                // After a block the gauge runs in kilowatts, with limits 1.5 and 0.2, one decimal
                // and a value of ≈ 1.162, and the label matches it.
                h.WaitBlocks(1);
                AquaGauge gauge = h.Get<AquaGauge>("aquaGauge_ActivePower");
                Assert.Equal("kW", gauge.DialText);
                Assert.Equal(1.5F, gauge.MaxValue);
                Assert.Equal(0.2F, gauge.MinValue);
                Assert.Equal(1, gauge.DecimalPlaces);
                Assert.Equal(Watts / 1000, gauge.Value, 0.002);
                Assert.Equal(Watts / 1000, double.Parse(h.Text("label_ActivePower")), 0.002);

                // Entering 900 first clears the flag, so the refused xk is shown to leave both 900
                // and flag 0.
                Harness.Enter(setup, "textBox_AqGaugeMax", "900");
                Harness.Enter(setup, "textBox_AqGaugeMax", "xk");
                Assert.Equal("The entry is not a number.", Message());
                Assert.Equal(900.0, Form1.AqGaugeMax[1]);
                Assert.Equal(0, Form1.AqGaugeMaxkW[1]);
                h.WaitBlocks(1);
                Assert.Equal("Watt", gauge.DialText);
                Assert.Equal(900F, gauge.MaxValue);
                // About 1162 W against a 900 W maximum turns the label red.
                Assert.Equal(Color.Red, h.Get<Label>("label_ActivePower").ForeColor);

                setup.Close();
                // A reopened window rebuilds its texts from the stored values and keeps the k on
                // the minimum.
                setup = h.OpenCalibration();
                Assert.Equal("0.2k", Harness.Get<TextBox>(setup, "textBox_AqGaugeMin").Text);
                Assert.Equal("900", Harness.Get<TextBox>(setup, "textBox_AqGaugeMax").Text);
            }
        }

        [Fact]
        public void DcOffset_ReadCorrectsBothChannels_DecimalEntryIsRefused_OverloadIsShown()
        {
            using (Harness h = new Harness())
            {
                // The extra 500 shows up as a left offset of 495 to 505. With 0.9 plus that offset
                // the left lamp is red and the right one is not.
                h.WriteWav(0.9, 0.25, 30, 500);
                h.WriteSettings(1, Harness.Sensor);
                h.Start(2);
                Assert.InRange(Form1.DCoffsetLeft, 495, 505);
                Assert.Equal(Color.Red, h.Get<Label>("label_SensorOverloadLeft").ForeColor);
                Assert.Equal(Color.LightGray, h.Get<Label>("label_SensorOverloadRight").ForeColor);

                Form2 setup = h.OpenCalibration();
                // Reading stores the negative of the measured offset as the left correction, so
                // +500 gives -500, and shows it in the box.
                Harness.Get<Button>(setup, "button_ReadDCOffset").PerformClick();
                int correction = Form1.DCOffsetCorrectionLeft[1];
                Assert.Equal(-Form1.DCoffsetLeft, correction);
                Assert.Equal(correction.ToString(), Harness.Get<TextBox>(setup, "textBox_DCOffsetCancelLeft").Text);
                CheckBox correct = Harness.Get<CheckBox>(setup, "checkBox_OffsetCorrection");
                // Turning correction on sets the flag and disables reading, and two blocks later
                // the left offset is within ±5.
                correct.Checked = true;
                Assert.Equal(1, Form1.DCOffsetCorrection[1]);
                Assert.False(Harness.Get<Button>(setup, "button_ReadDCOffset").Enabled);
                h.WaitBlocks(2);
                Assert.InRange(Form1.DCoffsetLeft, -5, 5);

                // Decimals are refused on both channels, and the stored corrections stay.
                Harness.Enter(setup, "textBox_DCOffsetCancelLeft", "1.5");
                Assert.Equal("The entry is not a number.", Message());
                Assert.Equal(correction, Form1.DCOffsetCorrectionLeft[1]);
                int right = Form1.DCOffsetCorrectionRight[1];
                Harness.Enter(setup, "textBox_DCOffsetCancelRight", "1.5");
                Assert.Equal("The entry is not a number.", Message());
                Assert.Equal(right, Form1.DCOffsetCorrectionRight[1]);
                // Unchecked and checked again, the box opens one more Form4 and falls back to
                // unchecked with the flag 0.
                correct.Checked = false;
                int windows = Application.OpenForms.OfType<Form4>().Count();
                correct.Checked = true;
                Assert.Equal(windows + 1, Application.OpenForms.OfType<Form4>().Count());
                Assert.False(correct.Checked);
                Assert.Equal(0, Form1.DCOffsetCorrection[1]);
            }
        }

        [Fact]
        public void HourChart_DrawsTheHourJustFinished()
        {
            using (Harness h = new Harness())
            {
                h.StartMeter(1);
                h.Get<ComboBox>("comboBox_ShowPower").SelectedIndex = 2;
                // 35990 is ten short of 36000, one hour of tenth-second blocks, so the hour ends
                // within a few blocks. The wait lasts until the block count falls below that
                // value.
                Harness.SetStatic("HourCount", 35990);
                Harness.PumpUntil(() => Harness.Blocks < 35990);
                DataPointCollection hours = h.Get<Series>("Series_AccPowerPoint").Points;
                // The finished hour becomes the newest of 25 columns, at x = 0 with a positive
                // value.
                Assert.Equal(25, hours.Count);
                Assert.Equal(0.0, hours.Last().XValue);
                Assert.True(hours.Last().YValues[0] > 0);
            }
        }

        [Fact]
        public void Smoother_AveragesTheLastValuesAndOffPassesThemThrough()
        {
            // A bare form is enough to call Smoother by name.
            using (Form1 form = new Form1())
            {
                Form1.SelectedSensor = 1;
                Form1.Smoothing[1] = 5;
                // The expected values are a five-value running average that starts from zeros:
                // 10/5 = 2, 20/5 = 4, up to 50/5 = 10, then (4 × 10 + 20)/5 = 12.
                Assert.Equal(new[] { 2.0, 4, 6, 8, 10, 12 }, new[] { 10.0, 10, 10, 10, 10, 20 }.Select(v => Harness.Call<double>(form, "Smoother", 9, v)));
                Form1.Smoothing[1] = 1;
                // Smoothing 1 returns the input unchanged.
                Assert.Equal(7.0, Harness.Call<double>(form, "Smoother", 9, 7.0));
            }
        }

        [Fact]
        public void PhaseOffset_ReadCancelsTheMeasuredShift_TypedValueIsAdded()
        {
            using (Harness h = new Harness())
            {
                Form2 setup = StartWithSetup(h);
                // Reading stores the measured 30-degree shift, so the shift then shows 0.0 and the
                // power factor 1.000.
                Harness.Get<Button>(setup, "button_ReadPhaseOffset").PerformClick();
                Assert.Equal(30.0, Form1.PhaseOffset[1], 0.01);
                Assert.Equal("30.00", Harness.Get<TextBox>(setup, "textBox_PhaseOffset").Text);
                h.WaitBlocks(2);
                Assert.Equal("0.0 deg", h.Text("label_PhaseShift"));
                Assert.Equal("1.000", h.Text("label_PowerFactor"));

                // A typed value replaces the stored one, so the measured 30 minus the offset 15
                // shows as +15.0 deg.
                Harness.Enter(setup, "textBox_PhaseOffset", "15");
                Assert.Equal(15.0, Form1.PhaseOffset[1]);
                h.WaitBlocks(2);
                Assert.Equal("+", h.Text("label_PhaseShiftSign"));
                Assert.Equal("15.0 deg", h.Text("label_PhaseShift"));
            }
        }

        [Fact]
        public void Lock_DisablesCalibrationControls_UnlockKeepsReadOffWhileCorrecting()
        {
            using (Harness h = new Harness())
            {
                Form2 setup = StartWithSetup(h);
                // The eleven controls that a lock disables.
                string[] locked = { "textBox_SensorName", "textBox_NewVoltage", "textBox_NewCurrent", "textBox_PhaseOffset", "textBox_SoundIFinfo", "checkBox_OffsetCorrection", "button_SoundSetting", "textBox_DCOffsetCancelRight", "textBox_DCOffsetCancelLeft", "button_ReadDCOffset", "button_ReadPhaseOffset" };
                // Correction goes on before locking, so unlocking can show that reading stays off
                // while correcting.
                Harness.Get<CheckBox>(setup, "checkBox_OffsetCorrection").Checked = true;
                Harness.Get<CheckBox>(setup, "checkBox_Lock").Checked = true;
                Assert.Equal(1, Form1.Locked[1]);
                Assert.All(locked, name => Assert.False(Harness.Get<Control>(setup, name).Enabled));
                // The gauge range stays editable while locked.
                Assert.True(Harness.Get<TextBox>(setup, "textBox_AqGaugeMax").Enabled);

                Harness.Get<CheckBox>(setup, "checkBox_Lock").Checked = false;
                Assert.Equal(0, Form1.Locked[1]);
                Assert.All(locked.Where(name => name != "button_ReadDCOffset"), name => Assert.True(Harness.Get<Control>(setup, name).Enabled));
                Assert.False(Harness.Get<Button>(setup, "button_ReadDCOffset").Enabled);
            }
        }

        [Fact]
        public void SampleRate_ChangeRestartsCaptureWhenSetupCloses()
        {
            using (Harness h = new Harness())
            {
                Form2 setup = StartWithSetup(h);
                // Choosing 96 kHz changes nothing until the window closes. Closing restarts
                // capture at 96000, the frequency still reads 50.0 Hz, and the rate is stored for
                // sensor 1.
                Harness.Get<RadioButton>(setup, "radioButton_96k").Checked = true;
                Assert.Equal(48000, h.Get<WaveIn>("InputDataStream").WaveFormat.SampleRate);
                Harness.Get<Button>(setup, "button_FormClose").PerformClick();
                Assert.Equal(96000, h.Get<WaveIn>("InputDataStream").WaveFormat.SampleRate);
                h.WaitBlocks(2);
                Assert.Equal("50.0 Hz", h.Text("label_Frequency"));
                Assert.Equal(96000, Form1.SoundSampleRate[1]);
            }
        }
    }
}
