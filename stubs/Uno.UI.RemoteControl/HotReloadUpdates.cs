// Stand-in for Uno.WinUI.DevServer's client hot-reload processor file updates: the dev server is asked to write a file (UpdateFile) and its UpdateFileResponse is awaited.
using Uno.UI.RemoteControl.HotReload.Messages;

namespace Uno.UI.RemoteControl.HotReload.Messages
{
	public record UpdateFile(string RequestId, string FilePath, string? OldText, string NewText, bool WaitForHotReload) : IMessage
	{
		public string Scope => "HotReload";
		public string Name => nameof(UpdateFile);
	}

	public enum FileUpdateResult { Success, NoChanges, FileNotFound, Failed }

	public record UpdateFileResponse(string RequestId, string FilePath, FileUpdateResult Result, string? Error) : IMessage
	{
		public string Scope => "HotReload";
		public string Name => nameof(UpdateFileResponse);
	}
}

namespace Uno.UI.RemoteControl.HotReload
{
	public partial class ClientHotReloadProcessor
	{
		private readonly RemoteControlClient _client;
		private readonly Dictionary<string, TaskCompletionSource<UpdateFileResponse>> _pending = new();

		internal ClientHotReloadProcessor(RemoteControlClient client)
		{
			_client = client;
			client.FrameReceived += (_, e) =>
			{
				if (e.Frame.Name != nameof(UpdateFileResponse) || !e.Frame.TryGetContent<UpdateFileResponse>(out var response)) return;
				TaskCompletionSource<UpdateFileResponse>? tcs;
				lock (_pending) { if (_pending.Remove(response!.RequestId, out tcs) is false) return; }
				tcs!.TrySetResult(response!);
			};
		}

		public record UpdateRequest(string FilePath, string? OldText, string NewText, bool WaitForHotReload = true)
		{
			public TimeSpan ServerUpdateTimeout { get; init; } = TimeSpan.FromSeconds(30);
			public TimeSpan ServerHotReloadTimeout { get; init; } = TimeSpan.FromSeconds(30);
		}

		public record UpdateResult(FileUpdateResult? Result, Exception? Error);

		/// <summary>Sends the update to the dev server and waits for its answer (ServerUpdateTimeout); failures come back in Error.</summary>
		public async Task<UpdateResult> TryUpdateFileAsync(UpdateRequest request)
		{
			var id = Guid.NewGuid().ToString("N");
			var tcs = new TaskCompletionSource<UpdateFileResponse>(TaskCreationOptions.RunContinuationsAsynchronously);
			lock (_pending) _pending[id] = tcs;
			try
			{
				var failed = false;
				RemoteControlClient.SendMessageFailedEventHandler onFailed = (_, e) => failed |= e.Message is UpdateFile u && u.RequestId == id;
				_client.SendMessageFailed += onFailed;
				try { await _client.SendMessage(new UpdateFile(id, request.FilePath, request.OldText, request.NewText, request.WaitForHotReload)); }
				finally { _client.SendMessageFailed -= onFailed; }
				if (failed) return new(null, new InvalidOperationException("The dev server is not connected."));
				var response = await tcs.Task.WaitAsync(request.ServerUpdateTimeout);
				return response.Result is FileUpdateResult.Success or FileUpdateResult.NoChanges
					? new(response.Result, null)
					: new(response.Result, new InvalidOperationException(response.Error ?? $"Updating '{request.FilePath}' failed ({response.Result})."));
			}
			catch (TimeoutException e) { return new(null, e); }
			finally { lock (_pending) _pending.Remove(id); }
		}
	}
}
