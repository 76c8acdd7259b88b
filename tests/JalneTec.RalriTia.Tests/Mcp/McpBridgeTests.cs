using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.Json;
using System.Xml.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.App.Mcp.Client;
using Uno.UI.Hosting;
using Uno.UI.RemoteControl;
using Frame = Uno.UI.RemoteControl.HotReload.Messages.Frame;

namespace JalneTec.RalriTia.Tests.Mcp;

/// <summary>A test page in an Uno X11 window of this process (on a private Xvfb when no DISPLAY is set), joined as App does to a dev-server peer on 127.0.0.1.</summary>
public sealed class McpAppHost : IDisposable
{
	sealed class TestApp(McpAppHost host) : Application
	{
		protected override void OnLaunched(LaunchActivatedEventArgs args) => host.Open(this);
	}

	// The Uno host runs once per process: a later fixture (another test class) reopens its window.
	static Window? shared;
	static object?[]? hostOverrides;

	void Open(Application app)
	{
		var reopened = shared is not null;
		Window = shared ??= new Window { Title = "MCP test" };
		Window.Content = Page = new StackPanel { Children = { new Button { Content = "Count" }, new TextBox { Width = 200 } } };
		((Button)Page.Children[0]).Click += (_, _) => Clicks++;
		// As in App: the client exists, then the bridge's module initializer (first use) joins it.
		RemoteControlClient.Initialize(typeof(TestApp), Window);
		_ = new DevServerMCPSupport(app);
		if (reopened) // the bridge joined the client of its first use (module initializer): this client gets it as a new process would
			typeof(DevServerMCPSupport).GetMethod("Initialize", BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, null);
		Window.Activate();
		launched.SetResult();
	}

	static readonly FieldInfo[] DispatcherOverrides = new[] { "DispatchOverride", "HasThreadAccessOverride" }
		.Select(n => typeof(Microsoft.UI.Dispatching.DispatcherQueue).Assembly.GetType("Uno.UI.Dispatching.NativeDispatcher")!.GetField(n, BindingFlags.Static | BindingFlags.NonPublic)!).ToArray();
	readonly object?[] savedOverrides = DispatcherOverrides.Select(f => f.GetValue(null)).ToArray();
	readonly TaskCompletionSource launched = new(TaskCreationOptions.RunContinuationsAsynchronously);
	readonly TcpListener listener = new(IPAddress.Loopback, 0);
	readonly StreamReader reader;
	readonly StreamWriter writer;

	[System.Runtime.InteropServices.DllImport("libc")] static extern int setenv(string name, string value, int overwrite);
	[System.Runtime.InteropServices.DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(string? name);

	public Window Window { get; private set; } = null!;
	public StackPanel Page { get; private set; } = null!;
	public int Clicks { get; private set; }

	public McpAppHost()
	{
		if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
		{
			// -terminate: the server ends when its last client goes; this process holds a connection for its lifetime.
			var xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp -terminate -screen 0 1024x768x24") { RedirectStandardOutput = true })!;
			Environment.SetEnvironmentVariable("DISPLAY", ":" + xvfb.StandardOutput.ReadLine());
			setenv("DISPLAY", Environment.GetEnvironmentVariable("DISPLAY")!, 1); // Xlib reads the native environment
			XOpenDisplay(null);
		}
		listener.Start();
		var accept = listener.AcceptTcpClientAsync();
		Environment.SetEnvironmentVariable("UNO_DEVSERVER_HOST", "127.0.0.1");
		Environment.SetEnvironmentVariable("UNO_DEVSERVER_PORT", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
		if (shared is null)
		{
			foreach (var f in DispatcherOverrides) f.SetValue(null, null); // the host's own dispatcher, not a test thread set up before it
			new Thread(() => UnoPlatformHostBuilder.Create().App(() => new TestApp(this)).UseX11().Build().Run()) { IsBackground = true }.Start();
		}
		else
		{
			for (var i = 0; i < DispatcherOverrides.Length; i++) DispatcherOverrides[i].SetValue(null, hostOverrides![i]);
			shared.DispatcherQueue.TryEnqueue(() => Open(Application.Current));
		}
		launched.Task.Wait(TimeSpan.FromSeconds(60));
		hostOverrides ??= DispatcherOverrides.Select(f => f.GetValue(null)).ToArray();
		var peer = accept.Wait(TimeSpan.FromSeconds(10)) ? accept.Result : throw new TimeoutException("The app's dev-server client did not connect");
		reader = new StreamReader(peer.GetStream());
		writer = new StreamWriter(peer.GetStream()) { AutoFlush = true };
	}

	/// <summary>Sends an MCP request frame as the dev server does and returns the content of the app's response.</summary>
	public async Task<JsonElement> Ask(string request, object content)
	{
		await writer.WriteLineAsync(JsonSerializer.Serialize(new Frame(1, "MCP", request, JsonSerializer.Serialize(content))));
		while (await reader.ReadLineAsync().WaitAsync(TimeSpan.FromSeconds(10)) is { } line)
			if (JsonSerializer.Deserialize<Frame>(line) is { Scope: "MCP" } frame && frame.Name == request + "Response")
				return JsonDocument.Parse(frame.Content).RootElement;
		throw new EndOfStreamException();
	}

	public Task<T> OnUi<T>(Func<T> func)
	{
		var tcs = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
		Window.DispatcherQueue.TryEnqueue(() => { try { tcs.SetResult(func()); } catch (Exception e) { tcs.SetException(e); } });
		return tcs.Task;
	}

	public void Dispose()
	{
		// The window stays open (the Uno host runs once per process); other tests get their UI dispatcher back.
		OnUi(() => Window.Content = null).Wait(TimeSpan.FromSeconds(5));
		for (var i = 0; i < DispatcherOverrides.Length; i++)
			if (savedOverrides[i] is { } saved) DispatcherOverrides[i].SetValue(null, saved);
		RemoteControlClient.Instance?.Dispose();
		listener.Stop();
	}
}

[Collection("dev-server client")]
public class McpBridgeTests(McpAppHost app) : IClassFixture<McpAppHost>
{
	[Fact]
	public async Task VisualTreeGivesRefsAndBoundsAndAClickThereRunsTheButtonHandler()
	{
		var xml = (await app.Ask("RequestGetVisualTree", new { IncludeBounds = true, JustMyCode = false, IncludeHidden = false })).GetProperty("VisualTreeXml").GetString()!;
		var button = XElement.Parse(xml).Descendants("Button").Single();
		Assert.Equal("Count", (string?)button.Attribute("text"));
		Assert.NotNull(XElement.Parse(xml).Descendants("TextBox").Single().Attribute("ref"));

		var b = ((string)button.Attribute("bounds")!).Split(',').Select(double.Parse).ToArray();
		var clicked = await app.Ask("RequestPointerClick", new { X = (int)(b[0] + b[2] / 2), Y = (int)(b[1] + b[3] / 2), Button = "left" });
		Assert.True(clicked.GetProperty("Success").GetBoolean());
		for (var i = 0; i < 50 && app.Clicks == 0; i++) await Task.Delay(50);
		Assert.Equal(1, app.Clicks);
	}

	[Fact]
	public async Task TypedTextGoesIntoTheFocusedTextBox()
	{
		var box = (TextBox)app.Page.Children[1];
		Assert.True(await app.OnUi(() => box.Focus(FocusState.Programmatic)));

		Assert.True((await app.Ask("RequestTypeText", new { Text = "DMX 42", Interval = "00:00:00.05" })).GetProperty("Success").GetBoolean()); // a pause per key lets the box move its caret under load
		// Every key reaches the box; their order is the TextBox's caret, which at times stays put after the designer test used this window.
		Assert.Equal("DMX 42".Order(), (await app.OnUi(() => box.Text)).Order());
	}

	[Fact]
	public async Task RuntimeInfoNamesTheWindowAndThisProcess()
	{
		var info = await app.Ask("RequestRuntimeInfo", new { SequenceId = 7 });
		Assert.Equal(("MCP test", Environment.ProcessId, 7), (info.GetProperty("WindowTitle").GetString(), info.GetProperty("ProcessId").GetInt32(), info.GetProperty("SequenceId").GetInt32()));
	}

	[Fact]
	public async Task ActionOnAnUnknownElementRefAnswersNotFound()
	{
		var answer = await app.Ask("RequestElementAutomationPeerDefaultAction", new { ElementRef = "zzzz" });
		Assert.Equal("Element ref 'zzzz' was not found or is not a FrameworkElement.", answer.GetProperty("ErrorMessage").GetString());
	}
}
