/*
 * Connects the app to the hardware of a Linux single-board computer: a rotary encoder or three
 * push buttons, a sysfs display backlight, an RGB front LED and button LEDs driven by PWM, an I2C
 * board temperature sensor, and an optional SPI display. It also reads system health from /proc
 * and /sys, and manages chrony NTP sources. The constructor reads cpuinfo, probes the MCP23008
 * expander, and then builds the input devices on the expander or on direct GPIO. Last, it starts
 * three timers. Input events call UserActivity, which restarts the idle stopwatch and wakes the
 * backlight. The per-second timer dims the backlight and then turns it off. The 200 ms timer
 * drives blinking and keeps the LED duty cycles current. Input reaches consumers through the Rx
 * subjects exposed as observables.
 */
using System.Device.Gpio;
using System.Device.I2c;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text.RegularExpressions;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Services;
using Haukcode.MeadowDotNetIoT;
using Haukcode.Reactive.Subjects;
using Iot.Device.Lm75;
using Iot.Device.Mcp23xxx;
using Meadow.Foundation.Displays;
using Meadow.Hardware;
using Meadow.Peripherals.Displays;
using Meadow.Units;
using Frequency = Meadow.Units.Frequency;
using Microsoft.Extensions.Logging;
using MathNet.Numerics;
using Newtonsoft.Json;
using UnitsNet;

namespace JalneTec.RalriTia;

public class RpiIoManager : BalenaManager, IIoManager
{
    /// <summary>
    /// Emits true for a hold of one second or more and false for a shorter press of the select
    /// button.
    /// </summary>
    private readonly Subject<bool> rotaryPressSubject = new Subject<bool>();
    private readonly Subject<bool> devicePlugSubject = new Subject<bool>();
    /// <summary>
    /// Carries relative steps: encoder pulse deltas, or -1 and +1 for the left and right buttons.
    /// </summary>
    private readonly Subject<int> rotateSubject = new Subject<int>();
    /// <summary>
    /// Starts true and keeps its latest value, because input handlers read Value to decide whether
    /// an event should act on the UI or only wake the display.
    /// </summary>
    private readonly SubjectWithValue<bool> displayActiveSubject = new(true);

    private readonly Stopwatch appUpTime = Stopwatch.StartNew();
    /// <summary>
    /// Restarted on every UserActivity call; the per-second timer compares its elapsed time against
    /// the two backlight durations.
    /// </summary>
    private readonly Stopwatch timeSinceLastUserActivity = new();

    private readonly System.Threading.Timer perSecondTimer;
    private readonly System.Threading.Timer fastTimer;
    /// <summary>
    /// Restarted whenever blinking is enabled, so the three-minute auto-stop counts from the latest
    /// SetBlink(true).
    /// </summary>
    private Stopwatch blinkDuration = new Stopwatch();

    private bool blinkFrontLed;
    /// <summary>
    /// Live only between a select press and its release or the one-second hold firing; it is
    /// disposed and replaced on each new press.
    /// </summary>
    private CancellationTokenSource? ctsLongHold;
    /// <summary>
    /// Tracks the value last written to the sysfs brightness file; it is set only after a
    /// successful write.
    /// </summary>
    private byte currentBacklightBrightness;

    private GpioController gpioControllerInt;
    /// <summary>
    /// Stays null when no expander answers on I2C; InitializeHardware uses that to choose direct
    /// GPIO pins.
    /// </summary>
    private GpioController gpioControllerExp;
    private Mcp23008 expander;

    private Lm75 boardTemperatureSensor;
    private string backlightPath;
    private IRotaryEncoder rotaryEncoder;
    private GpioButton selectPushButton;
    private ButtonRepeater leftPushButton;
    private ButtonRepeater rightPushButton;
    private readonly IScheduler scheduler;
    private IPixelDisplay externalDisplay;
    /// <summary>
    /// Set when the select press only woke the display, so the matching release is swallowed
    /// instead of reported.
    /// </summary>
    private bool ignoreEncoderPushButton;
    /// <summary>
    /// Serialises TurnOnBacklight and TurnOffBacklight, which are called from both timer threads
    /// and input event threads.
    /// </summary>
    private object lockObject = new object();
    /// <summary>
    /// Last absolute pulse count seen from the encoder; each event reports only the change since
    /// this value.
    /// </summary>
    private int lastRotaryValue;

    private Color defaultFrontPanelLedColor;
    /// <summary>
    /// Once a caller sets this, it wins over the default colour; nothing in this class sets it back
    /// to null.
    /// </summary>
    private Color? overrideFrontPanelLedColor;
    private float frontPanelLedBrightness;
    /// <summary>
    /// Either 1 or 0; SetFrontpanelLed multiplies lightness by it, so blinking switches the LED
    /// fully on and off rather than dimming it.
    /// </summary>
    private float frontPanelLedBlinkValue;
    private byte backlightBrightness;
    /// <summary>
    /// Starts as Off, so the first TurnOnBacklight call in the constructor really powers the panel
    /// on and raises DisplayActive.
    /// </summary>
    private BacklightModes backlightMode = BacklightModes.Off;

    private System.Device.Pwm.PwmChannel ledPwmChannelR;
    private System.Device.Pwm.PwmChannel ledPwmChannelG;
    private System.Device.Pwm.PwmChannel ledPwmChannelB;

    private System.Device.Pwm.PwmChannel ledPwmChannelLeftPushButton;
    private System.Device.Pwm.PwmChannel ledPwmChannelSelectPushButton;
    private System.Device.Pwm.PwmChannel ledPwmChannelRightPushButton;
    private bool systemReady;
    private bool triggeredLongPress;

    private readonly System.Threading.Timer updateTimer;

    private readonly InternalHealthData internalHealthData = new InternalHealthData();

    /// <summary>
    /// Idle time before the backlight dims; zero turns off the dim step.
    /// </summary>
    public TimeSpan BacklightDuration1 { get; set; } = TimeSpan.FromSeconds(60);
    /// <summary>
    /// Added to BacklightDuration1 to give the idle time before the backlight turns off, for
    /// example 60 s plus 120 s gives 180 s; zero turns off the power-off step.
    /// </summary>
    public TimeSpan BacklightDuration2 { get; set; } = TimeSpan.FromSeconds(120);

    public RpiIoManager(ILoggerFactory loggerFactory, IScheduler scheduler, PortalReleaseInfoService portalReleaseInfo, WebServiceClient webServiceClient) 
       : base(loggerFactory.CreateLogger("RpiIoManager"), portalReleaseInfo, webServiceClient)
    {
        this.scheduler = scheduler;

        // Log the device name and hostname
        string? deviceName = System.Environment.GetEnvironmentVariable("BALENA_DEVICE_NAME_AT_INIT");
        log.LogInformation("Initializing IoManager on {DeviceNickName} / {DeviceHostname}", deviceName, System.Environment.MachineName);


        // Must run before the expander probe, because the I2C bus choice below depends on
        // HardwareModel.
        ReadLinuxHardwareInfo();
        ReadOneWireIds();

        try
        {
            // An unknown board skips all hardware setup through the outer catch; the backlight,
            // LED and timers below are still set up.
            if(HardwareBoard == HardwareBoardTypes.Unknown)
            {
                throw new ArgumentException("Board type is unknown");
            }

            this.gpioControllerInt = new GpioController();
           
            // Initialize MCP23008
            try
            {
                // Compute Module 5 boards use I2C bus 0 and all others use bus 10; the expander
                // sits at address 0x20 on either bus.
                I2cConnectionSettings settings = new(this.HardwareModel.StartsWith("Raspberry Pi Compute Module 5") ? 0 :10, 0x20);
                log.LogInformation("Initializing MCP23008 expander on i2c bus id {I2cBusId}", settings.BusId);
                // The expander's interrupt line is on pin 5 of the internal controller;
                // shouldDispose false keeps it from disposing that controller, which Dispose
                // releases separately.
                this.expander = new Mcp23008(I2cDevice.Create(settings), interrupt: 5, controller: this.gpioControllerInt, shouldDispose: false);
                log.LogInformation("Initializing MCP23008 expander...done");
                this.gpioControllerExp = new GpioController(this.expander);
            }
            catch (IOException ex)
            {
                // A failed transfer with this message means that no chip answered, which is
                // treated as an older base board without the expander rather than as an error.
                if (ex.Message.Contains("performing I2C data transfer."))
                {
                    log.LogInformation("MCP23008 expander not found, version 1 base board");
                }
                else
                {
                    log.LogError(ex, "Failed to init MCP23008 expander: {Message}", ex.Message);
                }
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Failed to init MCP23008 expander: {Message}", ex.Message);
            }

            // Runs whether or not the expander was found; with gpioControllerExp null, the rotary
            // board falls back to direct GPIO pins.
            InitializeHardware();

        }
        catch (Exception ex)
        {
            log.LogError(ex, "Error in IoManager constructor: {Message}", ex.Message);
        }

        this.BacklightBrightness = 80; //simulate the OnEvent method
        // Differs from the 80 just written, so the setter writes 50 to sysfs; TurnOnBacklight then
        // raises it back to BacklightBrightness.
        this.CurrentBacklightBrightness = 50;
        this.frontPanelLedBrightness = 0.05f;
        this.frontPanelLedBlinkValue = 1;
        TurnOnBacklight();

        this.SetDefaultFrontpanelLed(Color.Yellow);

        // Both timers wait 1 s before the first tick; the fast timer's 200 ms period makes a blink
        // cycle of 400 ms on and off.
        this.perSecondTimer = new System.Threading.Timer(PerSecondTimer_Tick, null, 1000, 1000);
        this.fastTimer = new System.Threading.Timer(FastTimer_Tick, null, 1000, 200);

        this.timeSinceLastUserActivity.Start();


        // Set up the timer
        updateTimer = new System.Threading.Timer(UpdateTimerCallback, null,
            TimeSpan.FromSeconds(30), //dont do this at startup to many things going on
            TimeSpan.FromMinutes(60));  // Check every 60 minutes

        // Started last, so the health logging it drives finds the sensors and the expander already
        // initialised.
        base.StartHealthTimer();
    }


    public string SerialNumber { get; private set; }
    public string HardwareModel { get; private set; }
    public TimeSpan TimeSinceLastUserActivity => this.timeSinceLastUserActivity.Elapsed;

    private void UpdateTimerCallback(object state)
    {
        // Runs the release fetch off the timer thread and catches its errors inside, because
        // nothing awaits this fire-and-forget task.
        Task.Run(async () =>
        {
            try
            {
                await GetReleases();
            }
            catch (Exception e)
            {
                log.LogError(e, "Failed to get releases: {Message}", e.Message);
            }
        });
        
    }

    private void UpdateInternalHealthData()
    {
        // Null when the board has no rotary encoder; the JSON attribute on InternalHealthData then
        // leaves the field out of the log.
        this.internalHealthData.RotaryInterruptCount = this.rotaryEncoder?.InterruptCount;
        // With no expander, the lifted comparison gives false rather than null; otherwise it is
        // true while the expander's interrupt line reads high.
        this.internalHealthData.McpInterruptPin = this.expander?.ReadInterrupt() == PinValue.High;
    }

    protected override void LogHealthData(DeviceStatus status)
    {
        // Refreshed just before logging so the Extra payload shows current counters, not values
        // from an earlier call.
        UpdateInternalHealthData();

        this.log.LogInformation("Health data: CpuTemp {CpuTemp:F1}°C, BoardTemp {BoardTemp:F1}°C, SysMemUsage {SysMemUsage:N0} MB, AppMemUsage {AppMemUsage:N0} MB, SysCpuUsage {SysCpuUsage:F1} %, AppCpuUsage {AppCpuUsage:F1} %, AppUpTime {AppUpTimeH:N0} h, Extra: {@Extra}",
            status.CpuTemperature?.DegreesCelsius.Round(1),
            status.BoardTemperature?.DegreesCelsius.Round(1),
            status.SysMemoryUsageMB,
            status.AppMemoryUsageMB,
            status.SysCpuUsage,
            status.AppCpuUsage,
            status.AppUpTime.TotalHours.Round(1),
            this.internalHealthData
            );
    }


    /// <summary>
    /// Read the system uptime (time since last reboot) in seconds, from the Linux kernel. This is not the same as the application uptime, which is the time since the application was started.
    /// </summary>
    /// <returns></returns>
    /// <exception cref="InvalidOperationException"></exception>
    public TimeSpan GetSystemUptime()
    {
        try
        {
            // The first field of /proc/uptime is the seconds since boot, for example "12345.67 …"
            // gives a span of about 3.4 hours; any read or parse error becomes an
            // InvalidOperationException.
            var uptimeText = File.ReadAllText("/proc/uptime");
            var parts = uptimeText.Split(' ');
            return TimeSpan.FromSeconds(double.Parse(parts[0]));
        }
        catch (Exception e)
        {
            throw new InvalidOperationException("Failed to read system uptime.", e);
        }
    }

    private void ReadLinuxHardwareInfo()
    {
        // Lines in /proc/cpuinfo have the form "Key<tabs>: Value"; each line is split at its first
        // ": " and the key is trimmed, so "Model\t\t: Raspberry Pi …" gives key "Model".
        var text = File.ReadAllLines("/proc/cpuinfo");

        var cpuInfoEntries =  text.Where(x => !string.IsNullOrEmpty(x) && x.Contains(": ")).Select(x =>
            new { Key = x.Substring(0, x.IndexOf(": ")).Trim(), Value = x.Substring(x.IndexOf(": ") + 2) }).ToList();

        // Null if cpuinfo has no Serial or Model line; SetHardwareTags passes SerialNumber on as
        // given.
        this.SerialNumber = cpuInfoEntries.FirstOrDefault(x => x.Key == "Serial")?.Value;
        this.HardwareModel = cpuInfoEntries.FirstOrDefault(x => x.Key == "Model")?.Value;
        log.LogDebug("Serial Number: {SerialNumber}, Hardware Model: {HardwareModel}", 
            this.SerialNumber, 
            this.HardwareModel);
    }

    private void ReadOneWireIds()
    {
        // If the file is absent, OneWireDeviceIds stays null rather than empty.
        if (!File.Exists("/tmp/RalriTiaTemp/devices/w1")) 
            return;

        var allLines = File.ReadAllLines("/tmp/RalriTiaTemp/devices/w1");
        var result = new List<string>();
        // Matches any line that contains a word made only of uppercase hex digits; lowercase hex
        // or text without such a word goes to the unknown branch.
        var regex = new Regex(@"\b[A-F0-9]+\b");
        foreach (var line in allLines)
        {
            if (regex.IsMatch(line))
            {
                log.LogInformation("OneWire device id {W1DeviceId}", line);
                result.Add(line);
            }
            else
            {
                log.LogInformation("OneWire unknown device id string: {W1DeviceId}", line);
            }
        }

        this.OneWireDeviceIds = result.ToArray();
    }

    public string[] OneWireDeviceIds { get; private set; }

    
    public Task Test(bool value)
    {
        log.LogWarning("Test method called with value: {Value}", value);
        // Only reads pin 5 of the expander and drops the result; without an expander it does
        // nothing.
        this.gpioControllerExp?.Read(5);
        return Task.CompletedTask;
    }

    public void SetBlink(bool value)
    {
        this.log.LogDebug("Set blink to {BlinkValue}", value);
        this.blinkFrontLed = value;
        if (value)
        {
            // Enabling blinking again while it is already on also restarts the three-minute limit.
            this.blinkDuration.Restart();
        }
    }

    public byte BacklightBrightness
    {
        get => this.backlightBrightness;
        set
        {
            // Values outside 27 to 100 are silently ignored. A valid value is written to sysfs at
            // once, even while the backlight is dimmed.
            if (value >= 27 && value <= 100)
            {
                this.backlightBrightness = value;
                SetBacklightBrightness(value);
            }
        }
    }

    public float FrontPanelLedBrightness
    {
        get => this.frontPanelLedBrightness;
        set
        {
            // Values outside 0 to 1 are ignored; a valid value is applied to the LEDs at once, not
            // on the next fast tick.
            if (value >= 0 && value <= 1)
            {
                this.frontPanelLedBrightness = value;
                log.LogTrace("FrontPanel = {Brightness:P1}", this.frontPanelLedBrightness);
                SetFrontpanelLed();
            }
        }
    }


    public byte CurrentBacklightBrightness
    {
        get => this.currentBacklightBrightness;
        set
        {
            // Skips the sysfs write when nothing changes. The backing field is updated inside
            // SetBacklightBrightness only if the write succeeds, so a failed write is tried again
            // on the next set.
            if (this.currentBacklightBrightness != value)
            {
                SetBacklightBrightness(value);
                SetFrontpanelLed();
            }
        }
    }

    private void SetBacklightBrightness(byte value)
    {
        this.log.LogTrace("Set backlight brightness to {BacklightBrightness}", value);
        try
        {
            // Appends to the detected backlight directory; a failed write is logged and leaves the
            // tracked brightness unchanged.
            File.WriteAllText(GetBacklightPath() + "brightness", value.ToString());
            this.currentBacklightBrightness = value;
        }
        catch (Exception e)
        {
            log.LogError(e, "Failed to set backlight: {Message}", e.Message);
        }
    }

    
   

    

    void PerSecondTimer_Tick(object? state)
    {
        try
        {
            // 180000 ms is three minutes; the check runs once a second, so blinking stops within a
            // second of that limit.
            if (this.blinkFrontLed && this.blinkDuration.ElapsedMilliseconds > 180000)
            {
                SetBlink(false);
            }

            // With both durations at zero, the backlight never dims or turns off on its own.
            if (this.BacklightDuration1.TotalSeconds + this.BacklightDuration2.TotalSeconds > 0)
            {
                // Dimming only starts from On, so a dimmed backlight is not halved again on every
                // later tick.
                if (this.backlightMode == BacklightModes.On)
                {
                    if (this.BacklightDuration1.TotalSeconds > 0 && this.timeSinceLastUserActivity.Elapsed > this.BacklightDuration1)
                    {
                        if(this.BacklightBrightness > 1 && !this.disableDisplaySleep)
                        {
                            this.backlightMode = BacklightModes.Dimmed;
                            // Half the configured brightness with a floor of 27, for example 80
                            // gives 40, and 40 gives 20, which is raised to 27.
                            this.CurrentBacklightBrightness = Math.Max((byte)(this.BacklightBrightness / 2), (byte)27);
                        }
                    }
                } 
                
                if (this.BacklightDuration2.TotalSeconds > 0 && !this.disableDisplaySleep)
                {
                    // Measured from the last activity, not from the dim step, so with 60 s and 120
                    // s the panel goes off 180 s after the last input.
                    if (this.timeSinceLastUserActivity.Elapsed > this.BacklightDuration1 + this.BacklightDuration2)
                    {
                        // Called every second once past the limit; TurnOffBacklight returns early
                        // when the backlight is already Off.
                        TurnOffBacklight();
                    }
                }

            }
            
            if (File.Exists("/tmp/RalriTiaTemp/devices/usb"))
            {
                // Only the last event line counts. A line starting with "add " reports a plug-in,
                // and any other line, or an empty file, reports a removal.
                var line = File.ReadAllLines("/tmp/RalriTiaTemp/devices/usb").LastOrDefault();
                var plugIn = line?.StartsWith("add ") ?? false;
                
                this.devicePlugSubject.OnNext(plugIn);
                // Deleting the file after reading it makes each written event reach DevicePlug
                // once.
                File.Delete("/tmp/RalriTiaTemp/devices/usb");
            }

        }
        catch (Exception ex)
        {
            log.LogError("Error in PerSecondTimer_Tick: {Message}", ex.Message);
        }
    }

    void FastTimer_Tick(object? state)
    {
        try
        {
            // Each 200 ms tick flips between 1 and 0 while blinking; otherwise the value is pinned
            // to 1 so the LED is never left dark when blinking stops.
            if (this.blinkFrontLed)
            {
                if (this.frontPanelLedBlinkValue == 1)
                {
                    this.frontPanelLedBlinkValue = 0;
                }
                else
                {
                    this.frontPanelLedBlinkValue = 1;
                }
            }
            else
            {
                this.frontPanelLedBlinkValue = 1;
            }

            // Re-applied on every tick, so backlight mode changes reach the LED brightness within
            // 200 ms even when nothing calls SetFrontpanelLed directly.
            SetFrontpanelLed();
        }
        catch (Exception ex)
        {
            log.LogError("Error in FastTimer_Tick: {Message}", ex.Message);
        }
    }

    private string GetBacklightPath()
    {
        // The first path found is cached; if no known directory exists, the field stays empty and
        // the probing repeats on every call.
        if (!string.IsNullOrEmpty(this.backlightPath))
       
        return this.backlightPath;

        // Each later match overwrites an earlier one, so the last path in this list wins when
        // several exist.
        if (File.Exists("/sys/class/backlight/rpi_backlight/bl_power"))
        {
            backlightPath = "/sys/class/backlight/rpi_backlight/";
        }

        if (File.Exists("/sys/class/backlight/10-0045/bl_power"))
        {
            backlightPath = "/sys/class/backlight/10-0045/";
        }

        if (File.Exists("/sys/class/backlight/backlight_gpio_pwm/bl_power"))
        {
            backlightPath = "/sys/class/backlight/backlight_gpio_pwm/";
        }
        if (File.Exists("/sys/class/backlight/backlight_pwm/bl_power"))
        {
            backlightPath = "/sys/class/backlight/backlight_pwm/";
        }

        return this.backlightPath;
    }

    private void SetBacklight(bool active)
    {
        try
        {
            // Sets the mode before the write, so a failed write still leaves backlightMode
            // reflecting the request.
            this.backlightMode = active ? BacklightModes.On : BacklightModes.Off;
            this.log.LogTrace("Set backlight power to {Backlight}", active);
            // bl_power uses the Linux backlight convention, where 0 means powered on and 1 means
            // powered off.
            File.WriteAllText(GetBacklightPath() + "bl_power", active ? "0" : "1");
        }
        catch (Exception e)
        {
            log.LogError(e, "Failed to control backlight: {Message}", e.Message);
        }
    }


    public void TurnOnBacklight()
    {
        lock (this.lockObject)
        {
            // Only a move from Off powers the panel and raises DisplayActive; waking from Dimmed
            // just restores the brightness below.
            if (this.backlightMode == BacklightModes.Off)
            {
                this.log.LogTrace("Turn ON backlight");
                // DisplayActive turns true 300 ms after power-on, so the input that woke the
                // display reads false in its handler and is not passed to the UI.
                this.scheduler.Schedule(TimeSpan.FromMilliseconds(300), () => this.displayActiveSubject.OnNext(true));

                // Scheduled rather than called directly, so the sysfs write does not run while
                // this lock is held.
                this.scheduler.Schedule(() => SetBacklight(true));
            }

            this.backlightMode = BacklightModes.On;
            // Restores full configured brightness after a dim; the setter skips the write when it
            // is unchanged.
            this.CurrentBacklightBrightness = this.BacklightBrightness;
        }
    }


    public void TurnOffBacklight()
    {
        lock (this.lockObject)
        {
            // Returns early, so repeated per-second calls past the idle limit do not write sysfs
            // or raise DisplayActive again.
            if (this.backlightMode == BacklightModes.Off)
            {
                return;
            }

            this.log.LogTrace("Turn OFF backlight, current mode = {BacklightMode}", this.backlightMode);
            SetBacklight(false);
            this.displayActiveSubject.OnNext(false);
        }
    }

    public override void UserActivity()
    {
        // Restarting the stopwatch first means the per-second timer does not dim the panel right
        // after TurnOnBacklight.
        this.timeSinceLastUserActivity.Restart();
        TurnOnBacklight();
    }

    private void InitializeHardware()
    {
        // The rotary board uses the encoder on expander pins 6 and 7 with select on expander pin
        // 5. Without the expander, the encoder is on direct pins 6 and 5 and select is on direct
        // pin 9. All buttons use pull-ups and 15 ms debounce.
        if (HardwareBoard == HardwareBoardTypes.Display43Rotary)
        {
            if (gpioControllerExp != null)
            {
                this.rotaryEncoder = new RotaryEncoderMcp(pinA: 6, pinB: 7, gpioControllerExp);
                this.selectPushButton = new GpioButton(5, gpioControllerExp, true, PinMode.InputPullUp, TimeSpan.FromMilliseconds(15));
            }
            else
            {
                this.rotaryEncoder = new RotaryEncoderDirect(pinA: 6, pinB: 5, gpioControllerInt);
                this.selectPushButton = new GpioButton(9, gpioControllerInt, true, PinMode.InputPullUp, TimeSpan.FromMilliseconds(15));
            }

        }
        else if (HardwareBoard == HardwareBoardTypes.Display70Button3)
        {
            // The three-button board wires select, left and right to expander pins 7, 6 and 5.
            this.selectPushButton = new GpioButton(7, gpioControllerExp, true, PinMode.InputPullUp, TimeSpan.FromMilliseconds(15));
            GpioButton leftButton = new GpioButton(6, gpioControllerExp, true, PinMode.InputPullUp, TimeSpan.FromMilliseconds(15));
            GpioButton rightButton = new GpioButton(5, gpioControllerExp, true, PinMode.InputPullUp, TimeSpan.FromMilliseconds(15));

            // Holding left or right repeats its step after 500 ms and then every 150 ms.
            this.leftPushButton = new ButtonRepeater(leftButton, TimeSpan.FromMilliseconds(500), TimeSpan.FromMilliseconds(150));
            this.rightPushButton = new ButtonRepeater(rightButton, TimeSpan.FromMilliseconds(500), TimeSpan.FromMilliseconds(150));
            
            try
            {
                //create pwm devices for push buttons
                this.ledPwmChannelLeftPushButton = System.Device.Pwm.PwmChannel.Create(0, 4, 150, 0);
                this.ledPwmChannelSelectPushButton = System.Device.Pwm.PwmChannel.Create(0, 5, 150, 0);
                this.ledPwmChannelRightPushButton = System.Device.Pwm.PwmChannel.Create(0, 6, 150, 0);

                ledPwmChannelLeftPushButton.Start();
                ledPwmChannelSelectPushButton.Start();
                ledPwmChannelRightPushButton.Start();

                ledPwmChannelLeftPushButton.DutyCycle = 0.3;
                ledPwmChannelSelectPushButton.DutyCycle = 0.3;
                ledPwmChannelRightPushButton.DutyCycle = 0.3;
            }
            catch (Exception ex)
            {
                log.LogWarning(ex, "Failed to initialize PWM for LED for push buttons");
            }
        }
        else
        {
            // Thrown into the constructor's catch, which logs it; no input handlers or sensors are
            // set up after it.
            throw new NotSupportedException("Unsupported hardware board");
        }

        if(this.rotaryEncoder != null)
        {
            this.rotaryEncoder.PulseCountChanged += (o, e) =>
            {
                // Read before UserActivity, because a turn that wakes the display must not also
                // move the UI.
                bool displayActive = this.displayActiveSubject.Value;
                UserActivity();
                if (displayActive)
                {
                    // Sends the change since the last event, for example 10 then 13 gives +3; a
                    // negative result means the other direction.
                    this.rotateSubject.OnNext((int)e.Value - lastRotaryValue);
                }
                // Updated even while the display is off, so turns made to wake it are not replayed
                // as a jump on the next event.
                lastRotaryValue = (int)e.Value;
            };
        }

        if(this.leftPushButton != null)
        {
            this.leftPushButton.Triggered += (o, e) =>
            {
                this.log.LogDebug("Left press");
                bool displayActive = this.displayActiveSubject.Value;
                UserActivity();
                // The same wake-first rule as the encoder; each trigger, including repeats, is one
                // step of -1.
                if (displayActive)
                {
                    this.rotateSubject.OnNext(-1);
                }
            };
        }

        if (this.rightPushButton != null)
        {
            this.rightPushButton.Triggered += (o, e) =>
            {
                this.log.LogDebug("Right press");
                bool displayActive = this.displayActiveSubject.Value;
                UserActivity();
                if (displayActive)
                {
                    // The step is +1, mirroring the left button.
                    this.rotateSubject.OnNext(1);
                }
            };
        }

        this.selectPushButton.ButtonDown += (o, e) =>
        {
            bool displayActive = this.displayActiveSubject.Value;
            this.log.LogTrace("Select PRESSED, display active: {DisplayActive}", displayActive);
            UserActivity();
            // While the display is active, each press arms a one-second hold timer that replaces
            // any timer left from an earlier press.
            if (displayActive)
            {
                this.triggeredLongPress = false;
                this.ctsLongHold?.Dispose();
                // The source cancels itself after 1000 ms, which runs the registered callback as a
                // long-hold event.
                this.ctsLongHold = new CancellationTokenSource(1000);
                this.ctsLongHold.Token.Register(() =>
                {
                    this.log.LogTrace("Rotary Long Hold triggered");
                    // Marks the press as a hold, so the release that follows does not also send a
                    // short-press false.
                    this.triggeredLongPress = true;
                    this.rotaryPressSubject.OnNext(true);
                    this.ctsLongHold?.Dispose();
                    this.ctsLongHold = null;
                });
            }
            else
            {
                // The press only woke the display, so the release handler drops it.
                this.ignoreEncoderPushButton = true;
            }
        };
        this.selectPushButton.ButtonUp += (o, e) =>
        {
            bool displayActive = this.displayActiveSubject.Value;
            this.log.LogTrace("Select RELEASED, display active: {DisplayActive}, Ignore: {IgnorePush}", displayActive, this.ignoreEncoderPushButton);
            // Cancels a pending hold timer and reports a short press only if the hold did not fire
            // first; a press that woke the display does neither.
            if (!this.ignoreEncoderPushButton)
            {
                this.ctsLongHold?.Dispose();
                this.ctsLongHold = null;
                if (!this.triggeredLongPress)
                {
                    this.rotaryPressSubject.OnNext(false);
                }
            }

            // Always cleared on release, so only the single press that woke the display is
            // dropped.
            this.ignoreEncoderPushButton = false;
        };

        try
        {
            // The LM75 sits on I2C bus 1 at address 0x48; if it fails, the field stays null and
            // ReadBoardTemperature returns null.
            this.boardTemperatureSensor = new Lm75(I2cDevice.Create(new I2cConnectionSettings(1, 0x48)));
        }
        catch (Exception ex)
        {
            log.LogWarning(ex, "Failed to initialize temperature sensor: {Message}", ex.Message);
        }

        try
        {
            // The RGB front LED uses PWM chip 0, channels 1 to 3, at 150 Hz with zero initial
            // duty; if any channel fails, SetFrontpanelLed skips the RGB write.
            this.ledPwmChannelR = System.Device.Pwm.PwmChannel.Create(0, 1, 150, 0);
            this.ledPwmChannelG = System.Device.Pwm.PwmChannel.Create(0, 2, 150, 0);
            this.ledPwmChannelB = System.Device.Pwm.PwmChannel.Create(0, 3, 150, 0);

            ledPwmChannelR.Start();
            ledPwmChannelG.Start();
            ledPwmChannelB.Start();
        }
        catch (Exception ex)
        {
            log.LogWarning(ex, "Failed to initialize PWM for LED");
        }
    }

    public void SetupExternalDisplay(ExternalDisplays externalDisplayType)
    {
        try
        {
            // Only the ST7789 240x135 type is handled; any other value leaves ExternalDisplay
            // null.
            if (externalDisplayType == ExternalDisplays.ST7789_240x135)
            {
                log.LogInformation("Initialize ST7789 240x135 display");
                var adapter = new MeadowAdapter(this.gpioControllerInt);

                // SPI bus 5 at 48 MHz, with chip select on GPIO8 and data/command on GPIO20. There
                // is no reset pin, and the panel is created as 135 by 240 in RGB565.
                var spiBus = adapter.CreateSpiBus(5, new Frequency(48000, Frequency.UnitType.Kilohertz));
                var chipSelectPin = adapter.Pins.GPIO8;
                var dcPin = adapter.Pins.GPIO20;
                this.externalDisplay = new St7789(spiBus, chipSelectPin, dcPin, null, 135, 240, ColorMode.Format16bppRgb565);
            }
        }
        catch (Exception ex)
        {
            log.LogError(ex, "Failed to initialize external display: {Message}", ex.Message);
        }
    }

    public IPixelDisplay ExternalDisplay => this.externalDisplay;


    public IObservable<bool> RotaryPress => this.rotaryPressSubject.AsObservable();
    public IObservable<int> Rotate => this.rotateSubject.AsObservable();

    public IObservable<bool> DevicePlug => this.devicePlugSubject.AsObservable();

    public IObservable<bool> DisplayActive => this.displayActiveSubject.AsObservable();

    public override void Dispose()
    {
        base.Dispose();
        // The rest of Dispose leaves the panel in a visible shutdown state: the backlight on at
        // 40, the button LEDs off, and the front LED red.
        StopHealthTimer();

        this.boardTemperatureSensor?.Dispose();
        SetBacklight(true);
        // Routed through the setter so the front LED is also refreshed.
        this.CurrentBacklightBrightness = 40;
        this.frontPanelLedBrightness = 0.05f;

        if(this.ledPwmChannelLeftPushButton != null) this.ledPwmChannelLeftPushButton.DutyCycle = 0;
        if (this.ledPwmChannelSelectPushButton != null) this.ledPwmChannelSelectPushButton.DutyCycle = 0;
        if (this.ledPwmChannelRightPushButton != null) this.ledPwmChannelRightPushButton.DutyCycle = 0;

        // Sets red as the override before the controllers below are disposed, so the PWM write
        // still reaches the hardware.
        SetFrontpanelLed(Color.Red);

        // Disposed separately because the expander was created with shouldDispose false.
        this.gpioControllerInt?.Dispose();
        this.expander?.Dispose();
        this.gpioControllerExp?.Dispose();
    }

    public Temperature? ReadBoardTemperature()
    {
        try
        {
            // Null when the sensor failed to initialise; read errors are logged and also return
            // null.
            return this.boardTemperatureSensor?.Temperature;
        }
        catch (Exception e)
        {
            log.LogError(e, "Error while reading board temperature: {Message}", e.Message);
            return null;
        }
    }

    public Task<IList<ConfigIssue>> VerifyGlobalConfig()
    {
        var issues = new List<ConfigIssue>();

        LinuxIoHelper.CheckNetworkConfig(issues);

        // A bit depth other than 32, or none at all when fbset cannot be parsed, fails this check.
        issues.Add(ConfigIssue.RunCheck("DISPLAY_BIT_DEPTH",
            "Display Color Depth",
            "Incorrect display color depth can cause issues with the UI, such as missing or incorrect colors. The expected color depth is 32 bits.",
            IssueSeverities.Max,
            () => GetDisplayBitDepth() == 32));

        issues.Add(ConfigIssue.RunCheck("NETWORK_LINK_SPEED",
            "Network Link Speed",
            "The wired network link is running below 1 Gbps. This can limit throughput when recording or playing back a large number of universes. Check the cable and switch port.",
            IssueSeverities.Max,
            () =>
            {
                var networkSpeed = LinuxIoHelper.GetNetworkSpeedMbit();
                if (!networkSpeed.HasValue)
                    throw new Exception("No active ethernet interface reported a link speed");

                // The speed is in Mbit/s, so 1000 or more passes, and for example 100 fails.
                return networkSpeed.Value >= 1000;
            }));

        return Task.FromResult<IList<ConfigIssue>>(issues);
    }

    public Temperature? ReadCpuTemperature() => LinuxIoHelper.ReadCpuTemperature(log);

    public (int? Speed, int? PulsesPerRevolution, bool? FailStatus) ReadFanData()
    {
        try
        {
            // Only the first hwmon device whose name is emc2305 is read; if none matches, or on
            // any error, all three results are null.
            var hwmonDirs = Directory.GetDirectories("/sys/class/hwmon", "hwmon*");
            foreach (var hwmon in hwmonDirs)
            {
                var namePath = Path.Combine(hwmon, "name");
                if (File.Exists(namePath) && File.ReadAllText(namePath).Trim() == "emc2305")
                {
                    int? fanRpm = null;
                    var fanInputPath = Path.Combine(hwmon, "fan1_input");
                    if (File.Exists(fanInputPath) && int.TryParse(File.ReadAllText(fanInputPath).Trim(), out var rpm))
                        fanRpm = rpm;

                    int? pwmPercentage = null;
                    var pwmPath = Path.Combine(hwmon, "pwm1");
                    // The raw pwm1 value is returned in the PulsesPerRevolution slot.
                    if (File.Exists(pwmPath) && int.TryParse(File.ReadAllText(pwmPath).Trim(), out var pwm))
                        pwmPercentage = pwm;

                    var isFanFailure = false;
                    // A failure means the fan is driven above 10 but reports 0 RPM; if either
                    // reading is missing, the lifted comparisons are false and no failure is
                    // reported.
                    if (pwmPercentage > 10 && fanRpm == 0)
                        isFanFailure = true;

                    return (fanRpm, pwmPercentage, isFanFailure);
                }
            }
        }
        catch (Exception ex)
        {
            this.log.LogError(ex, "Error while reading fan data: {Message}", ex.Message);
        }

        return (null, null, null);
    }

    private void SetFrontpanelLed()
    {
        // An override colour set through SetFrontpanelLed(Color) beats the default from
        // SetDefaultFrontpanelLed.
        var color = overrideFrontPanelLedColor ?? defaultFrontPanelLedColor;
        color.ColorToHLS(out var h, out var l, out var s);

        // Any backlight mode other than On drops the LED to a quarter, for example 0.05 becomes
        // 0.0125 when dimmed or off.
        var brightness = this.frontPanelLedBrightness * (this.backlightMode == BacklightModes.On ? 1f : 0.25f);

        // Lightness is scaled by half the brightness, so at 0.05 with the backlight on, lightness
        // is multiplied by 0.025.
        l *= brightness / 2;

        //blinking is only on/off, don't dim it
        l *= this.frontPanelLedBlinkValue;
        
        ColorExtensions.HLSToRGB(h, l, s, out var r, out var g, out var b);

        
        
        // Skipped when the RGB channels failed to initialise; a failed write is logged and does
        // not stop the button LED update.
        if(this.ledPwmChannelR != null && this.ledPwmChannelG != null && this.ledPwmChannelB != null)
        {
            try
            {
                this.ledPwmChannelR.DutyCycle = r;
                this.ledPwmChannelG.DutyCycle = g;
                this.ledPwmChannelB.DutyCycle = b;
            }
            catch (Exception ex)
            {
                log.LogError(ex, "Failed to set PWM channels for Front LED: {Message}", ex.Message);
                
            }
        }
        
        if(this.ledPwmChannelLeftPushButton != null && this.ledPwmChannelSelectPushButton != null && this.ledPwmChannelRightPushButton != null)
        {
            // Button LEDs get the mode-scaled brightness directly as duty, for example 0.05 gives
            // 5 %; they do not blink or take the colour.
            double dim = brightness;
            try
            {
                this.ledPwmChannelLeftPushButton.DutyCycle = dim;
                this.ledPwmChannelSelectPushButton.DutyCycle = dim;
                this.ledPwmChannelRightPushButton.DutyCycle = dim;

            }
            catch (Exception ex)
            {
                log.LogError(ex, "Failed to set PWM channels for push button LEDs: {Message}", ex.Message);
            }
        }
    }

    private void SetDefaultFrontpanelLed(Color color)
    {
        this.defaultFrontPanelLedColor = color;
        // Applies at once, but stays hidden while an override colour is set.
        SetFrontpanelLed();
    }

    public void SetFrontpanelLed(Color color)
    {
        this.log.LogTrace("Set Front LED color {Color}", color);
        this.overrideFrontPanelLedColor = color;
        SetFrontpanelLed();
    }

    public void SystemReady()
    {
        // Runs only once; later calls neither switch the default back to green nor log anything.
        if (!this.systemReady)
        {
            SetDefaultFrontpanelLed(Color.Green);
            this.systemReady = true;
        }
    }
    private static int? GetDisplayBitDepth()
    {
        try
        {
            // Start a new process to run the fbset command
            var process = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = "fbset",
                    Arguments = "-i -fb /dev/fb0",
                    // UseShellExecute must be false to redirect output
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true
                }
            };

            // The process is not disposed; its output is read to the end before waiting, so
            // WaitForExit returns after fbset exits.
            process.Start();
            
            // Read the output of the command
            string output = process.StandardOutput.ReadToEnd();
            // Failures here go to the console rather than the class logger, because this method is
            // static and has no access to log.
            process.WaitForExit();

            // Parse the output to find the bits per pixel
            // The output line we are looking for is typically: "geometry 720 480 720 480 32"
            foreach (var line in output.Split('\n'))
            {
                if (line.Contains("geometry"))
                {
                    var parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    // The sixth token is the bit depth, for example "geometry 720 480 720 480 32"
                    // splits into six parts, and parts[5] gives 32.
                    if (parts.Length >= 6 && int.TryParse(parts[5], out int bitDepth))
                    {
                        return bitDepth;
                    }
                }
            }

            // If we couldn't find it
            Console.WriteLine("Error: Could not parse bit depth from fbset output.");
            // The caller treats null as a failed check, because it is not 32.
            return null;
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error running fbset: " + ex.Message);
            return null;
        }
    }


    public IList<SerialPortInfo> ListSerialPorts()
    {
        var fullPortInfo = new List<SerialPortInfo>();

        //internal

        var tty = new DirectoryInfo("/dev").GetFiles("ttyS*");
        foreach (var fileInfo in tty)
        {
            // ttyS0 is left out of the list; every other ttyS* node is listed as an internal port.
            if(!fileInfo.FullName.EndsWith("ttyS0"))
                fullPortInfo.Add(new SerialPortInfo { Manufacturer = "Internal", Product = "Internal S", PortName = fileInfo.FullName });
        }

        tty = new DirectoryInfo("/dev").GetFiles("ttyAMA*");
        foreach (var fileInfo in tty)
        {
            // ttyAMA0 is left out in the same way.
            if (!fileInfo.FullName.EndsWith("ttyAMA0"))
                fullPortInfo.Add(new SerialPortInfo { Manufacturer = "Internal", Product = "Internal AMA", PortName = fileInfo.FullName });
        }



        //external


        try
        {
            // The names are logged here and also used below as a filter.
            var ports = SerialPort.GetPortNames();
            foreach (var port in ports)
            {
                this.log.LogTrace("Serial port: {SerialPort}", port);
            }


            var usbTtyDevices = LinuxIoHelper.GetUsbTtyDevices(this.log);
            foreach (var usbTtyDevice in usbTtyDevices)
            {
                var manufacturer = LinuxIoHelper.ReadDeviceInfo(usbTtyDevice.Parent, "manufacturer");
                var product = LinuxIoHelper.ReadDeviceInfo(usbTtyDevice.Parent, "product");

                this.log.LogTrace("USB device: {Parent} {DeviceName}   Manufacturer: {Manufacturer}   Product: {Product}", usbTtyDevice.Parent, usbTtyDevice.Device, manufacturer, product);

                // A USB tty is listed only if its device name exactly matches a name from
                // GetPortNames; an error anywhere in this block keeps the internal ports found so
                // far.
                if (ports.Contains(usbTtyDevice.Device))
                {
                    fullPortInfo.Add(new SerialPortInfo { PortName = usbTtyDevice.Device, Manufacturer = manufacturer, Product = product });
                }
            }
        }
        catch (Exception e)
        {
            this.log.LogWarning(e, "Failed to list serial ports: {Message}", e.Message);

        }

        return fullPortInfo;
    }
    /// <summary>
    /// Tags are keyed by the cpuinfo serial, which is null if cpuinfo had no Serial line.
    /// </summary>
    public Task SetHardwareTags(IEnumerable<(string id, string productName, string name)> outputs)
    {
        return base.SetHardwareTags(this.SerialNumber, outputs);
    }

    protected override (long busyTicks, long totalTicks)? GetSystemCpuTimes()
    {
        try
        {
            return ReadProcStatCpuTimes();
        }
        catch (Exception e)
        {
            // Logged only at Debug level; the null return tells the caller that no CPU reading is
            // available.
            this.log.LogDebug(e, "Failed to read CPU usage: {Message}", e.Message);
            return null;
        }
    }

    (double used, double total) GetMemoryUsage()
    {
        // /proc/meminfo values are in kB; used memory is MemTotal minus MemAvailable, and a
        // missing line counts as 0.
        var memInfoLines = File.ReadAllLines("/proc/meminfo");
        double totalMemory = 0;
        double availableMemory = 0;

        foreach (var line in memInfoLines)
        {
            if (line.StartsWith("MemTotal:"))
            {
                totalMemory = double.Parse(line.Split(':')[1].Trim().Split(' ')[0]);
            }
            if (line.StartsWith("MemAvailable:"))
            {
                availableMemory = double.Parse(line.Split(':')[1].Trim().Split(' ')[0]);
            }
        }

        // Dividing by 1024 gives MB, for example 4000000 kB total with 2976000 kB available gives
        // 1000 MB used of about 3906 MB.
        return ((totalMemory - availableMemory) / 1024, totalMemory / 1024);
    }

    private int? GetNetworkLinkSpeed(string interfaceName)
    {
        // The sysfs speed file holds Mbit/s as an integer; a missing file or unparsable content
        // gives null.
        var speedFilePath = $"/sys/class/net/{interfaceName}/speed";

        try
        {
            if (File.Exists(speedFilePath))
            {
                var speedContent = File.ReadAllText(speedFilePath).Trim();
                if (int.TryParse(speedContent, out var speed))
                {
                    return speed;
                }
            }
        }
        catch (IOException)
        {
            // Can happen if the interface is down or link is disconnected, which is normal.
        }
        catch (Exception ex)
        {
            this.log.LogError(ex, "An error occurred while reading the link speed: {Message}", ex.Message);
        }
        return null;
    }

    public override Task<DeviceStatus> GetDeviceStatus()
    {
        // Storage figures come from the root filesystem; 1048576 bytes make one MB.
        var storage = new DriveInfo("/");
        var sysMemUsage = GetMemoryUsage();
        var sysCpuUsage = GetCpuUsage();

        return Task.FromResult(new DeviceStatus
        {
            HostName = System.Environment.MachineName,
            CpuTemperature = ReadCpuTemperature(),
            BoardTemperature = ReadBoardTemperature(),
            StorageTotalMB = (int)(storage.TotalSize / 1048576),
            StorageUsageMB = (int)((storage.TotalSize - storage.TotalFreeSpace) / 1048576),
            SysCpuUsage = sysCpuUsage.sys,
            AppCpuUsage = sysCpuUsage.app,
            SysMemoryTotalMB = (int)sysMemUsage.total,
            SysMemoryUsageMB = (int)sysMemUsage.used,
            AppMemoryUsageMB = GetAppMemoryUsageMB(),
            NetworkSpeedMbit = GetNetworkLinkSpeed("eth0"),
            AppUpTime = this.appUpTime.Elapsed,
            SystemUpTime = GetSystemUptime(),
        });
    }

    public void SetSystemDateTime(DateTime newDateTime) => LinuxIoHelper.SetSystemDateTime(newDateTime, this.log);

    private const string ChronySourcesDir = "/etc/chrony/sources.d";
    private const string ChronySourceFile = "local-ntp.sources";

    public void UpdateNtpSource(string ntpServer)
    {
        try
        {
            var filePath = Path.Combine(ChronySourcesDir, ChronySourceFile);
            // An empty or whitespace server removes the custom source, so chrony falls back to its
            // other configured sources.
            if (string.IsNullOrWhiteSpace(ntpServer))
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                    this.log.LogInformation("Deleted NTP source file: {FilePath}", filePath);
                }
                else
                {
                    this.log.LogInformation("No NTP source file to delete: {FilePath}", filePath);
                }
            }
            else
            {
                Directory.CreateDirectory(ChronySourcesDir);

                // One "server … iburst prefer" line, so chrony makes quick initial requests to
                // this server and favours it.
                var fileContent = $"server {ntpServer} iburst prefer\n";
                File.WriteAllText(filePath, fileContent);
                // Sets the file to owner read/write and group/other read, the same as mode 644.
                File.SetUnixFileMode(filePath, UnixFileMode.OtherRead | UnixFileMode.GroupRead | UnixFileMode.UserWrite | UnixFileMode.UserRead);
                this.log.LogInformation("Updated NTP source file: {FilePath} with server: {NtpServer}", filePath, ntpServer);
            }
            
            // Reload Chrony configuration
            RunChronycCommand("reload sources");
            this.log.LogInformation("Reloaded Chrony sources");
            var output = RunChronycCommand("sources");
            this.log.LogInformation("chronyc sources output:\n{SourcesOutput}", output);
        }
        catch (Exception ex)
        {
            this.log.LogError(ex, "Failed to update NTP source or reload Chrony");
        }
    }

    private string RunChronycCommand(string command)
    {
        try
        {
            var startInfo = new ProcessStartInfo
            {
                FileName = "/usr/bin/chronyc",
                Arguments = command,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };

            using (var process = new Process { StartInfo = startInfo })
            {
                process.Start();
                // Stdout is read in full before stderr, then the method waits for the process to
                // exit.
                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();

                // A nonzero exit code is logged with stderr and turned into an exception, so
                // callers never get partial output back as success.
                if (process.ExitCode != 0)
                {
                    this.log.LogError("chronyc {Command} failed with exit code {ExitCode}: {Error}", command, process.ExitCode, error);
                    throw new InvalidOperationException($"chronyc {command} failed: {error}");
                }
                return output;
            }
        }
        catch (Exception ex)
        {
            this.log.LogError(ex, "Error executing chronyc {Command}", command);
            throw;
        }
    }

    public Task<(string StatusLine, string? ReferenceIp)> GetChronyStatus()
    {
        var sources = RunChronycCommand("sources");
        var trackings = RunChronycCommand("tracking");

        // Returns the raw text of chronyc sources and chronyc tracking as the two tuple items,
        // with no parsing; chronyc errors surface as exceptions.
        return Task.FromResult((sources, trackings));

    }

    /// <summary>
    /// Extra fields for the health log; null properties are left out when serialised with
    /// Newtonsoft.
    /// </summary>
    public class InternalHealthData
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? RotaryInterruptCount { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? McpInterruptPin { get; set; }

    }

    /// <summary>
    /// Only On gives the front and button LEDs full brightness; Dimmed is entered only from On by
    /// the per-second timer.
    /// </summary>
    public enum BacklightModes
    {
        Off = 0,
        Dimmed = 1,
        On = 2,
    }
}
