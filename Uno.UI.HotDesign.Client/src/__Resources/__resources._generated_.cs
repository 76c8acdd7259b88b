/*
 * Builds the UI trees behind control templates from a theme resource dictionary whose base URI is
 * Themes/Generic.xaml. The first nested class keeps a name scope, a component holder and
 * element-name subjects. Its TemplateApplyHandlers configure the named parts PART_InPlaceEditor,
 * PART_DesignerOverlay and PART_AdornersLayer, and give the root grid a visual state group that
 * collapses the overlay and adorners while IsAgentMode is true. In the second class, Build creates
 * a root grid with a local style resource, a content host and a hidden empty-message card, then
 * hooks Loading and Unloaded handlers and attaches its name scope. Each element apply handler sets
 * its properties first, then its base URI, and calls CreationComplete last.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	using Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions;

	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Every RegisterName call in the handlers goes into this scope through Owner. Names
			/// such as "PART_InPlaceEditor" and "AgentStates" are looked up here once the scope is
			/// attached to a root element.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Backing store for _component_0. ApplyDesignerOverlay puts the overlay instance here,
			/// and the property getter casts whatever the holder contains.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			/// <summary>
			/// Each subject stands for a named element. The setters in AgentModeActiveState build
			/// their TargetPropertyPath from a subject rather than from an element instance.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentDisabledSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentModeActiveStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AgentStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// Target of the AgentModeActiveState setter that collapses the adorners layer.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_AdornersLayerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// Target of the AgentModeActiveState setter that collapses the designer overlay.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_DesignerOverlaySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_InPlaceEditorSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			/// <summary>
			/// Holds the handlers that read no per-template state, so a single Instance and a
			/// single static delegate can serve every template instance.
			/// </summary>
			internal sealed class StaticApplyHandlers
			{
				public static readonly global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem.StaticApplyHandlers Instance = new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem.StaticApplyHandlers();

				/// <summary>
				/// Starts out null. ApplyRootGrid fills it on first use with ??=, and every later
				/// grid reuses that one delegate.
				/// </summary>
				public static Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler33 BindIsAgentModeHandler;

				/// <summary>
				/// The binding has only a Path, so it resolves IsAgentMode against the trigger's
				/// inherited DataContext. The trigger's IsActive then follows that value and drives
				/// the AgentModeActiveState state.
				/// </summary>
				internal void BindIsAgentMode(global::Microsoft.UI.Xaml.StateTrigger __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "IsAgentMode"
					});
				}
			}

			/// <summary>
			/// Per-template handlers. Owner and __that must be set before any Apply method runs,
			/// because every method reaches the name scope or the named-part properties through
			/// them.
			/// </summary>
			internal sealed class TemplateApplyHandlers
			{
				public global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem Owner;

				public global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem __that;

				/// <summary>
				/// These three delegate caches start out null and are filled by ApplyRootGrid. Each
				/// handler instance therefore creates each delegate at most once.
				/// </summary>
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 AgentModeActiveStateHandler;

				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 AgentDisabledHandler;

				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 AgentStatesHandler;

				/// <summary>
				/// Registers the editor under "PART_InPlaceEditor" and stores it on the owner. It
				/// then binds the editor's DesignArea to the DesignArea of the templated parent, so
				/// the editor follows whichever control this template is applied to.
				/// </summary>
				internal void ApplyInPlaceEditor(global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor __p1)
				{
					Owner.__nameScope.RegisterName("PART_InPlaceEditor", __p1);
					__that.PART_InPlaceEditor = __p1;
					__p1.SetBinding(global::Uno.UI.HotDesign.Client.Controls.InPlaceEditor.DesignAreaProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "DesignArea",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
					});
					// Relative URIs used by this element resolve against the Generic.xaml path
					// instead of the application root.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The overlay is stored twice: once in the holder-backed _component_0 and once as
				/// PART_DesignerOverlay.
				/// </summary>
				internal void ApplyDesignerOverlay(global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay __p1)
				{
					__that._component_0 = __p1;
					Owner.__nameScope.RegisterName("PART_DesignerOverlay", __p1);
					__that.PART_DesignerOverlay = __p1;
					// With no Source, this binding reads DesignerOverlayViewModel from the
					// DataContext the overlay inherits. The overlay's own DataContext becomes that
					// view model.
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "DesignerOverlayViewModel"
					});
					// The three menu flyout style properties are looked up by key in this
					// dictionary's parse context as static resources. They are neither theme
					// resources nor hot-reload aware, so a theme change does not re-resolve them.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay.MenuFlyoutItemStyleProperty, "HD_DefaultMenuFlyoutItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay.MenuFlyoutSubItemStyleProperty, "HD_DefaultMenuFlyoutSubItemStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Uno.UI.HotDesign.Client.Controls.DesignerOverlay.MenuFlyoutPresenterStyleProperty, "HD_MenuFlyoutPresenterStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyAdornersLayer(global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer __p1)
				{
					Owner.__nameScope.RegisterName("PART_AdornersLayer", __p1);
					__that.PART_AdornersLayer = __p1;
					__p1.SetBinding(global::Uno.UI.HotDesign.Client.Adorners.AdornersLayer.DesignAreaProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "DesignArea",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
					});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Builds one group, "AgentStates", with two states. AgentModeActiveState carries a
				/// trigger and setters; AgentDisabled carries neither. The finished group is then
				/// attached to the grid.
				/// </summary>
				internal void ApplyRootGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					global::Microsoft.UI.Xaml.Controls.Grid grid = __p1;
					global::Microsoft.UI.Xaml.VisualStateGroup[] array = new global::Microsoft.UI.Xaml.VisualStateGroup[1];
					global::Microsoft.UI.Xaml.VisualStateGroup obj = new global::Microsoft.UI.Xaml.VisualStateGroup
					{
						Name = "AgentStates"
					};
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> states = obj.States;
					global::Microsoft.UI.Xaml.VisualState obj2 = new global::Microsoft.UI.Xaml.VisualState
					{
						Name = "AgentModeActiveState"
					};
					// A new StateTrigger is configured by the shared BindIsAgentMode handler
					// before it is added. Its IsActive therefore follows IsAgentMode.
					obj2.StateTriggers.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.StateTrigger>(new global::Microsoft.UI.Xaml.StateTrigger().Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(StaticApplyHandlers.BindIsAgentModeHandler ?? (StaticApplyHandlers.BindIsAgentModeHandler = StaticApplyHandlers.Instance.BindIsAgentMode))));
					// The state's apply handler runs before the state is added to the group. That
					// handler registers its name and defers its setters.
					states.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(obj2.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(AgentModeActiveStateHandler ?? (AgentModeActiveStateHandler = ApplyAgentModeActiveState))));
					global::System.Collections.Generic.IList<global::Microsoft.UI.Xaml.VisualState> states2 = obj.States;
					// No trigger and no setters are attached to this state here.
					global::Microsoft.UI.Xaml.VisualState obj5 = new global::Microsoft.UI.Xaml.VisualState();
					obj5.Name = "AgentDisabled";
					states2.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualState>(obj5.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(AgentDisabledHandler ?? (AgentDisabledHandler = ApplyAgentDisabled))));
					// The group handler runs after both states are in place, registering the group
					// and storing it on the owner.
					array[0] = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.VisualStateGroup>(obj.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(AgentStatesHandler ?? (AgentStatesHandler = ApplyAgentStates)));
					// A one-element array holds the single group; SetVisualStateGroups attaches it
					// to the root grid.
					global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(grid, array);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				internal void ApplyAgentModeActiveState(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					Owner.__nameScope.RegisterName("AgentModeActiveState", __p1);
					__that.AgentModeActiveState = __p1;
					// The setters are built inside a callback handed to SetVisualStateLazy instead
					// of being created right away. The state's name is set again inside that
					// callback.
					global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, () =>
					{
						__p1.Name = "AgentModeActiveState";
						global::Microsoft.UI.Xaml.SetterBaseCollection setters = __p1.Setters;
						global::Microsoft.UI.Xaml.Setter obj3 = new global::Microsoft.UI.Xaml.Setter();
						// Hides the designer overlay while this state is active. The value is
						// given as the string "Collapsed".
						obj3.Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Owner._PART_DesignerOverlaySubject, "Visibility");
						obj3.Value = "Collapsed";
						setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(obj3));
						global::Microsoft.UI.Xaml.SetterBaseCollection setters2 = __p1.Setters;
						global::Microsoft.UI.Xaml.Setter obj4 = new global::Microsoft.UI.Xaml.Setter();
						// Hides the adorners layer the same way, so both layers disappear together
						// in agent mode.
						obj4.Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(Owner._PART_AdornersLayerSubject, "Visibility");
						obj4.Value = "Collapsed";
						setters2.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(obj4));
					});
				}

				/// <summary>
				/// Only registers the name and stores the reference; this state's content is not
				/// built here.
				/// </summary>
				internal void ApplyAgentDisabled(global::Microsoft.UI.Xaml.VisualState __p1)
				{
					Owner.__nameScope.RegisterName("AgentDisabled", __p1);
					__that.AgentDisabled = __p1;
				}

				/// <summary>
				/// Registers the group name and stores the group on the owner.
				/// </summary>
				internal void ApplyAgentStates(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
					Owner.__nameScope.RegisterName("AgentStates", __p1);
					__that.AgentStates = __p1;
				}
			}

			/// <summary>
			/// The constructor does nothing. The name scope, holder and subjects come from the
			/// field initializers, so each instance gets its own.
			/// </summary>
			public __ResDicΞ29_StyΞ0_Set_ValΞ0_ConTem()
			{
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		public partial class __ResDicΞ31_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Prefix of the package path under which this assembly's resources are addressed.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

			/// <summary>
			/// Passed to SetBaseUri throughout Build so relative URIs resolve against the theme
			/// dictionary file.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			/// <summary>
			/// Kept from the last Build call. The same value is handed to the
			/// WeakResourceInitializer for the local style.
			/// </summary>
			private object __ResourceOwner_1;

			/// <summary>
			/// The grid returned by Build, also kept here for attaching the name scope and the load
			/// handlers.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			/// <summary>
			/// Each _component_N property wraps a ComponentHolder. The getter casts the stored
			/// instance to the declared type, so storing any other type makes the getter throw
			/// InvalidCastException.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.ContentControl _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ContentControl)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_2
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_2_Holder.Instance;
				}
				set
				{
					_component_2_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_3
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_3_Holder.Instance;
				}
				set
				{
					_component_3_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_4
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_4_Holder.Instance;
				}
				set
				{
					_component_4_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.Grid _component_5
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_component_5_Holder.Instance;
				}
				set
				{
					_component_5_Holder.Instance = value;
				}
			}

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

			private global::Microsoft.UI.Xaml.Setter _component_7
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Setter)_component_7_Holder.Instance;
				}
				set
				{
					_component_7_Holder.Instance = value;
				}
			}

			/// <summary>
			/// Reads and writes through the element-name subject rather than a holder, so setters
			/// and lookups that use the subject see the same grid.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Grid EmptyMessageGrid
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_EmptyMessageGridSubject.ElementInstance;
				}
				set
				{
					_EmptyMessageGridSubject.ElementInstance = value;
				}
			}

			/// <summary>
			/// Builds the template's element tree, wires lifetime events and returns the root grid.
			/// Each call creates its own handler object, and both Owner and __that point back to
			/// this instance.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				BuildApplyHandlers handlers = new BuildApplyHandlers();
				handlers.Owner = this;
				handlers.__that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				global::Microsoft.UI.Xaml.Controls.Grid rootGrid = new global::Microsoft.UI.Xaml.Controls.Grid
				{
					// IsParsing is set while each element is being built. The apply handlers later
					// call CreationComplete on the elements they configure.
					IsParsing = true
				};
				// The "CustomContentControlStyle" resource is not built right away. A
				// WeakResourceInitializer builds it when needed, and its delegate receives the
				// owner that is passed on to the ControlTemplate.
				rootGrid.Resources["CustomContentControlStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, delegate(object __ResourceOwner_2)
				{
					global::Microsoft.UI.Xaml.Style obj = new global::Microsoft.UI.Xaml.Style
					{
						// The style targets ContentControl. It aligns content left and top and
						// supplies a template built by a separate method.
						TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ContentControl)
					};
					global::Microsoft.UI.Xaml.SetterBaseCollection setters = obj.Setters;
					global::Microsoft.UI.Xaml.Setter obj2 = new global::Microsoft.UI.Xaml.Setter();
					obj2.Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty;
					obj2.Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Left;
					setters.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(obj2));
					global::Microsoft.UI.Xaml.SetterBaseCollection setters2 = obj.Setters;
					global::Microsoft.UI.Xaml.Setter obj3 = new global::Microsoft.UI.Xaml.Setter();
					obj3.Property = global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty;
					obj3.Value = global::Microsoft.UI.Xaml.VerticalAlignment.Top;
					setters2.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(obj3));
					global::Microsoft.UI.Xaml.SetterBaseCollection setters3 = obj.Setters;
					global::Microsoft.UI.Xaml.Setter obj4 = new global::Microsoft.UI.Xaml.Setter();
					obj4.Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty;
					// The template receives __ResourceOwner_2 and the build method, so its content
					// is produced by that method each time the template is materialized.
					obj4.Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_2, Build_ResDicΞ31_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ0_StyΞ2_Set_ValΞ0_ConTem));
					setters3.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(obj4));
					return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(obj);
				});
				// Naming the root "RootBackground" lets ApplyRootBackground and element-name
				// lookups reach it.
				rootGrid.Name = "RootBackground";
				// PART_UIHost stretches its content in both directions, unlike the left- and
				// top-aligned CustomContentControlStyle. Its remaining setup happens in
				// ApplyUIHost.
				rootGrid.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ContentControl>(new global::Microsoft.UI.Xaml.Controls.ContentControl
				{
					IsParsing = true,
					Name = "PART_UIHost",
					HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
					VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch
				}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler11(handlers.ApplyUIHost))));
				// The empty-message card starts collapsed and is registered through
				// ApplyEmptyMessageGrid. It takes no space until something sets it to Visible.
				rootGrid.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(new global::Microsoft.UI.Xaml.Controls.Grid
				{
					IsParsing = true,
					Name = "EmptyMessageGrid",
					Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
					Children = 
					{
						GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Viewbox>(new global::Microsoft.UI.Xaml.Controls.Viewbox
						{
							IsParsing = true,
							Child = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(new global::Microsoft.UI.Xaml.Controls.Grid
							{
								IsParsing = true,
								Width = 310.0,
								Height = 122.0,
								Children = 
								{
									GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Shapes.Rectangle>(new global::Microsoft.UI.Xaml.Shapes.Rectangle
									{
										IsParsing = true,
										StrokeThickness = 1.0,
										RadiusX = 7.0,
										RadiusY = 7.0
									}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler32(handlers.ApplyRectangle))),
									GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(new global::Microsoft.UI.Xaml.Controls.StackPanel
									{
										IsParsing = true,
										Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical,
										VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
										HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
										Children = 
										{
											GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.PathIcon>(new global::Microsoft.UI.Xaml.Controls.PathIcon
											{
												IsParsing = true,
												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
											}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler15(handlers.ApplyPathIcon))),
											GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(new global::Microsoft.UI.Xaml.Controls.TextBlock
											{
												IsParsing = true,
												Text = "Empty template",
												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
											}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(handlers.ApplyTitleText))),
											GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(new global::Microsoft.UI.Xaml.Controls.TextBlock
											{
												IsParsing = true,
												Text = "Add content from the toolbox",
												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
											}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(handlers.ApplyHintText)))
										}
									}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler21(delegate(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
									{
										global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
										__p1.CreationComplete();
									})))
								}
							}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(delegate(global::Microsoft.UI.Xaml.Controls.Grid __p1)
							{
								global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							})))
						}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler37(delegate(global::Microsoft.UI.Xaml.Controls.Viewbox __p1)
						{
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p1.CreationComplete();
						})))
					}
				}.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(handlers.ApplyEmptyMessageGrid))));
				// The root is applied last, after its children and resources exist. The result is
				// stored in __rootInstance, which the rest of Build relies on.
				__rootInstance = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(rootGrid.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(handlers.ApplyRootBackground)));
				// The load and unload hooks are attached only when the root is a FrameworkElement.
				global::Microsoft.UI.Xaml.FrameworkElement frameworkElement = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if (frameworkElement != null)
				{
					// Bindings and resources are refreshed when the tree is loading, and tracking
					// stops when it is unloaded. The same root may go through this cycle more than
					// once.
					frameworkElement.Loading += new global::Windows.Foundation.TypedEventHandler<global::Microsoft.UI.Xaml.FrameworkElement, object>(__UpdateBindingsAndResources);
					frameworkElement.Unloaded += new global::Microsoft.UI.Xaml.RoutedEventHandler(__StopTracking);
				}
				global::Microsoft.UI.Xaml.DependencyObject dependencyObject = __rootInstance;
				if (dependencyObject != null)
				{
					// The scope is installed only if the root has none yet. An existing scope is
					// kept, and then names registered in __nameScope are not reachable through the
					// root.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(dependencyObject) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(dependencyObject, __nameScope);
						__nameScope.Owner = dependencyObject;
					}
					// Registers this instance as an object reference on the root, tying the
					// builder, with its name scope, holders and subjects, to the element the
					// handlers configured.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject, this);
				}
				// The caller receives the fully configured root grid.
				return __rootInstance;
			}
		}
	}
}
