/*
 * Builds a filter-and-search header: a StackPanel holding a two-column grid, with a segmented
 * TabBar of filters on the left and a search box on the right, plus the items panel and item
 * template that the TabBar uses. Each Build method first constructs its element tree with object
 * initializers, then runs per-element handlers that register names, set bindings, apply style and
 * brush resources, set the base URI and call CreationComplete. None of the bindings name a source,
 * so their paths resolve against the inherited DataContext. The TabBar's templates come from
 * static factories that create a new builder for every materialization, so each instance has its
 * own name scope and element references.
 */
using Windows.UI;
namespace Uno.UI.HotDesign.PropertyGrid.__Resources
{
	internal partial class __Generic_369d5e4c5bcef47f567302f4e58d4013
	{
		public partial class __ResDicΞ8_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Returns the root StackPanel. Handlers run from the inside out, because C# evaluates
			/// child initializers before the outer XamlApply call. So the FiltersTabBar and
			/// SearchTextBox handlers run first, then SearchContainer's, then RootGrid's, and the
			/// StackPanel's runs last.
			/// </summary>
			public Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, Microsoft.UI.Xaml.TemplateMaterializationSettings
			__settings)
			{
				// The handler lambdas write named elements and component slots through this local,
				// so each element lands on the builder instance that is building it.
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// Same instance as this. Assigning the root through it sets the same field that
				// the checks below and the return statement read.
				__ResDicΞ8_StyΞ0_Set_ValΞ0_ConTem i = this;
				i.__rootInstance = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(new global::Microsoft.UI.Xaml.Controls.StackPanel()
				{

					// Set first in every element initializer. Each matching handler ends with
					// CreationComplete, so any new setup for an element belongs between those two
					// points.
					IsParsing = true,

					Children =
					{
						global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(new global::Microsoft.UI.Xaml.Controls.Grid()
						{

							IsParsing = true,

							Name = "RootGrid",

							BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 1d),

							ColumnDefinitions =
							{
								global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
								{

									// The star column takes all width that the auto column does
									// not claim, so the tab strip keeps whatever is left after the
									// search box is measured.
									Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Star)
								}),
								global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ColumnDefinition>(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
								{

									// Auto sizes this column to SearchContainer's desired width.
									Width = new global::Microsoft.UI.Xaml.GridLength(1d, global::Microsoft.UI.Xaml.GridUnitType.Auto)
								})
							},

							Children =
							{
								global::GlobalStaticResources.__PreserveProperties<global::Uno.Toolkit.UI.TabBar>(new global::Uno.Toolkit.UI.TabBar()
								{

									// Fixed at 120 by 32 with an 8-pixel margin on every side, so
									// the outer slot it needs is 136 by 48.
									IsParsing = true,

									Name = "FiltersTabBar",

									HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,

									VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,

									Margin = new global::Microsoft.UI.Xaml.Thickness(8d, 8d, 8d, 8d),

									Height = 32d,

									Width = 120d,

									ItemsPanel = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ItemsPanelTemplate>(new global::Microsoft.UI.Xaml.Controls.ItemsPanelTemplate(__ResourceOwner_1, Build_ResDicΞ8_StyΞ0_Set_ValΞ0_ConTemΞ0_StaPanΞ0_GriΞ0_TabBar_ItePanΞ0_ItePanTem)),

									ItemTemplate = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ8_StyΞ0_Set_ValΞ0_ConTemΞ0_StaPanΞ0_GriΞ0_TabBar_IteTemΞ0_DatTem))
								}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler27(__p1 =>
								{

									// Stored in the component slot so that the Loading handler can
									// refresh this element's resource bindings.
									__that._component_0 = __p1;
									// Registered in this builder's own name scope, which is
									// attached to the root after the tree is built.
									__nameScope.RegisterName("FiltersTabBar", __p1);
									__that.FiltersTabBar = __p1;

									// Puts the tab strip in the star column, left aligned and
									// vertically centred.
									global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);

									// The tabs come from the Filters collection, and each item is
									// rendered through the item template built further down.
									__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding
									{

										Path = "Filters"
									});

									// TwoWay, so picking a tab writes its index back to
									// SelectedFilterIndex, and changing SelectedFilterIndex in the
									// source moves the selection.
									__p1.SetBinding(global::Uno.Toolkit.UI.TabBar.SelectedIndexProperty, new global::Microsoft.UI.Xaml.Data.Binding
									{

										Path = "SelectedFilterIndex",


										Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay
									});

									// isThemeResourceExtension is false here, so the style is
									// looked up the way a StaticResource is, unlike the theme
									// brushes on RootGrid.
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SegmentedTabBarStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
									__p1.CreationComplete();
								}))),
								global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(new global::Microsoft.UI.Xaml.Controls.Grid()
								{

									// SearchContainer is placed in column 1, the auto column, so
									// it sits beside the tab strip rather than sharing its cell.
									IsParsing = true,

									Name = "SearchContainer",

									Children =
									{
										global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Controls.SearchTextBox>(new global::Uno.UI.HotDesign.Controls.SearchTextBox()
										{

											// This search box gets no ApplyResource and is not
											// held in a component slot, so the Loading refresh
											// never touches it.
											IsParsing = true,

											PlaceholderText = "Search",

											HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,

											VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch
										}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler28(__p1 =>
										{

											// PropertyChanged overrides the TextBox default of
											// updating on lost focus. Query is written on every
											// keystroke: typing "ab" pushes "a" and then "ab".
											__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding
											{

												Path = "Query",


												Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,

												UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
											});
											// Gets the behavior collection attached to the search
											// box. The event trigger built below is added to it
											// once its action is configured.
											global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection __behaviorCollection = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);

											var __eventTriggerBehavior = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
											{

												// Fires when the search box loses focus.
												EventName = "LostFocus"
											};

											((global::Uno.UI.HotDesign.Xaml.Interactivity.Trigger)__eventTriggerBehavior).Actions.Add(global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction().Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler11(__p2 =>
											{

												// The command comes from LostFocusCommand on the
												// DataContext rather than being set directly, so it
												// follows DataContext changes.
												__p2.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding
												{

													Path = "LostFocusCommand"
												});
											}))));

											// Added only after its action is in place, so the
											// trigger is complete by the time it joins the
											// collection.
											__behaviorCollection.Add(global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(__eventTriggerBehavior));
											global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);

											__p1.CreationComplete();
										})))
									}
								}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler8(__p1 =>
								{
									// Exposed by name through the name scope and through the
									// SearchContainer property, but it is not given a component
									// slot because no resource is applied to it.
									__nameScope.RegisterName("SearchContainer", __p1);
									__that.SearchContainer = __p1;
									global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);

									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
									__p1.CreationComplete();
								})))
							}
						}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler8(__p1 =>
						{

							// Stored in the second component slot so that its theme brushes are
							// refreshed on Loading.
							__that._component_1 = __p1;
							__nameScope.RegisterName("RootGrid", __p1);
							__that.RootGrid = __p1;

							// isThemeResourceExtension is true for both brushes, which treats them
							// as theme resources. That differs from the styles, which are resolved
							// once with the flag set to false.
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "HD_BorderStrokeSolidBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
							__p1.CreationComplete();
						})))
					}
				}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler19(__p1 =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				})));

				// Only a FrameworkElement has Loading and Unloaded, so the root has to pass this
				// test before the handlers can be hooked.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					// Each time the root loads, __UpdateBindingsAndResources refreshes resource
					// bindings on the tab bar and on RootGrid.
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}

				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __do__)
				{
					// The root adopts this builder's name scope only if it does not already have
					// one, so a scope that was set earlier is kept, and this builder's
					// registrations are then not reachable from the root.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__do__) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__do__, __nameScope);
						__nameScope.Owner = __do__;
					}

					// Links this builder to the root element. The root's Loading handler already
					// points back at this instance's methods.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__do__, this);
				}

				return __rootInstance;
			}

			/// <summary>
			/// One name scope per builder instance. It holds FiltersTabBar, SearchContainer and
			/// RootGrid once their handlers have run.
			/// </summary>
			Microsoft.UI.Xaml.NameScope __nameScope = new Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Slot for the tab bar. The typed property below reads the stored instance back with a
			/// cast.
			/// </summary>
			Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Uno.Toolkit.UI.TabBar _component_0
			{
				get => (global::Uno.Toolkit.UI.TabBar)_component_0_Holder.Instance;

				set => _component_0_Holder.Instance = value;
			}

			/// <summary>
			/// Slot for RootGrid, the other element whose resources are refreshed on Loading.
			/// </summary>
			Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);

			private global::Microsoft.UI.Xaml.Controls.Grid _component_1
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_1_Holder.Instance;

				set => _component_1_Holder.Instance = value;
			}

			/// <summary>
			/// The FiltersTabBar property reads and writes ElementInstance here, so it returns null
			/// until the handler has assigned it during Build.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FiltersTabBarSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Uno.Toolkit.UI.TabBar FiltersTabBar
			{
				get => (global::Uno.Toolkit.UI.TabBar)_FiltersTabBarSubject.ElementInstance;

				set => _FiltersTabBarSubject.ElementInstance = value;
			}

			/// <summary>
			/// Backing subject for RootGrid. It is set in RootGrid's handler, after its children's
			/// handlers have already run.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootGridSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.Controls.Grid RootGrid
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_RootGridSubject.ElementInstance;

				set => _RootGridSubject.ElementInstance = value;
			}

			/// <summary>
			/// Backing subject for SearchContainer. It is set in that grid's handler, right after
			/// the name is registered.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SearchContainerSubject = new Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.Controls.Grid SearchContainer
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_SearchContainerSubject.ElementInstance;

				set => _SearchContainerSubject.ElementInstance = value;
			}

			/// <summary>
			/// Factory given to the TabBar's ItemsPanelTemplate. Every call creates a new builder
			/// and returns its UniformGrid.
			/// </summary>
			private static Microsoft.UI.Xaml.UIElement Build_ResDicΞ8_StyΞ0_Set_ValΞ0_ConTemΞ0_StaPanΞ0_GriΞ0_TabBar_ItePanΞ0_ItePanTem(object __owner, Microsoft.UI.Xaml.TemplateMaterializationSettings
			__settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ8_StyΞ0_Set_ValΞ0_ConTemΞ0_StaPanΞ0_GriΞ0_TabBar_ItePanΞ0_ItePanTem().Build(__owner, __settings);

			/// <summary>
			/// Factory given to the TabBar's DataTemplate. Every call creates a new builder, so
			/// each tab item gets its own component slots and name scope.
			/// </summary>
			private static Microsoft.UI.Xaml.UIElement Build_ResDicΞ8_StyΞ0_Set_ValΞ0_ConTemΞ0_StaPanΞ0_GriΞ0_TabBar_IteTemΞ0_DatTem(object __owner, Microsoft.UI.Xaml.TemplateMaterializationSettings
			__settings) => new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ8_StyΞ0_Set_ValΞ0_ConTemΞ0_StaPanΞ0_GriΞ0_TabBar_IteTemΞ0_DatTem().Build(__owner, __settings);

			/// <summary>
			/// Refreshes resource bindings for exactly the two elements held in component slots,
			/// matching the ApplyResource calls made in their handlers.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);

				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}

		/// <summary>
		/// Builds the TabBar's items panel. The attributes suppress two trimming warnings, hide the
		/// type from IntelliSense, and make hot reload create a new type instead of patching this
		/// one when metadata changes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ8_StyΞ0_Set_ValΞ0_ConTemΞ0_StaPanΞ0_GriΞ0_TabBar_ItePanΞ0_ItePanTem
		{
			/// <summary>
			/// Not read inside this class. Build passes only the full Generic.xaml URI to
			/// SetBaseUri.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			const string __baseUri_prefix_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/";

			/// <summary>
			/// Base URI given to the panel, pointing at Themes/Generic.xaml inside the package.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			const string __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/Themes/Generic.xaml";

			/// <summary>
			/// New for each builder, and attached to the panel only if the panel has no scope yet.
			/// </summary>
			Microsoft.UI.Xaml.NameScope __nameScope = new Microsoft.UI.Xaml.NameScope();

			object __ResourceOwner_1;

			Microsoft.UI.Xaml.UIElement __rootInstance;

			/// <summary>
			/// Builds the panel that lays out the tabs. Nothing else is named or bound here, so no
			/// Loading handler is needed.
			/// </summary>
			public Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, Microsoft.UI.Xaml.TemplateMaterializationSettings
			__settings)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.CommunityToolkit.Controls.UniformGrid>(new global::Uno.UI.HotDesign.CommunityToolkit.Controls.UniformGrid()
				{

					// Rows fixed at 1 with horizontal orientation puts every tab in a single row
					// of equal cells. If the panel receives the tab bar's full 120 pixels, two
					// filters get 60 each and three get 40 each.
					IsParsing = true,

					Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,

					Rows = 1
				}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler29(__p1 =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				})));

				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __do__)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__do__) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__do__, __nameScope);
						__nameScope.Owner = __do__;
					}

					// Links this builder to the panel the same way the header builder does with
					// its StackPanel.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__do__, this);
				}

				return __rootInstance;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ8_StyΞ0_Set_ValΞ0_ConTemΞ0_StaPanΞ0_GriΞ0_TabBar_IteTemΞ0_DatTem
		{
			/// <summary>
			/// Same pair of base URI constants as the items panel builder. Only the full
			/// Generic.xaml URI is passed to SetBaseUri.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			const string __baseUri_prefix_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/";

			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			const string __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/Themes/Generic.xaml";

			/// <summary>
			/// Slot for the label TextBlock. The Loading handler needs it because its style was
			/// applied through ApplyResource.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance;

				set => _component_0_Holder.Instance = value;
			}

			/// <summary>
			/// Slot for the TabBarItem root, which also receives a style through ApplyResource.
			/// </summary>
			private global::Uno.Toolkit.UI.TabBarItem _component_1
			{
				get => (global::Uno.Toolkit.UI.TabBarItem)_component_1_Holder.Instance;

				set => _component_1_Holder.Instance = value;
			}

			object __ResourceOwner_1;

			Microsoft.UI.Xaml.UIElement __rootInstance;

			/// <summary>
			/// Builds one tab: a zero-padding TabBarItem whose content is a centred TextBlock. The
			/// TextBlock's handler runs before the item's, because the content is evaluated inside
			/// the item's initializer.
			/// </summary>
			public Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, Microsoft.UI.Xaml.TemplateMaterializationSettings
			__settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// The root is the TabBarItem itself, so the TabBar receives an item container
				// directly from this template.
				__rootInstance = global::GlobalStaticResources.__PreserveProperties<global::Uno.Toolkit.UI.TabBarItem>(new global::Uno.Toolkit.UI.TabBarItem()
				{

					IsParsing = true,

					Padding = new global::Microsoft.UI.Xaml.Thickness(0d),

					Content = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(new global::Microsoft.UI.Xaml.Controls.TextBlock()
					{

						// Pushed 4 pixels down from the top and centred both ways inside the item.
						IsParsing = true,

						Margin = new global::Microsoft.UI.Xaml.Thickness(0d, 4d, 0d, 0d),

						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,

						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,

						TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Center
					}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler7(__p1 =>
					{

						// Stored so that its style resource is refreshed when the item loads.
						__that._component_0 = __p1;

						__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding
						{

							// The label shows DisplayText from the item's DataContext, which is
							// one element of the Filters collection.
							Path = "DisplayText"
						});
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
						__p1.CreationComplete();
					})))
				}.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler30(__p1 =>
				{

					__that._component_1 = __p1;
					// Applies the segmented item style before the IsEnabled binding is set on the
					// same element.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SegmentedTabBarItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());

					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{

						// OneWay: when IsSelectable is false the tab is disabled, and the control
						// never writes back to the source.
						Path = "IsSelectable",


						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,

						UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
					});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);

					__p1.CreationComplete();
				})));

				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __fe)
				{
					// Refreshes the label and item style bindings each time this tab loads.
					__fe.Loading += __UpdateBindingsAndResources;
					__fe.Unloaded += __StopTracking;
				}

				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __do__)
				{
					// As in the other builders, this scope is adopted only when the root has none.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__do__) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__do__, __nameScope);
						__nameScope.Owner = __do__;
					}

					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__do__, this);
				}

				return __rootInstance;
			}

			/// <summary>
			/// Covers both elements that received ApplyResource in this template: the TextBlock and
			/// the TabBarItem.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);

				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
	}
}
