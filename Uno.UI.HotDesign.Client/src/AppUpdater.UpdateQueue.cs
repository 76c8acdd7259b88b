/*
 * Turns design-time XAML edits into file update operations and applies them to the running app
 * through a single background queue. Edits go first to the shadow DOM, the resulting file contents
 * are bundled into a FileUpdateOperation, and the operation is either queued or queued and awaited
 * with hot reload forced. ProcessUpdateMessages drains the shared immutable queue, writes each
 * file through the XAML update service, and completes each operation's TaskCompletion so awaiting
 * callers resume. The same class also resolves data contexts for templates, requests tool
 * refreshes, creates preview groups, and runs revertible change messages with analytics and undo
 * tracking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions;
using Uno.Extensions.Specialized;
using Uno.UI.HotDesign.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client
{
	internal sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService, IDisposable
	{
		/// <summary>
		/// A property name is tried before a template name, and a match whose value is null falls
		/// back to the element's DataContext. For item hosts, OfType&lt;object&gt;() skips null
		/// items, so dataIndex counts only non-null entries: for items [a, null, b], index 1
		/// returns b. An index past the end makes ElementAt throw ArgumentOutOfRangeException.
		/// </summary>
		public object GetDataContext(FrameworkElement element, PropertyName templateName, PropertyName propertyName, int dataIndex)
		{
			if (propertyName != null && TryGetValueFromTemplatePropertyName(element, propertyName, out var value))
			{
				return value ?? element.DataContext;
			}

			if (templateName != null && TryGetValueFromTemplatePropertyName(element, templateName, out value))
			{
				return value ?? element.DataContext;
			}

			switch (element)
			{
				case ItemsControl itemsControl
					when itemsControl.ItemsSource is IEnumerable enumerable && enumerable.Any():
					return enumerable.OfType<object>().ElementAt(dataIndex);

				case ItemsControl itemsControl
					when itemsControl.Items is { } items && items.Any():
					return items.OfType<object>().ElementAt(dataIndex);

				// This unguarded case must stay after the two guarded ItemsControl cases. An
				// ItemsControl with no items yields null rather than its own DataContext.
				case ItemsControl:
					return null;

				case ItemsRepeater itemsRepeater
					when itemsRepeater.ItemsSource is IEnumerable enumerable && enumerable.Any():
					return enumerable.OfType<object>().ElementAt(dataIndex);

				case ItemsRepeater:
					return null;

				default:
					// Any element that is not an item host uses its own DataContext.
					return element.DataContext;
			}
		}

		/// <summary>
		/// Ask the current connections to refetch tool information (toolbox items, elements, selected element's properties)
		/// </summary>
		public void RefreshTools(bool updateToolbox = true, bool updateElements = true, bool updateProperties = true, bool updatePreviews = false)
		{
			// Each flag sends one independent request message, so callers can refresh any subset
			// of the tools.
			if (updateToolbox)
			{
				_messageBrokerRegistration.SendMessage<ToolboxItemsRequestMessage>();
			}

			if (updateElements)
			{
				_messageBrokerRegistration.SendMessage(new HierarchyRequestMessage(false, true));
			}

			if (updateProperties)
			{
				_messageBrokerRegistration.SendMessage<SelectedElementsRequestMessage>();
			}

			if (updatePreviews)
			{
				_messageBrokerRegistration?.SendMessage<PreviewsRequestMessage>();
			}
		}

		public IXamlUpdateService XamlUpdateService => _xamlUpdateService;

		/// <summary>
		/// Set only by the processing loop, and true while a dequeued operation's files are being
		/// written.
		/// </summary>
		public bool UpdateInProgress { get; private set; }

		/// <summary>
		/// A preview group created by AddPreview is run here. The field is cleared before the
		/// await, so a pending operation is consumed once even if this is called again while it is
		/// still running. With nothing pending, an empty operation still forces a hot reload.
		/// </summary>
		public async Task ProcessAllXamlUpdateMessagesAndUpdateRunningApp()
		{
			var operation = _pendingFileOperation ?? FileUpdateOperation.Empty();

			_pendingFileOperation = null;

			await RunUpdateOperation(operation);
		}

		public async Task<ChangeInfo> ChangeXamlAndSendXamlUpdatedMessage(XamlChange change, string revertIdentifier)
			=> await ChangeXamlAndSendXamlUpdatedMessage([change], revertIdentifier);

		public async Task<ChangeInfo> ChangeXamlAndSendXamlUpdatedMessage(IReadOnlyCollection<XamlChange> changes, string revertIdentifier)
		{
			// Read before the shadow DOM is changed, so the return value reflects the requested
			// changes.
			var requiresHotReload = changes.Any(c => c.RequiresHotReload);

			if (_shadowDom.TryMakeChanges(changes, out var errorMessage))
			{
				// Several changes to the same file collapse into one item. The file name has its
				// location data stripped, and the full current contents are read back from the
				// shadow DOM.
				var changedFiles = changes
					.Select(c => ElementIdentifier.StripLocationDataFromFileName(c.FileLocationIdentifier))
					.Distinct();

				Collection<FileUpdateOperationItem> items = new();

				foreach (var changedFile in changedFiles)
				{
					var fileContents = _shadowDom.GetFileContents(changedFile);

					items.Add(FileUpdateOperationItem.Create(changedFile, fileContents));
				}

				// ForceHotReload is false here, so the operation is only queued and this method
				// does not wait for the files to be written.
				var operation = FileUpdateOperation.Create(items, revertIdentifier, false);
				await EnqueueOrRunOperation(operation);

				return requiresHotReload ? ChangeInfo.CompiledSourcesAffected : ChangeInfo.None;
			}
			else
			{
				if (this.Log().IsEnabled(LogLevel.Error))
				{
					this.Log().LogError(errorMessage);
				}

				// Rejected changes never reach the queue. They are logged, shown to the user, and
				// reported as CompiledSourcesAffected.
				_messageBrokerRegistration.SendUserInformationMessage(PredefinedMessages.DiagnosticFailMessage, errorMessage);

				return ChangeInfo.CompiledSourcesAffected;
			}
		}

		private async Task EnqueueOrRunOperation(FileUpdateOperation fileUpdate)
		{
			if (!fileUpdate.ForceHotReload)
			{
				EnqueueUpdateOperation(fileUpdate);
			}
			else
			{
				await RunUpdateOperation(fileUpdate);
			}
		}

		/// <summary>
		/// The copy made by the with-expression is the one queued and awaited. The completed event
		/// is raised in finally, so it still fires when the task ends canceled.
		/// </summary>
		private async Task RunUpdateOperation(FileUpdateOperation operation)
		{
			UpdatingXamlRequiringHotReloadStarted?.Invoke(this, EventArgs.Empty);
			try
			{
				operation = operation with { ForceHotReload = true };
				EnqueueUpdateOperation(operation);
				await operation.TaskCompletion.Task;
			}
			finally
			{
				UpdatingXamlRequiringHotReloadCompleted?.Invoke(this, EventArgs.Empty);
			}
		}

		private void EnqueueUpdateOperation(FileUpdateOperation operation)
		{
			// One unparsable .xaml item blocks the whole operation: nothing is queued and its
			// completion source is set at once, so a caller awaiting it in RunUpdateOperation
			// is released.
			if (operation.OperationItems.All(CheckValidXamlSource))
			{
				// Operations are keyed by their distinct file paths, sorted and joined. Items
				// B.xaml, A.xaml and A.xaml give "A.xaml;B.xaml", the same key as a queued
				// operation on A.xaml and B.xaml. Any operation handed to the last callback has
				// its task completed, so its awaiters are not left pending.
				ImmutableQueueExtensions.EnqueueWhileRemovingPreviousEquivalent(
					ref _messageQueue,
					operation,
					o2 => string.Join(";", o2.OperationItems.Select(i => i.FilePath).Distinct().Order()),
					o => o.TaskCompletion.TrySetResult());

				// This wakes the processing loop if it is waiting on the event it installed for
				// this round.
				_messageQueueEvent.TrySetResult();
			}
			else
			{
				operation.TaskCompletion.TrySetResult();
			}
		}

		private bool CheckValidXamlSource(FileUpdateOperationItem item)
		{
			if (item.FilePath.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(item.Sources))
			{
				var document = new CodeDocument(item.Sources.AsMemory(), "file-update.xaml", item.Sources.GetHashCode().ToString());

				if (!XamlParser.TryParseIntoTree(document, out _, out var _))
				{
					if (this.Log().IsEnabled(LogLevel.Error))
					{
						this.Log().LogError("Failed to parse XAML for '{FilePath}'.", item.FilePath);
					}

					_messageBrokerRegistration.SendUserInformationMessage(PredefinedMessages.DiagnosticFailMessage, "Unable to save '" + item.FilePath + "'");

					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// The loop runs while XAML updating is enabled and the token has not been cancelled.
		/// </summary>
		private async Task ProcessUpdateMessages(CancellationToken cancellationToken)
		{
			while (_xamlUpdateService.XamlUpdatingEnabled && !cancellationToken.IsCancellationRequested)
			{
				// A fresh completion source replaces the event before the queue is drained. An
				// operation enqueued mid-drain therefore signals this new source, and the wait
				// below returns at once instead of missing it.
				var tcsToWait = new TaskCompletionSource();
				Interlocked.Exchange(ref _messageQueueEvent, tcsToWait);

				while (ImmutableInterlocked.TryDequeue(ref _messageQueue, out var operation))
				{
					// On cancellation the current operation's task is cancelled, and any later
					// operations stay in the queue uncompleted.
					if (cancellationToken.IsCancellationRequested)
					{
						operation.TaskCompletion.TrySetCanceled();
						break;
					}

					UpdateInProgress = true;

					var count = operation.OperationItems.Count;

					var idx = 0;
					foreach (var item in operation.OperationItems)
					{
						// Only the final item is marked last. For three items, idx runs 1, 2, 3
						// and only the third passes true to UpdateFileAsync.
						var isLast = ++idx == count;

						if (!string.IsNullOrEmpty(item.FilePath))
						{
							try
							{
								// When a revertible operation fails, every queued operation is
								// discarded and completed, and an undo is requested for this
								// operation's revert identifier. The remaining items of the
								// current operation are still processed.
								if (!await _xamlUpdateService.UpdateFileAsync(item.FilePath, item.Sources, isLast))
								{
									// Error
									if (!string.IsNullOrEmpty(operation.RevertIdentifier))
									{
										foreach (var discarded in Interlocked.Exchange(ref _messageQueue, ImmutableQueue<FileUpdateOperation>.Empty))
										{
											discarded.TaskCompletion.TrySetResult();
										}

										_messageBrokerRegistration.SendMessage(new UndoChangeRequestMessage(operation.RevertIdentifier));
									}
								}
							}
							catch (Exception innerException)
							{
								// An exception affects only this item. It is logged and shown to
								// the user, and the loop moves on to the next item.
								if (this.Log().IsEnabled(LogLevel.Error))
								{
									this.Log().LogError("Failed to update file '{FilePath}': {Error}", item.FilePath, innerException);
								}

								_messageBrokerRegistration.SendUserInformationMessage(PredefinedMessages.DiagnosticFailMessage, "Unable to save '" + item.FilePath + "' due to an error: " + innerException.Message);
							}
						}

						// Items are written three seconds apart, with no pause after the last one.
						// For two items the loop writes, waits three seconds, then writes.
						// SuppressThrowing makes cancellation end the delay early without an
						// exception.
						if (!isLast)
						{
							await Task.Delay(3000, cancellationToken).ConfigureAwait(ConfigureAwaitOptions.SuppressThrowing);
						}
					}

					// Only forced operations refresh the UI. Queued edits that are not forced
					// update the files without triggering UpdateToLatestUI here.
					if (operation.ForceHotReload)
					{
						await UpdateToLatestUI();
					}

					UpdateInProgress = false;

					// The task completes only after the files are written and any forced UI
					// refresh has finished, which is what RunUpdateOperation waits for.
					operation.TaskCompletion.TrySetResult();
				}

				try
				{
					// The loop sleeps until the next enqueue signal. Cancellation during the wait
					// ends the loop.
					await tcsToWait.Task.WaitAsync(cancellationToken);
				}
				catch (OperationCanceledException)
				{
					break;
				}
			}
		}

		public void ClearCachedTypeInformation(Type type)
		{
			_objectDescriptor.Clear(type);
		}

		public async Task AddPreview(Type controlType, string styleKey)
		{
			// The preview name joins the type name, the optional style key and "Preview": a Button
			// with style key "Accent" gives "ButtonAccentPreview".
			var defaultPreviewName = controlType.Name + (!string.IsNullOrEmpty(styleKey) ? styleKey : string.Empty) + "Preview";

			var defaultPreviewGroupNamespace = _previewsLogic.DefaultPreviewGroupNamespace;
			var defaultPreviewGroupTypeName = _previewsLogic.DefaultPreviewGroupTypeName;
			var defaultGroupName = $"{defaultPreviewGroupNamespace}.{defaultPreviewGroupTypeName}";
			// If the default group type already exists, the preview is added to it as an ordinary
			// XAML edit and no new files are generated.
			if (_previewsLogic.FetchDefaultPreviewGroup() is { } existingDefaultGroup)
			{
				await AddPreviewToExistingGroup(existingDefaultGroup, controlType, styleKey, defaultPreviewName);
				return;
			}

			var controlElement = controlType.GetElementXaml(out var extraNamespaces);
			// Each extra namespace becomes an xmlns attribute on its own line. A key "m" with
			// value "using:N" gives xmlns:m="using:N".
			var extraNamespacesXaml = extraNamespaces != null ? string.Join("\n", extraNamespaces.Select(kv => $"xmlns:{kv.Key}=\"{kv.Value}\"")) : string.Empty;

			var defaultPreviewGroupXamlContent =
				$$"""
				<hd:PreviewGroup x:Class="{{defaultGroupName}}"
								   xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
								   xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml"
								   xmlns:hd="using:Uno.UI.HotDesign"
								   xmlns:d="http://schemas.microsoft.com/expression/blend/2008"
								   xmlns:mc="http://schemas.openxmlformats.org/markup-compatibility/2006"
								   {{extraNamespacesXaml}}
								   mc:Ignorable="d">
					<hd:Preview PreviewName="{{defaultPreviewName}}">
					{{controlElement}}
					</hd:Preview>
				</hd:PreviewGroup>
				""";

			// With $$ raw strings only double braces interpolate, so the single braces of the
			// generated class body stay literal.
			var defaultPreviewGroupCodeContent =
				$$"""
				using Uno.UI.HotDesign;

				namespace {{defaultPreviewGroupNamespace}};
				
				public sealed partial class {{defaultPreviewGroupTypeName}} : PreviewGroup
				{
					public {{defaultPreviewGroupTypeName}}()
						=> this.InitializeComponent();
				}
				""";

			var previewsFilePath = Path.Combine(_appFeaturesProvider.Current.PreviewsFolder, $"{defaultPreviewGroupTypeName}.xaml");
			var previewsCodeFilePath = Path.Combine(_appFeaturesProvider.Current.PreviewsFolder, $"{defaultPreviewGroupTypeName}.xaml.cs");

			var xamlChange = new FileUpdateOperationItem(previewsFilePath, defaultPreviewGroupXamlContent);
			var xamlCodeChange = new FileUpdateOperationItem(previewsCodeFilePath, defaultPreviewGroupCodeContent);

			// The two new files are only stored here. They are written when
			// ProcessAllXamlUpdateMessagesAndUpdateRunningApp runs this pending operation.
			_pendingFileOperation = FileUpdateOperation.Create([xamlChange, xamlCodeChange], null, true);

			_messageBrokerRegistration.SendMessage(new ServerAddPreviewRequestMessage(
				defaultPreviewName,
				xamlCodeChange.FilePath!,
				defaultPreviewGroupCodeContent,
				xamlChange.FilePath!,
				defaultPreviewGroupXamlContent));
		}

		private async Task AddPreviewToExistingGroup(Type existingDefaultGroup, Type controlType, string styleKey, string defaultPreviewName)
		{
			// The group type is instantiated to obtain its element identifier, so it needs a
			// public parameterless constructor or CreateInstance throws.
			var defaultGroupInstance = Activator.CreateInstance(existingDefaultGroup) as PreviewGroup;
			var defaultGroupIdentifier = defaultGroupInstance!.ToElementIdentifier();

			var controlElement = controlType.GetElementXaml(out var extraNamespaces);
			var extraNamespacesXaml = extraNamespaces != null ? string.Join("\n", extraNamespaces.Select(kv => $"xmlns:{kv.Key}=\"{kv.Value}\"")) : string.Empty;

			var snippet =
				$"""
					<hd:Preview PreviewName="{defaultPreviewName}">
						{controlElement}
					</hd:Preview>
				""";

			// No revert identifier is passed, so a failed file write does not clear the queue or
			// request an undo.
			var result = await ChangeXamlAndSendXamlUpdatedMessage(XamlChange.AddXaml(defaultGroupIdentifier.GetFileLocationIdentifier(), snippet, extraNamespaces), null);

			_messageBrokerRegistration.SendMessage(new ServerAddPreviewResponseMessage(defaultPreviewName));
		}

		/// <summary>
		/// Send a change message to the client application, and handle the result of the operation to track it in the HotDesignApp analytics hub.
		/// </summary>
		/// <param name="message">Message to send.</param>
		/// <returns>An info value that describes if changes were made.</returns>
		public Task<(ChangeInfo ChangeInfo, ElementIdentifierWithPath NewIdentifier)> ChangeApplication(BaseRevertibleMessage message)
			=> ChangeApplication(message, true);

		/// <summary>
		/// Send a change message to the client application, and handle the result of the operation to track it in the HotDesignApp analytics hub.
		/// </summary>
		/// <param name="message">Message to send.</param>
		/// <returns>An info value that describes if changes were made.</returns>
		private async Task<(ChangeInfo ChangeInfo, ElementIdentifierWithPath NewIdentifier)> ChangeApplication(BaseRevertibleMessage message, bool addToRevertStack)
		{
			(ChangeInfo ChangeInfo, ElementIdentifierWithPath NewIdentifier, BaseRevertibleMessage ReverseMessage) change;

			// A revert entry exists only when addToRevertStack is true. Each handler gets its
			// revert identifier, or null when there is no entry.
			var revertible = addToRevertStack ? CreateRevertEntry(message) : null;
			var analyticsEvent = message.ToAnalyticsEvent();

			try
			{
				// An unsupported message type throws here and goes through the catch path, which
				// records failure and rejects the revert entry.
				change = message switch
				{
					ChangeMultiplePropertiesMessage changeMultipleProperties => await ChangeProperties(changeMultipleProperties, revertible?.RevertIdentifier),
					MoveElementsMessage moveElements => await MoveElements(moveElements, revertible?.RevertIdentifier),
					MoveElementInXamlMessage moveElementInXaml => await MoveElementInXaml(moveElementInXaml, revertible?.RevertIdentifier),
					ApplyTemplateMessage applyTemplateToElement => await ApplyTemplateToElement(applyTemplateToElement, revertible?.RevertIdentifier),
					DeleteElementMessage deleteElement => await DeleteElement(deleteElement, revertible?.RevertIdentifier),
					AddPropertyElementMessage addPropertyElement => await AddPropertyElement(addPropertyElement, revertible?.RevertIdentifier),
					AddElementMessage addElement => await AddElement(addElement, revertible?.RevertIdentifier),
					AddParentToElementMessage addParentToElementMessage => await AddParent(addParentToElementMessage, revertible?.RevertIdentifier),
					_ => throw new NotSupportedException($"Unsupported message type: {message.GetType().Name}"),
				};

				if (analyticsEvent is not null)
				{
					// Success is recorded as true only when the change reported something other
					// than ChangeInfo.None.
					_analyticsService.TrackEvent((AnalyticsEvent)analyticsEvent, ("Success", (change.ChangeInfo is not ChangeInfo.None).ToString()));
				}

				if (revertible is not null)
				{
					revertible.ReverseMessage = change.ReverseMessage;

					// Changes are accepted only when something changed. If the entry reports no
					// change after disposal, the result is raised to CompiledSourcesAffected.
					if (change.ChangeInfo is not ChangeInfo.None)
					{
						revertible.AcceptChanges();
					}

					await revertible.DisposeAsync();

					if (!revertible.IsChanged)
					{
						change.ChangeInfo = ChangeInfo.CompiledSourcesAffected;
					}
				}

				return (change.ChangeInfo, change.NewIdentifier);
			}
			catch (Exception ex)
			{
				if (analyticsEvent is not null)
				{
					_analyticsService.TrackEvent((AnalyticsEvent)analyticsEvent, ("Success", false.ToString()), ("ExceptionType", ex.GetType().Name));
				}

				if (this.Log().IsEnabled(LogLevel.Error))
				{
					this.Log().LogError(ex, "Failed to apply changes to the running app.");
				}

				// The revert entry is rejected and disposed before the exception is rethrown with
				// its original stack.
				if (revertible is not null)
				{
					revertible.RejectChanges();
					await revertible.DisposeAsync();
				}

				throw;
			}
		}

		private PropertyOperationResult TryChangePropertyInRunningApp(ElementPropertyChange change)
		{
			ElementIdentifierWithPath element = change.ElementIdentifier;

			var newSelection = change.NewValue is TypeOnlyPropertyValue
				// This is a type change. We can remove the last segment of the path.
				// For example, if we're setting DataType for DataTemplate, the value has type 'DataType', whereas the expected value is 'VariableDataTemplate<DataType>'.
				// We will check against this value.
				? element.IsTargetingCollectionItem ? element - 2 : element - 1
				: element;

			// For a type change on a collection item the path's last index moves into the property
			// name. A path ending at index 2 turns the property into its pseudo-property for index
			// 2.
			var propertyName = element.IsTargetingCollectionItem && change.NewValue is TypeOnlyPropertyValue
				// ElementIdentifier has a path, where the last node has an index.
				// However, if we're setting a type, we're changing the template instead. Just convert the index to a property name.
				? change.PropertyName.CreateCollectionWithIndexPseudoProperty(element.Path.Last().Index!.Value)
				: change.PropertyName;

			// The element is looked up by its original Id, but the trimmed path is used for the
			// local set. A failure at either step sends an error message and returns null.
			if (TryGetElement(element.Id, out var ele)
				&& TrySetPropertyLocally(ele, newSelection.Path, propertyName, change.NewValue, out var changes))
			{
				_messageBrokerRegistration.SendUserInformationMessage(PredefinedMessages.RuntimeUpdatePropertyMessage, change.PropertyName, change.ElementIdentifier.Id.ElementTypeName);
				return changes;
			}
			else
			{
				_messageBrokerRegistration.SendUserInformationMessage(PredefinedMessages.RuntimeUpdateErrorMessage, change.PropertyName, change.ElementIdentifier.Id.ElementTypeName);
				return null;
			}
		}
	}
}
