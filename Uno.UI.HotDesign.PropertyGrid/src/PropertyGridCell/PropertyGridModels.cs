// Selection, breadcrumb, identity, collection and resource models of the property grid, written from PropertyGridViewModel's calls.
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.PropertyGrid.Model
{
	/// <summary>One step of the selection breadcrumb: the selected elements, then one entry per path segment.</summary>
	internal sealed record BreadcrumbNode(IReadOnlyCollection<ElementIdentifierWithAssignedName> Elements, ElementSelectionPath? Path)
	{
		/// <summary>
		/// With a path, the name is the property name, else the element type name, plus "[i]" when
		/// an index is set, so a path on property Items with index 2 reads "Items[2]". Without a
		/// path it depends on the element count: 0 gives an empty string, 1 gives the assigned name
		/// or the type name when that name is empty, and 3 gives "3 elements".
		/// </summary>
		public string DisplayName => Path is { } path
			? (path.Property?.Name ?? path.ElementIdentifier?.ElementTypeName ?? string.Empty) + (path.Index is { } i ? $"[{i}]" : string.Empty)
			: Elements.Count switch
			{
				0 => string.Empty,
				1 => Elements.First() is var e && !string.IsNullOrEmpty(e.AssignedName) ? e.AssignedName : e.Id.Id.ElementTypeName,
				var n => $"{n} elements",
			};
	}
}

namespace Uno.UI.HotDesign.PropertyGrid
{
	internal enum SelectionType
	{
		Element,
		SingleComplexProperty,
		CollectionProperty,
	}

	/// <summary>
	/// Cells read this through PropertyEditionContext, so editors see only these four members.
	/// </summary>
	internal interface IAppResourceProvider
	{
		IReadOnlyList<ResourceDetails> AppResources { get; }
		IReadOnlyList<string> Assets { get; }
		IReadOnlyList<FontFamilyDisplay> Fonts { get; }
		bool IsResponsiveExtensionsAvailable { get; }
	}

	/// <summary>The app's resources, assets and fonts as last reported; GlobalResources keeps the app-wide set.</summary>
	internal sealed record AppResourceProvider(PropertyGridViewModel Owner) : IAppResourceProvider
	{
		/// <summary>
		/// Every list defaults to empty, so reads made before any report return no items instead of
		/// null. The properties are init-only, so new values need a new record, for example one
		/// made with a with expression.
		/// </summary>
		public IReadOnlyList<ResourceDetails> AppResources { get; init; } = [];
		public IReadOnlyList<ResourceDetails> GlobalResources { get; init; } = [];
		public IReadOnlyList<string> Assets { get; init; } = [];
		public IReadOnlyList<FontFamilyDisplay> Fonts { get; init; } = [];
		public bool IsResponsiveExtensionsAvailable { get; init; }
	}

	[Bindable]
	internal sealed partial class IdentityPropertiesViewModel : ObservableObject
	{
		/// <summary>
		/// Stays null until UpdateProperties runs; until then SelectType does nothing.
		/// </summary>
		private IPropertyUpdater? _updater;

		[ObservableProperty]
		private string? _elementName;

		[ObservableProperty]
		private string? _elementTypeName;

		[ObservableProperty]
		private bool _templatesEnabled;

		[ObservableProperty]
		private IReadOnlyList<ToolboxItem> _currentTypeTemplates = [];

		/// <summary>
		/// The attribute raises change notices for the two derived properties below, which read
		/// CurrentProperty and have no notices of their own.
		/// </summary>
		[ObservableProperty, NotifyPropertyChangedFor(nameof(IsSinglePropertyAndTypeIsNotSelected), nameof(AcceptableTypes))]
		private ExtendedPropertyDetails? _currentProperty;

		public ObservableCollection<BaseNode> IdentityItems { get; } = [];

		/// <summary>A single complex property is selected and no object type is set on it yet.</summary>
		public bool IsSinglePropertyAndTypeIsNotSelected => CurrentProperty is { MarkupValue: null or NullPropertyValue, AcceptableTypes.Count: > 0 };

		public IReadOnlyCollection<TypeOnlyPropertyValue> AcceptableTypes => CurrentProperty?.AcceptableTypes ?? [];

		public void UpdateProperties(IReadOnlyList<ElementIdentifierWithAssignedName> elements, IPropertyUpdater updater, ExtendedPropertyDetails? currentProperty)
		{
			_updater = updater;
			// A name is shown only for a single selection; none or several elements give null.
			ElementName = elements.Count == 1 ? elements[0].AssignedName : null;
			// Types are compared by fully qualified name, but the short name of the first element
			// is shown. Two Buttons give "Button", while a Button and a TextBlock give null. An
			// empty list has zero distinct names, so elements[0] is never read.
			ElementTypeName = elements.Select(e => e.Id.Id.ElementTypeFullyQualifiedName).Distinct().Count() == 1 ? elements[0].Id.Id.ElementTypeName : null;
			CurrentProperty = currentProperty;
		}

		/// <summary>
		/// The existing collection is cleared and refilled rather than replaced, so views bound to
		/// IdentityItems keep the same instance. The work is synchronous and the returned task is
		/// already complete.
		/// </summary>
		public Task SetIdentityItems(IReadOnlyList<BaseNode> items)
		{
			IdentityItems.Clear();
			foreach (var item in items)
			{
				IdentityItems.Add(item);
			}
			return Task.CompletedTask;
		}

		/// <summary>Sets the selected complex property to a new object of the chosen type.</summary>
		[RelayCommand]
		private void SelectType(TypeOnlyPropertyValue type)
		{
			// Does nothing when no property is current or when no updater has been set.
			if (CurrentProperty is { } property)
			{
				_updater?.UpdateProperty(property, type);
			}
		}
	}

	[Bindable]
	internal sealed partial class CollectionEditorViewModel(ExtendedPropertyDetails property, IPropertyUpdater updater, IReadOnlyList<string> selectedItems) : ObservableObject
	{
		public ExtendedPropertyDetails Property { get; } = property;

		public string DisplayName => Property.DisplayName ?? Property.Name.Name;

		public IReadOnlyList<string> Items { get; } = selectedItems;

		/// <summary>
		/// A null list on the property is shown as empty.
		/// </summary>
		public IReadOnlyCollection<TypeOnlyPropertyValue> AcceptableTypes => Property.AcceptableTypes ?? [];

		/// <summary>
		/// PropertyUpdater turns this into one add message for each selected element.
		/// </summary>
		[RelayCommand]
		private void AddItem(TypeOnlyPropertyValue type) => updater.AddPropertyElement(Property, type);

		/// <summary>Moves the selection to the item of the edited collection.</summary>
		[RelayCommand]
		private void SelectItem(ItemClickEventArgs e)
		{
			// Items are matched by string equality, so equal strings resolve to the first matching
			// position. A clicked item that is not in Items leaves the selection as it is.
			var index = Items.ToList().IndexOf((string)e.ClickedItem);
			if (index >= 0)
			{
				// For each selected path whose last segment names this property with no index,
				// that path goes through s - 1 before the indexed segment for the clicked item is
				// added. Any other path simply gets the new segment appended.
				updater.ChangeElementSelection(selection => selection
					.Select(s => (s.Path.LastOrDefault() is { Index: null } last && last.Property == Property.Name ? s - 1 : s) + new ElementSelectionPath(null, Property.Name, index))
					.ToArray());
			}
		}
	}

	/// <summary>State of the open advanced-property flyout: the binding and resource editors of one cell.</summary>
	[Bindable]
	internal sealed partial class PropertyFlyoutViewModel : ObservableObject
	{
		/// <summary>
		/// Both sub-editors get this instance as owner and call back into Apply. OpenFlyout passes
		/// the app resources as the list.
		/// </summary>
		public PropertyFlyoutViewModel(PropertyGridCellViewModel cell, IReadOnlyList<ResourceDetails> resources)
		{
			Cell = cell;
			BindingViewModel = new BindingEditorViewModel(this);
			ResourceViewModel = new ResourceEditorViewModel(this, resources);
		}

		public PropertyGridCellViewModel Cell { get; }

		public BindingEditorViewModel BindingViewModel { get; }

		public ResourceEditorViewModel ResourceViewModel { get; }

		/// <summary>
		/// Starts open; Apply and CloseFlyout are the only members here that set it to false.
		/// </summary>
		[ObservableProperty]
		private bool _isOpen = true;

		/// <summary>Shows the less used binding settings (converter, fallback and null values).</summary>
		[ObservableProperty]
		private bool _isExpanded;

		[ObservableProperty]
		private IReadOnlyList<string>? _selectionElementNames;

		/// <summary>
		/// BindingEditorViewModel.ElementNames reads this value but cannot observe it, so the
		/// change is pushed to it here.
		/// </summary>
		partial void OnSelectionElementNamesChanged(IReadOnlyList<string>? value) => BindingViewModel.RefreshElementNames();

		[ObservableProperty]
		private IReadOnlyList<TypeOnlyPropertyValue>? _selectionElementTypes;

		[ObservableProperty]
		private bool _isAnyParentItemsControl;

		[ObservableProperty]
		private IReadOnlyList<PropertyDataHierarchy> _propertyDataHierarchy = [];

		[ObservableProperty]
		private bool _missingDatatype;

		/// <summary>
		/// Both values are replaced from the message in one step.
		/// </summary>
		public void ProcessNestedPropertiesResponseMessage(NestedPropertiesResponseMessage message)
		{
			PropertyDataHierarchy = message.PropertyDataHierarchy;
			MissingDatatype = message.MissingDatatype;
		}

		/// <summary>Sets the cell's property to a markup extension text, e.g. {Binding Path} or {StaticResource Key}.</summary>
		internal void Apply(string markup)
		{
			// Assigning CurrentMarkupValue runs the cell's change hook, which passes the value to
			// the updater when the cell is editable and not initializing. The flyout closes
			// afterwards.
			Cell.CurrentMarkupValue = XamlValue.FromXamlString(markup).ToPropertyValue(Cell.Property.Type);
			IsOpen = false;
		}

		/// <summary>
		/// Closes without changing the property.
		/// </summary>
		[RelayCommand]
		private void CloseFlyout() => IsOpen = false;
	}

	/// <summary>Composes a {Binding} for the property from path, mode, source element and the optional converter, fallback and null values.</summary>
	[Bindable]
	internal sealed partial class BindingEditorViewModel(PropertyFlyoutViewModel owner) : ObservableObject
	{
		[ObservableProperty]
		private string? _selectedBindingPath;

		[ObservableProperty]
		private string? _selectedBindingMode;

		[ObservableProperty]
		private string? _selectedElementName;

		[ObservableProperty]
		private string? _selectedConverterName;

		[ObservableProperty]
		private string? _fallbackValue;

		[ObservableProperty]
		private string? _targetNullValue;

		/// <summary>
		/// Fixed choices; an empty mode leaves Mode out of the markup.
		/// </summary>
		public IReadOnlyList<string> BindingModes { get; } = ["OneTime", "OneWay", "TwoWay"];

		/// <summary>
		/// An empty list stands in when the owner has no names.
		/// </summary>
		public IReadOnlyList<string> ElementNames => owner.SelectionElementNames ?? [];

		internal void RefreshElementNames() => OnPropertyChanged(nameof(ElementNames));

		/// <summary>
		/// The path comes first and without a name. Path "Title", mode "TwoWay" and converter
		/// "Conv" give "{Binding Title, Mode=TwoWay, Converter={StaticResource Conv}}". With no
		/// path the join starts with ", ", which TrimStart removes, so only a mode gives "{Binding
		/// Mode=TwoWay}". All values empty give "{Binding }".
		/// </summary>
		internal string ToMarkup()
		{
			var parts = new List<string> { SelectedBindingPath ?? string.Empty };
			void Add(string name, string? value)
			{
				// Values that are null, empty or whitespace only are left out.
				if (!string.IsNullOrWhiteSpace(value))
				{
					parts.Add($"{name}={value}");
				}
			}
			Add("Mode", SelectedBindingMode);
			Add("ElementName", SelectedElementName);
			// The converter name is wrapped as a static resource reference, so "Conv" becomes
			// "{StaticResource Conv}".
			Add("Converter", string.IsNullOrWhiteSpace(SelectedConverterName) ? null : $"{{StaticResource {SelectedConverterName}}}");
			Add("FallbackValue", FallbackValue);
			Add("TargetNullValue", TargetNullValue);
			return "{Binding " + string.Join(", ", parts).TrimStart(',', ' ') + "}";
		}

		[RelayCommand]
		private void Apply() => owner.Apply(ToMarkup());
	}

	/// <summary>Picks an app resource whose type fits the property and sets it as {StaticResource} or {ThemeResource}.</summary>
	[Bindable]
	internal sealed partial class ResourceEditorViewModel(PropertyFlyoutViewModel owner, IReadOnlyList<ResourceDetails> resources) : ObservableObject
	{
		/// <summary>
		/// Each edit of the text raises a change for FilteredResources, so the suggestions update
		/// as the user types.
		/// </summary>
		[ObservableProperty, NotifyPropertyChangedFor(nameof(FilteredResources))]
		private string _resourceValue = string.Empty;

		/// <summary>
		/// A new list is built on every read. A resource is kept when its type fits any of the
		/// property's resource types and its key contains the text, ignoring case. An empty text
		/// matches every key of a fitting type.
		/// </summary>
		public IReadOnlyList<ResourceDetails> FilteredResources
			=> [.. resources.Where(r => owner.Cell.Property.ResourceTypes().Any(t => t.IsAssignableFrom(r.Type)) && r.Key.Contains(ResourceValue, StringComparison.OrdinalIgnoreCase))];

		[RelayCommand]
		private void SelectResource(ItemClickEventArgs e)
		{
			// Clicks on items that are not ResourceDetails are ignored.
			if (e.ClickedItem is ResourceDetails resource)
			{
				// A theme resource with key "AccentBrush" gives "{ThemeResource AccentBrush}"; any
				// other resource gives "{StaticResource AccentBrush}".
				owner.Apply($"{{{(resource.IsThemeResource ? "ThemeResource" : "StaticResource")} {resource.Key}}}");
			}
		}
	}

	/// <summary>Edits the items of a collection property (template part of PropertyGridView).</summary>
	internal sealed partial class CollectionEditor : Control
	{
		/// <summary>
		/// The style is looked up by this type, so the control's template comes from the theme
		/// dictionary.
		/// </summary>
		public CollectionEditor() => DefaultStyleKey = typeof(CollectionEditor);
	}

	/// <summary>Chooses the editor template of a cell from its view model type.</summary>
	public class GridCellDataTemplateSelector : DataTemplateSelector
	{
		public DataTemplate? TextEditorTemplate { get; set; }
		public DataTemplate? BoolEditorTemplate { get; set; }
		public DataTemplate? EnumEditorTemplate { get; set; }
		public DataTemplate? NoEditorTemplate { get; set; }

		/// <summary>
		/// Cells of any other type, NoEditorViewModel included, get NoEditorTemplate. When the
		/// chosen template property is null, the base selector decides.
		/// </summary>
		protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
			=> (item switch
			{
				BoolEditorViewModel => BoolEditorTemplate,
				EnumEditorViewModel => EnumEditorTemplate,
				TextEditorViewModel => TextEditorTemplate,
				_ => NoEditorTemplate,
			}) ?? base.SelectTemplateCore(item, container);

		/// <summary>
		/// The overload without a container forwards to the one above with a null container.
		/// </summary>
		protected override DataTemplate SelectTemplateCore(object item) => SelectTemplateCore(item, null!);
	}
}
