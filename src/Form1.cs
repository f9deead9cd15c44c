/*
 * Measures mains voltage and current from a stereo sound input and shows them as readings, a
 * gauge, a waveform chart and a power history, with optional CSV logs. At load, the sensor
 * profiles are parsed from INTERFACE.SET into static arrays indexed 1 to 10, and capture starts on
 * device 0 at the selected profile's sample rate. Each captured block goes through
 * sourceStream_DataAvailable, which splits left (voltage) and right (current) 16-bit samples,
 * applies DC offset correction and finds one cycle from the left channel's zero crossings. It then
 * computes RMS, power, phase, frequency and crest factor through the moving-average Smoother,
 * updates the display and hands off to DrawGraphWave and DrawGraphPowerAndLog. The history and the
 * watt-hour total treat each block as a tenth of a second, and a one-second watchdog timer
 * restarts capture when no block has arrived since its last tick, while exit writes every profile
 * back to INTERFACE.SET.
 */
namespace AC_Power_Analyser
{
  using System;
  using System.Drawing;
  using System.IO;
  using System.Threading;
  using System.Windows.Forms;
  using System.Windows.Forms.DataVisualization.Charting;
  using NAudio.Wave;


  public partial class Form1 : Form
  {
    /// <summary>
    /// Width of the seconds history: PowerSecond keeps 60 slots, and the last one collects the
    /// second in progress.
    /// </summary>
    private const int LOGMAXSECOND = 60;
    /// <summary>
    /// Width of the minutes history, used the same way as the seconds history.
    /// </summary>
    private const int LOGMAXMINUTE = 60;
    /// <summary>
    /// The hours history holds 25 slots, so the hour chart can show 24 earlier hours plus the
    /// latest one.
    /// </summary>
    private const int LOGMAXHOUR = 25;
    /// <summary>
    /// Width of each SmootherMemory row, and so the largest usable Smoothing value.
    /// </summary>
    private const int SmootherMaxCount = 30;

    public static string[] SensorList = new string[20];
    /// <summary>
    /// This and the following per-sensor arrays are parallel and indexed by sensor number 1 to 10,
    /// with element 0 unused. Each holds one field of a profile line, in the order the setup file
    /// lists them.
    /// </summary>
    public static string[] SensorName = new string[11];
    public static int[] DCOffsetCorrection = new int[11];
    public static int[] DCOffsetCorrectionLeft = new int[11];
    public static int[] DCOffsetCorrectionRight = new int[11];
    public static int[] Reserved1 = new int[11];
    public static int[] Reserved2 = new int[11];
    public static int[] Reserved3 = new int[11];
    public static int[] Reserved4 = new int[11];
    public static int[] LanguageSet = new int[11];
    /// <summary>
    /// Raw sample units per volt: dividing the raw RMS by it gives volts.
    /// </summary>
    public static double[] VoltageCoef = new double[11];
    /// <summary>
    /// Raw sample units per ampere, used the same way for the current channel.
    /// </summary>
    public static double[] CurrentCoef = new double[11];
    /// <summary>
    /// Calibration phase offset in degrees. It shifts the current samples used in the sums and is
    /// added to the phase shown.
    /// </summary>
    public static double[] PhaseOffset = new double[11];
    public static double[] AqGaugeMin = new double[11];
    public static double[] AqGaugeMax = new double[11];
    /// <summary>
    /// Moving-average width for Smoother, from 1 (no smoothing) up to SmootherMaxCount.
    /// </summary>
    public static int[] Smoothing = new int[11];
    public static int[] Locked = new int[11];
    /// <summary>
    /// Set to 1 when the gauge minimum is shown in kilowatts; AqGaugeMaxkW does the same for the
    /// maximum. Each block reapplies both flags to the gauge.
    /// </summary>
    public static int[] AqGaugeMinkW = new int[11];
    public static int[] AqGaugeMaxkW = new int[11];
    /// <summary>
    /// Capture rate in samples per second for each sensor. The short-cycle guard knows 48000, 96000
    /// and 192000.
    /// </summary>
    public static int[] SoundSampleRate = new int[11];
    public static string[] SoundIFinfo = new string[11];
    /// <summary>
    /// One-based number of the active profile; the sensor combo box index is this minus one.
    /// </summary>
    public static int SelectedSensor;
    /// <summary>
    /// Mean of the left channel over the found cycle, after any fixed correction, recomputed each
    /// block.
    /// </summary>
    public static int DCoffsetLeft;
    public static int DCoffsetRight;
    /// <summary>
    /// Raw crossing difference between the channels in degrees, wrapped to -180..180. It is
    /// positive when the left channel's cycle starts later.
    /// </summary>
    public static double PhaseShift;
    /// <summary>
    /// Time spent processing the last block, in milliseconds.
    /// </summary>
    public static double LoopTime;
    /// <summary>
    /// Largest absolute sample over the last cycle, never below 1.
    /// </summary>
    public static int MaxLeft;
    public static int MaxRight;
    /// <summary>
    /// RMS of the raw samples over one cycle, before division by the calibration coefficients.
    /// </summary>
    public static double RawVoltagePerCycle;
    public static double RawCurrentPerCycle;
    /// <summary>
    /// Smoothed RMS voltage, RMS current and their product (the apparent power) from the last
    /// block.
    /// </summary>
    public static double VoltageRMS = 0;
    public static double CurrentRMS = 0;
    public static double AppaPower = 0;
    /// <summary>
    /// Message number set by MsgWindow before it opens Form5.
    /// </summary>
    public static int MsglineNo;
    /// <summary>
    /// While true, the calibration window cannot be opened again and sensor switching is ignored;
    /// Form2_FormClosed clears it.
    /// </summary>
    public static bool SensorCalOpen = false;
    /// <summary>
    /// When true at the close of the calibration window, Form2_FormClosed restarts capture at the
    /// profile's sample rate.
    /// </summary>
    public static bool SampleRateChanged = false;
    /// <summary>
    /// Counts watchdog restarts of the sound input.
    /// </summary>
    public static int NaudioRestartCount = 0;
    /// <summary>
    /// Sums of squared raw samples over one cycle, rebuilt each block.
    /// </summary>
    private static double RawVoltageTotal;
    private static double RawCurrentTotal;
    private static int SampleRate;
    /// <summary>
    /// Number of stereo frames in the current block, BytesRecorded divided by 4.
    /// </summary>
    private int DataLength;
    /// <summary>
    /// Sample indexes, per channel, of the rising crossing that starts a cycle, the falling
    /// crossing in its middle and the rising crossing that ends it. All three are zero when no full
    /// cycle fits in the buffer.
    /// </summary>
    private int StartPointLeft;
    private int StartPointRight;
    private int CentrePointLeft;
    private int CentrePointRight;
    private int EndPointLeft;
    private int EndPointRight;
    /// <summary>
    /// First sample shown on the waveform chart, 45 degrees before the cycle start.
    /// </summary>
    private int DispStartPointLeft;
    private int DispStartPointRight;
    /// <summary>
    /// PhaseOffset converted to a sample count. Current samples are read this many positions after
    /// the matching voltage sample.
    /// </summary>
    private int SensorPhaseCorrection;
    /// <summary>
    /// Samples in one cycle of the left channel, or 1 when no usable cycle was found.
    /// </summary>
    private int OneCycle;
    private double ActivePower;
    private double ActivePowerTotal;
    /// <summary>
    /// Samples per degree of the current cycle, OneCycle / 360.
    /// </summary>
    private double OneDegreeData;
    private double CrestFactor;
    private string LogDate;
    private string LogSecFileName;
    private string LogMinFileName;
    private string LogHourFileName;
    /// <summary>
    /// Lines written to each log since it was opened, shown in the log group box.
    /// </summary>
    private int LogSecCount;
    private int LogMinCount;
    private int LogHourCount;
    /// <summary>
    /// True while a log file is open for that interval.
    /// </summary>
    private bool LogSecond;
    private bool LogMinute;
    private bool LogHour;
    /// <summary>
    /// Set when any sample in the cycle exceeds 90 % of full scale; drives the red overload labels.
    /// </summary>
    private bool OverloadRight;
    private bool OverloadLeft;
    /// <summary>
    /// Left channel samples of the block, up to 19200 frames. The right array is longer, so reads
    /// shifted by SensorPhaseCorrection or LookAhead can go past the last left index.
    /// </summary>
    private int[] WaveDataLeft = new int[19200];
    private int[] WaveDataRight = new int[20000];
    private int[] Power = new int[19200];
    /// <summary>
    /// Power histories: slots 0 to n-2 hold finished averages, oldest first. The last slot sums
    /// block values for the interval in progress until it is averaged and shifted down.
    /// </summary>
    private static double[] PowerSecond = new double[LOGMAXSECOND];
    private static double[] PowerMinute = new double[LOGMAXMINUTE];
    private static double[] PowerHour = new double[LOGMAXHOUR];
    /// <summary>
    /// Running sums of the smoothed RMS values over the interval in progress, averaged for the log
    /// line when it completes.
    /// </summary>
    private static double VoltageSecond = 0;
    private static double CurrentSecond = 0;
    private static double VoltageMinute = 0;
    private static double CurrentMinute = 0;
    private static double VoltageHour = 0;
    private static double CurrentHour = 0;
    /// <summary>
    /// Accumulated energy in watt-hours while integration runs.
    /// </summary>
    private static double IntegralPower = 0;
    /// <summary>
    /// Rows used in SmootherMemory: 0 voltage, 1 current, 2 active power, 3 crest factor, 4 phase,
    /// 5 frequency; the rest are spare.
    /// </summary>
    private static int SmootherItemCount = 10;
    /// <summary>
    /// One moving-average window per quantity, SmootherMaxCount slots wide.
    /// </summary>
    private static double[,] SmootherMemory = new double[SmootherItemCount, SmootherMaxCount];
    /// <summary>
    /// Blocks added to the current second, minute and hour. At 10, 600 and 36000 respectively the
    /// interval is complete.
    /// </summary>
    private static int SecondCount = 0;
    private static int MinuteCount = 0;
    private static int HourCount = 0;
    /// <summary>
    /// True when the gauge is scaled in kilowatts, so the pointer value and figure are divided by
    /// 1000.
    /// </summary>
    private bool AqGaugeMax_kW;
    /// <summary>
    /// Moment integration was started afresh; elapsed time is measured from it.
    /// </summary>
    private System.DateTime WhStartTime;
    /// <summary>
    /// Seconds spent halted since that start, counted by the watchdog tick and taken off the
    /// elapsed time.
    /// </summary>
    private int WhHaltTime;
    /// <summary>
    /// True while integration is not running, that is, while the start/resume button shows green.
    /// </summary>
    private bool WhGoStopGreen;
    /// <summary>
    /// True while integration is paused after having run, so the next press resumes instead of
    /// restarting.
    /// </summary>
    private bool WhHalt;
    /// <summary>
    /// Blocks received since the last watchdog tick. Zero at a tick means capture has stalled.
    /// </summary>
    private static int WatchDogCount;
    /// <summary>
    /// Set when reopening the sound input fails, so the next watchdog tick tries again.
    /// </summary>
    private static bool SoundIFOpenError = false;
    /// <summary>
    /// Chart series filled by DrawGraphWave and DrawGraphPowerAndLog. They replace the series set
    /// up in the designer.
    /// </summary>
    private Series Series_Voltage = new Series("Voltage");
    private Series Series_Current = new Series("Current");
    private Series Series_Power = new Series("Power");
    private Series Series_AccPowerPoint = new Series("AccPowerPoint");
    private Series Series_AccPowerLine = new Series("AccPowerLine");
    /// <summary>
    /// Interval names for the power chart caption, replaced from the language file.
    /// </summary>
    private string WordSECONDS = "SECONDS";
    private string WordMINUTES = "MINUTES";
    private string WordHOURS = "HOURS";
    /// <summary>
    /// Current capture object, replaced on each restart.
    /// </summary>
    private WaveIn InputDataStream;

    public Form1()
    {
      this.InitializeComponent();
    }

    private void Form1_Load(object sender, EventArgs e)
    {
      this.ActiveControl = this.button_SensorCalibration; // Put the cursor on the button

      // Integration starts idle: no times shown, START in green and reset disabled, the same state
      // button_WhReset_Click restores.
      this.label_ElapseTime.Text = "";
      this.label_HaltTime.Text = "";
      this.label_Since.Text = "";
      this.button_WhReset.ForeColor = Color.Red;
      this.button_WhGoStop.ForeColor = Color.Green;
      this.button_WhGoStop.Text = "START";
      this.button_WhReset.Enabled = false;
      this.WhGoStopGreen = true;

      // Read sensor information

      try
      {
        // Any read failure, such as a missing file, goes to the catch branch, which shows a
        // message and builds default lines.
        SensorList = File.ReadAllLines("INTERFACE.SET");
      }
      catch (Exception)
      {
        // The message window does not block, so loading goes on with the defaults while it shows.
        this.MsgWindow(0);

        SensorList[0] = "Sensor name; DCOffset correction; DCOffsetCorrectionLeft; DCOffsetCorrectionRight; " +
          "Reserved1; Reserved2; Reserved3; Reserved4; LanguageSet; Coeffcient of voltage; Coeffcient of current; Phase offset; Gauge Min; Gauge Max; Smoothing; Locked; GaugeMinkw; GaugeMaxkW; SoundSampleRate; PC sound interface information text";

        for (int ListLine = 1; ListLine < 11; ListLine++)
        {
          // Default line for each sensor. The fields are in the header order, with smoothing 1
          // (off) and a sample rate of 48000. The numbers are whole, so they parse alike in every
          // culture.
          SensorList[ListLine] = "INTERFACE_" + ListLine.ToString() + ";0;0;0;0;0;0;0;0;100;500;0;0;100;1;0;0;0;48000;PC sound interface information";
        }
        SensorList[11] = "Selected sensor";
        SensorList[12] = "1";
      }
      finally
      {
        // Runs after either branch, so the file's lines and the defaults are parsed the same way.
        // Each profile line needs at least 20 fields, and Convert reads numbers in the current
        // culture, the same culture ToString uses when saving them.
        string[] SensorInfo;

        for (int ListLine = 1; ListLine < 11; ListLine++)
        {
          SensorInfo = SensorList[ListLine].Split(';');
          SensorName[ListLine] = SensorInfo[0];
          DCOffsetCorrection[ListLine] = Convert.ToInt32(SensorInfo[1]);
          DCOffsetCorrectionLeft[ListLine] = Convert.ToInt32(SensorInfo[2]);
          DCOffsetCorrectionRight[ListLine] = Convert.ToInt32(SensorInfo[3]);
          Reserved1[ListLine] = Convert.ToInt32(SensorInfo[4]);
          Reserved2[ListLine] = Convert.ToInt32(SensorInfo[5]);
          Reserved3[ListLine] = Convert.ToInt32(SensorInfo[6]);
          Reserved4[ListLine] = Convert.ToInt32(SensorInfo[7]);
          LanguageSet[ListLine] = Convert.ToInt32(SensorInfo[8]);
          VoltageCoef[ListLine] = Convert.ToDouble(SensorInfo[9]);
          CurrentCoef[ListLine] = Convert.ToDouble(SensorInfo[10]);
          PhaseOffset[ListLine] = Convert.ToDouble(SensorInfo[11]);
          AqGaugeMin[ListLine] = Convert.ToDouble(SensorInfo[12]);
          AqGaugeMax[ListLine] = Convert.ToDouble(SensorInfo[13]);
          Smoothing[ListLine] = Convert.ToInt32(SensorInfo[14]);
          Locked[ListLine] = Convert.ToInt32(SensorInfo[15]);
          AqGaugeMinkW[ListLine] = Convert.ToInt32(SensorInfo[16]);
          AqGaugeMaxkW[ListLine] = Convert.ToInt32(SensorInfo[17]);
          SoundSampleRate[ListLine] = Convert.ToInt32(SensorInfo[18]);
          SoundIFinfo[ListLine] = SensorInfo[19];
        }

        SelectedSensor = Convert.ToInt32(SensorList[12]);
      }

      // Add sensors to the combobox

      this.comboBox_Sensors.Items.Clear();
      for (int ListLine = 1; ListLine < 11; ListLine++)
      {
        this.comboBox_Sensors.Items.Add(SensorName[ListLine]);
      }
      // Combo box indexes start at 0 and profiles at 1. Setting the index raises
      // comboBox_Sensors_SelectedIndexChanged, which sets SelectedSensor again, sets the gauge
      // range and applies the language.
      this.comboBox_Sensors.SelectedIndex = SelectedSensor - 1;

      // Select gauge maximum value
      if (AqGaugeMax[SelectedSensor] < 1000.0)
      {
        this.aquaGauge_ActivePower.MaxValue = (float)AqGaugeMax[SelectedSensor];
        this.aquaGauge_ActivePower.DialText = "Watt";
        this.AqGaugeMax_kW = false;
      }
      else
      {
        this.aquaGauge_ActivePower.MaxValue = (float)(AqGaugeMax[SelectedSensor] / 1000.0);
        this.aquaGauge_ActivePower.DialText = "kW";
        this.AqGaugeMax_kW = true;
      }

      // Select gauge minimum value
      if (AqGaugeMin[SelectedSensor] < 1000.0)
      {
        this.aquaGauge_ActivePower.MinValue = (float)AqGaugeMin[SelectedSensor];
      }
      else
      {
        this.aquaGauge_ActivePower.MinValue = (float)(AqGaugeMin[SelectedSensor] / 1000.0);
      }

      // Select number of decimal plases of gauge
      if (this.aquaGauge_ActivePower.MaxValue < 10.0)
      {
        this.aquaGauge_ActivePower.DecimalPlaces = 1;
      }
      else
      {
        this.aquaGauge_ActivePower.DecimalPlaces = 0;
      }

      // Graph color setting (voltage: green, current: blue, power: red)
      this.Series_Voltage.Color = Color.Green;
      this.Series_Current.Color = Color.Blue;
      this.Series_Power.Color = Color.Red;

      // Graph type selection
      this.Series_Voltage.ChartType = SeriesChartType.Line;
      this.Series_Current.ChartType = SeriesChartType.Line;
      this.Series_Power.ChartType = SeriesChartType.Line;
      // Index 0 makes the ShowPower handler return at once; the seconds chart first appears when
      // the first second completes.
      this.comboBox_ShowPower.SelectedIndex = 0;
      this.Series_AccPowerPoint.ChartType = SeriesChartType.Point;
      this.Series_AccPowerPoint.Color = Color.Red;
      this.Series_AccPowerPoint.MarkerSize = 4;
      this.Series_AccPowerPoint.MarkerStyle = MarkerStyle.Circle;
      this.Series_AccPowerLine.ChartType = SeriesChartType.Line;
      this.Series_AccPowerLine.Color = Color.Red;

      // Test labels are not displayed
      this.label_TEST1.Text = "";
      this.label_TEST2.Text = "";
      this.label_TEST3.Text = "";
      this.label_TEST4.Text = "";
      this.label_TEST5.Text = "";

      // Must be set before StartDataCapture, which builds the wave format from it.
      SampleRate = SoundSampleRate[SelectedSensor];

      this.SetLanguage(LanguageSet[SelectedSensor]);

      // Capture always opens on device 0.
      this.StartDataCapture(0);

      // The watchdog starts with a clean count and checks once a second from here on.
      WatchDogCount = 0;
      this.timer_SoundIFWatchDog.Enabled = true;

      // The active power label sits inside the dial. Under Mono the dial is stacked above it, so
      // the label is brought to the front to show the figure.
      this.label_ActivePower.BringToFront();
    }

    /// <summary>
    /// Opens a new capture on the given device at SampleRate, using the device's channel count and
    /// 16-bit samples. sourceStream_DataAvailable reads each block as 4-byte, two-channel frames.
    /// </summary>
    private void StartDataCapture(int DeviceNumber)
    {
      this.InputDataStream = new WaveIn();
      this.InputDataStream.DeviceNumber = DeviceNumber;
      this.InputDataStream.DataAvailable += this.sourceStream_DataAvailable;
      this.InputDataStream.WaveFormat = new WaveFormat(SampleRate, WaveIn.GetCapabilities(DeviceNumber).Channels);
      // From here on, each captured block raises DataAvailable.
      this.InputDataStream.StartRecording();
    }

    /// <summary>
    /// Processes one captured block from start to finish: decoding, offset correction, cycle
    /// search, measurement, display, waveform chart, history and logs. The handler is detached at
    /// the top and reattached at the end, so a block raised in between finds no handler.
    /// </summary>
    private void sourceStream_DataAvailable(object sender, WaveInEventArgs e)
    {
      // Stop receiving further data while this block is processed

      this.InputDataStream.DataAvailable -= this.sourceStream_DataAvailable;

      DateTime StartTime = DateTime.Now;

      // Tells the watchdog that data arrived during this second.
      WatchDogCount++;

      // Sample data number
      this.DataLength = e.BytesRecorded / 4;

      // Reading sample data
      for (int Li = 0; Li < this.DataLength; Li++)
      {
        // Left channel
        this.WaveDataLeft[Li] = BitConverter.ToInt16(e.Buffer, Li * 4);

        // Right channel
        this.WaveDataRight[Li] = BitConverter.ToInt16(e.Buffer, Li * 4 + 2);
      }

      // DC current offset correction
      DCoffsetLeft = this.SensorDCoffsetCorrectionLeft();

      // DC current offset correction
      DCoffsetRight = this.SensorDCoffsetCorrectionRight();

      // "OverLoad" is displayed on the sensor input overload indicator
      if (this.OverloadLeft == true)
      {
        this.label_SensorOverloadLeft.ForeColor = Color.Red;
      }
      else
      {
        this.label_SensorOverloadLeft.ForeColor = Color.LightGray;
      }

      // "OverLoad" is displayed on the sensor input overload indicator
      if (this.OverloadRight == true)
      {
        this.label_SensorOverloadRight.ForeColor = Color.Red;
      }
      else
      {
        this.label_SensorOverloadRight.ForeColor = Color.LightGray;
      }

      // The search runs again on the offset-corrected samples, because shifting them moves the
      // zero crossings found inside SensorDCoffsetCorrectionLeft.
      this.FindStartCentreEndPointLeft(ref StartPointLeft, ref CentrePointLeft, ref EndPointLeft);

      // Only StartPointRight is used below, for the phase shift and the display start.
      this.FindStartCentreEndPointRight(ref StartPointRight, ref CentrePointRight, ref EndPointRight);

      // For example, a 50 Hz input at 48000 samples per second gives rising crossings 960 samples
      // apart.
      this.OneCycle = EndPointLeft - StartPointLeft;

      // Too few samples in one cycle for the sample rate

      if (this.OneCycle < 96 && SampleRate == 48000 || this.OneCycle < 192 && SampleRate == 96000 || this.OneCycle < 384 && SampleRate == 192000)
      {
        // No whole cycle: the sums below then run over no samples, to match the divisor of 1.
        EndPointLeft = StartPointLeft;
        // Frequency then reads as the sample rate itself, and OneDegreeData of 1 makes each
        // plotted degree one sample.
        this.OneCycle = 1;
        this.OneDegreeData = 1;
      }
      else
      {
        // Number of samples per degree
        this.OneDegreeData = this.OneCycle / 360.0;
      }

      // For example, with 960 samples per cycle (2.667 per degree), a left start of 1100 and a
      // right start of 1080 give +7.5 degrees.
      PhaseShift = (StartPointLeft - StartPointRight) / this.OneDegreeData; // Phase difference

      // Correct the phase difference to -180 to + 180 degrees

      if (PhaseShift > 180)
      {
        // The right channel's crossing can fall in the neighbouring cycle; +300 becomes -60, for
        // example.
        PhaseShift -= 360;
      }

      if (PhaseShift < -180)
      {
        PhaseShift += 360;
      }

      // Display starts 45 degrees before the cycle start
      this.DispStartPointLeft = StartPointLeft - this.OneCycle / 8;

      // Display starts 45 degrees before the cycle start
      this.DispStartPointRight = StartPointRight - (this.OneCycle / 8);

      // MaxRight feeds the crest factor below; MaxLeft is kept in its public static field.
      MaxLeft = this.MaxValueLeft();

      MaxRight = this.MaxValueRight();

      // Calculation of calculation result

      double Lv = VoltageCoef[SelectedSensor];
      double Lc = CurrentCoef[SelectedSensor];

      // Clear totals and compute data

      RawVoltageTotal = 0;
      RawCurrentTotal = 0;
      ActivePowerTotal = 0;
      double VoltageSample;
      double CurrentSample;

      // Truncated toward zero: with 960 samples and an offset of 3 degrees, 960 * 3 / 360 = 8
      // samples.
      this.SensorPhaseCorrection = (int)(this.OneCycle * PhaseOffset[SelectedSensor] / 360.0);

      // The sums run over exactly one left-channel cycle. The current is read
      // SensorPhaseCorrection samples later, which shifts it in time by the calibration offset.
      for (int Li = StartPointLeft; Li < EndPointLeft; Li++)
      {
        VoltageSample = WaveDataLeft[Li];
        CurrentSample = WaveDataRight[Li + SensorPhaseCorrection];
        RawVoltageTotal += VoltageSample * VoltageSample;
        RawCurrentTotal += CurrentSample * CurrentSample;
        ActivePowerTotal += VoltageSample * CurrentSample;
      }

      // Square root of the mean square over the cycle. For example, a raw RMS of 10000 with the
      // default coefficient of 100 gives 100 V.
      RawVoltagePerCycle = Math.Sqrt(RawVoltageTotal / this.OneCycle);
      RawCurrentPerCycle = Math.Sqrt(RawCurrentTotal / this.OneCycle);
      VoltageRMS = RawVoltagePerCycle / Lv;
      CurrentRMS = RawCurrentPerCycle / Lc;

      // Smoothing

      VoltageRMS = Smoother(0, VoltageRMS);
      // The RMS values are smoothed first, so apparent power is the product of the averages, not
      // the average of the products.
      CurrentRMS = Smoother(1, CurrentRMS);
      AppaPower = VoltageRMS * CurrentRMS;
      // Mean of v times i over the cycle, scaled by both coefficients to watts. It is negative
      // when the product averages below zero.
      ActivePower = ActivePowerTotal / this.OneCycle / (Lv * Lc);
      ActivePower = Smoother(2, ActivePower);
      // Peak over RMS of the current; a pure sine gives about 1.414. The peak comes from MaxRight
      // over the left cycle's sample range.
      CrestFactor = MaxRight / Lc / CurrentRMS;
      CrestFactor = Smoother(3, CrestFactor);

      // Display voltage value

      if (VoltageRMS >= 100.0)
      {
        // 100 V and above get one decimal; lower voltages get two.
        this.label_Voltage.Text = VoltageRMS.ToString("0.0 V");
      }
      else
      {
        this.label_Voltage.Text = VoltageRMS.ToString("0.00 V");
      }

      // conversion of current value
      if (CurrentRMS >= 10.0)
      {
        // The ranges do not overlap, so one branch sets the label for any finite value. For
        // example, 0.25 A shows as 250 mA and 0.05 A as 50.0 mA.
        this.label_Current.Text = CurrentRMS.ToString("0.00 A");
      }

      // 10A ~ 1.000A
      if (CurrentRMS < 10.0 && CurrentRMS >= 1.0)
      {
        this.label_Current.Text = CurrentRMS.ToString("0.000 A");
      }

      // 1A ~ 0.100A
      if (CurrentRMS < 1.0 && CurrentRMS >= 0.1)
      {
        this.label_Current.Text = (CurrentRMS * 1000).ToString("0 mA");
      }

      // less than 0.1A
      if (CurrentRMS < 0.1)
      {
        this.label_Current.Text = (CurrentRMS * 1000).ToString("0.0 mA");
      }

      // Display apparent power
      if (AppaPower >= 1000.0)
      {
        // For example, 1500 VA shows as 1.500 kVA.
        this.label_AppaPower.Text = (AppaPower / 1000.0).ToString("0.000 kVA");
      }

      if (AppaPower < 1000.0 && AppaPower >= 100.0)
      {
        this.label_AppaPower.Text = AppaPower.ToString("0.0 VA");
      }

      if (AppaPower < 100.0)
      {
        this.label_AppaPower.Text = AppaPower.ToString("0.00 VA ");
      }

      // Calculate frequency
      double Frequency = SampleRate / (double)this.OneCycle;
      Frequency = this.Smoother(5, Frequency);
      this.label_Frequency.Text = Frequency.ToString("0.0 Hz");

      // Display phase difference
      double PhaseDifference = PhaseShift + PhaseOffset[SelectedSensor];
      PhaseDifference = this.Smoother(4, PhaseDifference);
      int PhaseSign = Math.Sign(PhaseDifference);
      // The sign is inverted for display: a positive difference shows as "-", and zero shows a
      // blank.
      PhaseSign *= -1;
      PhaseDifference = Math.Abs(PhaseDifference);

      switch (PhaseSign)
      {
        case -1:
          this.label_PhaseShiftSign.Text = "-";
          break;
        case 0:
          this.label_PhaseShiftSign.Text = " ";
          break;
        case 1:
          this.label_PhaseShiftSign.Text = "+";
          break;
      }

      // The sign sits in its own label, so this number shows only the magnitude.
      this.label_PhaseShift.Text = PhaseDifference.ToString("0.0 deg");

      // Display power factor
      double PowerFactor = ActivePower / AppaPower;
      this.label_PowerFactor.Text = PowerFactor.ToString("0.000");

      this.label_CrestFactor.Text = CrestFactor.ToString("0.000");

      // Accumulated power calculation

      if (!this.WhGoStopGreen)
      {
        // Each block counts as a tenth of a second, 1/36000 of an hour, the same assumption as the
        // 10, 600 and 36000 block counts in DrawGraphPowerAndLog. For example, 1000 W held for an
        // hour adds 36000 × 1000 / 36000 = 1000 Wh.
        IntegralPower += (ActivePower / 36000);

        // Halted seconds are taken off, so elapsed time covers running time only.
        DateTime NowTime = DateTime.Now;
        NowTime = NowTime.AddSeconds(-this.WhHaltTime);
        TimeSpan TotalTime = NowTime - this.WhStartTime;
        // Shows days, then hours, minutes and seconds, for example 1d 02:03:04.
        this.label_ElapseTime.Text = TotalTime.ToString(@"d\d\ hh\:mm\:ss");

        // The ranges do not overlap; 1000 Wh and above switch to kWh with two decimals.
        if (IntegralPower < 10.0)
        {
          this.label_IntegralPower.Text = IntegralPower.ToString("0.000 Wh");
        }

        if (IntegralPower >= 10.0 && IntegralPower < 100.0)
        {
          this.label_IntegralPower.Text = IntegralPower.ToString("0.00 Wh");
        }

        if (IntegralPower >= 100.0 && IntegralPower < 1000.0)
        {
          this.label_IntegralPower.Text = IntegralPower.ToString("0.0 Wh");
        }

        if (IntegralPower >= 1000.0)
        {
          this.label_IntegralPower.Text = (IntegralPower / 1000.0).ToString("0.00 kWh");
        }
      }

      if (this.WhHalt)
      {
        // While halted, the halt counter, advanced by the watchdog each second, is shown.
        this.label_HaltTime.Text = TimeSpan.FromSeconds(this.WhHaltTime).ToString(@"d\d\ hh\:mm\:ss");
      }

      // Display active power on the gauge

      double GaugeValue = ActivePower;
      // Values past the dial's range are clamped, and only values above the maximum turn the
      // figure red. At exactly the minimum or maximum no branch sets the colour, so it keeps the
      // previous block's colour.
      if (GaugeValue > AqGaugeMax[SelectedSensor])
      {
        GaugeValue = AqGaugeMax[SelectedSensor];
        this.label_ActivePower.ForeColor = Color.Red;
      }

      if (GaugeValue < AqGaugeMin[SelectedSensor])
      {
        GaugeValue = AqGaugeMin[SelectedSensor];
        this.label_ActivePower.ForeColor = Color.Blue;
      }

      if (GaugeValue > AqGaugeMin[SelectedSensor] && GaugeValue < AqGaugeMax[SelectedSensor])
      {
        this.label_ActivePower.ForeColor = Color.Blue;
      }

      // The gauge range is reapplied each block from the kW flags. This overrides the 1000-watt
      // rule used at load and the raw values set when a sensor is picked.
      if (AqGaugeMaxkW[SelectedSensor] == 1)
      {
        this.aquaGauge_ActivePower.MaxValue = (float)(AqGaugeMax[SelectedSensor] / 1000);
        this.aquaGauge_ActivePower.DialText = "kW";
        this.AqGaugeMax_kW = true;
      }
      else
      {
        this.aquaGauge_ActivePower.MaxValue = (float)AqGaugeMax[SelectedSensor];
        this.aquaGauge_ActivePower.DialText = "Watt";
        this.AqGaugeMax_kW = false;
      }

      if (AqGaugeMinkW[SelectedSensor] == 1)
      {
        this.aquaGauge_ActivePower.MinValue = (float)(AqGaugeMin[SelectedSensor] / 1000);
      }
      else
      {
        this.aquaGauge_ActivePower.MinValue = (float)AqGaugeMin[SelectedSensor];
      }

      // Same decimal-place rule as at load, applied to the maximum just set.
      if (this.aquaGauge_ActivePower.MaxValue < 10.0)
      {
        this.aquaGauge_ActivePower.DecimalPlaces = 1;
      }
      else
      {
        this.aquaGauge_ActivePower.DecimalPlaces = 0;
      }

      // Follows the maximum's unit, so the pointer is in kW whenever the dial is.
      if (this.AqGaugeMax_kW == true)
      {
        GaugeValue /= 1000.0;
      }

      this.aquaGauge_ActivePower.Value = (float)GaugeValue;

      // The digital figure shows three decimals in kW mode. Otherwise 1000 W and above show none,
      // 100 W and above one, and smaller or negative values two.
      if (this.AqGaugeMax_kW == true)
      {
        this.label_ActivePower.Text = (ActivePower / 1000.0).ToString("0.000");
      }
      else if (ActivePower >= 1000.0)
      {
        this.label_ActivePower.Text = ActivePower.ToString("0");
      }
      else if (ActivePower >= 100.0 && ActivePower < 1000.0)
      {
        this.label_ActivePower.Text = ActivePower.ToString("0.0");
      }
      else if (ActivePower < 100.0)
      {
        this.label_ActivePower.Text = ActivePower.ToString("0.00");
      }

      // "DrawGraphWave" is called.
      this.DrawGraphWave();

      // "DrawGraphPower" and "Logdata" is called

      this.DrawGraphPowerAndLog();

      // Taken before reattaching, so it covers this block's processing only.
      LoopTime = (DateTime.Now - StartTime).TotalMilliseconds;

      // Restart sampling interrupts
      this.InputDataStream.DataAvailable += this.sourceStream_DataAvailable;
    }

    /// <summary>
    /// Redraws the waveform chart with one point per degree: 450 points from -45 to 404 degrees,
    /// matching the chart's X axis of -45 to 405. Voltage and current are scaled to 0.9 and 0.8 of
    /// their positive peaks among the points taken.
    /// </summary>
    private void DrawGraphWave()
    {
      // Clear each graph's point data
      this.Series_Voltage.Points.Clear();
      this.Series_Current.Points.Clear();
      this.Series_Power.Points.Clear();

      // The 450 points are the 360 degrees of a cycle plus 45 before and 45 after.
      int[] LocalWaveDataLeft = new int[450];
      int[] LocalWaveDataRight = new int[450];
      int LeftMaximum = 0;
      int RightMaximum = 0;

      try
      {
        for (int LoopCounter = 0; LoopCounter < 450; LoopCounter++)
        {
          // The index steps by samples per degree from the display start, truncated to a whole
          // sample. The current sample is shifted by SensorPhaseCorrection, as in the power sums.
          int LocalIndex = this.DispStartPointLeft + (int)(this.OneDegreeData * LoopCounter);
          LocalWaveDataLeft[LoopCounter] = this.WaveDataLeft[LocalIndex];
          LocalWaveDataRight[LoopCounter] = this.WaveDataRight[LocalIndex + this.SensorPhaseCorrection];

          // The maxima start at 0, so only positive peaks count. A negative swing larger than the
          // positive peak would scale below -1, which the clamps below stop.
          if (LocalWaveDataLeft[LoopCounter] > LeftMaximum)
          {
            LeftMaximum = LocalWaveDataLeft[LoopCounter];
          }

          if (LocalWaveDataRight[LoopCounter] > RightMaximum)
          {
            RightMaximum = LocalWaveDataRight[LoopCounter];
          }
        }

        // Display the oscillogram of voltage current and power
        for (int LoopCounter = 0; LoopCounter < 450; LoopCounter++)
        {
          double ScaledVoltage = LocalWaveDataLeft[LoopCounter] * 0.9 / LeftMaximum;
          if (ScaledVoltage < -1)
          {
            ScaledVoltage = -1;
          }

          double ScaledCurrent = LocalWaveDataRight[LoopCounter] * 0.8 / RightMaximum;
          if (ScaledCurrent < -1)
          {
            ScaledCurrent = -1;
          }

          // X is the angle in degrees, so the cycle start sits at 0 and its end at 360.
          this.Series_Voltage.Points.AddXY(LoopCounter - 45, ScaledVoltage);
          this.Series_Current.Points.AddXY(LoopCounter - 45, ScaledCurrent);
          // The power trace is the product of the scaled traces, so its shape follows
          // instantaneous power but not its size.
          this.Series_Power.Points.AddXY(LoopCounter - 45, ScaledVoltage * ScaledCurrent * 0.972);
        }
      }
      catch
      {
      }

      // An exception while filling, such as an index outside the buffers, is swallowed above and
      // keeps the points added so far. The chart series are replaced here in either case.
      this.chart_Wave.Series.Clear();
      this.chart_Wave.Series.Add(this.Series_Voltage);
      this.chart_Wave.Series.Add(this.Series_Current);
      this.chart_Wave.Series.Add(this.Series_Power);
    }

    /// <summary>
    /// Feeds the block's values into the second, minute and hour accumulators. When one completes,
    /// the method averages it, redraws the power chart if that interval is shown, shifts the
    /// history, appends a log line and clears the accumulator.
    /// </summary>
    private void DrawGraphPowerAndLog()
    {
      // Power (WATT) 50,000 or less
      // A significantly larger value due to the divergence of the sampled data
      if (ActivePower > 50000)
      {
        // The cap applies after display and integration, so it limits only the history and the
        // logs.
        ActivePower = 50000;
      }

      // Add cumulative data for one minute

      PowerSecond[LOGMAXSECOND - 1] = PowerSecond[LOGMAXSECOND - 1] + ActivePower;
      // Slot 59 and these sums collect one value per block; after 10 blocks, one second, they
      // become averages.
      VoltageSecond += VoltageRMS;
      CurrentSecond += CurrentRMS;
      SecondCount++;

      // 1 second

      if (SecondCount >= 10)
      {
        SecondCount = 0;
        // For example, ten blocks of 100 W sum to 1000, giving 100 W for the second.
        PowerSecond[LOGMAXSECOND - 1] = PowerSecond[LOGMAXSECOND - 1] / 10;
        VoltageSecond = VoltageSecond / 10;
        CurrentSecond = CurrentSecond / 10;
        if (this.comboBox_ShowPower.SelectedIndex == 0)
        {
          this.label_PowerChart.Text = this.WordSECONDS;
          this.chart_Power.ChartAreas["ChartArea1"].AxisX.Interval = 10;
          this.Series_AccPowerPoint.ChartType = SeriesChartType.Point;
          this.chart_Power.Series.Clear();
          this.Series_AccPowerPoint.Points.Clear();
          this.Series_AccPowerLine.Points.Clear();
          // Draws slots 0 to 59 at x = -59 to 0, so the second just finished sits at 0. It is
          // drawn before the shift.
          for (int LoopCounter = -59; LoopCounter < 1; LoopCounter++)
          {
            this.Series_AccPowerPoint.Points.AddXY(LoopCounter, PowerSecond[LoopCounter + 59]);
            this.Series_AccPowerLine.Points.AddXY(LoopCounter, PowerSecond[LoopCounter + 59]);
          }

          this.chart_Power.Series.Add(this.Series_AccPowerPoint);
          this.chart_Power.Series.Add(this.Series_AccPowerLine);
        }

        // The shift copies each slot one place down and drops slot 0. Slot 59 keeps its value, so
        // the log line below still reads the finished average.
        for (int LoopCounter = 1; LoopCounter < LOGMAXSECOND; LoopCounter++)
        {
          PowerSecond[LoopCounter - 1] = PowerSecond[LoopCounter];
        }

        if (this.LogSecond == true)
        {
          // Opened in append mode and closed after each line. The line holds date, time, V, A and
          // W, matching the header written when the log was opened; "/" and ":" in the format take
          // the current culture's separators.
          StreamWriter LogFileWriter = new StreamWriter(this.LogSecFileName, true);
          LogFileWriter.WriteLine(DateTime.Now.ToString("yyyy/MM/dd, HH:mm:ss") + ", " + VoltageSecond.ToString("0.0") + ", " + CurrentSecond.ToString("0.000") + ", " + PowerSecond[LOGMAXSECOND - 1].ToString("0.0"));
          LogFileWriter.Close();

          this.LogSecCount++;
          this.label_Second.Text = this.LogSecCount.ToString();
        }

        // Cleared for the next second.
        PowerSecond[LOGMAXSECOND - 1] = 0;
        VoltageSecond = 0;
        CurrentSecond = 0;
      }

      // Add cumulative data for one hour
      PowerMinute[LOGMAXMINUTE - 1] = PowerMinute[LOGMAXMINUTE - 1] + ActivePower;
      // The same scheme over 600 blocks, one minute.
      VoltageMinute += VoltageRMS;
      CurrentMinute += CurrentRMS;
      MinuteCount++;

      // 1 minute
      if (MinuteCount >= 600)
      {
        MinuteCount = 0;
        // Divides by the 600 blocks summed, giving the minute's average.
        PowerMinute[LOGMAXMINUTE - 1] = PowerMinute[LOGMAXMINUTE - 1] / 600;
        VoltageMinute = VoltageMinute / 600;
        CurrentMinute = CurrentMinute / 600;
        if (this.comboBox_ShowPower.SelectedIndex == 1)
        {
          this.label_PowerChart.Text = this.WordMINUTES;
          this.chart_Power.ChartAreas["ChartArea1"].AxisX.Interval = 10;
          this.Series_AccPowerPoint.ChartType = SeriesChartType.Point;
          this.chart_Power.Series.Clear();
          this.Series_AccPowerPoint.Points.Clear();
          this.Series_AccPowerLine.Points.Clear();
          for (int i = -59; i < 1; i++)
          {
            this.Series_AccPowerPoint.Points.AddXY(i, PowerMinute[i + 59]);
            this.Series_AccPowerLine.Points.AddXY(i, PowerMinute[i + 59]);
          }

          this.chart_Power.Series.Add(this.Series_AccPowerPoint);
          this.chart_Power.Series.Add(this.Series_AccPowerLine);
        }

        // The same shift; slot 59 is kept for the log line.
        for (int i = 1; i < LOGMAXMINUTE; i++)
        {
          PowerMinute[i - 1] = PowerMinute[i];
        }

        // Log file Output
        if (this.LogMinute == true)
        {
          StreamWriter LogFileWriter = new StreamWriter(this.LogMinFileName, true);
          LogFileWriter.WriteLine(DateTime.Now.ToString("yyyy/MM/dd, HH:mm:ss") + ", " + VoltageMinute.ToString("0.0") + ", " + CurrentMinute.ToString("0.000") + ", " + PowerMinute[LOGMAXMINUTE - 1].ToString("0.0"));
          LogFileWriter.Close();

          this.LogMinCount++;
          this.label_Minute.Text = this.LogMinCount.ToString();
        }

        PowerMinute[LOGMAXMINUTE - 1] = 0;
        VoltageMinute = 0;
        CurrentMinute = 0;
      }

      // Add cumulative data for one day
      PowerHour[LOGMAXHOUR - 1] = PowerHour[LOGMAXHOUR - 1] + ActivePower;
      // The same scheme over 36000 blocks, one hour.
      VoltageHour += VoltageRMS;
      CurrentHour += CurrentRMS;
      HourCount++;

      // 1 hour

      if (HourCount >= 36000)
      {
        HourCount = 0;
        PowerHour[LOGMAXHOUR - 1] = PowerHour[LOGMAXHOUR - 1] / 36000;
        VoltageHour = VoltageHour / 36000;
        CurrentHour = CurrentHour / 36000;
        if (this.comboBox_ShowPower.SelectedIndex == 2)
        {
          this.label_PowerChart.Text = this.WordHOURS;
          // The hour view draws columns from the point series only, with an axis label every 5
          // hours.
          this.chart_Power.ChartAreas["ChartArea1"].AxisX.Interval = 5;
          this.Series_AccPowerPoint.ChartType = SeriesChartType.Column;
          this.chart_Power.Series.Clear();
          this.Series_AccPowerPoint.Points.Clear();
          // The hour chart shows 25 finished hours as columns, from PowerHour[0] to PowerHour[24],
          // the hour just finished.
          for (int LoopCounter = -24; LoopCounter < 1; LoopCounter++)
          {
            this.Series_AccPowerPoint.Points.AddXY(LoopCounter, PowerHour[LoopCounter + 24]);
          }

          this.chart_Power.Series.Add(this.Series_AccPowerPoint);
        }

        // The same shift; slot 24 is kept for the log line.
        for (int i = 1; i < LOGMAXHOUR; i++)
        {
          PowerHour[i - 1] = PowerHour[i];
        }

        // Log file Output

        if (this.LogHour == true)
        {
          StreamWriter LogFileWriter = new StreamWriter(this.LogHourFileName, true);
          LogFileWriter.WriteLine(DateTime.Now.ToString("yyyy/MM/dd, HH:mm:ss") + ", " + VoltageHour.ToString("0.0") + ", " + CurrentHour.ToString("0.000") + ", " + PowerHour[LOGMAXHOUR - 1].ToString("0.0"));
          LogFileWriter.Close();

          this.LogHourCount++;
          this.label_Hour.Text = this.LogHourCount.ToString();
        }

        // Cleared for the next hour.
        PowerHour[LOGMAXHOUR - 1] = 0;
        VoltageHour = 0;
        CurrentHour = 0;
      }
    }

    /// <summary>
    /// Redraws the power chart at once when the minute or hour view is chosen, adding the interval
    /// in progress at x = 0. The seconds view waits for the next completed second.
    /// </summary>
    private void comboBox_ShowPower_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.comboBox_ShowPower.SelectedIndex == 0)
      {
        return;
      }

      this.Series_AccPowerPoint.Points.Clear();
      this.Series_AccPowerLine.Points.Clear();

      // minutes
      if (this.comboBox_ShowPower.SelectedIndex == 1)
      {
        // The running sum divided by the blocks counted so far gives the partial average. This is
        // double division, so a count of 0 gives NaN or infinity rather than an exception.
        double MinuteAverage = PowerMinute[LOGMAXMINUTE - 1] / MinuteCount;
        this.label_PowerChart.Text = this.WordMINUTES;
        this.Series_AccPowerPoint.ChartType = SeriesChartType.Point;
        this.chart_Power.Series.Clear();
        this.Series_AccPowerPoint.Points.Clear();
        this.Series_AccPowerLine.Points.Clear();
        // Slots 0 to 58 hold finished minutes. Slot 59 is still a running sum, so its average is
        // drawn at x = 0 instead.
        for (int i = -59; i < 0; i++)
        {
          this.Series_AccPowerPoint.Points.AddXY(i, PowerMinute[i + 59]);
          this.Series_AccPowerLine.Points.AddXY(i, PowerMinute[i + 59]);
        }

        this.chart_Power.ChartAreas["ChartArea1"].AxisX.Interval = 10;
        this.Series_AccPowerPoint.Points.AddXY(0, MinuteAverage);
        this.Series_AccPowerLine.Points.AddXY(0, MinuteAverage);
        this.chart_Power.Series.Clear();
        this.chart_Power.Series.Add(this.Series_AccPowerPoint);
        this.chart_Power.Series.Add(this.Series_AccPowerLine);
      }

      // hours
      if (this.comboBox_ShowPower.SelectedIndex == 2)
      {
        // The same partial average, for the hour in progress.
        double HourAverage = PowerHour[LOGMAXHOUR - 1] / HourCount;
        this.label_PowerChart.Text = this.WordHOURS;
        this.Series_AccPowerPoint.ChartType = SeriesChartType.Column;
        this.chart_Power.Series.Clear();
        this.Series_AccPowerPoint.Points.Clear();
        // Slots 0 to 23 are finished hours; the hour in progress takes x = 0.
        for (int i = -24; i < 0; i++)
        {
          this.Series_AccPowerPoint.Points.AddXY(i, PowerHour[i + 24]);
        }

        this.chart_Power.ChartAreas["ChartArea1"].AxisX.Interval = 5;
        this.Series_AccPowerPoint.Points.AddXY(0, HourAverage);
        this.chart_Power.Series.Clear();
        this.chart_Power.Series.Add(this.Series_AccPowerPoint);
      }
    }

    /// <summary>
    /// Opens the calibration window without blocking this form. Sensor switching is disabled until
    /// Form2_FormClosed runs.
    /// </summary>
    private void button_SensorCalibration_Click(object sender, EventArgs e)
    {
      if (SensorCalOpen == false)
      {
        this.comboBox_Sensors.Enabled = false;
        Form2 CalibrationDialog = new Form2();
        // Subscribed before Show, so closing the window restores the combo box.
        CalibrationDialog.FormClosed += this.Form2_FormClosed;
        CalibrationDialog.Show();
      }
    }

    /// <summary>
    /// Restores the main form after calibration. Names may have changed, so the list is rebuilt,
    /// and a changed sample rate restarts capture.
    /// </summary>
    private void Form2_FormClosed(object sender, FormClosedEventArgs e)
    {
      SensorCalOpen = false;

      // Set sensor name in sensor selection box
      this.comboBox_Sensors.Enabled = true;
      this.comboBox_Sensors.Items.Clear();
      for (int ListLine = 1; ListLine < 11; ListLine++)
      {
        this.comboBox_Sensors.Items.Add(SensorName[ListLine]);
      }

      // Raises comboBox_Sensors_SelectedIndexChanged, which now runs because SensorCalOpen was
      // cleared first.
      this.comboBox_Sensors.SelectedIndex = SelectedSensor - 1;

      // Wheather sample rate is changed
      if (SampleRateChanged == true)
      {
        SampleRateChanged = false;
        try
        {
          // The old capture is stopped and disposed, and after a 100 ms pause a new one opens on
          // device 0 at the profile's rate.
          this.InputDataStream.StopRecording();
          this.InputDataStream.Dispose();
          Thread.Sleep(100);

          SampleRate = SoundSampleRate[SelectedSensor];
          this.StartDataCapture(0);
        }
        catch
        {
          // The watchdog sees this flag on its next tick and tries again.
          SoundIFOpenError = true;
        }
      }

      // Applies the language of the selected profile.
      this.SetLanguage(LanguageSet[SelectedSensor]);
    }

    /// <summary>
    /// Opens or closes the per-second log. Checking asks for a file, writes its header and resets
    /// the count. Cancelling unchecks the box, which re-enters this handler through the else
    /// branch.
    /// </summary>
    private void checkBox_LogSecond_CheckedChanged(object sender, EventArgs e)
    {
      // untill this.saveFileDialog_LogSecond.ShowDialog
      if (this.checkBox_LogSecond.Checked == true)
      {
        // The current date and time text, with "/", ":" and spaces replaced, gives the default
        // file name.
        this.LogDate = Convert.ToString(DateTime.Now);
        this.LogDate = this.LogDate.Replace("/", "_");
        this.LogDate = this.LogDate.Replace(":", "_");
        this.LogDate = this.LogDate.Replace(" ", "-");
        this.LogSecFileName = this.LogDate + "_Sec.LOG";

        this.saveFileDialog_LogSecond.Title = "Second log file";
        this.saveFileDialog_LogSecond.FileName = this.LogSecFileName;
        this.saveFileDialog_LogSecond.Filter = "Log file| *.LOG |Any files | *.* ";
        if (this.saveFileDialog_LogSecond.ShowDialog() == DialogResult.OK)
        {
          this.LogSecFileName = this.saveFileDialog_LogSecond.FileName;

          // Not in append mode, so an existing file of that name is overwritten with just the
          // header; DrawGraphPowerAndLog then appends to it.
          StreamWriter LogWriter = new StreamWriter(this.LogSecFileName);
          LogWriter.WriteLine("Date, Time, Voltage, Current, Power");
          LogWriter.Close();

          this.LogSecCount = 0;
          this.label_Second.Text = "0";
          this.LogSecond = true;
        }
        else
        {
          // Unchecking raises CheckedChanged again, which takes the else branch.
          this.checkBox_LogSecond.Checked = false;
          this.LogSecond = false;
        }

        this.saveFileDialog_LogSecond.Dispose();
      }
      else
      {
        this.LogSecond = false;
      }
    }

    /// <summary>
    /// The same steps as the seconds log, for the file that DrawGraphPowerAndLog appends to once a
    /// minute.
    /// </summary>
    private void checkBox_LogMinute_CheckedChanged(object sender, EventArgs e)
    {
      // untill this.saveFileDialog_LogMinute.ShowDialog
      if (this.checkBox_LogMinute.Checked == true)
      {
        this.LogDate = Convert.ToString(DateTime.Now);
        this.LogDate = this.LogDate.Replace("/", "_");
        this.LogDate = this.LogDate.Replace(":", "_");
        this.LogDate = this.LogDate.Replace(" ", "-");
        this.LogMinFileName = this.LogDate + "_Min.LOG";

        this.saveFileDialog_LogMinute.Title = "Minute log file";
        this.saveFileDialog_LogMinute.FileName = this.LogMinFileName;
        this.saveFileDialog_LogMinute.Filter = "Log file| *.LOG | Any files | *.* ";
        if (this.saveFileDialog_LogMinute.ShowDialog() == DialogResult.OK)
        {
          this.LogMinFileName = this.saveFileDialog_LogMinute.FileName;

          // Overwrites any file of the chosen name with the header line.
          StreamWriter LogWriter = new StreamWriter(this.LogMinFileName);
          LogWriter.WriteLine("Date, Time, Voltage, Current, Power");
          LogWriter.Close();

          this.LogMinCount = 0;
          this.label_Minute.Text = "0";
          this.LogMinute = true;
        }
        else
        {
          this.checkBox_LogMinute.Checked = false;
          this.LogMinute = false;
        }

        this.saveFileDialog_LogMinute.Dispose();
      }
      else
      {
        this.LogMinute = false;
      }
    }

    /// <summary>
    /// The same steps again, for the hourly log.
    /// </summary>
    private void checkBox_LogHour_CheckedChanged(object sender, EventArgs e)
    {
      // untill this.saveFileDialog_LogHour.ShowDialog
      if (this.checkBox_LogHour.Checked == true)
      {
        this.LogDate = Convert.ToString(DateTime.Now);
        this.LogDate = this.LogDate.Replace("/", "_");
        this.LogDate = this.LogDate.Replace(":", "_");
        this.LogDate = this.LogDate.Replace(" ", "-");
        this.LogHourFileName = this.LogDate + "_Hour.LOG";

        this.saveFileDialog_LogHour.Title = "Hour log file";
        this.saveFileDialog_LogHour.FileName = this.LogHourFileName;
        this.saveFileDialog_LogHour.Filter = "Log file| *.LOG | Any files | *.* ";
        if (this.saveFileDialog_LogHour.ShowDialog() == DialogResult.OK)
        {
          this.LogHourFileName = this.saveFileDialog_LogHour.FileName;

          // Overwrites any file of the chosen name with the header line.
          StreamWriter LogWriter = new StreamWriter(this.LogHourFileName);
          LogWriter.WriteLine("Date, Time, Voltage, Current, Power");
          LogWriter.Close();

          this.LogHourCount = 0;
          this.label_Hour.Text = "0";
          this.LogHour = true;
        }
        else
        {
          this.checkBox_LogHour.Checked = false;
          this.LogHour = false;
        }

        this.saveFileDialog_LogHour.Dispose();
      }
      else
      {
        this.LogHour = false;
      }
    }

    /// <summary>
    /// Switches the active profile unless calibration is open. The gauge gets the profile's raw
    /// minimum and maximum here, and the next block rescales them by the kW flags.
    /// </summary>
    private void comboBox_Sensors_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (SensorCalOpen == false)
      {
        SelectedSensor = this.comboBox_Sensors.SelectedIndex + 1;
        this.aquaGauge_ActivePower.MaxValue = (float)AqGaugeMax[SelectedSensor];
        this.aquaGauge_ActivePower.MinValue = (float)AqGaugeMin[SelectedSensor];

        this.SetLanguage(LanguageSet[SelectedSensor]);
      }
    }

    /// <summary>
    /// Clears the watt-hour total and its times, and returns the buttons to the idle START state.
    /// </summary>
    private void button_WhReset_Click(object sender, EventArgs e)
    {
      // Cumulative rest is invalid if cumulative power calculation is in progress

      if (this.WhGoStopGreen == true)
      {
        IntegralPower = 0;
        this.label_IntegralPower.Text = "0.000 Wh";
        this.label_ElapseTime.Text = "";
        this.label_HaltTime.Text = "";
        this.label_Since.Text = "";
        this.button_WhGoStop.ForeColor = Color.Green;
        this.button_WhGoStop.Text = "START";
        this.button_WhReset.Enabled = false;
        this.WhGoStopGreen = true;
        this.WhHalt = false;
        this.WhHaltTime = 0;

        // returns cursor to designated button
        this.ActiveControl = this.button_SensorCalibration;
      }
    }

    /// <summary>
    /// Steps integration through its states. Idle START begins afresh; RESUME continues after a
    /// halt and keeps the start time and halted seconds; a press while running halts and enables
    /// reset.
    /// </summary>
    private void button_WhGoStop_Click(object sender, EventArgs e)
    {
      if (this.WhGoStopGreen == true)
      {
        this.button_WhGoStop.ForeColor = Color.DarkOrange;
        this.button_WhGoStop.Text = "HALT";
        this.button_WhReset.Enabled = false;
        this.WhGoStopGreen = false;
        // Only a fresh start resets the start time and halt count. A resume keeps both, so elapsed
        // time carries on.
        if (!this.WhHalt)
        {
          this.WhStartTime = DateTime.Now;
          this.label_Since.Text = this.WhStartTime.ToString(@"yyyy/MM/dd HH:mm:ss");
          this.WhHaltTime = 0;
        }

        this.WhHalt = false;
      }
      else
      {
        this.button_WhGoStop.ForeColor = Color.Green;
        this.button_WhGoStop.Text = "RESUME";
        this.button_WhReset.Enabled = true;
        this.WhGoStopGreen = true;
        // WhHalt makes each watchdog tick count one halted second.
        this.WhHalt = true;
      }

      // returns cursor to designated button
      this.ActiveControl = this.button_SensorCalibration;
    }

    /// <summary>
    /// Finds the left cycle, flags overload and returns the channel's mean over that cycle. With
    /// the profile's correction flag on, it adds the fixed left correction to every sample of the
    /// block and to the returned mean.
    /// </summary>
    private int SensorDCoffsetCorrectionLeft()
    {
      // These crossings also bound the right channel's check in SensorDCoffsetCorrectionRight, so
      // this method must run first.
      this.FindStartCentreEndPointLeft(ref this.StartPointLeft, ref this.CentrePointLeft, ref this.EndPointLeft);

      this.OverloadLeft = false;
      double SampleTotal = 0;
      int DCoffsetAverage;

      // overload check and DC offset calculation
      for (int CalCounter = this.StartPointLeft; CalCounter < this.EndPointLeft; CalCounter++)
      {
        // 90 % of full 16-bit scale, 29491.2.
        if (Math.Abs(this.WaveDataLeft[CalCounter]) > 32768 * 0.9)
        {
          this.OverloadLeft = true;
        }

        SampleTotal = SampleTotal + this.WaveDataLeft[CalCounter];
      }

      // For example, a cycle summing to -115200 over 960 samples gives -120. The cast truncates
      // toward zero.
      DCoffsetAverage = (int)(SampleTotal / (this.EndPointLeft - this.StartPointLeft));

      // DC offset is changed if the correction flag is on
      if (DCOffsetCorrection[SelectedSensor] == 1)
      {
        // Every sample of the block shifts, which moves the crossings, so the caller searches for
        // them again.
        for (int Li = 0; Li < this.DataLength; Li++)
        {
          this.WaveDataLeft[Li] += DCOffsetCorrectionLeft[SelectedSensor];
        }

        // The return value is then the mean after correction: a mean of -120 with a correction of
        // 120 gives 0.
        DCoffsetAverage += DCOffsetCorrectionLeft[SelectedSensor];
      }

      return DCoffsetAverage;
    }

    /// <summary>
    /// The same as the left version for the current channel, but over the left channel's cycle
    /// range, so it depends on SensorDCoffsetCorrectionLeft running first.
    /// </summary>
    private int SensorDCoffsetCorrectionRight()
    {
      this.OverloadRight = false;

      // Calculation of data average value
      double SampleTotal = 0;
      int DCoffsetAverage;

      for (int CalCounter = this.StartPointLeft; CalCounter < this.EndPointLeft; CalCounter++)
      {
        if (Math.Abs(this.WaveDataRight[CalCounter]) > 32768 * 0.9)
        {
          this.OverloadRight = true;
        }

        SampleTotal = SampleTotal + this.WaveDataRight[CalCounter];
      }

      // DC offset recalculation
      DCoffsetAverage = (int)(SampleTotal / (this.EndPointLeft - this.StartPointLeft));

      // DC offset is changed if the correction flag is on
      if (DCOffsetCorrection[SelectedSensor] == 1)
      {
        for (int Li = 0; Li < this.DataLength; Li++)
        {
          this.WaveDataRight[Li] += DCOffsetCorrectionRight[SelectedSensor];
        }

        DCoffsetAverage += DCOffsetCorrectionRight[SelectedSensor];
      }

      return DCoffsetAverage;
    }

    /// <summary>
    /// Locates one full cycle between rising zero crossings. From sample 1000 it finds a negative
    /// sample, then the next positive one (start), the next negative one (centre) and the next
    /// positive one (end). Zero samples count as neither sign, so a run of zeros is stepped over.
    /// </summary>
    private void FindStartCentreEndPointLeft(ref int CycleStart, ref int CycleCentre, ref int CycleEnd)
    {
      // The first 1000 frames of each block are not searched.
      int SearchStart = 1000;

      // detect a negative value
      for (int i = SearchStart; i < this.DataLength; i++)
      {
        // SearchStart is the sample tested and advanced; i only limits the number of steps.
        if (this.WaveDataLeft[SearchStart] < 0)
        {
          break;
        }
        else
        {
          SearchStart++;
        }
      }

      // detect a positive value
      for (int i = SearchStart; i < this.DataLength; i++)
      {
        if (this.WaveDataLeft[SearchStart] > 0)
        {
          break;
        }
        else
        {
          SearchStart++;
        }
      }

      // For example, samples -3, 0, 5 put the start at the 5, the first positive sample after a
      // negative one.
      CycleStart = SearchStart;

      // detect a negative value
      for (int i = SearchStart; i < this.DataLength; i++)
      {
        if (this.WaveDataLeft[SearchStart] < 0)
        {
          break;
        }
        else
        {
          SearchStart++;
        }
      }

      CycleCentre = SearchStart;

      // detect a positive value
      for (int i = SearchStart; i < this.DataLength; i++)
      {
        if (this.WaveDataLeft[SearchStart] > 0)
        {
          break;
        }
        else
        {
          SearchStart++;
        }
      }

      CycleEnd = SearchStart;

      // A position past the left array's last index means no full cycle was found, so all three
      // reset to 0. The caller's OneCycle of 0 then trips the short-cycle guard at its three known
      // sample rates.
      if (CycleStart > 19199 || CycleCentre > 19199 || CycleEnd > 19199)
      {
        CycleStart = CycleCentre = CycleEnd = 0;
      }
    }

    /// <summary>
    /// The same search on the current channel, except that each crossing must be confirmed by the
    /// sample LookAhead positions later having the same sign.
    /// </summary>
    private void FindStartCentreEndPointRight(ref int CycleStart, ref int CycleCentre, ref int CycleEnd)
    {
      // LookAhead is 15 degrees of the previous block's cycle, using integer division. For
      // example, 960 / 360 = 2 and 2 * 15 = 30 samples. A crossing counts only when the sample 15
      // degrees later has the same sign, which keeps noise near zero on the current channel from
      // being taken as an edge.
      int LookAhead = this.OneCycle / 360 * 15;

      int SearchStart = 1000;

      for (int i = SearchStart; i < this.DataLength; i++)
      {
        if (this.WaveDataRight[SearchStart] < 0 && this.WaveDataRight[SearchStart + LookAhead] < 0)
        {
          break;
        }
        else
        {
          SearchStart++;
        }
      }

      for (int i = SearchStart; i < this.DataLength; i++)
      {
        if (this.WaveDataRight[SearchStart] > 0 && this.WaveDataRight[SearchStart + LookAhead] > 0)
        {
          break;
        }
        else
        {
          SearchStart++;
        }
      }

      CycleStart = SearchStart;

      for (int i = SearchStart; i < this.DataLength; i++)
      {
        if (this.WaveDataRight[SearchStart] < 0 && this.WaveDataRight[SearchStart + LookAhead] < 0)
        {
          break;
        }
        else
        {
          SearchStart++;
        }
      }

      CycleCentre = SearchStart;

      for (int i = SearchStart; i < this.DataLength; i++)
      {
        if (this.WaveDataRight[SearchStart] > 0 && this.WaveDataRight[SearchStart + LookAhead] > 0)
        {
          break;
        }
        else
        {
          SearchStart++;
        }
      }

      CycleEnd = SearchStart;

      // The same reset to 0 when no full cycle fits in the buffer.
      if (CycleStart > 19199 || CycleCentre > 19199 || CycleEnd > 19199)
      {
        CycleStart = CycleCentre = CycleEnd = 0;
      }
    }

    /// <summary>
    /// Returns the largest absolute left sample from the cycle start through the end sample
    /// inclusive. A silent cycle returns 1, so later divisions by it stay finite.
    /// </summary>
    private int MaxValueLeft()
    {
      int MaxValue = 0;
      int TempMaxValue = 0;
      for (int CountP = this.StartPointLeft; CountP <= this.EndPointLeft; CountP++)
      {
        try
        {
          // On an index error TempMaxValue keeps its last value, and the loop goes on.
          TempMaxValue = Math.Abs(this.WaveDataLeft[CountP]);
        }
        catch
        {
          
        }

        if (TempMaxValue > MaxValue)
        {
          MaxValue = TempMaxValue;
        }
      }

      if (MaxValue == 0)
      {
        MaxValue = 1;
      }

      return MaxValue;
    }

    /// <summary>
    /// The same for the current channel, over the left channel's cycle range; the result is the
    /// peak used for the crest factor.
    /// </summary>
    private int MaxValueRight()
    {
      int MaxValue = 0;
      int TempMaxValue = 0;
      for (int CountP = this.StartPointLeft; CountP <= this.EndPointLeft; CountP++)
      {
        try
        {
          TempMaxValue = Math.Abs(this.WaveDataRight[CountP]);
        }
        catch
        {
          
        }

        if (TempMaxValue > MaxValue)
        {
          MaxValue = TempMaxValue;
        }
      }

      if (MaxValue == 0)
      {
        MaxValue = 1;
      }

      return MaxValue;
    }

    private void Form1_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Application.Exit in ExitOfPowerAnalyser raises FormClosing again (Mono does not guard
      // the re-entry), so that closing does not save and exit a second time.
      if (e.CloseReason != CloseReason.ApplicationExitCall)
      {
        this.ExitOfPowerAnalyser();
      }
    }

    /// <summary>
    /// The same save-and-exit path as closing the window.
    /// </summary>
    private void button_Exit_Click(object sender, EventArgs e)
    {
      this.ExitOfPowerAnalyser();
    }

    /// <summary>
    /// Stops capture, writes all ten profiles and the selected number back to INTERFACE.SET in the
    /// 13-line layout Form1_Load parses, and then ends the application.
    /// </summary>
    private void ExitOfPowerAnalyser()
    {
      // Close the sound input
      this.InputDataStream?.StopRecording();
      this.InputDataStream?.Dispose();
      // Set to null, so a second call skips both capture calls above.
      this.InputDataStream = null;

      string[] DataOut = new string[13];
      DataOut[0] = SensorList[0];

      for (int ListLine = 1; ListLine < 11; ListLine++)
      {
        // Fields go out in the order Form1_Load reads them. Coefficients keep five decimals, while
        // the phase offset and gauge limits keep one, so 12.34 is saved as 12.3.
        DataOut[ListLine] = SensorName[ListLine] + ";" +
          DCOffsetCorrection[ListLine] + ";" +
          DCOffsetCorrectionLeft[ListLine] + ";" +
          DCOffsetCorrectionRight[ListLine] + ";" +
          Reserved1[ListLine] + ";" +
          Reserved2[ListLine] + ";" +
          Reserved3[ListLine] + ";" +
          Reserved4[ListLine] + ";" +
          LanguageSet[ListLine] + ";" +
          VoltageCoef[ListLine].ToString("0.00000") + ";" +
          CurrentCoef[ListLine].ToString("0.00000") + ";" +
          PhaseOffset[ListLine].ToString("0.0") + ";" +
          AqGaugeMin[ListLine].ToString("0.0") + ";" +
          AqGaugeMax[ListLine].ToString("0.0") + ";" +
          Smoothing[ListLine] + ";" +
          Locked[ListLine] + ";" +
          AqGaugeMinkW[ListLine] + ";" +
          AqGaugeMaxkW[ListLine] + ";" +
          SoundSampleRate[ListLine] + ";" +
          SoundIFinfo[ListLine];
      }

      DataOut[11] = SensorList[11];
      DataOut[12] = SelectedSensor.ToString();

      // Replaces the whole file, written in the current culture, as Form1_Load reads it.
      File.WriteAllLines("INTERFACE.SET", DataOut);

      // Exit the form
      Application.Exit();
    }

    /// <summary>
    /// Beeps and shows Form5 without blocking, passing the message number through the static
    /// MsglineNo.
    /// </summary>
    private void MsgWindow(int lineNo)
    {
      // lineNo 0 = setup file missing
      System.Media.SystemSounds.Beep.Play();
      MsglineNo = lineNo;
      Form5 MsgDialog = new Form5();
      MsgDialog.StartPosition = FormStartPosition.CenterScreen; // position the mesage box in the centre of the screen
      MsgDialog.Show();
    }

    /// <summary>
    /// Runs once a second. It restarts capture when no block arrived since the last tick or an open
    /// failed, logging each restart time to SoundIFError.LOG, and then clears the block count and
    /// counts a halted second.
    /// </summary>
    private void timer_SoundIFWatchDog_Tick(object sender, EventArgs e)
    {
      // Restart the sound interface when no data has been received or it failed to open

      if (WatchDogCount == 0 || SoundIFOpenError == true)
      {
        NaudioRestartCount++;
        SoundIFOpenError = false;

        // Appends one timestamp line per restart.
        StreamWriter LogWriter = new StreamWriter("SoundIFError.LOG", true);
        LogWriter.WriteLine(DateTime.Now.ToString("yyyy/MM/dd, HH:mm:ss"));
        LogWriter.Close();

        try
        {
          this.InputDataStream.StopRecording();
          this.InputDataStream.Dispose();
          // The timer is off during the 3-second pause on the UI thread and back on before the new
          // capture opens.
          this.timer_SoundIFWatchDog.Enabled = false;
          Thread.Sleep(3000);

          this.timer_SoundIFWatchDog.Enabled = true;
          SampleRate = SoundSampleRate[SelectedSensor];
          this.StartDataCapture(0);
        }
        catch
        {
          // The next tick tries again.
          SoundIFOpenError = true;
        }
      }

      // The next tick then sees zero unless a block arrives in between.
      WatchDogCount = 0;

      if (this.WhHalt)
      {
        // One tick is one second of halt time.
        this.WhHaltTime++;
      }
    }

    /// <summary>
    /// Returns a moving average of the last Smoothing values for one quantity row. Smoothing must
    /// be from 1 to SmootherMaxCount, which is 30, the width of each row. At 1 the value is returned
    /// unchanged, and the row is not updated. Right after a start or a change of width, the older
    /// slots still hold zeros or old values, so the average takes that many blocks to settle.
    /// </summary>
    private double Smoother(int item, double value)
    {
      if (Smoothing[SelectedSensor] == 1)
      {
        return value;
      }

      // Shifts the first Smoothing slots of the row down by one and puts the new value in the
      // last. For example, with Smoothing 3 a row of 10, 20, 30 becomes 20, 30, 40 for a value of
      // 40, and the result is 90 / 3 = 30.
      for (int Count = 1; Count < Smoothing[SelectedSensor]; Count++)
      {
        SmootherMemory[item, Count - 1] = SmootherMemory[item, Count];
      }

      SmootherMemory[item, Smoothing[SelectedSensor] - 1] = value;

      value = 0;
      for (int Count = 0; Count < Smoothing[SelectedSensor]; Count++)
      {
        value += SmootherMemory[item, Count];
      }

      value /= Smoothing[SelectedSensor];

      return value;
    }

    /// <summary>
    /// Loads the interface texts for one language from LanguageMain.SET. Each line is one text, its
    /// semicolon-separated columns are the languages, and lanNo picks the column. If the file
    /// cannot be read, the current texts stay.
    /// </summary>
    private void SetLanguage(int lanNo)
    {
      string[] TextOut;

      try
      {
        TextOut = File.ReadAllLines("LanguageMain.SET");
      }
      catch
      {
        return;
      }

      string[] ColumnReader;
      // Each line needs a column at index lanNo, and the file needs at least 22 lines.
      for (int i = 0; i < TextOut.Length; i++)
      {
        ColumnReader = TextOut[i].Split(';');

        // Should be used by specifying column number according to language
        TextOut[i] = ColumnReader[lanNo];
      }

      this.label_ActivePowerLabel.Text = TextOut[0];
      this.label_VoltageLabal.Text = TextOut[1];
      this.label_CurrentLabel.Text = TextOut[2];
      this.label_AppPowerLabel.Text = TextOut[3];
      this.label_PhaseShiftLabel.Text = TextOut[4];
      this.label_PowerFactorLabel.Text = TextOut[5];
      this.label_CrestFactorLabel.Text = TextOut[6];
      this.label_FrequencyLabel.Text = TextOut[7];
      this.label_IntegralPowerLabel.Text = TextOut[8];
      this.label_SinceLabel.Text = TextOut[9];
      this.label_ElapseTimeLabel.Text = TextOut[10];
      this.label_HaltTimeLabel.Text = TextOut[11];
      this.label_ShowLastLabel.Text = TextOut[12];
      this.groupBox_Log.Text = TextOut[13];
      this.checkBox_LogSecond.Text = TextOut[14];
      this.checkBox_LogMinute.Text = TextOut[15];
      this.checkBox_LogHour.Text = TextOut[16];
      this.button_SensorCalibration.Text = TextOut[17];
      this.WordSECONDS = TextOut[18];
      this.WordMINUTES = TextOut[19];
      this.WordHOURS = TextOut[20];
      // Refreshes the chart caption in the new language for the view now selected.
      switch (this.comboBox_ShowPower.SelectedIndex)
      {
        case 0:
          this.label_PowerChart.Text = this.WordSECONDS;
          break;
        case 1:
          this.label_PowerChart.Text = this.WordMINUTES;
          break;
        case 2:
          this.label_PowerChart.Text = this.WordHOURS;
          break;
      }

      this.label_PhaseInDegreeLabel.Text = TextOut[21];
    }
  }
}
