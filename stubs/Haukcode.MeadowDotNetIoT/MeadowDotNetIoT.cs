// Stand-in for Haukcode.MeadowDotNetIoT: GPIO push buttons (debounced), button auto-repeat, quadrature rotary encoders and a Meadow adapter (pins, SPI bus) over System.Device.Gpio.
using System.Device.Gpio;
using Meadow.Hardware;
using Meadow.Units;

namespace Haukcode.MeadowDotNetIoT;

public class MeadowAdapter
{
    private readonly GpioController controller;
    public MeadowAdapter(GpioController controller) { this.controller = controller; Pins = new PinList(controller); }
    public PinList Pins { get; }
    public SpiBus CreateSpiBus(int busId, Frequency speed) => new(busId, 0, speed);

    public class PinList(GpioController c)
    {
        public Pin GPIO8 => new(c, 8);
        public Pin GPIO20 => new(c, 20);
        public Pin GPIO25 => new(c, 25);
    }
}

public class GpioButton : IDisposable
{
    private readonly GpioController controller;
    private readonly int pin;
    private readonly bool activeLow;
    private readonly TimeSpan debounce;
    private DateTime lastChange = DateTime.MinValue;

    public event EventHandler? ButtonDown;
    public event EventHandler? ButtonUp;
    public bool IsPressed { get; private set; }

    public GpioButton(int pin, GpioController controller, bool activeLow, PinMode mode, TimeSpan debounce)
    {
        this.pin = pin; this.controller = controller; this.activeLow = activeLow; this.debounce = debounce;
        controller.OpenPin(pin, mode);
        controller.RegisterCallbackForPinValueChangedEvent(pin, PinEventTypes.Rising | PinEventTypes.Falling, OnChanged);
    }

    private void OnChanged(object sender, PinValueChangedEventArgs e)
    {
        var now = DateTime.UtcNow;
        if (now - lastChange < debounce) return;
        lastChange = now;
        bool pressed = (e.ChangeType == PinEventTypes.Falling) == activeLow;
        if (pressed == IsPressed) return;
        IsPressed = pressed;
        (pressed ? ButtonDown : ButtonUp)?.Invoke(this, EventArgs.Empty);
    }

    public void Dispose() => controller.UnregisterCallbackForPinValueChangedEvent(pin, OnChanged);
}

/// <summary>Fires Triggered on press, then after the delay every interval while held.</summary>
public class ButtonRepeater
{
    private Timer? timer;
    public event EventHandler? Triggered;

    public ButtonRepeater(GpioButton button, TimeSpan delay, TimeSpan interval)
    {
        button.ButtonDown += (_, _) =>
        {
            Triggered?.Invoke(this, EventArgs.Empty);
            timer = new Timer(_ => Triggered?.Invoke(this, EventArgs.Empty), null, delay, interval);
        };
        button.ButtonUp += (_, _) => { timer?.Dispose(); timer = null; };
    }
}

public class PulseCountEventArgs(long value) : EventArgs { public long Value { get; } = value; }

public interface IRotaryEncoder
{
    long InterruptCount { get; }
    long PulseCount { get; }
    event EventHandler<PulseCountEventArgs> PulseCountChanged;
}

/// <summary>Quadrature decoding of two GPIO inputs: one step per full detent (4 transitions).</summary>
public class RotaryEncoderDirect : IRotaryEncoder
{
    private static readonly int[] Table = [0, -1, 1, 0, 1, 0, 0, -1, -1, 0, 0, 1, 0, 1, -1, 0];
    private readonly GpioController controller;
    private readonly int pinA, pinB;
    private int state, sub;
    private long interrupts;

    public long InterruptCount => Interlocked.Read(ref interrupts);
    public long PulseCount { get; private set; }
    public event EventHandler<PulseCountEventArgs>? PulseCountChanged;

    public RotaryEncoderDirect(int pinA, int pinB, GpioController controller)
    {
        this.pinA = pinA; this.pinB = pinB; this.controller = controller;
        foreach (var p in new[] { pinA, pinB })
        {
            controller.OpenPin(p, PinMode.InputPullUp);
            controller.RegisterCallbackForPinValueChangedEvent(p, PinEventTypes.Rising | PinEventTypes.Falling, OnChanged);
        }
    }

    private void OnChanged(object sender, PinValueChangedEventArgs e)
    {
        Interlocked.Increment(ref interrupts);
        lock (Table)
        {
            int now = (controller.Read(pinA) == PinValue.High ? 2 : 0) | (controller.Read(pinB) == PinValue.High ? 1 : 0);
            sub += Table[(state << 2) | now];
            state = now;
            if (Math.Abs(sub) < 4) return;
            PulseCount += Math.Sign(sub);
            sub = 0;
        }
        PulseCountChanged?.Invoke(this, new PulseCountEventArgs(PulseCount));
    }
}

/// <summary>The same decoder for an encoder wired to an MCP23008 expander's GPIO controller.</summary>
public class RotaryEncoderMcp(int pinA, int pinB, GpioController controller) : RotaryEncoderDirect(pinA, pinB, controller);
