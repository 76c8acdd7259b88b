// Stand-in for Haukcode.MidiDevice: ports are the ALSA raw-MIDI files under /dev/snd; with none present the lists are empty ("no device").
using System.Reactive.Subjects;
using Haukcode.MidiDevice.Structs;

namespace Haukcode.MidiDevice.Structs
{
    /// <summary>One MIDI message as read from a port (status byte, data bytes; SysEx keeps all its bytes in Raw).</summary>
    public readonly record struct MidiMessage(byte Status, byte Data1, byte Data2, byte[] Raw)
    {
        public byte Channel => (byte)(Status & 0x0F);
        public byte Command => (byte)(Status & 0xF0);
    }
}

namespace Haukcode.MidiDevice
{
    public record MidiInputDeviceInfo(string Name, string Path);
    public record MidiOutputDeviceInfo(string Name, string Path);

    public static class MidiDeviceManager
    {
        internal const string DeviceFolder = "/dev/snd";

        private static IEnumerable<(string Name, string Path)> Ports()
        {
            if (!Directory.Exists(DeviceFolder)) yield break;
            foreach (var path in Directory.GetFiles(DeviceFolder, "midiC*D*").Order())
            {
                var card = Path.GetFileName(path)[5..].Split('D');
                var idFile = $"/proc/asound/card{card[0]}/id";
                var name = File.Exists(idFile) ? File.ReadAllText(idFile).Trim() : Path.GetFileName(path);
                yield return ($"{name}:{card[1]}", path);
            }
        }

        public static IEnumerable<MidiInputDeviceInfo> GetInputDevices() => Ports().Select(p => new MidiInputDeviceInfo(p.Name, p.Path)).ToList();
        public static IEnumerable<MidiOutputDeviceInfo> GetOutputDevices() => Ports().Select(p => new MidiOutputDeviceInfo(p.Name, p.Path)).ToList();
    }

    public sealed class MidiInputDevice : IDisposable
    {
        private readonly FileStream stream;
        private readonly Subject<MidiMessage> messages = new();
        private readonly CancellationTokenSource cts = new();

        public MidiInputDeviceInfo Info { get; }
        public IObservable<MidiMessage> Messages => messages;

        private MidiInputDevice(MidiInputDeviceInfo info)
        {
            Info = info;
            stream = new FileStream(info.Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1, true);
            _ = Task.Run(ReadLoop);
        }

        public static MidiInputDevice Open(MidiInputDeviceInfo info) => new(info);

        private async Task ReadLoop()
        {
            var buf = new byte[256];
            var sysex = new List<byte>();
            byte running = 0; var data = new List<byte>();
            try
            {
                while (!cts.IsCancellationRequested)
                {
                    int n = await stream.ReadAsync(buf, cts.Token);
                    if (n <= 0) break;
                    for (int i = 0; i < n; i++)
                    {
                        byte b = buf[i];
                        if (b >= 0xF8) { messages.OnNext(new MidiMessage(b, 0, 0, [b])); continue; }
                        if (b == 0xF0) { sysex.Clear(); sysex.Add(b); running = 0; continue; }
                        if (sysex.Count > 0) { sysex.Add(b); if (b == 0xF7) { messages.OnNext(new MidiMessage(0xF0, 0, 0, sysex.ToArray())); sysex.Clear(); } continue; }
                        if (b >= 0x80) { running = b; data.Clear(); continue; }
                        if (running == 0) continue;
                        data.Add(b);
                        int need = (running & 0xF0) is 0xC0 or 0xD0 ? 1 : 2;
                        if (data.Count == need)
                        {
                            messages.OnNext(new MidiMessage(running, data[0], need > 1 ? data[1] : (byte)0, [running, .. data]));
                            data.Clear();
                        }
                    }
                }
            }
            catch (Exception ex) when (ex is OperationCanceledException or ObjectDisposedException or IOException) { }
            messages.OnCompleted();
        }

        public void Dispose() { cts.Cancel(); stream.Dispose(); }
    }

    public sealed class MidiOutputDevice : IDisposable
    {
        private readonly FileStream stream;

        private MidiOutputDevice(MidiOutputDeviceInfo info) => stream = new FileStream(info.Path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);

        public static MidiOutputDevice Open(MidiOutputDeviceInfo info) => new(info);

        public void SendRaw(byte[] data) { lock (stream) { stream.Write(data); stream.Flush(); } }

        public void Send(byte status, byte data1, byte data2) => SendRaw((status & 0xF0) is 0xC0 or 0xD0 ? [status, data1] : [status, data1, data2]);

        public void Dispose() => stream.Dispose();
    }

    /// <summary>Raises DeviceListChanged when raw-MIDI files appear or vanish under /dev/snd.</summary>
    public sealed class MidiDeviceWatcher : IDisposable
    {
        private FileSystemWatcher? watcher;

        public event EventHandler? DeviceListChanged;

        public void Start()
        {
            if (!Directory.Exists(MidiDeviceManager.DeviceFolder)) return;
            watcher = new FileSystemWatcher(MidiDeviceManager.DeviceFolder, "midiC*") { EnableRaisingEvents = true };
            watcher.Created += (_, _) => DeviceListChanged?.Invoke(this, EventArgs.Empty);
            watcher.Deleted += (_, _) => DeviceListChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose() => watcher?.Dispose();
    }
}
