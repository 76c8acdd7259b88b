// Added: AppUpdater's missing parts: revert/restore history, property changes (live element + shadow XAML), and the IAppUpdater members no file held.
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Core.XamlProvider;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Client;

// One line of the undo/redo lists: Original identifies the change (the tool bar sends it back to undo/redo it), Revert describes it.
internal sealed record HistoryEntry(string Original, string Revert)
{
	public BaseRevertibleMessage? Message { get; set; }
	public BaseRevertibleMessage? ReverseMessage { get; set; }
	public Dictionary<string, string> FilesBefore { get; } = new(StringComparer.OrdinalIgnoreCase);
	public Dictionary<string, string> FilesAfter { get; } = new(StringComparer.OrdinalIgnoreCase);
}

// The live-element part of a property change: the values set, so they can be set back.
internal sealed record PropertyOperationResult(DependencyObject Target, IProperty Property, object? OldValue, object? NewValue);

internal sealed partial class AppUpdater
{
	private readonly InMemoryXamlActions _xamlFileActions;

	public event EventHandler? UpdatingXamlRequiringHotReloadStarted;
	public event EventHandler? UpdatingXamlRequiringHotReloadCompleted;

	// Opened before a change; on accept it keeps the touched files' text before and after, for undo/redo.
	private sealed class RevertEntry(AppUpdater owner, BaseRevertibleMessage message) : IAsyncDisposable
	{
		private readonly HistoryEntry _entry = new(Guid.NewGuid().ToString("N"), message.GetHistoryDescription() ?? message.GetType().Name) { Message = message };
		private readonly Dictionary<string, string> _before = owner.SnapshotFiles(message.GetFileNames());
		private bool? _accepted;

		public string RevertIdentifier => _entry.Original;
		public BaseRevertibleMessage? ReverseMessage { get => _entry.ReverseMessage; set => _entry.ReverseMessage = value; }
		public bool IsChanged { get; private set; }
		public void AcceptChanges() => _accepted = true;
		public void RejectChanges() => _accepted = false;

		public ValueTask DisposeAsync()
		{
			if (_accepted == true)
			{
				var after = owner.SnapshotFiles(_before.Keys);
				IsChanged = after.Any(kv => !_before.TryGetValue(kv.Key, out var b) || b != kv.Value);
				if (IsChanged)
				{
					foreach (var kv in _before) _entry.FilesBefore[kv.Key] = kv.Value;
					foreach (var kv in after) _entry.FilesAfter[kv.Key] = kv.Value;
					owner._innerRevertVirtualStack.Add(_entry);
					owner._innerRestoreVirtualStack.Clear();
					owner.BroadcastChangeHistory();
				}
			}
			return ValueTask.CompletedTask;
		}
	}

	private RevertEntry CreateRevertEntry(BaseRevertibleMessage message) => new(this, message);

	private Dictionary<string, string> SnapshotFiles(IEnumerable<string> fileNames)
	{
		var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		foreach (var f in fileNames.Where(f => !string.IsNullOrEmpty(f)).Select(ElementIdentifier.StripLocationDataFromFileName).Distinct())
		{
			result[f] = string.Join("\n", _shadowDom.GetFileContents(f));
		}
		return result;
	}

	// Oldest first: the tool bar undoes / redoes the last entry of each list.
	public void BroadcastChangeHistory()
		=> _messageBrokerRegistration.SendMessage(new ChangeHistoryChangedMessage(
			_innerRevertVirtualStack.Select(e => (e.Original, e.Revert)).ToArray(),
			_innerRestoreVirtualStack.Select(e => (e.Original, e.Revert)).ToArray()));

	// Undo every entry down to (and including) the one named; its files get back the text they had before.
	public Task<ChangeInfo> RevertToEntry(string identifier, bool throwIfUnapplied = true)
		=> MoveHistory(identifier, _innerRevertVirtualStack, _innerRestoreVirtualStack, e => e.FilesBefore, throwIfUnapplied);

	public Task<ChangeInfo> RestoreToEntry(string identifier)
		=> MoveHistory(identifier, _innerRestoreVirtualStack, _innerRevertVirtualStack, e => e.FilesAfter, true);

	private async Task<ChangeInfo> MoveHistory(string identifier, List<HistoryEntry> from, List<HistoryEntry> to, Func<HistoryEntry, Dictionary<string, string>> files, bool throwIfMissing)
	{
		var index = from.FindLastIndex(e => e.Original == identifier);
		if (index < 0)
		{
			return throwIfMissing ? throw new InvalidOperationException($"No history entry '{identifier}'") : ChangeInfo.None;
		}
		var items = new List<FileUpdateOperationItem>();
		for (var i = from.Count - 1; i >= index; i--)
		{
			var entry = from[i];
			from.RemoveAt(i);
			to.Add(entry);
			foreach (var (file, text) in files(entry))
			{
				_xamlFileActions.WriteDocument(new CodeDocument(text.AsMemory(), file, text.GetHashCode().ToString()));
				items.RemoveAll(x => x.FilePath == file);
				items.Add(FileUpdateOperationItem.Create(file, text.Split('\n')));
			}
		}
		await EnqueueOrRunOperation(FileUpdateOperation.Create(items));
		BroadcastChangeHistory();
		return ChangeInfo.Hierarchy | ChangeInfo.Member | ChangeInfo.ChangeLog;
	}
}
