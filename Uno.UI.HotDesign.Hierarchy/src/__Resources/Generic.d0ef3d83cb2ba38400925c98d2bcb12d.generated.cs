/*
 * Builds the element trees for templates in a resource dictionary: a bordered, rounded Grid that
 * hosts a TreeView, and an item template that turns each data node into a TreeViewItem showing a
 * text label. Data reaches the tree only through bindings against the DataContext. The TreeView
 * reads "ItemsSource" and two-way binds its selection to "SelectedNode". Each item reads "Name"
 * and "Children" and two-way binds "IsExpanded". Every Build call creates a fresh tree, keeps weak
 * handles to its parts, registers a Loading handler that refreshes theme-resource bindings, and
 * gives the root a name scope if it lacks one.
 */
namespace Uno.UI.HotDesign.Hierarchy.__Resources
{
	internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
	{
		public partial class __ResDicΞ7_StyΞ0_Set_ValΞ0_DatTem
		{
			/// <summary>
			/// Holds the root Grid weakly, so this builder object does not by itself keep the Grid
			/// alive; the typed _component_0 property below casts on every read.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private global::Microsoft.UI.Xaml.Controls.Grid _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)this._component_0_Holder.Instance;
				}
				set
				{
					this._component_0_Holder.Instance = value;
				}
			}
			/// <summary>
			/// ScopeTree is stored through an ElementNameSubject rather than a plain field, so
			/// assigning it publishes the TreeView through the subject's ElementInstance.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ScopeTreeSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.Controls.TreeView ScopeTree
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TreeView)this._ScopeTreeSubject.ElementInstance;
				}
				set
				{
					this._ScopeTreeSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Each builder instance has its own name scope, so two Grids built from this template
			/// never share the "ScopeTree" registration.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// Every element starts with IsParsing set to true. It ends with CreationComplete,
			/// called only after its bindings, resources and base URI are applied. Inner elements
			/// are created inside the outer initializer, so the TreeView callback runs before the
			/// Grid callback.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;

				__rootInstance = GlobalStaticResources.__PreserveProperties(global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid
				{IsParsing = true
					, BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1,1,1,1)
					, CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(8,8,8,8)
					, MinWidth = 247
					, MaxHeight = 420
					, Margin = new global::Microsoft.UI.Xaml.Thickness(-4,1,0,0)
					, Children =
					{
						GlobalStaticResources.__PreserveProperties(global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.TreeView
						{IsParsing = true
							, Name = "ScopeTree"
							, MaxHeight = 400
							, ItemTemplate = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ7_StyΞ0_Set_ValΞ0_DatTemΞ0_GriΞ0_TreVie_IteTemΞ0_DatTem)
								)
							}, __p1 =>
						{
							// The name is registered before any binding is set, and the TreeView
							// is stored so that lookups by name and the ScopeTree property agree.
							__nameScope.RegisterName("ScopeTree", __p1);
							__that.ScopeTree = __p1;
							// A Binding without a Source resolves against the DataContext, so the
							// TreeView lists whatever the context object exposes as "ItemsSource".
							__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TreeView.ItemsSourceProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (global::Microsoft.UI.Xaml.PropertyPath)"ItemsSource"
					});

							// TwoWay means a selection made by the user is written back to
							// SelectedNode, and a change to SelectedNode moves the visual
							// selection.
							__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TreeView.SelectedItemProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (global::Microsoft.UI.Xaml.PropertyPath)"SelectedNode",
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay
					});
							// The behavior is added to the attached behaviors collection of this
							// TreeView only, not to the Grid.
							var __2_0 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
							__2_0.Add(GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Client.Core.Behaviors.TreeViewHorizontalScrollBehavior()
							)
								);
							// Setting the base URI lets relative URIs inside this element resolve
							// against Generic.xaml before creation is marked complete.
							__p1.SetBaseUri(__baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
							__p1.CreationComplete();
						}
						)
							)
					}
				}, __p1 =>
			{
				__that._component_0 = __p1;
				// Background and BorderBrush are looked up by key as theme resources in the
				// dictionary's parse context. __UpdateBindingsAndResources refreshes them again
				// whenever the Grid raises Loading.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
					);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "SurfaceStrokeColorFlyoutBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
					);
				__p1.SetBaseUri(__baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
				__p1.CreationComplete();
			}
			)
				);

				// Handlers are attached only when the root is a FrameworkElement. For the Grid
				// built above, this test always succeeds.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;
					fe.Unloaded += __StopTracking;
				}


				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject d)
				{
					// An existing name scope on the root is left in place. In that case
					// __nameScope is never attached and its Owner stays unset.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(d) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(d, __nameScope);
						__nameScope.Owner = d;
					}

					// Ties this builder to the root element, so the builder and its subscribed
					// handlers can stay reachable through the root even though the components are
					// held weakly.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(d, this);
				}

				return __rootInstance;
			}

			/// <summary>
			/// Refreshes only the root Grid's resource bindings, which are the two theme brushes.
			/// The TreeView's bindings are not touched here.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(this._component_0);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// Matches the delegate shape that DataTemplate expects. It creates a new builder per
			/// materialized item, so each item gets its own holders and name scope.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ7_StyΞ0_Set_ValΞ0_DatTemΞ0_GriΞ0_TreVie_IteTemΞ0_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				return new __ResDicΞ7_StyΞ0_Set_ValΞ0_DatTemΞ0_GriΞ0_TreVie_IteTemΞ0_DatTem().Build(__owner, __settings);
			}
		}
		/// <summary>
		/// Builds one tree node: a TreeViewItem whose content is a horizontal StackPanel holding a
		/// bound TextBlock.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ7_StyΞ0_Set_ValΞ0_DatTemΞ0_GriΞ0_TreVie_IteTemΞ0_DatTem
		{
			/// <summary>
			/// Every element built here receives this URI through SetBaseUri. The prefix constant
			/// is the assembly's root folder.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/";
			/// <summary>
			/// Weak holder for the TextBlock, refreshed on Loading alongside the TreeViewItem.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)this._component_0_Holder.Instance;
				}
				set
				{
					this._component_0_Holder.Instance = value;
				}
			}
			/// <summary>
			/// Weak holder for the TreeViewItem root, which is also what Build returns.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

			private global::Microsoft.UI.Xaml.Controls.TreeViewItem _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TreeViewItem)this._component_1_Holder.Instance;
				}
				set
				{
					this._component_1_Holder.Instance = value;
				}
			}
			/// <summary>
			/// Set from the owner argument at the start of Build. The same owner value reaches
			/// nested templates through the DataTemplate constructor.
			/// </summary>
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;

			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;

				// The item has a fixed Height of 34 and stretches its content both ways. With a
				// left margin of -1, it sits one pixel left of its slot.
				__rootInstance = GlobalStaticResources.__PreserveProperties(global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.TreeViewItem
				{IsParsing = true
					, VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch
					, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
					, HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch
					, Height = 34
					, CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(3,3,3,3)
					, BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1,1,1,1)
					, Margin = new global::Microsoft.UI.Xaml.Thickness(-1,1,0,0)
					, Content = GlobalStaticResources.__PreserveProperties(global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackPanel
					{IsParsing = true
						, Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal
						, Margin = new global::Microsoft.UI.Xaml.Thickness(8,2,8,0)
						, Children =
						{
							GlobalStaticResources.__PreserveProperties(global::Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock
							{IsParsing = true
							}, __p1 =>
						{
							// Text comes from the node's "Name". Style and Foreground are theme
							// resources, so both are refreshed on Loading.
							__that._component_0 = __p1;
							__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (global::Microsoft.UI.Xaml.PropertyPath)"Name"
					});
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
								);
							global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
								);
							__p1.SetBaseUri(__baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
							__p1.CreationComplete();
						}
						)
								)
							}
						}, __p1 =>
					{
						// The StackPanel has no bindings or resources, so only the base URI is
						// applied before completion.
						__p1.SetBaseUri(__baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
						__p1.CreationComplete();
					}
					)
						)
				}, __p1 =>
			{
				// Binding ItemsSource to "Children" gives each node its sub-items from the same
				// data object. The tree therefore nests as deeply as the data does.
				__that._component_1 = __p1;
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TreeViewItem.ItemsSourceProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (global::Microsoft.UI.Xaml.PropertyPath)"Children"
					});
				// The item style is applied with isThemeResourceExtension false, unlike the
				// brushes and the text style, which pass true.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TreeViewItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
					);

				// TwoWay lets expanding or collapsing a node in the UI update the data's
				// IsExpanded, and lets the data drive it back.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TreeViewItem.IsExpandedProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = (global::Microsoft.UI.Xaml.PropertyPath)"IsExpanded",
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay
					});
				__p1.SetBaseUri(__baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
				__p1.CreationComplete();
			}
			)
				);

				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					fe.Loading += __UpdateBindingsAndResources;
					fe.Unloaded += __StopTracking;
				}


				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject d)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(d) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(d, __nameScope);
						__nameScope.Owner = d;
					}

					global::Uno.UI.FrameworkElementHelper.AddObjectReference(d, this);
				}

				return __rootInstance;
			}

			/// <summary>
			/// Both weakly held components are refreshed. A component whose holder has lost its
			/// instance is passed as null.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(this._component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(this._component_1);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ7_StyΞ1_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// This class repeats the base URI constants of the item template class, because each
			/// class's private constants are visible only to itself.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/";
			/// <summary>
			/// Holds the resource owner and the root element, as the other builder classes do.
			/// </summary>
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;
		}
	}
}
