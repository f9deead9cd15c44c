// Stand-in for the sound card behind NAudio's WaveIn (winmm.dll, Windows only), compiled only off
// Windows; WaveFormat, WaveInEventArgs and WaveFileReader come from the real NAudio.Core package.
// It plays the 16-bit PCM WAV named by the environment variable SOUNDIF_WAV as if it were the
// input: while recording, every 100 ms on the UI thread it raises DataAvailable with the next
// 100 ms of samples at the requested WaveFormat (AverageBytesPerSecond / 10 bytes), resampled
// when the file's rate differs, and wraps to the start of the data at its end. Without a
// readable file it delivers no blocks, as a stalled interface does.
using System;
using NAudio.Wave.SampleProviders;

namespace NAudio.Wave
{
    public struct WaveInCapabilities
    {
        public int Channels { get; internal set; }
    }

    public class WaveIn : IDisposable
    {
        private readonly System.Windows.Forms.Timer blockTimer = new System.Windows.Forms.Timer { Interval = 100 };
        private WaveFileReader reader;
        private IWaveProvider source;

        public WaveIn()
        {
            this.WaveFormat = new WaveFormat(8000, 16, 1);
            this.blockTimer.Tick += this.BlockTimer_Tick;
        }

        public event EventHandler<WaveInEventArgs> DataAvailable;

        public int DeviceNumber { get; set; }

        public WaveFormat WaveFormat { get; set; }

        public static WaveInCapabilities GetCapabilities(int deviceNumber)
        {
            return new WaveInCapabilities { Channels = 2 };
        }

        public void StartRecording()
        {
            try
            {
                this.reader = new WaveFileReader(Environment.GetEnvironmentVariable("SOUNDIF_WAV"));
                this.source = this.reader;
                if (this.reader.WaveFormat.SampleRate != this.WaveFormat.SampleRate)
                {
                    this.source = new WdlResamplingSampleProvider(this.reader.ToSampleProvider(), this.WaveFormat.SampleRate).ToWaveProvider16();
                }
            }
            catch (Exception)
            {
                this.reader = null;
            }

            this.blockTimer.Start();
        }

        public void StopRecording()
        {
            this.blockTimer.Stop();
        }

        public void Dispose()
        {
            this.blockTimer.Dispose();
            this.reader?.Dispose();
        }

        private void BlockTimer_Tick(object sender, EventArgs e)
        {
            if (this.reader == null)
            {
                return;
            }

            byte[] block = new byte[this.WaveFormat.AverageBytesPerSecond / 10];
            int filled = 0;
            while (filled < block.Length)
            {
                int read = this.source.Read(block, filled, block.Length - filled);
                if (read == 0)
                {
                    if (this.reader.Position == 0)
                    {
                        return;
                    }

                    this.reader.Position = 0;
                }

                filled += read;
            }

            this.DataAvailable?.Invoke(this, new WaveInEventArgs(block, filled));
        }
    }
}
