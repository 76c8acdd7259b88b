// MQTT client (MQTTnet): connects to the local or external broker with an availability topic (retained "online", will "offline"),
// publishes output events and fires input triggers on their topics; on Balena it also maintains the local Mosquitto password file.
using System.Diagnostics;
using JalneTec.RalriTia.BusinessObject;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.Interfaces;
using Microsoft.Extensions.Logging;
using MQTTnet;

namespace JalneTec.RalriTia.Services;

public class MqttManager(ILogger<MqttManager> log) : IMqttManager, IAsyncDisposable
{
    private const string MosquittoPasswordFile = "/mosquitto/config/passwd";
    private readonly object lockObject = new();
    /// <summary>
    /// The trigger list outlives connections: Connect resubscribes to its distinct topics, and Add
    /// subscribes at once only while connected.
    /// </summary>
    private readonly List<(string Topic, string? Start, string? Stop, TriggerInstance Instance, bool ValueMode)> triggers = [];
    /// <summary>
    /// Null while disconnected; set only after ConnectAsync succeeds, so a failed connect throws to
    /// the caller and leaves it null.
    /// </summary>
    private IMqttClient? client;
    private string? availabilityTopic;

    public async Task Connect(string? username, string? password, string server, int port, string availabilityTopic)
    {
        // A previous client is disconnected first, publishing its "offline" state.
        await Disconnect();
        this.availabilityTopic = availabilityTopic;
        var options = new MqttClientOptionsBuilder()
            .WithTcpServer(server, port)
            .WithClientId($"ralritia-{Environment.MachineName}-{Guid.NewGuid():N}"[..40])
            .WithWillTopic(availabilityTopic).WithWillPayload("offline").WithWillRetain(true);
        if (!string.IsNullOrEmpty(username)) options = options.WithCredentials(username, password);
        var c = new MqttClientFactory().CreateMqttClient();
        // Registered before any subscription, so no message on a trigger topic arrives without a
        // handler.
        c.ApplicationMessageReceivedAsync += OnMessage;
        await c.ConnectAsync(options.Build(), CancellationToken.None);
        client = c;
        log.LogInformation("Connected to MQTT broker {Server}:{Port}", server, port);
        // Retained at QoS 1, so any later subscriber to the availability topic sees "online" until
        // it is replaced.
        await c.PublishStringAsync(availabilityTopic, "online", MQTTnet.Protocol.MqttQualityOfServiceLevel.AtLeastOnce, true, CancellationToken.None);
        List<string> topics;
        // Topics are copied under the lock and subscribed outside it, because awaiting inside a
        // lock is not allowed.
        lock (lockObject) topics = triggers.Select(t => t.Topic).Distinct().ToList();
        foreach (var topic in topics) await c.SubscribeAsync(topic, MQTTnet.Protocol.MqttQualityOfServiceLevel.AtMostOnce, CancellationToken.None);
    }

    public async Task Disconnect()
    {
        var c = client;
        // Cleared first so Publish and Add stop using the old client while it shuts down.
        client = null;
        if (c == null) return;
        try
        {
            if (c.IsConnected)
            {
                // A clean disconnect does not send the will, so "offline" is published explicitly.
                await c.PublishStringAsync(availabilityTopic!, "offline", MQTTnet.Protocol.MqttQualityOfServiceLevel.AtLeastOnce, true, CancellationToken.None);
                await c.DisconnectAsync(new MqttClientDisconnectOptions(), CancellationToken.None);
            }
        }
        catch (Exception ex) { log.LogDebug("MQTT disconnect: {Message}", ex.Message); }
        c.Dispose();
    }

    public async Task Publish(string topic, string payload)
    {
        var c = client;
        // Publishing while disconnected logs a warning and drops the message; messages go at QoS 0
        // and are not retained.
        if (c?.IsConnected != true) { log.LogWarning("MQTT not connected, {Topic} not published", topic); return; }
        await c.PublishStringAsync(topic, payload, MQTTnet.Protocol.MqttQualityOfServiceLevel.AtMostOnce, false, CancellationToken.None);
    }

    public void ClearTriggers() { lock (lockObject) triggers.Clear(); }

    public void AddTrigger(string topic, string? startPayload, string? stopPayload, TriggerInstance instance) => Add(topic, startPayload, stopPayload, instance, false);

    public void AddValueTrigger(string topic, TriggerInstance instance) => Add(topic, null, null, instance, true);

    private void Add(string topic, string? start, string? stop, TriggerInstance instance, bool valueMode)
    {
        lock (lockObject) triggers.Add((topic, start, stop, instance, valueMode));
        // The subscription is fire-and-forget; when not connected, the topic is subscribed on the
        // next Connect.
        if (client?.IsConnected == true)
            _ = client.SubscribeAsync(topic, MQTTnet.Protocol.MqttQualityOfServiceLevel.AtMostOnce, CancellationToken.None);
    }

    /// <summary>A message fires the triggers on its topic: value triggers get the payload, others start or stop on their payloads (any payload starts one without payloads).</summary>
    private async Task OnMessage(MqttApplicationMessageReceivedEventArgs e)
    {
        var topic = e.ApplicationMessage.Topic;
        var payload = e.ApplicationMessage.ConvertPayloadToString() ?? string.Empty;
        List<(string Topic, string? Start, string? Stop, TriggerInstance Instance, bool ValueMode)> hits;
        // Topics match exactly, ignoring case, with no wildcard handling; the matching triggers
        // are copied so the lock is not held while actions run.
        lock (lockObject) hits = triggers.Where(t => string.Equals(t.Topic, topic, StringComparison.OrdinalIgnoreCase)).ToList();
        foreach (var t in hits)
        {
            try
            {
                // A value trigger passes the raw payload text to its action.
                if (t.ValueMode) { await t.Instance.Action(t.Instance.Id, payload); t.Instance.InjectReceivedData.OnNext((true, payload)); continue; }
                // With Start "ON" and Stop "OFF", payload "on" starts, "off" stops and "toggle" is
                // ignored; with neither payload set, every message starts.
                bool? start = string.IsNullOrEmpty(t.Start) && string.IsNullOrEmpty(t.Stop) ? true
                    : string.Equals(payload, t.Start, StringComparison.OrdinalIgnoreCase) ? true
                    : string.Equals(payload, t.Stop, StringComparison.OrdinalIgnoreCase) ? false : null;
                if (start == null) continue;
                await t.Instance.Action(t.Instance.Id, start.Value);
                t.Instance.InjectReceivedData.OnNext((start.Value, payload));
            }
            catch (Exception ex) { log.LogWarning(ex, "MQTT trigger on {Topic} failed: {Message}", topic, ex.Message); }
        }
    }

    /// <summary>Sets a user's password in the local Mosquitto password file (Balena only).</summary>
    public void UpdateMosquittoPassword(string username, string password)
    {
        // On other platforms this does nothing.
        if (!PlatformEnvironment.Current.IsBalena) return;
        Run("mosquitto_passwd", $"-b {MosquittoPasswordFile} {username} {password}");
    }

    /// <summary>Makes the local Mosquitto broker reload its password file (Balena only).</summary>
    public void SendSIGHUPToMosquitto()
    {
        if (!PlatformEnvironment.Current.IsBalena) return;
        // Every process named mosquitto gets the signal.
        foreach (var p in Process.GetProcessesByName("mosquitto")) Run("kill", $"-HUP {p.Id}");
    }

    private void Run(string file, string args)
    {
        // Waits at most 5 seconds; a command that cannot start is logged, not thrown.
        try { using var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false }); p?.WaitForExit(5000); }
        catch (Exception ex) { log.LogWarning("{Command} failed: {Message}", file, ex.Message); }
    }

    public async ValueTask DisposeAsync() => await Disconnect();
}
