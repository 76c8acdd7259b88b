using System;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client
{
	/// <summary>
	/// Collects change flags while in scope and refreshes each affected area once on disposal.
	/// </summary>
	internal sealed class ApplicationChangeWrapper : IApplicationChanges, IAsyncDisposable
	{
		private readonly IAppUpdater _appUpdater;
		private readonly IAppInfoProvider _appInfoProvider;

		public static IApplicationChanges Create(IAppInfoProvider appInfoProvider, IAppUpdater appUpdater,
			ChangeInfo changes = ChangeInfo.None)
			=> new ApplicationChangeWrapper(appInfoProvider, appUpdater, changes);

		private ApplicationChangeWrapper(IAppInfoProvider appInfoProvider, IAppUpdater appUpdater, ChangeInfo changes)
		{
			Changes = changes;
			_appUpdater = appUpdater;
			_appInfoProvider = appInfoProvider;
		}

		public ChangeInfo Changes { get; private set; }

		public void AddChange(ChangeInfo change)
		{
			// None clears every flag gathered so far rather than adding nothing, so disposal then
			// refreshes nothing.
			if (change is ChangeInfo.None)
			{
				Changes = ChangeInfo.None;

				return;
			}

			Changes|= change;
		}


		/// <summary>
		/// The running app is updated first so the selection, overlay and hierarchy refreshes that
		/// follow read the changed app.
		/// </summary>
		public async ValueTask DisposeAsync()
		{
			if (Changes.HasFlag(ChangeInfo.AppChange))
			{
				await _appUpdater.ProcessAllXamlUpdateMessagesAndUpdateRunningApp();
			}

			if (Changes.HasFlag(ChangeInfo.Selection))
			{
				await _appInfoProvider.UpdateSelection();
			}

			if (Changes.HasFlag(ChangeInfo.Overlay))
			{
				await _appInfoProvider.UpdateOverlay();
				_appInfoProvider.BroadcastPropertiesForSelectedElements();
			}

			if (Changes.HasFlag(ChangeInfo.Hierarchy))
			{
				await _appInfoProvider.BroadcastHierarchy(false, true);
			}

			if (Changes.HasFlag(ChangeInfo.ChangeLog))
			{
				_appUpdater.BroadcastChangeHistory();
			}
		}

		/// <summary>
		/// Applies one revertible message; the change log is refreshed only for results other than
		/// None or a bare AppChange.
		/// </summary>
		public static async Task<(ChangeInfo, ElementIdentifierWithPath?)> ChangeApplication<TMessage>(
			IAppInfoProvider appInfoProvider,
			IAppUpdater appUpdater,
			TMessage changeMessage)
			where TMessage : BaseRevertibleMessage
		{

			// Disposal runs after the switch below, so the ChangeLog flag it adds is included in
			// the single refresh.
			await using var wrapper = Create(appInfoProvider, appUpdater);

			// allow actual change to settle.
			// note: we probably shouldn't run more than a single ChangeApplication at any one time, in general - 
			// since there is no "isolation" on the app - so all possible "inner change notification" are expected to occur inside the task invocation
			// to do that, we give it a first action that effectively forwards the execution back to the caller
			// this will effectively yield some time, so the change event may have time to fire / be processed inside the await.
			await Task.Yield();
			var change = await appUpdater.ChangeApplication(changeMessage);
			await Task.Yield();
			
			wrapper.AddChange(change.Item1);

			switch (change.Item1)
			{
				case ChangeInfo.None:
					break;
				case ChangeInfo.AppChange:
					break;
				default:
					wrapper.AddChange(ChangeInfo.ChangeLog);
					break;
			}

			return change;
		}
	}
}
