// Server-side business objects: live server state, trigger instances, release data, backups, files, menus and fixture control.
using JalneTec.WelvaLio.Contract;

namespace JalneTec.RalriTia.BusinessObject;

/// <summary>Live values shared with a remote UI; any change marks the state to be sent.</summary>
public class CurrentServerState
{
    private double masterDimmer = 1.0, masterVolume = 1.0, fixtureControlRed, fixtureControlGreen, fixtureControlBlue;
    private bool masterMute, outputMute;
    private readonly Dictionary<int, double> zoneDimmers = new();

    public string? Code { get; set; }
    public bool SendToServer { get; private set; }

    public double MasterDimmer { get => masterDimmer; set { Set(ref masterDimmer, value); masterDimmerSubject.OnNext(value); } }
    public double MasterVolume { get => masterVolume; set => Set(ref masterVolume, value); }
    public bool MasterMute { get => masterMute; set { Set(ref masterMute, value); masterMuteSubject.OnNext(value); } }
    public bool OutputMute { get => outputMute; set { Set(ref outputMute, value); outputMuteSubject.OnNext(value); } }
    public double FixtureControlRed { get => fixtureControlRed; set => Set(ref fixtureControlRed, value); }
    public double FixtureControlGreen { get => fixtureControlGreen; set => Set(ref fixtureControlGreen, value); }
    public double FixtureControlBlue { get => fixtureControlBlue; set => Set(ref fixtureControlBlue, value); }

    private void Set<T>(ref T field, T value)
    {
        if (EqualityComparer<T>.Default.Equals(field, value)) return;
        field = value;
        SendToServer = true;
    }

    public void ResetSendFlag() => SendToServer = false;

    private readonly System.Reactive.Subjects.BehaviorSubject<bool> masterMuteSubject = new(false), outputMuteSubject = new(false);
    private readonly System.Reactive.Subjects.BehaviorSubject<double> masterDimmerSubject = new(1.0);

    /// <summary>Current mute state first, then every change.</summary>
    public IObservable<bool> MasterMuteObservable => System.Reactive.Linq.Observable.DistinctUntilChanged(masterMuteSubject);
    public IObservable<bool> OutputMuteObservable => System.Reactive.Linq.Observable.DistinctUntilChanged(outputMuteSubject);
    public IObservable<double> MasterDimmerObservable => System.Reactive.Linq.Observable.DistinctUntilChanged(masterDimmerSubject);

    public bool TryGetZoneDimmer(int zoneId, out double value)
    {
        lock (zoneDimmers) return zoneDimmers.TryGetValue(zoneId, out value);
    }

    /// <summary>Zone dimmer level; zones never set are at full (1.0).</summary>
    public double GetZoneDimmer(int zoneId)
    {
        lock (zoneDimmers) return zoneDimmers.TryGetValue(zoneId, out var v) ? v : 1.0;
    }

    public void SetZoneDimmer(int zoneId, double value)
    {
        lock (zoneDimmers)
        {
            if (zoneDimmers.TryGetValue(zoneId, out var v) && v == value) return;
            zoneDimmers[zoneId] = value;
        }
        SendToServer = true;
    }

    public Dictionary<int, double> GetZoneDimmers()
    {
        lock (zoneDimmers) return new Dictionary<int, double>(zoneDimmers);
    }
}

/// <summary>A running instance of an input trigger: received data (triggered, value) updates its state and a triggering one runs its action.</summary>
public class TriggerInstance : ITriggerInstance
{
    private readonly System.Reactive.Subjects.Subject<(bool, object)> received = new();

    public TriggerInstance()
    {
        InjectReceivedData = System.Reactive.Observer.Create<(bool, object)>(OnReceived);
    }

    public int Id { get; set; }
    public Func<int, object, Task> Action { get; set; } = (_, _) => Task.CompletedTask;
    public bool IsTriggered { get; set; }
    public object State { get; set; }
    public IObserver<(bool, object)> InjectReceivedData { get; }
    public IObservable<(bool, object)> ReceivedData => received;

    private void OnReceived((bool triggered, object value) data)
    {
        IsTriggered = data.triggered;
        State = data.value;
        received.OnNext(data);
        if (data.triggered) _ = Action(Id, data.value);
    }

    /// <summary>Bytes of a payload: hex pairs ("0D 0A") when hex, else UTF-8 text with \r \n \t \\ and \xHH escapes.</summary>
    public static byte[] GetPayloadBytes(string payload, bool hex)
    {
        if (hex) return Convert.FromHexString(new string(payload.Where(Uri.IsHexDigit).ToArray()));
        var bytes = new List<byte>();
        for (int i = 0; i < payload.Length; i++)
        {
            if (payload[i] == '\\' && i + 1 < payload.Length)
            {
                var c = payload[++i];
                if (c == 'x' && i + 2 < payload.Length && byte.TryParse(payload.AsSpan(i + 1, 2), System.Globalization.NumberStyles.HexNumber, null, out var b)) { bytes.Add(b); i += 2; continue; }
                bytes.AddRange(System.Text.Encoding.UTF8.GetBytes(c switch { 'r' => "\r", 'n' => "\n", 't' => "\t", _ => c.ToString() }));
                continue;
            }
            bytes.AddRange(System.Text.Encoding.UTF8.GetBytes(payload[i].ToString()));
        }
        return bytes.ToArray();
    }
}

/// <summary>Version of the running release.</summary>
public class ReleaseData
{
    public string? Version { get; set; }
    public string? VersionPrefix { get; set; }
    public DateTime? Date { get; set; }
    public string? AppCommitId { get; set; }

    public string FullVersion => (VersionPrefix ?? string.Empty) + Version;
}

/// <summary>One file of a backup: which part it belongs to, where it is and where it goes in the archive.</summary>
public class BackupFile
{
    public BackupParts BackupPart { get; set; }
    public string File { get; set; }
    public string? Folder { get; set; }
    public string? ArchiveName { get; set; }
    public string? ContentHash { get; set; }

    public BackupFile() { }

    public BackupFile(BackupParts backupPart, string file, string? folder, string? archiveName, string? contentHash)
    {
        BackupPart = backupPart;
        File = file;
        Folder = folder;
        ArchiveName = archiveName;
        ContentHash = contentHash;
    }
}

public class BackupInfo
{
    public string? MachineName { get; set; } = Environment.MachineName;
    public DateTimeOffset Timestamp { get; set; } = DateTimeOffset.UtcNow;
    public string? Version { get; set; }
    public int CueCount { get; set; }
    public int SoundCount { get; set; }
    public int TimelineCount { get; set; }
    public int PresetCount { get; set; }
    public long TotalSize { get; set; }
}

/// <summary>The files of a backup being made, with its summary and the temporary files to remove afterwards.</summary>
public class BackupInfoFiles
{
    public BackupInfo Info { get; set; } = new();
    public List<BackupFile> Files { get; set; } = new();
    public List<string> Cleanup { get; set; } = new();
}

/// <summary>What a backup file holds.</summary>
public class BackupData
{
    public class SubItem
    {
        public int Id { get; set; }
        public string? Code { get; set; }
        public string? Name { get; set; }
        public string? File { get; set; }
        public string? Folder { get; set; }

        public SubItem() { }
        /// <summary>Name is the item's entry in the archive (under Folder), the one a per-item restore extracts.</summary>
        public SubItem(BackupFile file) { Name = File = Path.GetFileName(file.File); Folder = file.Folder ?? string.Empty; }
    }

    public int SerializationVersion { get; set; } = 1;
    public BackupTypes BackupType { get; set; }
    public string? MachineName { get; set; }
    public DateTimeOffset Timestamp { get; set; }
    public string? Version { get; set; }
    public List<SubItem>? Cues { get; set; }
    public List<SubItem>? Sounds { get; set; }
    public List<SubItem>? Timelines { get; set; }
}

public class BackupRestoreInfo
{
    public BackupData BackupData { get; set; }
    public string Title { get; set; }
    public List<(BackupTypes type, BackupData.SubItem item)> Items { get; set; } = new();
}

/// <summary>A file or folder in a user folder.</summary>
public class UserFile
{
    public string Filename { get; set; }
    public bool IsFolder { get; set; }
    public long Bytes { get; set; }
    public IList<FileActions> Actions { get; set; } = new List<FileActions>();
}

/// <summary>Context passed to a script run: where it was started from.</summary>
public class ScriptInvocation
{
    public string Source { get; set; } = "API";
    public string? Payload { get; set; }
    public string? TriggerCode { get; set; }
    public object? Value { get; set; }
    public Dictionary<string, object?> Arguments { get; set; } = new();
}

/// <summary>Where a sound is used.</summary>
public class SoundLink
{
    public string Type { get; set; }
    public int Id { get; set; }
    public string? Code { get; set; }
    public string? Name { get; set; }
}

public enum CueProcessTypes
{
    NormalizeCosmosIds,
    TrimBlack,
    GetLoopPoints,
    QuantizeTiming,
    Analyze,
    BuildCueFadeMask,
    BuildIndex
}

/// <summary>A fixture's control state: profile, personality and the modifier that drives it, with who controls each category.</summary>
public class FixtureControlData
{
    public FixtureProfile Profile { get; set; }
    public Personality Personality { get; set; }
    public FixtureModifier Modifier { get; set; } = new();
    public ControlledBy ModifierControlledBy { get; set; }
    public string? ModifierPresetCode { get; set; }
    public ControlledBy IntensityControlledBy { get; set; }
    public string? IntensityPresetCode { get; set; }
    public ControlledBy ColorControlledBy { get; set; }
    public string? ColorPresetCode { get; set; }
    public ControlledBy CustomControlledBy { get; set; }
    public string? CustomPresetCode { get; set; }
    public ControlledBy EffectControlledBy { get; set; }
    public string? EffectPresetCode { get; set; }
    public int? EffectId { get; set; }
    public double EffectDimmer { get; set; } = 1.0;
}

public class CustomMenu : DataEntity, IHasCode
{
    public int CustomMenuId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string? SubTitle { get; set; }
    public CustomMenuTypes Type { get; set; } = CustomMenuTypes.Items;
    public bool Enabled { get; set; } = true;
    public bool OnlyAdmin { get; set; }
    public bool AvailableToGuests { get; set; }
    public string? Icon { get; set; }
    public string? Logo { get; set; }
    public int? LogoHeight { get; set; }
    public string? Background { get; set; }
    public string? DestinationCode { get; set; }
    public TriggerActionBase? KnobAction { get; set; }
    public int? CreatedUserId { get; set; }
    public List<CustomMenuItem> Items { get; set; } = new();

    /// <summary>"MENU1", "MENU2", ...: the first number no menu uses.</summary>
    public static string GetNextCode(IEnumerable<CustomMenu> existing)
    {
        var codes = new HashSet<string>(existing.Select(m => m.Code), StringComparer.OrdinalIgnoreCase);
        for (int i = 1; ; i++)
            if (!codes.Contains($"MENU{i}")) return $"MENU{i}";
    }
}

public class CustomMenuItem
{
    public CustomMenuItemTypes Type { get; set; }
    public string? Name { get; set; }
    public string? Description { get; set; }
    public string? Icon { get; set; }
    public bool Confirm { get; set; }
    public int Width { get; set; } = 1;
    public TriggerActionBase? Action { get; set; }
    public ContinuousAction? Continuous { get; set; }
    /// <summary>The nested menu of a SubMenu item.</summary>
    public CustomMenu? SubMenu { get; set; }
    /// <summary>Control value a segmented item selects among.</summary>
    public string? ControlValueCode { get; set; }
    /// <summary>Control value whose state (equal to StateValue) lights the item.</summary>
    public string? StateControlValueCode { get; set; }
    public string? StateValue { get; set; }
    public int DestinationId { get; set; }
    /// <summary>A level item's switch: seconds before it switches back (none: it stays).</summary>
    public int? SwitchTimeoutSeconds { get; set; }
    /// <summary>Colour of a level item's fader (#RRGGBB).</summary>
    public string? Background { get; set; }

    /// <summary>The control value and value that light the item, when it has one.</summary>
    public (string StateCode, string? StateValue)? ResolveStateBinding()
        => string.IsNullOrEmpty(StateControlValueCode) ? null : (StateControlValueCode, StateValue);
}

/// <summary>A stored custom menu setting (the menus of one kind, as JSON).</summary>
public class CustomMenuSettingData
{
    public int Id { get; set; }
    public string Code { get; set; }
    public string? Value { get; set; }
    public bool Enabled { get; set; } = true;
    public bool OnlyAdmin { get; set; }
    public bool AvailableToGuests { get; set; }
    public int? CreatedUserId { get; set; }
    public DateTimeOffset Created { get; set; }
    public DateTimeOffset? LastModified { get; set; }
}
