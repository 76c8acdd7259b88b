// Stand-in for Uno.WinUI.DevServer (Uno.UI.RemoteControl): message, frame, status and discovery types of the dev-server client.
using System.Text.Json;

namespace Uno.UI.RemoteControl
{
	public interface IMessage
	{
		string Scope { get; }
		string Name { get; }
	}

	public record RemoteControlStatus(RemoteControlStatus.ConnectionState State, RemoteControlStatus.ConnectionError? Error = null)
	{
		public enum ConnectionState { Idle, NoServer, Connecting, Connected, Disconnected, EndpointWithoutPort, Error }
		public enum ConnectionError { EndpointWithoutPort, ProtocolVersionMismatch, Unreachable }
	}

	public class ReceivedFrameEventArgs(HotReload.Messages.Frame frame) : EventArgs
	{
		public HotReload.Messages.Frame Frame { get; } = frame;
	}

	public class SendMessageFailedEventArgs(IMessage message) : EventArgs
	{
		public IMessage Message { get; } = message;
	}

	/// <summary>Dev-server port of the app assembly (emitted by Uno's generator); UNO_DEVSERVER_PORT overrides it.</summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ServerEndpointAttribute(string endpoint, int port) : Attribute
	{
		public string Endpoint { get; } = endpoint;
		public int Port { get; } = port;
	}

	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class ProjectConfigurationAttribute(string projectPath, string[] msbuildProperties) : Attribute
	{
		public string ProjectPath { get; } = projectPath;
		public string[] MSBuildProperties { get; } = msbuildProperties;
	}

	/// <summary>Path of the dev-server processor assembly a client library ships (read by the designer to ask for discovery).</summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class ServerProcessorPathAttribute(string processorAssemblyPath) : Attribute
	{
		public string ProcessorAssemblyPath { get; } = processorAssemblyPath;
	}

	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class ServerProcessorsConfigurationAttribute(string processorsPath) : Attribute
	{
		public string ProcessorsPath { get; } = processorsPath;
	}
}

namespace Uno.UI.RemoteControl.HotReload.Messages
{
	public record Frame(int Version, string Scope, string Name, string Content)
	{
		public static Frame Create<T>(int version, string scope, string name, T content)
			=> new(version, scope, name, JsonSerializer.Serialize(content, content?.GetType() ?? typeof(T)));

		public bool TryGetContent<T>(out T? content)
		{
			try { content = JsonSerializer.Deserialize<T>(Content); return content is not null; }
			catch (JsonException) { content = default; return false; }
		}
	}
}

namespace Uno.UI.RemoteControl.Messages
{
	public record ProcessorsDiscovery(string BasePath, string AppInstanceId = "") : IMessage
	{
		public string Scope => "RemoteControlServer";
		public string Name => nameof(ProcessorsDiscovery);
	}

	public record DiscoveredProcessor(string AssemblyPath, string Type, string Version, bool IsLoaded, string? LoadError = null);

	public record ProcessorsDiscoveryResponse(IReadOnlyList<string> Assemblies, IReadOnlyList<DiscoveredProcessor> Processors) : IMessage
	{
		public string Scope => "RemoteControlServer";
		public string Name => nameof(ProcessorsDiscoveryResponse);
	}
}

namespace Uno.UI.RemoteControl.HotReload
{
	using Microsoft.UI.Xaml;

	/// <summary>Holds the app window the dev-server client was initialized with (read by reflection) and reloads it after an update.</summary>
	public partial class ClientHotReloadProcessor
	{
		public class HotReloadClientOperation;

		private static Window? CurrentWindow { get; set; }

		internal static void SetWindow(Window? window) => CurrentWindow = window;

		/// <summary>Re-creates the window content when its type is one of the updated types.</summary>
		private static Task ReloadWithUpdatedTypes(HotReloadClientOperation? hrOp, Window window, Type[] updatedTypes)
		{
			if (window.Content is { } c && updatedTypes.Any(t => t.IsInstanceOfType(c)))
				window.Content = (UIElement)Activator.CreateInstance(c.GetType())!;
			return Task.CompletedTask;
		}
	}
}
