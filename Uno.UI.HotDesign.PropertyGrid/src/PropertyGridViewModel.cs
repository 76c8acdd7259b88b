/*
 * Serves as the view model behind the property grid tool window, fed by broker messages.
 * ProcessMessage drops a message whose hash matches the previous one, lets the base class handle
 * it, and then routes it by type. Selection responses rebuild the selected element list and the
 * breadcrumb trail, property responses fill the identity and selection property view models, and
 * item responses open a collection editor. App data and toolbox responses refresh the resource
 * provider and the template list. SelectionType and ElementSelected together decide which
 * IsEditing flag the view sees as true.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.PropertyGrid.Model;
using Uno.UI.HotDesign.Services;

namespace Uno.UI.HotDesign.PropertyGrid;

[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class PropertyGridViewModel : BaseToolWindowViewModel
{
	private readonly PropertyUpdater _updater;
	private readonly SelectionBreadcrumbViewModel _selectionBreadcrumbViewModel;
	/// <summary>
	/// Not readonly because each resource update swaps in a modified copy made with `with`;
	/// AppResourceProvider always exposes the current copy.
	/// </summary>
	private AppResourceProvider _appResourceProvider;

	/// <summary>
	/// Accumulates across selections unless a response asks to replace the selection, and skips
	/// elements whose id hash code is already present.
	/// </summary>
	private readonly List<ElementIdentifierWithAssignedName> _selectedElements = [];

	/// <summary>
	/// Null means the list is stale; the NamedElements getter then asks the broker for names.
	/// </summary>
	private IReadOnlyList<string>? _namedElements;

	/// <summary>
	/// Hash of the last processed message, used to skip an immediate repeat.
	/// </summary>
	private int _lastMessageHash = int.MinValue;
	public IdentityPropertiesViewModel IdentityPropertiesViewModel { get; } = new IdentityPropertiesViewModel();
	public PreviewPropertiesViewModel PreviewPropertiesViewModel { get; } = new PreviewPropertiesViewModel();
	/// <summary>
	/// Path of the previous selection as strings, compared to decide whether the search query must
	/// be cleared.
	/// </summary>
	IReadOnlyCollection<string> _previousSelectionPath = [];
	/// <summary>
	/// Only the template items from the last toolbox response; matched against the selected
	/// element's type.
	/// </summary>
	IReadOnlyCollection<ToolboxItem> _availableTemplates = [];
	public bool IsPreviewPanelVisible => IsEditingPreview && CurrentAppMode == AppMode.Design;

	public IReadOnlyList<string> NamedElements
	{
		get
		{
			// When the cache is empty this sends a request and still returns null; the names
			// arrive later in ProcessElementNamesResponseMessage, and every read made before then
			// sends another request.
			if (_namedElements == null)
			{
				BrokerRegistration.SendMessage(new ElementNamesRequestMessage());
			}

			return _namedElements;
		}
		internal set => _namedElements = value;
	}

	/// <summary>
	/// Holds one node for the selected elements with a null path, then one node per path segment;
	/// the last node is the current one.
	/// </summary>
	private ObservableCollection<BreadcrumbNode> BreadcrumbNodes { get; } = [];

	/// <summary>
	/// Changing this raises change notifications for the derived ElementNotSelected and IsEditing
	/// flags.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(ElementNotSelected), nameof(IsEditingCollection), nameof(IsEditingSingleProperty), nameof(IsEditingElement))]
	private bool _elementSelected;

	[ObservableProperty]
	private bool _templatesEnabled;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsPreviewPanelVisible))]
	private bool _isEditingPreview;
	
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsPreviewPanelVisible))]
	private AppMode _currentAppMode;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsEditingCollection), nameof(IsEditingSingleProperty), nameof(IsEditingElement))]
	private SelectionType _selectionType;

	[ObservableProperty]
	private CollectionEditorViewModel _collectionEditorViewModel;

	[ObservableProperty]
	private PropertyFlyoutViewModel _activeFlyoutViewModel;

	public bool ElementNotSelected { get => !ElementSelected; }

	public bool IsEditingCollection { get => ElementSelected && SelectionType == SelectionType.CollectionProperty; }

	public bool IsEditingSingleProperty { get => ElementSelected && SelectionType == SelectionType.SingleComplexProperty; }

	public bool IsEditingElement { get => ElementSelected && SelectionType == SelectionType.Element; }

	protected override Messages.Tools Tool => Messages.Tools.PropertyGrid;

	public SelectionPropertiesViewModel SelectionPropertiesViewModel { get; }

	public BreadcrumbNode? SelectedBreadcrambNode => BreadcrumbNodes.LastOrDefault();

	/// <summary>
	/// Returns an array copy, so callers cannot change the internal list.
	/// </summary>
	public IReadOnlyList<ElementIdentifierWithAssignedName> SelectedElements => _selectedElements.ToArray();

	public IReadOnlyList<ElementIdentifierWithPath> SelectedElementIdentifiers
	{
		get
		{
			var elements = new List<ElementIdentifierWithPath>();
			elements.AddRange(SelectedElements.Select(x => x.Id));
			return elements;
		}
	}

	public SelectionBreadcrumbViewModel SelectionBreadcrumbViewModel => _selectionBreadcrumbViewModel;

	public PropertyUpdater Updater => _updater;

	public IAppResourceProvider AppResourceProvider => _appResourceProvider;

	public override string[] SupportedMessageNames
		=> [
			.. base.SupportedMessageNames,
			nameof(AppDataResponseMessage),
			nameof(OpenPreviewMessage),
			nameof(ClosePreviewMessage),
			nameof(SelectElementsMessage),
			nameof(SelectedElementsResponseMessage),
			nameof(SelectedElementPropertiesResponseMessage),
			nameof(SelectedElementPropertyItemsResponseMessage),
			nameof(ElementNamesResponseMessage),
			nameof(AncestorElementTypesResponseMessage),
			nameof(NestedPropertiesResponseMessage),
			nameof(ToolboxItemsResponseMessage),
		];

	public PropertyGridViewModel(bool isExternalWindow, bool isHostedTool)
		: base(isExternalWindow, isHostedTool)
	{
		_appResourceProvider = new AppResourceProvider(this);
		_updater = new PropertyUpdater(this, DebounceService.Default);
		// The breadcrumb view model shares the same updater as the grid.
		_selectionBreadcrumbViewModel = new SelectionBreadcrumbViewModel(Updater);
		SelectionPropertiesViewModel = new SelectionPropertiesViewModel();
		BreadcrumbNodes.CollectionChanged += BreadcrumbNodes_CollectionChanged;
	}

	protected override void OnAnalyticsChanged()
		=> SelectionPropertiesViewModel.Analytics = Analytics;

	/// <summary>
	/// Runs on every Clear and Add. A lone node carrying elements means a plain element selection;
	/// a last node with a path means a nested property. For a selection whose path has two
	/// segments, the three Adds end with SingleComplexProperty. After a Clear no branch matches, so
	/// SelectionType keeps its value.
	/// </summary>
	private void BreadcrumbNodes_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
	{
		SelectionBreadcrumbViewModel.BreadcrumbNodes = [.. BreadcrumbNodes];
		// Take(2) tells "exactly one node" apart without counting the whole collection.
		if (BreadcrumbNodes.Take(2).Count() == 1 && BreadcrumbNodes[0].Elements != null)
		{
			SelectionType = SelectionType.Element;
		}
		else if(SelectedBreadcrambNode?.Path is { } path)
		{
			SelectionType = SelectionType.SingleComplexProperty;
		}
	}

	public async override Task ProcessMessage(IHotDesignMessage message)
	{
		// Deduplicate messages from multiple MessageRouter instances
		var messageHash = message.GetHashCode();
		// Only back-to-back repeats are caught, and only by hash; a skipped message also bypasses
		// the base handling.
		if (messageHash == _lastMessageHash)
		{
			return;
		}

		_lastMessageHash = messageHash;

		await base.ProcessMessage(message);

		switch (message)
		{
			case SelectElementsMessage esm:
				// Selecting only closes an open flyout here; the selection data itself comes later
				// in SelectedElementsResponseMessage.
				ActiveFlyoutViewModel?.CloseFlyoutCommand.Execute(default);
				break;

			case SelectedElementsResponseMessage esm:
				ProcessElementSelectedMessage(esm);
				break;

			case SelectedElementPropertiesResponseMessage sepm:
				await ProcessSelectedElementPropertiesResponseMessage(sepm);
				break;

			case SelectedElementPropertyItemsResponseMessage sepirm:
				ProcessSelectedElementPropertyItemsResponseMessage(sepirm);
				break;

			case AppDataResponseMessage adrm:
				ProcessAppResourcesResponseMessage(adrm);
				break;

			case HotDesignVisualStateResponseMessage rsm:
				CurrentAppMode = rsm.State.AppMode;
				break;

			case ClosePreviewMessage asm:
				ProcessClosePreviewMessage(asm);
				break;

			case OpenPreviewMessage opm:
				ProcessOpenPreviewMessage(opm);
				break;

			case ElementNamesResponseMessage enrm:
				ProcessElementNamesResponseMessage(enrm);
				break;

			case AncestorElementTypesResponseMessage aetrm:
				ProcessAncestorElementTypesResponseMessage(aetrm);
				break;

			case NestedPropertiesResponseMessage rnpm:
				ProcessNestedPropertiesResponseMessage(rnpm);
				break;

			case ToolboxItemsResponseMessage responseMessage:
				ProcessToolboxItemsResponseMessage(responseMessage);
				break;
		}
	}

	private void ProcessToolboxItemsResponseMessage(ToolboxItemsResponseMessage responseMessage)
	{
		TemplatesEnabled = responseMessage.ShowTemplates;
		// The kept templates are later filtered per selected type in
		// ProcessElementSelectedMessage.
		_availableTemplates = responseMessage.ToolboxItems.Where(t => t.IsTemplate).ToObservableCollection();
	}

	private void ProcessNestedPropertiesResponseMessage(NestedPropertiesResponseMessage rnpm)
		=> ActiveFlyoutViewModel?.ProcessNestedPropertiesResponseMessage(rnpm);

	private void ProcessAppResourcesResponseMessage(AppDataResponseMessage adrm)
	{
		// GlobalResources and AppResources start out equal; UpdateResources later rebuilds
		// AppResources from GlobalResources plus element resources.
		_appResourceProvider = _appResourceProvider with
		{
			Assets = adrm.Assets,
			Fonts = adrm.Fonts,
			AppResources = adrm.Resources,
			GlobalResources = adrm.Resources,
			IsResponsiveExtensionsAvailable = adrm.IsResponsiveExtensionsSupported,
		};
	}

	private async Task ProcessSelectedElementPropertiesResponseMessage(SelectedElementPropertiesResponseMessage sepm)
	{
		// Merges the element's resources first, so the property nodes built below see them through
		// the provider.
		UpdateResources(sepm.Resources);

		IdentityPropertiesViewModel.UpdateProperties(_selectedElements, Updater, sepm.CurrentProperty);

		if (sepm.GroupedProperties is not null)
		{
			var identityItems = await SelectionPropertiesViewModel.BuildPropertyNodes(sepm.GroupedProperties, this, Updater, _appResourceProvider);
			await IdentityPropertiesViewModel.SetIdentityItems(identityItems);
		}

		RefreshNothingSelected();

		// A response for one property overrides the SelectionType that the breadcrumb handler set.
		if (sepm.CurrentProperty is not null)
		{
			SelectionType = SelectionType.SingleComplexProperty;
		}
	}

	private void ProcessClosePreviewMessage(ClosePreviewMessage asm)
	{
		IsEditingPreview = false;
		PreviewPropertiesViewModel.Reset();
	}

	private void ProcessOpenPreviewMessage(OpenPreviewMessage message)
	{
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PropertyGridVM] ProcessOpenPreviewMessage: preview={PreviewType}, controlType={ControlType}", message.Preview.FullyQualifiedPreviewTypeName, message.Preview.FullyQualifiedControlTypeName);
		}

		PreviewPropertiesViewModel.OpenPreview(message.Preview);
		IsEditingPreview = true;
	}

	private void ClearQueryWhenChangeSelection(SelectedElementsResponseMessage sepm)
	{
		var path = sepm.Elements.FirstOrDefault()?.Id;
		// A missing first element or an empty path both give an empty collection.
		IReadOnlyCollection<string> selectionPath = path?.IsEmptyPath ?? true ? [] : path.Path.Select(p => p.ToString()).ToArray();

		// Starts out empty, so a first selection with an empty path leaves the query as it is.
		if(!_previousSelectionPath.SequenceEqual(selectionPath))
		{
			SelectionPropertiesViewModel.ClearQuery();
		}

		_previousSelectionPath = selectionPath;
	}

	private void ProcessSelectedElementPropertyItemsResponseMessage(SelectedElementPropertyItemsResponseMessage sepirm)
	{
		// SelectionType is set before the editor is replaced, so the collection view becomes
		// active first.
		SelectionType = SelectionType.CollectionProperty;
		var prop = new CollectionEditorViewModel(sepirm.Property, Updater, sepirm.SelectedItems);
		CollectionEditorViewModel = prop;
	}

	private void ProcessElementSelectedMessage(SelectedElementsResponseMessage esm)
	{
		// Drops the cached names so the next read asks for the new selection's names.
		NamedElements = null;

		// If the elements is the same, and we want to set the values of a given flyout, do
		// not close it.
		if (
			!esm.Elements.SequenceEqual(_selectedElements)
		)
		{
			ActiveFlyoutViewModel?.CloseFlyoutCommand.Execute(default);
		}

		// Requests app data only while no resources are loaded; the answer arrives as
		// AppDataResponseMessage.
		if (!_appResourceProvider.AppResources.Any())
		{
			BrokerRegistration.SendMessage(new AppDataRequestMessage());
		}

		if (esm.ReplaceExistingSelection)
		{
			_selectedElements.Clear();
		}

		// Each Clear and Add raises BreadcrumbNodes_CollectionChanged, and the final Add decides
		// SelectionType.
		BreadcrumbNodes.Clear();

		// First entry pointing to the selected elements
		BreadcrumbNodes.Add(new BreadcrumbNode(esm.Elements, null));

		// Follow-up entries for the path
		if (esm.Elements.FirstOrDefault() is { } elementFromPath)
		{
			foreach (var path in elementFromPath.Id.Path)
			{
				BreadcrumbNodes.Add(new BreadcrumbNode(esm.Elements, path));
			}
		}

		// Without replacement, the new elements are appended to the old ones, minus any whose id
		// hash code is already selected.
		_selectedElements.AddRange(esm.Elements.Where(e => !SelectedElements.Any(el => el.Id.Id.HashCode == e.Id.Id.HashCode)));

		var fullyQualifiedTypeName = esm.Elements.FirstOrDefault()?.Id.Id.ElementTypeFullyQualifiedName;

		// An unresolvable name yields null, and IsAssignableFrom(null) is false, so no templates
		// match.
		var type = fullyQualifiedTypeName is null ? null : Type.GetType(fullyQualifiedTypeName);
		IdentityPropertiesViewModel.TemplatesEnabled = this.TemplatesEnabled;
		IdentityPropertiesViewModel.CurrentTypeTemplates = _availableTemplates.Where(et => et.ElementType.IsAssignableFrom(type)).ToList();

		// Updates ElementSelected from the list that was just rebuilt.
		RefreshNothingSelected();
		ClearQueryWhenChangeSelection(esm);
	}

	private void ProcessElementNamesResponseMessage(ElementNamesResponseMessage enrm)
	{
		NamedElements = enrm.ElementNames;

		if (ActiveFlyoutViewModel is not null)
		{
			// Also passes the names to an open flyout, which may be waiting for them.
			ActiveFlyoutViewModel.SelectionElementNames = enrm.ElementNames;
		}
	}

	private void ProcessAncestorElementTypesResponseMessage(AncestorElementTypesResponseMessage aetrm)
	{
		if (ActiveFlyoutViewModel is not null)
		{
			// Only an open flyout uses ancestor information; without one the message has no
			// effect.
			ActiveFlyoutViewModel.IsAnyParentItemsControl = aetrm.IsAnyParentItemsControl;
			ActiveFlyoutViewModel.SelectionElementTypes = aetrm.ElementTypes;
		}

	}

	private void UpdateResources(IReadOnlyCollection<ResourceDetails> resources)
	{
		// Global resources come first and DistinctBy keeps the first match, ignoring case, so a
		// global "Accent" wins over an element "accent". The result is sorted by key.
		_appResourceProvider = _appResourceProvider with
		{
			AppResources = _appResourceProvider.GlobalResources
				.Concat(resources)
				.DistinctBy(e => e.Key, StringComparer.OrdinalIgnoreCase)
				.OrderBy(e => e.Key)
				.ToArray(),
		};
	}

	public PropertyGridCellViewModel CreatePropertyViewModel(PropertyDetails property, IPropertyUpdater updater, IAppResourceProvider appResourceProvider)
		=> PropertyDetailsExtensions.CreatePropertyViewModel(property, updater, appResourceProvider, this.IsExternalWindow);

	private void RefreshNothingSelected()
	{
		// True once any element is selected, including elements kept from earlier selections.
		ElementSelected = _selectedElements.Count > 0;
	}
}
