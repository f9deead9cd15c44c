using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NAudio.Wave;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AC_Power_Analyser.Tests
{
    /// <summary>
    /// Runs the program as it joins itself: a temporary working directory with the shipped
    /// language files, a WAV for the sound input stand-in (SOUNDIF_WAV), Form1 created and shown,
    /// and the message loop pumped with Application.DoEvents. Controls and fields are reached
    /// through reflection, as the designer's fields are private.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        public const string Sensor = "METER;0;0;0;0;0;0;0;0;100;500;0.0;0;2000;1;0;0;0;48000;info";
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private readonly string home = Environment.CurrentDirectory;

        public Harness()
        {
            this.Folder = Path.Combine(Path.GetTempPath(), "acpa-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(this.Folder);
            foreach (string name in new[] { "LanguageMain.SET", "LanguageSetup.SET" })
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(this.Folder, name));
            }

            Environment.CurrentDirectory = this.Folder;

            // Form1 keeps its histories, counters and smoother rows in static fields: start each
            // test from the state a new process has.
            foreach (FieldInfo field in typeof(Form1).GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(f => !f.IsLiteral))
            {
                if (field.GetValue(null) is Array values)
                {
                    Array.Clear(values, 0, values.Length);
                }
                else
                {
                    field.SetValue(null, Activator.CreateInstance(field.FieldType));
                }
            }

            Environment.SetEnvironmentVariable("SOUNDIF_WAV", Path.Combine(this.Folder, "input.wav"));
        }

        public string Folder { get; }

        public Form1 Form { get; private set; }

        /// <summary>Blocks handled so far: Form1's hour counter grows by one a block.</summary>
        public static int Blocks => (int)Static("HourCount");

        /// <summary>
        /// One second of 50 Hz at 48 kHz: voltage on the left, current on the right lagging by
        /// lagDegrees; peaks are fractions of full scale.
        /// </summary>
        public void WriteWav(double voltagePeak, double currentPeak, double lagDegrees, int voltageDc = 0)
        {
            using (WaveFileWriter writer = new WaveFileWriter(Path.Combine(this.Folder, "input.wav"), new WaveFormat(48000, 16, 2)))
            {
                for (int i = 0; i < 48000; i++)
                {
                    double angle = 2 * Math.PI * 50 * i / 48000;
                    writer.WriteSample((float)(voltagePeak * Math.Sin(angle) + voltageDc / 32768.0));
                    writer.WriteSample((float)(currentPeak * Math.Sin(angle - lagDegrees * Math.PI / 180)));
                }
            }
        }

        /// <summary>INTERFACE.SET with the given first sensors (the rest default) and selection.</summary>
        public void WriteSettings(int selected, params string[] sensors)
        {
            string[] lines = new string[13];
            lines[0] = "header";
            for (int n = 1; n < 11; n++)
            {
                lines[n] = n <= sensors.Length ? sensors[n - 1] : Sensor.Replace("METER", "SENSOR_" + n);
            }

            lines[11] = "Selected sensor";
            lines[12] = selected.ToString();
            File.WriteAllLines(Path.Combine(this.Folder, "INTERFACE.SET"), lines);
        }

        /// <summary>Creates and shows Form1, then waits for the given number of blocks.</summary>
        public Form1 Start(int blocks = 12)
        {
            this.Form = new Form1();
            this.Form.Show();
            this.WaitBlocks(blocks);
            return this.Form;
        }

        /// <summary>Starts on the standard input (see JobTests) with one METER sensor selected.</summary>
        public Form1 StartMeter(int blocks = 12)
        {
            this.WriteWav(0.5, 0.25, 30);
            this.WriteSettings(1, Sensor);
            return this.Start(blocks);
        }

        public void WaitBlocks(int count)
        {
            int first = Blocks;
            PumpUntil(() => Blocks - first >= count);
        }

        public static void PumpUntil(Func<bool> done, int timeoutMs = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }

            Assert.True(done(), "condition not reached in time");
        }

        public T Get<T>(string name) => Get<T>(this.Form, name);

        public static T Get<T>(object target, string name) => (T)target.GetType().GetField(name, Any).GetValue(target);

        public static object Static(string name) => typeof(Form1).GetField(name, Any).GetValue(null);

        public static void SetStatic(string name, object value) => typeof(Form1).GetField(name, Any).SetValue(null, value);

        public string Text(string label) => this.Get<Control>(label).Text;

        public static void Set(object target, string name, object value) => target.GetType().GetField(name, Any).SetValue(target, value);

        public static T Call<T>(object target, string method, params object[] args) => (T)target.GetType().GetMethod(method, Any).Invoke(target, args);

        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        /// <summary>Types text into a text box of a form and presses Enter.</summary>
        public static void Enter(Form form, string textBox, string text)
        {
            TextBox box = Get<TextBox>(form, textBox);
            box.Text = text;
            typeof(Control).GetMethod("OnKeyDown", Any).Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
            Application.DoEvents();
        }

        /// <summary>Opens Form2 through Form1's button and returns it.</summary>
        public Form2 OpenCalibration()
        {
            this.Get<Button>("button_SensorCalibration").PerformClick();
            Application.DoEvents();
            return Open<Form2>();
        }

        public void Dispose()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != this.Form).ToArray())
            {
                open.Close();
            }

            if (this.Form != null && !this.Form.IsDisposed)
            {
                this.Form.Close();
            }

            Application.DoEvents();
            Environment.CurrentDirectory = this.home;
            Directory.Delete(this.Folder, true);
        }
    }
}
