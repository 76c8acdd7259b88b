using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Uno.Extensions;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client;

[System.ComponentModel.Bindable(true)]
internal abstract class EditorItem : IEditorItem
{
	public abstract OverlayMode OverlayMode { get; }
	public abstract FrameworkElement GetRootElement();
	public abstract FrameworkElement? GetOwnerElement();
	public abstract object? GetCurrentDataContext();

	public static IEditorItem CreateDefault(ElementIdentifier elementIdentifier, FrameworkElement editor) => new DefaultEditorStackItem(elementIdentifier, editor);

	public static IEditorItem CreateInPlaceUserControl(ElementIdentifier elementIdentifier, InPlaceEditor editor) =>
		new InPlaceEditorStackItem(elementIdentifier, editor, OverlayMode.UserControl);

	public static IEditorItem CreateInPlacePopup(Popup popup, InPlaceEditor editor)
	{
		// Walk the popup child chain: Popup -> FlyoutPresenter -> Content, or Popup -> MenuFlyoutPresenter -> items panel.
		// For flyout/menu popups, use the Content or the items panel as the editing element.
		FrameworkElement? flyoutContent = null;

		// A FlyoutPresenter edits its Content, and a MenuFlyoutPresenter edits its items panel.
		// Any other child is used directly. The result is null for non-FrameworkElement content.
		if (popup.Child is FlyoutPresenter { Content: FrameworkElement c })
		{
			flyoutContent = c;
		}
		else if (popup.Child is MenuFlyoutPresenter menuPresenter)
		{
			flyoutContent = menuPresenter.ItemsPanelRoot;
		}
		else if (popup.Child is FrameworkElement fe)
		{
			flyoutContent = fe;
		}

		var elementIdentifier = flyoutContent.ToElementIdentifier();
		return new InPlaceEditorStackItem(elementIdentifier, editor, OverlayMode.Popup, popup, flyoutContent);
	}

	public static IPreviewEditorItem CreatePreview(ElementIdentifier? elementIdentifier, PreviewEditor editor) => new PreviewEditorStackItem(elementIdentifier, editor);

	public static IEditorItem CreateTemplate(ElementIdentifier? elementIdentifier, DataTemplateEditor editor, UIElementCollection editorsCollection)
		=> new TemplateEditorStackItem(elementIdentifier, editor, editorsCollection);

	public ElementIdentifier? ElementIdentifier { get; protected set; }

	/// <summary>
	/// Returns the latest updated ElementIdentifier, or the original if no updates exist.
	/// </summary>
	protected ElementIdentifier? UpdatedIdentifier =>
		ElementIdentifier?.TryGetLatestUpdate(out var updated) == true ? updated : ElementIdentifier;

	protected EditorItem(ElementIdentifier? elementIdentifier)
	{
		ElementIdentifier = elementIdentifier;
		ElementTypeName = string.Empty;
		DetailName = string.Empty;
	}

	public virtual string ElementTypeName { get; }
	public virtual string DetailName { get; }
	/// <summary>
	/// Base key for per-element design settings persistence.
	/// Override in subclasses when the editor kind is identified by something else
	/// (e.g. the preview's name, or the template identifier for template editors).
	/// </summary>
	public virtual string DesignSettingsKey => string.Empty;
	public virtual Size DesignSize => new Size(GetRootElement().ActualWidth, GetRootElement().ActualHeight);
	public virtual Task Close() => Task.CompletedTask;
	public virtual Task<bool> Initialize(FrameworkElement? alternativeRootElement) => Task.FromResult(true);

	private abstract class TypedEditorItem<TEditor> : EditorItem
		where TEditor : FrameworkElement
	{
		protected TypedEditorItem(ElementIdentifier? elementIdentifier, TEditor editor)
			: base(elementIdentifier)
		{
			Editor = editor;
		}

		public TEditor Editor { get; }
	}

	private sealed class DefaultEditorStackItem : TypedEditorItem<FrameworkElement>
	{
		public DefaultEditorStackItem(ElementIdentifier? elementIdentifier, FrameworkElement editor)
			: base(elementIdentifier, editor)
		{
		}

		public override OverlayMode OverlayMode => OverlayMode.Default;
		public override string ElementTypeName => OverlayMode.Default.ToString();
		public override string DetailName => OverlayMode.Default.ToString();
		public override FrameworkElement GetRootElement() => Editor.GetContentPresenterRootChild() ?? Editor;
		public override FrameworkElement? GetOwnerElement() => null;
		public override object? GetCurrentDataContext() => null;
	}

	private sealed class PreviewEditorStackItem : TypedEditorItem<PreviewEditor>, IPreviewEditorItem
	{
		private Preview? _preview;
		private PreviewsItem? _currentPreviewsItem;
		private ContentControl? _templateContainer;

		// Content-size settlement: fires once after the preview host's SizeChanged event is quiet for 50 ms.
		private DispatcherTimer? _sizeSettledTimer;
		private TaskCompletionSource<Size>? _sizeSettledTcs;
		private ContentPresenter? _subscribedPreviewHost;
		private Size _lastKnownValidSize;

		public PreviewEditorStackItem(ElementIdentifier? elementIdentifier, PreviewEditor editor)
			: base(elementIdentifier, editor)
		{
		}

		public override OverlayMode OverlayMode => OverlayMode.Preview;
		public override string ElementTypeName => OverlayMode.Preview.ToString();

		// Identity key derived from the Preview element itself: its Name when set,
		// otherwise the DetailName.
		public override string DesignSettingsKey =>
			_preview is null ? string.Empty
			: string.IsNullOrEmpty(_preview.Name) ? "preview_" + DetailName
			: "preview_" + _preview.Name;

		// Resolve live design size by walking the preview element tree:
		// 1. Try content presenter (the preview element itself)
		// 2. Try to find the actual rendered element inside the content presenter
		//    (handles case where the presenter wraps the element)
		public override Size DesignSize => GetDesignSizeFromPreview();

		// The type name of the preview's ContentTemplate, falling back to the type name of its content.
		public override string DetailName
		{
			get
			{
				// A Preview built from a DataTemplate resource reports the template's runtime type
				// name, not its resource key.
				var templateName = _preview?.ContentTemplate?.GetType().Name;
				if (templateName is null)
				{
					var content = _preview?.Content;
					var contentName = content?.GetType().Name;
					templateName = contentName ?? string.Empty;
				}
				return templateName;
			}
		}

		public override FrameworkElement GetRootElement() => _preview ?? (FrameworkElement)Editor;

		public override FrameworkElement? GetOwnerElement() => null;
		public override object? GetCurrentDataContext() => null;

		/// <summary>
		/// Returns the design size by resolving the preview host's ContentPresenter
		/// and drilling into its Content to find the actual rendered element.
		/// This handles the case where ContentPresenter wraps the maintained element,
		/// ensuring we get the real dimensions rather than the preview host dimensions.
		/// </summary>
		private Size GetDesignSizeFromPreview()
		{
			// Step 1: ContentPresenter -> _preview (the preview element itself)
			FrameworkElement? contentElement = _preview?.Content as FrameworkElement;

			// Page content is skipped, and its size falls back to the host's size. For other
			// content, the first element with both dimensions positive wins. A 0x0 element, for
			// example one not yet laid out, falls through to the next step.
			if (contentElement is not null && !contentElement.GetType().IsAssignableTo(typeof(Page)))
			{
				// If the content element itself has size info, use it directly
				if (contentElement.ActualWidth > 0 && contentElement.ActualHeight > 0)
				{
					return new Size(contentElement.ActualWidth, contentElement.ActualHeight);
				}

				// Step 2: Drill into ContentPresenter -> Content (the maintained/rendered element)
				// This handles the case where ContentPresenter wraps the real element
				if (contentElement is ContentControl { Content: FrameworkElement innerElement } &&
					innerElement.ActualWidth > 0 && innerElement.ActualHeight > 0)
				{
					return new Size(innerElement.ActualWidth, innerElement.ActualHeight);
				}
			}

			// Final fallback: preview host dimensions
			return new Size(GetRootElement().ActualWidth, GetRootElement().ActualHeight);
		}

		public async Task OpenPreview(PreviewsItem previewsItem, IAppUpdater appUpdater, ITypesDiscovery typesDiscovery)
		{
			// Reset the size-settled state from the previous preview BEFORE comparing items.
			// The early-return below would otherwise leave _sizeSettledTcs pointing at a
			// completed TCS and _subscribedPreviewHost wired to a host that never fires
			// SizeChanged again (same preview → same ContentTemplate → host.Content doesn't
			// change, the outer host's tree doesn't re-layout). Result: measure-only consumers
			// awaiting WaitForContentSizeAsync hang for the full 4-second timeout.
			_sizeSettledTimer?.Stop();
			if (_subscribedPreviewHost is not null)
			{
				_subscribedPreviewHost.SizeChanged -= OnPreviewSizeSettled;
			}
			_subscribedPreviewHost = null;
			_lastKnownValidSize = default;
			_sizeSettledTcs?.TrySetCanceled();
			_sizeSettledTcs = null;

			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("[PreviewEditor] OpenPreview: Starting — previewType={PreviewType}, controlType={ControlType}, displayName={DisplayName}, styleKey={StyleKey}", previewsItem.FullyQualifiedPreviewTypeName, previewsItem.FullyQualifiedControlTypeName, previewsItem.DisplayName, previewsItem.StyleKey);
			}

			// The comparison runs after the reset above. Reopening the same item therefore keeps
			// the existing _preview but leaves _sizeSettledTcs null, so WaitForContentSizeAsync
			// returns Size.Empty immediately.
			if (previewsItem.Equals(_currentPreviewsItem))
			{
				return;
			}

			// The item is recorded only after a preview is created, so a failed attempt can be
			// retried with an equal item. The previous preview is dropped before creation starts.
			_currentPreviewsItem = null;
			_preview = null;

			var previewType = typesDiscovery.TryResolveAssemblyType(previewsItem.FullyQualifiedPreviewTypeName);
			var controlType = typesDiscovery.TryResolveAssemblyType(previewsItem.FullyQualifiedControlTypeName);

			if (previewType is null || controlType is null)
			{
				this.Log().LogError("[PreviewEditor] OpenPreview: Failed to resolve types — previewType={PreviewTypeResolved}, controlType={ControlTypeResolved}, previewFQN={PreviewFQN}, controlFQN={ControlFQN}", previewType is not null, controlType is not null, previewsItem.FullyQualifiedPreviewTypeName, previewsItem.FullyQualifiedControlTypeName);
				return;
			}

			// Preview resolution runs in priority order: a PreviewGroup type (first preview only),
			// then a Preview type, then a DataTemplate resource keyed by DisplayName, and finally
			// markup built from Xaml or from the style.
			if (typeof(PreviewGroup).IsAssignableFrom(previewType))
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("[PreviewEditor] OpenPreview: PreviewType is PreviewGroup");
				}
				if (Activator.CreateInstance(previewType) is PreviewGroup previewGroup)
				{
					_preview = previewGroup.Previews.FirstOrDefault();
					// This forces the first group member visible, since it is shown alone, outside
					// its group.
					if (_preview is not null) { _preview.Visibility = Visibility.Visible; }
				}
				if (_preview is null)
				{
					this.Log().LogError("Failed to create preview from group: " + previewsItem.FullyQualifiedPreviewTypeName);
					return;
				}
			}
			else if (typeof(Preview).IsAssignableFrom(previewType))
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("[PreviewEditor] OpenPreview: PreviewType is Preview, creating instance");
				}
				_preview = Activator.CreateInstance(previewType) as Preview;

				if (_preview is null)
				{
					this.Log().LogError("Failed to create instance of preview type: " + previewsItem.FullyQualifiedPreviewTypeName);
					return;
				}
			}
			else if (typeof(DataTemplate).Equals(controlType))
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("[PreviewEditor] OpenPreview: ControlType is DataTemplate, looking up resource with key={DisplayName}", previewsItem.DisplayName);
				}
				var resourceDetail = ResourceHelper.AppResourceDetails.FirstOrDefault(x => x.Type == typeof(DataTemplate) && x.Key == previewsItem.DisplayName);
				if (resourceDetail?.ResourceValue is DataTemplate template && template.ToElementIdentifier() is { IsValid: true })
				{
					_templateContainer = new ContentControl
					{
						ContentTemplate = template
					};
					// Both the container and the preview get shadow details, so these generated
					// wrappers are distinguishable from user elements in the edited tree.
					_templateContainer.SetShadowDetails(ShadowDomHelper.FormatShadowDetails(null));

					_preview = new Preview
					{
						ContentTemplate = template,
						Content = _templateContainer
					};
					_preview.SetShadowDetails(ShadowDomHelper.FormatShadowDetails(null));
				}
				else
				{
					if (this.Log().IsEnabled(LogLevel.Debug))
					{
						this.Log().LogDebug("[PreviewEditor] OpenPreview: DataTemplate resource not found or invalid — resourceFound={ResourceFound}, resourceIsDataTemplate={IsDataTemplate}, elementIdValid={IdValid}", resourceDetail is not null, resourceDetail?.ResourceValue is DataTemplate, resourceDetail?.ResourceValue is DataTemplate dt && dt.ToElementIdentifier() is { IsValid: true });
					}
				}
			}
			else
			{
				var xaml = previewsItem.Xaml;
				var namespaces = previewsItem.Namespaces;

				// Attempt to resolve XAML from the associated style
				if (string.IsNullOrEmpty(xaml) || !string.IsNullOrEmpty(previewsItem.StyleKey))
				{
					if (this.Log().IsEnabled(LogLevel.Debug))
					{
						this.Log().LogDebug("[PreviewEditor] OpenPreview: Resolving XAML from style — xamlEmpty={XamlEmpty}, styleKey={StyleKey}", string.IsNullOrEmpty(xaml), previewsItem.StyleKey);
					}
					TryGetXamlFromStylePreview(previewsItem, typesDiscovery, out xaml, out namespaces);
				}

				if (xaml is not { Length: > 0 })
				{
					if (this.Log().IsEnabled(LogLevel.Debug))
					{
						this.Log().LogDebug("[PreviewEditor] OpenPreview: Exiting early — XAML is null or empty after style resolution");
					}
					return;
				}

				try
				{
					if (this.Log().IsEnabled(LogLevel.Debug))
					{
						this.Log().LogDebug("[PreviewEditor] OpenPreview: Creating element from XAML (length={XamlLength})", xaml.Length);
					}
					var element = await appUpdater.CreateFromXaml(xaml, namespaces) as DependencyObject;
					// The check is IsAssignableFrom from the element's type, so previewType must
					// be the element's type or a subtype of it. An element of a base type is
					// rejected.
					if (element is not null && element.GetType().IsAssignableFrom(previewType))
					{
						_preview = new Preview() { Content = element as UIElement };
						_preview.SetShadowDetails(ShadowDomHelper.FormatShadowDetails(null));
					}
					else
					{
						if (this.Log().IsEnabled(LogLevel.Debug))
						{
							this.Log().LogDebug("[PreviewEditor] OpenPreview: Element creation returned null or type mismatch — elementIsNull={IsNull}, elementType={ElementType}, expectedType={ExpectedType}", element is null, element?.GetType().Name, previewType.Name);
						}
					}
				}
				catch (Exception ex)
				{
					this.Log().LogError(ex, "[PreviewEditor] OpenPreview: Failed to create instance of implicit preview type: {PreviewType}", previewsItem.FullyQualifiedPreviewTypeName);
					return;
				}
			}

			if (_preview is null)
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("[PreviewEditor] OpenPreview: Exiting early — _preview is null after all creation attempts");
				}
				return;
			}

			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("[PreviewEditor] OpenPreview: Opening preview in editor — previewName={PreviewName}", previewsItem.DisplayName);
			}
			_currentPreviewsItem = previewsItem;
			_preview.PreviewName = previewsItem.DisplayName;

			// Pages fill the editor and are not constrained, so they get no size-settle tracking.
			// If controlType were null the value would be true, but by this point both types have
			// already been resolved.
			var shouldConstrain = !(controlType?.IsAssignableTo(typeof(Page)) ?? false);

			// Ensure template is applied so PreviewHost is available for size-change detection
			if (shouldConstrain && Editor.PreviewHost is null)
			{
				// PreviewHost exists only after the template is applied. Without this call the
				// subscription below would be skipped on the first open, and no settled size would
				// ever be reported.
				Editor.ApplyTemplate();
			}

			// Set up content-size settlement: record completion of when the host settles at rest.
			// Only subscribe for non-page previews since only those go through the preview host.
			if (shouldConstrain && Editor.PreviewHost is { } previewHost)
			{
				// The subscription is made before Editor.OpenPreview, so the first SizeChanged
				// raised while the new preview lays out is not missed.
				_sizeSettledTcs = new TaskCompletionSource<Size>();
				_subscribedPreviewHost = previewHost;
				previewHost.SizeChanged += OnPreviewSizeSettled;
			}

			await Editor.OpenPreview(_preview);
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug("[PreviewEditor] OpenPreview: Completed successfully");
			}
		}

		/// <summary>
		/// Called on every SizeChanged on the preview host.
		/// Resets a 50 ms timer; once the size is quiet for that duration the settled size is applied.
		/// </summary>
		private void OnPreviewSizeSettled(object sender, SizeChangedEventArgs e)
		{
			// Zero or negative sizes come from hosts that are collapsed or not yet measured;
			// ignoring them keeps _lastKnownValidSize at the last real size so the timer never
			// settles on an empty result.
			if (e.NewSize.Width <= 0 || e.NewSize.Height <= 0)
			{
				return;
			}

			_lastKnownValidSize = e.NewSize;
			if (_sizeSettledTimer is null)
			{
				_sizeSettledTimer = new DispatcherTimer { Interval = System.TimeSpan.FromMilliseconds(50) };
				_sizeSettledTimer.Tick += OnSizeSettledTimerTick;
			}
			// Stop and then Start restarts the 50 ms interval, so the tick fires only after 50 ms
			// with no further SizeChanged. A burst at 0, 20 and 40 ms settles at about 90 ms.
			_sizeSettledTimer.Stop();
			_sizeSettledTimer.Start();
		}

		private void OnSizeSettledTimerTick(object? sender, object? e)
		{
			_sizeSettledTimer?.Stop();

			if (_lastKnownValidSize.Width <= 0 || _lastKnownValidSize.Height <= 0)
			{
				return;
			}

			var finalWidth = _lastKnownValidSize.Width;
			var finalHeight = _lastKnownValidSize.Height;

			// Unsubscribing after the first settle makes the result one-shot: later layout passes
			// no longer change the completed TCS, since TrySetResult on it would be ignored
			// anyway.
			if (_subscribedPreviewHost is not null)
			{
				_subscribedPreviewHost.SizeChanged -= OnPreviewSizeSettled;
			}
			_subscribedPreviewHost = null;

			_sizeSettledTcs?.TrySetResult(new Size(finalWidth, finalHeight));
		}

		/// <summary>
		/// Awaits the settled constrained content size for optional size capture.
		///
		/// Three paths in priority order:
		/// <list type="number">
		/// <item>TCS already completed — a 50 ms settle-timer fired while we weren't waiting; return immediately.</item>
		/// <item>Host already at a valid size (common on re-layout with identical content size) — synthesize a
		/// settled result without waiting for a SizeChanged that will never fire.</item>
		/// <item>Neither — wait for the next settle-timer fire, bounded by a 4-second timeout.</item>
		/// </list>
		/// </summary>
		public async Task<Size> WaitForContentSizeAsync(CancellationToken cancellationToken)
		{
			// Null means no size tracking is active: a page preview, a preview whose host could
			// not be found, an early return from OpenPreview, or after Close. Callers get
			// Size.Empty and never wait.
			if (_sizeSettledTcs is null)
			{
				return Size.Empty;
			}
			if (_sizeSettledTcs.Task.IsCompleted)
			{
				return await _sizeSettledTcs.Task;
			}

			// Fast path — host already at a valid size. SizeChanged only fires on changes, so if the
			// fresh XAML produces the same measured/maintained size (common on size-only re-layouts
			// where the user's ContentTemplate didn't change) no new event will reach us. The
			// existing host dimensions match what would be captured once the settle-timer fired.
			if (_lastKnownValidSize.Width <= 0 && _subscribedPreviewHost is { ActualWidth: > 0, ActualHeight: > 0 } subscribedHost)
			{
				var synthesizedSize = new Size(subscribedHost.ActualWidth, subscribedHost.ActualHeight);
				// Unsubscribing here keeps a later SizeChanged from starting the timer, whose tick
				// would otherwise try to set the result a second time.
				subscribedHost.SizeChanged -= OnPreviewSizeSettled;
				_subscribedPreviewHost = null;
				_sizeSettledTcs.TrySetResult(synthesizedSize);
				return synthesizedSize;
			}

			using var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
			// The linked source ends the wait on whichever comes first, the caller's token or 4
			// seconds. Either one surfaces as a cancellation exception from WaitAsync, not as
			// Size.Empty.
			linkedCts.CancelAfter(System.TimeSpan.FromSeconds(4));
			return await _sizeSettledTcs.Task.WaitAsync(linkedCts.Token);
		}

		/// <summary>
		/// Resolves XAML from the style bound to the preview, leveraging ResourceHelper.
		/// </summary>
		private static bool? TryGetXamlFromStylePreview(PreviewsItem previewsItem, ITypesDiscovery typesDiscovery, [NotNullWhen(true)] out string? xaml, [NotNullWhen(true)] out IReadOnlyDictionary<string, string>? updatedNamespaces)
		{
			if (previewsItem.StyleKey is { } styleKey &&
				ResourceHelper.AppResourceDetails.Where(r => r.Key == styleKey).FirstOrDefault() is { } resource)
			{
				updatedNamespaces = previewsItem.Namespaces;

				xaml = string.IsNullOrEmpty(previewsItem.Xaml)
					? typesDiscovery.TryResolveAssemblyType(previewsItem.FullyQualifiedPreviewTypeName) is { } type
						? type.GetElementXaml(previewsItem.Namespaces, out updatedNamespaces)
						: null
					: previewsItem.Xaml;

				// The markup is split on single spaces so the Style attribute can be inserted or
				// replaced token by token, then joined again with single spaces.
				if (xaml?.Split(" ") is { Length: > 0 } parts)
				{
					// At the design time the "Style" must come from the application resources
					xaml = string.Join(" ", parts.InsertOrReplaceXamlAttribute("Style", ResourceHelper.GetResourceXamlValue(resource).ToString()!)) ?? string.Empty;
					return true;
				}
			}

			xaml = null;
			updatedNamespaces = null;
			return false;
		}

		public override async Task<bool> Initialize(FrameworkElement? alternativeRootElement)
		{
			// This reopens the cached preview without resolving types again. It returns false when
			// no preview has been created yet or after Close.
			if (_preview is not null)
			{
				await Editor.OpenPreview(_preview);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Expose the current live preview element for size capture.
		/// </summary>
		public FrameworkElement? CurrentPreview => _preview;

		/// <summary>
		/// Expose the current preview item so the document editor can identify
		/// which preview is loaded.
		/// </summary>
		public PreviewsItem? CurrentPreviewsItem => _currentPreviewsItem;

		public override async Task Close()
		{
			// Cancel any in-flight size-settle so a pending SizeChanged can't fire against a
			// host we're about to discard, and no awaiter keeps a dangling TCS reference.
			if (_sizeSettledTimer is not null)
			{
				_sizeSettledTimer.Stop();
				_sizeSettledTimer.Tick -= OnSizeSettledTimerTick;
				_sizeSettledTimer = null;
			}
			if (_subscribedPreviewHost is not null)
			{
				_subscribedPreviewHost.SizeChanged -= OnPreviewSizeSettled;
			}
			_subscribedPreviewHost = null;
			_lastKnownValidSize = default;
			// TrySetCanceled makes any caller awaiting WaitForContentSizeAsync end with
			// cancellation instead of waiting out the 4 s timeout.
			_sizeSettledTcs?.TrySetCanceled();
			_sizeSettledTcs = null;

			// Clear the cached preview element and related state.
			_preview = null;
			_templateContainer = null;
			_currentPreviewsItem = null;
			Editor.ClosePreview();

			await Task.CompletedTask;
		}
	}

	private sealed class TemplateEditorStackItem : TypedEditorItem<DataTemplateEditor>
	{
		public TemplateEditorStackItem(ElementIdentifier? elementIdentifier, DataTemplateEditor editor, UIElementCollection editorsCollection)
			: base(elementIdentifier, editor) => EditorsCollection = editorsCollection;

		private UIElementCollection EditorsCollection { get; }

		public override OverlayMode OverlayMode => OverlayMode.DataTemplate;
		public override string ElementTypeName => Editor.ParentElement?.GetType().Name ?? string.Empty;

		public override string DetailName =>
			Editor.IsTemplateSelector
				? $"{Editor.TemplatePropertyName?.Name ?? string.Empty}.{Editor.SelectorTemplatePropertyName?.Name ?? string.Empty}"
				: Editor.TemplatePropertyName?.Name ?? string.Empty;

		/// <summary>
		/// The key joins the template id key string with the data property name. When there is no
		/// template identifier, the key is just the property name, or empty.
		/// </summary>
		public override string DesignSettingsKey => Editor.TemplateIdentifierWithPath?.Id.AsKeyString() + (Editor.DataPropertyName?.ToString() ?? string.Empty);

		public override Size DesignSize => Editor.DesignSize;

		public override FrameworkElement GetRootElement() => Editor.UIHost;
		public override FrameworkElement? GetOwnerElement() => Editor.ParentElement;
		public override object? GetCurrentDataContext() => Editor.GetDataContext();

		public override async Task Close()
		{
			await Editor.CleanContentIfEmpty();
			EditorsCollection.Remove(Editor);
		}

		public override async Task<bool> Initialize(FrameworkElement? alternativeRootElement)
		{
			// The Contains check prevents adding the editor a second time when an item is
			// initialized again without having been closed.
			if (!EditorsCollection.Contains(Editor))
			{
				EditorsCollection.Add(Editor);
			}

			await Task.Yield();

			var success = await Editor.Initialize(alternativeRootElement);

			// The identifier is taken from the editor after initialization and may be null. It
			// replaces the one passed at construction.
			ElementIdentifier = Editor.TemplateIdentifierWithPath?.Id;

			await Task.Yield();

			return success;
		}
	}

	private sealed class InPlaceEditorStackItem : TypedEditorItem<InPlaceEditor>
	{
		private FrameworkElement? _editingElementOverride;

		public InPlaceEditorStackItem(ElementIdentifier? elementIdentifier, InPlaceEditor editor, OverlayMode? overlayMode = null, FrameworkElement? ownerElement = null, FrameworkElement? editingElementOverride = null)
			: base(elementIdentifier, editor)
		{
			_ownerElement = ownerElement;
			_editingElementOverride = editingElementOverride;
			this._overlayMode = overlayMode;
		}

		private readonly FrameworkElement? _ownerElement;
		private FrameworkElement? _rootElement;
		private ElementIdentifier? _lastResolvedIdentifier;
		private OverlayMode? _overlayMode;
		private string _elementTypeName = string.Empty;
		private string _detailName = string.Empty;

		public override OverlayMode OverlayMode => _overlayMode ?? OverlayMode.InPlace;
		public override string ElementTypeName => _elementTypeName;
		public override string DetailName => _detailName;
		public override string DesignSettingsKey => ElementTypeName;

		public override FrameworkElement GetRootElement() => _rootElement ?? Editor.EditingElement ?? Editor;
		public override FrameworkElement? GetOwnerElement() => _ownerElement ?? Editor.EditingElement;

		public override object? GetCurrentDataContext()
		{
			return (_rootElement as UserControl)?.DataContext;
		}

		public override Task Close()
		{
			Editor.Close();

			// Reset IsOpen so reopening the same popup re-fires the event
			if (_ownerElement is Popup popup)
			{
				popup.IsOpen = false;
			}

			return Task.CompletedTask;
		}

		public override Task<bool> Initialize(FrameworkElement? alternativeRootElement)
		{
			var success = true;
			if (_editingElementOverride is { } directElement)
			{
				Editor.Initialize(directElement);
				// The override is used only once; later initializations resolve through the
				// identifier, because the popup content may be recreated.
				_editingElementOverride = null; // only use the override once
			}
			else if (UpdatedIdentifier is not null)
			{
				// If the previous editor element is loaded and the identifier hasn't changed,
				// reuse the editor element directly.
				if (_rootElement is { IsLoaded: true } prevRoot && ReferenceEquals(UpdatedIdentifier, _lastResolvedIdentifier))
				{
					Editor.Initialize(prevRoot);
				}
				else
				{
					success = Editor.Initialize(UpdatedIdentifier, alternativeRootElement);
				}
			}

			// On failure the previous root and identifier are kept, so GetRootElement still
			// returns the last element that resolved successfully.
			if (success)
			{
				_rootElement = Editor.EditingElement;
				_lastResolvedIdentifier = UpdatedIdentifier;
			}

			UpdateFields();

			return Task.FromResult(success);
		}

		private void UpdateFields()
		{
			if (_overlayMode is OverlayMode.UserControl)
			{
				_elementTypeName = OverlayMode.UserControl.ToString();
				_detailName = GetOwnerElement()?.GetType().Name ?? string.Empty;
			}
			else
			{
				// Prefer the resolved owner's type name; when it can't be resolved, fall back to
				// the identifier's element type name.
				_elementTypeName = (GetOwnerElement() is Popup popup ? popup.PlacementTarget?.GetType().Name : null) ?? GetOwnerElement()?.GetType().Name ?? string.Empty;
				_detailName = GetOwnerElement()?.GetType().Name ?? (UpdatedIdentifier?.ElementTypeName is { Length: > 0 } identifierTypeName ? identifierTypeName : string.Empty);
			}
		}
	}
}
