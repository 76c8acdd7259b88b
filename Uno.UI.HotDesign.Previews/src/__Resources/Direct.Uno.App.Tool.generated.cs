/*
 * Holds the per-instance state used while building a tree of XAML elements: typed handles to
 * eighteen numbered components and to twenty-three named elements such as visual states, state
 * groups, tree views, grids, a tab bar and a search content control. Components 4 to 9 and every
 * named element are stored through a ComponentHolder or an ElementNameSubject, while the other
 * numbered components are plain auto-properties. The nested bd methods record created elements
 * back into the outer instance through __that and apply styles to them. The nested bc methods
 * build ItemsPresenter margin styles and bind state triggers to data-context properties.
 * __UpdateBindingsAndResources then refreshes resource bindings across all eighteen numbered
 * components. The CreateNewOnMetadataUpdate attribute makes .NET hot reload create a new type when
 * this one is edited, rather than patching existing instances.
 */
namespace Uno.UI.HotDesign.Previews.__Resources
{
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
	internal partial class __Generic_b915a3bf6137f9b8b289633309c9980f
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ8_StyΞ1_Set_ValΞ0_ConTem
		{
				/// <summary>
				/// Components 0 to 3 and 10 to 17 are plain auto-properties that hold a strong
				/// reference to the element. _component_0 and _component_1 are filled in by bd.na
				/// and bd.nb, and __UpdateBindingsAndResources reads every one of them.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0{ get; set; }
				private global::Uno.Toolkit.UI.TabBarItem _component_1{ get; set; }
				private global::Microsoft.UI.Xaml.Controls.Border _component_10{ get; set; }
				private global::Microsoft.UI.Xaml.Documents.Run _component_11{ get; set; }
				private global::Microsoft.UI.Xaml.Controls.TextBlock _component_12{ get; set; }
				private global::Microsoft.UI.Xaml.VisualTransition _component_13{ get; set; }
				private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_14{ get; set; }
				private global::Microsoft.UI.Xaml.Controls.Grid _component_15{ get; set; }
				private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_16{ get; set; }
				private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_17{ get; set; }
				private global::Microsoft.UI.Xaml.Controls.TextBlock _component_2{ get; set; }
				private global::Uno.Toolkit.UI.TabBarItem _component_3{ get; set; }
				/// <summary>
				/// From here on, components 4 to 9 keep no value of their own. Each getter casts
				/// _component_N_Holder.Instance back to the declared type, so it returns null while
				/// nothing has been stored. It throws InvalidCastException if the holder contains
				/// an object of another type.
				/// </summary>
				private global::Uno.Toolkit.UI.TabBar _component_4
				{
					get
					{
						return (global::Uno.Toolkit.UI.TabBar)_component_4_Holder.Instance;
					}
					set
					{
						_component_4_Holder.Instance = value;
					}
				}

				/// <summary>
				/// Reads and writes go through _component_5_Holder, so a value set here can be read
				/// back only through the same holder instance.
				/// </summary>
				private global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction _component_5
				{
					get
					{
						return (global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction)_component_5_Holder.Instance;
					}
					set
					{
						_component_5_Holder.Instance = value;
					}
				}

				/// <summary>
				/// Backed by _component_6_Holder in the same way as components 4 and 5.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.Grid _component_6
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Grid)_component_6_Holder.Instance;
					}
					set
					{
						_component_6_Holder.Instance = value;
					}
				}

				/// <summary>
				/// Components 7 and 8 are both TreeView instances. Each keeps its own holder, so
				/// setting one leaves the other unchanged.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.TreeView _component_7
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.TreeView)_component_7_Holder.Instance;
					}
					set
					{
						_component_7_Holder.Instance = value;
					}
				}

				private global::Microsoft.UI.Xaml.Controls.TreeView _component_8
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.TreeView)_component_8_Holder.Instance;
					}
					set
					{
						_component_8_Holder.Instance = value;
					}
				}

				/// <summary>
				/// Backed by _component_9_Holder. It is the last numbered component stored through
				/// a holder.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.PathIcon _component_9
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_9_Holder.Instance;
					}
					set
					{
						_component_9_Holder.Instance = value;
					}
				}

				/// <summary>
				/// The named elements from here on are stored in ElementNameSubject objects instead
				/// of holders. The setter writes ElementInstance on the matching readonly subject,
				/// and the getter casts it back to the declared type, giving null before
				/// assignment.
				/// </summary>
				private global::Microsoft.UI.Xaml.VisualState AppPreviewsEnabledState
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualState)_AppPreviewsEnabledStateSubject.ElementInstance;
					}
					set
					{
						_AppPreviewsEnabledStateSubject.ElementInstance = value;
					}
				}

				/// <summary>
				/// The type is VisualStateGroup here, while its sibling AppPreviewsEnabledState is
				/// a VisualState. The casts must match whatever is stored in each subject.
				/// </summary>
				private global::Microsoft.UI.Xaml.VisualStateGroup AppPreviewsEnabledStates
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualStateGroup)_AppPreviewsEnabledStatesSubject.ElementInstance;
					}
					set
					{
						_AppPreviewsEnabledStatesSubject.ElementInstance = value;
					}
				}

				private global::Microsoft.UI.Xaml.VisualState AppPreviewsNotEnabledState
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualState)_AppPreviewsNotEnabledStateSubject.ElementInstance;
					}
					set
					{
						_AppPreviewsNotEnabledStateSubject.ElementInstance = value;
					}
				}

				/// <summary>
				/// AppPreviewsTreeView and ControlsItemsTreeView are separate named TreeView
				/// elements, each with its own subject. They are unrelated to the holder-backed
				/// _component_7 and _component_8.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.TreeView AppPreviewsTreeView
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.TreeView)_AppPreviewsTreeViewSubject.ElementInstance;
					}
					set
					{
						_AppPreviewsTreeViewSubject.ElementInstance = value;
					}
				}

				private global::Microsoft.UI.Xaml.Controls.TreeView ControlsItemsTreeView
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.TreeView)_ControlsItemsTreeViewSubject.ElementInstance;
					}
					set
					{
						_ControlsItemsTreeViewSubject.ElementInstance = value;
					}
				}

				private global::Microsoft.UI.Xaml.VisualState ControlsTabState
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualState)_ControlsTabStateSubject.ElementInstance;
					}
					set
					{
						_ControlsTabStateSubject.ElementInstance = value;
					}
				}

				/// <summary>
				/// DisableOverlay is a Grid, while the three entries that follow are a
				/// VisualStateGroup and two VisualState objects that have their own subjects.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.Grid DisableOverlay
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Grid)_DisableOverlaySubject.ElementInstance;
					}
					set
					{
						_DisableOverlaySubject.ElementInstance = value;
					}
				}

				private global::Microsoft.UI.Xaml.VisualState DisableOverlayCollapsedState
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualState)_DisableOverlayCollapsedStateSubject.ElementInstance;
					}
					set
					{
						_DisableOverlayCollapsedStateSubject.ElementInstance = value;
					}
				}

				private global::Microsoft.UI.Xaml.VisualStateGroup DisableOverlayStates
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualStateGroup)_DisableOverlayStatesSubject.ElementInstance;
					}
					set
					{
						_DisableOverlayStatesSubject.ElementInstance = value;
					}
				}

				private global::Microsoft.UI.Xaml.VisualState DisableOverlayVisibleState
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualState)_DisableOverlayVisibleStateSubject.ElementInstance;
					}
					set
					{
						_DisableOverlayVisibleStateSubject.ElementInstance = value;
					}
				}

				/// <summary>
				/// HostedToolStates is the group type. IsHostedToolState and NotHostedToolState are
				/// VisualState entries stored separately.
				/// </summary>
				private global::Microsoft.UI.Xaml.VisualStateGroup HostedToolStates
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualStateGroup)_HostedToolStatesSubject.ElementInstance;
					}
					set
					{
						_HostedToolStatesSubject.ElementInstance = value;
					}
				}

				private global::Microsoft.UI.Xaml.VisualState IsHostedToolState
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualState)_IsHostedToolStateSubject.ElementInstance;
					}
					set
					{
						_IsHostedToolStateSubject.ElementInstance = value;
					}
				}

				private global::Microsoft.UI.Xaml.VisualState NoControlsResults
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualState)_NoControlsResultsSubject.ElementInstance;
					}
					set
					{
						_NoControlsResultsSubject.ElementInstance = value;
					}
				}

				/// <summary>
				/// The declared type is StackPanel. Storing any other element in
				/// _NoResultFoundGridSubject would make this getter throw.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.StackPanel NoResultFoundGrid
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.StackPanel)_NoResultFoundGridSubject.ElementInstance;
					}
					set
					{
						_NoResultFoundGridSubject.ElementInstance = value;
					}
				}

				private global::Microsoft.UI.Xaml.VisualState NotHostedToolState
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualState)_NotHostedToolStateSubject.ElementInstance;
					}
					set
					{
						_NotHostedToolStateSubject.ElementInstance = value;
					}
				}

				private global::Microsoft.UI.Xaml.Controls.Grid PreviewsRoot
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Grid)_PreviewsRootSubject.ElementInstance;
					}
					set
					{
						_PreviewsRootSubject.ElementInstance = value;
					}
				}

				/// <summary>
				/// The search content control type comes from Uno.UI.HotDesign.Controls. The cast
				/// fails if the subject holds a plain ContentControl of another type.
				/// </summary>
				private global::Uno.UI.HotDesign.Controls.SearchContentControl PreviewsSearchContent
				{
					get
					{
						return (global::Uno.UI.HotDesign.Controls.SearchContentControl)_PreviewsSearchContentSubject.ElementInstance;
					}
					set
					{
						_PreviewsSearchContentSubject.ElementInstance = value;
					}
				}

				/// <summary>
				/// PreviewsTabBar is a named TabBar with its own subject. The holder-backed
				/// _component_4 is also a TabBar, and the two properties share no storage.
				/// </summary>
				private global::Uno.Toolkit.UI.TabBar PreviewsTabBar
				{
					get
					{
						return (global::Uno.Toolkit.UI.TabBar)_PreviewsTabBarSubject.ElementInstance;
					}
					set
					{
						_PreviewsTabBarSubject.ElementInstance = value;
					}
				}

				private global::Microsoft.UI.Xaml.Controls.Grid PreviewsTabs
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Grid)_PreviewsTabsSubject.ElementInstance;
					}
					set
					{
						_PreviewsTabsSubject.ElementInstance = value;
					}
				}

				private global::Microsoft.UI.Xaml.VisualStateGroup PreviewsTabsStates
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualStateGroup)_PreviewsTabsStatesSubject.ElementInstance;
					}
					set
					{
						_PreviewsTabsStatesSubject.ElementInstance = value;
					}
				}

				private global::Microsoft.UI.Xaml.VisualState Results
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualState)_ResultsSubject.ElementInstance;
					}
					set
					{
						_ResultsSubject.ElementInstance = value;
					}
				}

				/// <summary>
				/// ResultsState is the group and Results is a VisualState. Both names are similar,
				/// but they are different types with different subjects.
				/// </summary>
				private global::Microsoft.UI.Xaml.VisualStateGroup ResultsState
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualStateGroup)_ResultsStateSubject.ElementInstance;
					}
					set
					{
						_ResultsStateSubject.ElementInstance = value;
					}
				}

				private global::Microsoft.UI.Xaml.VisualState TemplatesTabState
				{
					get
					{
						return (global::Microsoft.UI.Xaml.VisualState)_TemplatesTabStateSubject.ElementInstance;
					}
					set
					{
						_TemplatesTabStateSubject.ElementInstance = value;
					}
				}

				/// <summary>
				/// Static and stateless. Each call constructs a fresh instance of the nested class
				/// named in the expression and returns the UIElement from its Build. As a result,
				/// separate materializations with the same owner and settings never share component
				/// or name state.
				/// </summary>
				static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ8_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ0_GriΞ0_TabBar_ItePanΞ0_ItePanTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) 
				{
					return new __Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ8_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ0_GriΞ0_TabBar_ItePanΞ0_ItePanTem().Build(__owner, __settings);
				}

				/// <summary>
				/// The signature takes an element and an object, but neither parameter is read. The
				/// method walks all numbered components from 0 to 17 and asks BindingHelper to
				/// refresh resource bindings on each one.
				/// </summary>
				private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
				{
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_10);
					// Components 11, 14, 16 and 17 use the two-argument overload. Component 11 is
					// paired with _component_12, and 14, 16 and 17 are each paired with
					// _component_15, which also gets its own single-argument call at the line
					// after next.
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11, _component_12);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_12);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_13);
					// From here on, component 15 is passed as the second argument for three
					// different components, 14, 16 and 17, in ascending order.
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_14, _component_15);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_16, _component_15);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_17, _component_15);

				}

				private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
				{
				}

				/// <summary>
				/// A new NameScope is created for each instance, so names registered in one
				/// instance are kept separate from every other instance.
				/// </summary>
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

				/// <summary>
				/// Each holder is created with isWeak: true. The holder-backed properties for
				/// components 4 to 9 read and write through the matching holder.
				/// </summary>
				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_15_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_16_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_17_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				/// <summary>
				/// Every subject field is readonly, so each named-element property talks to the
				/// same ElementNameSubject for the lifetime of the instance. Setting the property
				/// replaces only the subject's ElementInstance, never the subject itself.
				/// </summary>
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AppPreviewsEnabledStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AppPreviewsEnabledStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AppPreviewsNotEnabledStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AppPreviewsTreeViewSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ControlsItemsTreeViewSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ControlsTabStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisableOverlaySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisableOverlayCollapsedStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisableOverlayStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisableOverlayVisibleStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HostedToolStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsHostedToolStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NoControlsResultsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NoResultFoundGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotHostedToolStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsRootSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsSearchContentSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsTabBarSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsTabsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewsTabsStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ResultsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ResultsStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TemplatesTabStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				/// <summary>
				/// The constructor body is empty. A new instance starts only with the state from
				/// the field initializers: a fresh NameScope, eighteen holders, twenty-three
				/// subjects, and unset auto-properties.
				/// </summary>
				public __ResDicΞ8_StyΞ1_Set_ValΞ0_ConTem()
				{
				}

				/// <summary>
				/// The nested class is marked Serializable. Its static field lh holds one shared
				/// instance created once, when the class's static fields are initialized.
				/// </summary>
				[global::System.Serializable]
				internal sealed class bc
				{
					public static readonly bc lh = new bc();

					public static global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner li;

					public static global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner lj;

					public static global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler6 lk;

					public static global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler11 ll;

					public static global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler11 lm;

					public static global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler13 ln;

					public static global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler13 lo;

					public static global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler13 lp;

					public static global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler13 lq;

					public static global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler13 lr;

					public static global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler30 ls;


					/// <summary>
					/// Returns a new Style that targets ItemsPresenter, with a single Setter for
					/// FrameworkElement.MarginProperty. For example, the Thickness is Left 0, Top
					/// 0, Right 0 and Bottom 32, so the presenter is offset 32 units at the bottom
					/// only. The __ResourceOwner_2 argument is not read, and both the Style and the
					/// Setter pass through GlobalStaticResources.__PreserveProperties.
					/// </summary>
					internal object lt(object __ResourceOwner_2)
					{
							return GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style()
							{
								TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ItemsPresenter),
								Setters = 
								{
									GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
									{
									Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
									Value = 
											new global::Microsoft.UI.Xaml.Thickness()
											{
												Left = 0D,
												Top = 0D,
												Right = 0D,
												Bottom = 32D
											}
									})
								}
							});
					}

					/// <summary>
					/// Builds a Style with the same target type, property and Thickness values as
					/// lt: 0, 0, 0 on left, top and right, and 32 on the bottom. Each call returns
					/// a new Style object, so the result is never shared with lt's result.
					/// </summary>
					internal object lu(object __ResourceOwner_2)
					{
							return GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style()
							{
								TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ItemsPresenter),
								Setters = 
								{
									GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
									{
									Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
									Value = 
											new global::Microsoft.UI.Xaml.Thickness(){
												Left = 0D,
												Top = 0D,
												Right = 0D,
												Bottom = 32D,
											}
									})
								}
							});
					}

					/// <summary>
					/// Places the grid in row 1, which is the second row because Grid rows are
					/// zero-based. It then sets the grid's base URI from
					/// __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f. CreationComplete is
					/// called last so that it runs on a grid whose row and base URI are already
					/// set.
					/// </summary>
					internal void lv(global::Microsoft.UI.Xaml.Controls.Grid __p1)
					{
							global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, (int)1);
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
							__p1.CreationComplete();
					}

					/// <summary>
					/// Binds IsActive to the IsHostedTool property. The Binding sets only Path, so
					/// in XAML it resolves against the trigger's DataContext. The trigger is active
					/// only while that property evaluates to true.
					/// </summary>
					internal void ly(global::Microsoft.UI.Xaml.StateTrigger __p1)
					{
							__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding()
							{
								Path = "IsHostedTool"
							});
					}

					/// <summary>
					/// Binds IsActive to the HasNoResults path on the DataContext, following the
					/// same pattern as ly with a different property.
					/// </summary>
					internal void lz(global::Microsoft.UI.Xaml.StateTrigger __p1)
					{
							__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding()
							{
								Path = "HasNoResults"
							});
					}

					/// <summary>
					/// Binds IsActive to the AppPreviewsEnabled path. If the DataContext has no
					/// such property, the binding has no value to supply.
					/// </summary>
					internal void ma(global::Microsoft.UI.Xaml.StateTrigger __p1)
					{
							__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding()
							{
								Path = "AppPreviewsEnabled"
							});
					}

					/// <summary>
					/// Binds IsActive to the ControlsVisible path on the DataContext.
					/// </summary>
					internal void mb(global::Microsoft.UI.Xaml.StateTrigger __p1)
					{
							__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding()
							{
								Path = "ControlsVisible"
							});
					}

					/// <summary>
					/// Binds IsActive to the AppVisible path on the DataContext.
					/// </summary>
					internal void mc(global::Microsoft.UI.Xaml.StateTrigger __p1)
					{
							__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding()
							{
								Path = "AppVisible"
							});
					}

					/// <summary>
					/// The target is IsEqualStateTrigger.ValueProperty, not
					/// StateTrigger.IsActiveProperty, so IsOverlayVisible supplies a value for the
					/// trigger to compare rather than switching it directly.
					/// </summary>
					internal void md(global::Uno.UI.HotDesign.Client.Core.StateTriggers.IsEqualStateTrigger __p1)
					{
							__p1.SetBinding(global::Uno.UI.HotDesign.Client.Core.StateTriggers.IsEqualStateTrigger.ValueProperty, new global::Microsoft.UI.Xaml.Data.Binding()
							{
								Path = "IsOverlayVisible"
							});
					}

				}

				internal sealed partial class bd
				{
					/// <summary>
					/// The outer instance that na and nb write components into. It must be assigned
					/// before either method runs, otherwise the first statement of each throws
					/// NullReferenceException.
					/// </summary>
					public __Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ8_StyΞ1_Set_ValΞ0_ConTem __that;

					public __Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ8_StyΞ1_Set_ValΞ0_ConTem me;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler11 mf;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler14 mg;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler14 mh;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler25 mi;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler14 mj;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler14 mk;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler25 ml;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler14 mm;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler14 mn;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler25 mo;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler14 mp;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler14 mq;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler25 mr;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler27 ms;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler28 mt;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler29 mu;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler26 mv;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler14 mw;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler27 mx;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler14 my;

					public global::Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.XamlApplyHandler25 mz;


					/// <summary>
					/// Records the TextBlock as _component_0 on __that first, so
					/// __UpdateBindingsAndResources can reach it later. It then applies the style
					/// resource keyed HD_BodyTextBlockStyle, with isThemeResourceExtension and
					/// isHotReloadSupported both false, using the parse context of the file's
					/// resource dictionary singleton. Finally it sets the base URI and calls
					/// CreationComplete, in that order.
					/// </summary>
					internal void na(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
					{
								__that._component_0 = __p1;
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
								__p1.CreationComplete();
					}

					/// <summary>
					/// Follows the same order as na for the TabBarItem: store it as _component_1,
					/// apply the style keyed HD_TransparentSegmentedTabBarItemStyle from the same
					/// parse context, set the base URI, then call CreationComplete.
					/// </summary>
					internal void nb(global::Uno.Toolkit.UI.TabBarItem __p1)
					{
								__that._component_1 = __p1;
								global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TransparentSegmentedTabBarItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
								__p1.CreationComplete();
					}

				}

		}
	}
}
