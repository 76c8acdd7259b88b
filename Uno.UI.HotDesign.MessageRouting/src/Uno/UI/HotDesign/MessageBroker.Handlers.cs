/*
 * Three handlers used inside the message broker. SenderOnlyRegistration lists no message names and
 * ignores anything it is given, so it only gives a registration a name to send under.
 * ToolingOptionTracker watches tooling responses and stores the latest option on the owning
 * broker. SendToServerHandler accepts serialized messages and forwards what it gets to the remote
 * control client, serializing anything that is not already serialized first.
 */
using System;
using System.IO.Compression;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign;

internal sealed partial class MessageBroker
{
	private sealed class SenderOnlyRegistration : IHotDesignMessageHandler
	{
		public string[] SupportedMessageNames => Array.Empty<string>();

		public Task ProcessMessage(IHotDesignMessage message) => Task.CompletedTask;

		/// <summary>
		/// Set once at creation; it names the registration, since this handler never processes
		/// anything itself.
		/// </summary>
		public string HotDesignHandlerName { get; init; } = "";
	}

	private sealed partial class ToolingOptionTracker : IHotDesignMessageHandler
	{
		public string[] SupportedMessageNames { get; } = [nameof(HotDesignToolingResponseMessage)];

		public Task ProcessMessage(IHotDesignMessage message)
		{
			if (message is HotDesignToolingResponseMessage toolingResponse)
			{
				// Each response overwrites the previous value, so the broker keeps only the most
				// recent option.
				_broker._currentToolingOption = toolingResponse.Option;
			}

			return Task.CompletedTask;
		}

		public string HotDesignHandlerName => nameof(ToolingOptionTracker);
	}

	private sealed class SendToServerHandler : IHotDesignMessageHandler
	{
		private readonly RemoteControlClient _client;

		public SendToServerHandler(RemoteControlClient client)
		{
			_client = client;
		}

		public string[] SupportedMessageNames { get; } = [nameof(SerializedMessage)];

		public async Task ProcessMessage(IHotDesignMessage message)
		{
			// With no client the message is dropped and the returned task still completes
			// normally.
			if (_client is not null)
			{
				// Serialized messages and null pass through unchanged; any other message is
				// serialized first.
				var m = message is SerializedMessage or null ? message : MessageBroker.SerializeMessage(message);
				await _client.SendMessage(m);
			}
		}

		public string HotDesignHandlerName => "RemoteControlClient";
	}
}
