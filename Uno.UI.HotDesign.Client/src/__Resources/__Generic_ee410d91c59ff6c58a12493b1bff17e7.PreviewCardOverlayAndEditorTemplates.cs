/*
 * Builds two control-template visual trees. One is a Canvas holding a collapsed card frame and a
 * collapsed name badge. The other is a Grid that centers presented content under a transparent
 * overlay and carries visual state groups driven by data-context flags. Each Build call creates
 * fresh elements and flags each as parsing; in a per-element callback it then registers the
 * element's name in the builder's own NameScope, stores the element in a typed property, applies
 * theme resources and bindings, sets the base URI and calls CreationComplete. Build then attaches
 * the name scope to the root if the root has none, and links the builder to the root. In the first
 * tree, the elements that took resources are also kept in component holders, so their resource
 * bindings can be refreshed when the root starts loading.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ59_StyΞ1_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Returns a new Canvas tree on every call. The bindings on the templated parent inside
			/// it only resolve once the root is used as some control's template. The __settings
			/// argument is not read here.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(
					global::System.Object __ResourceOwner_1,
					global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// Captured by the per-element callbacks below, which write each named element and
				// each component back into this builder's properties.
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;

				// C# evaluates the Children initializers while the Canvas is being constructed.
				// Every child expression, including its own XamlApply call, is therefore evaluated
				// before the Canvas's callback argument, so the whole tree exists when the result
				// is stored here.
				this.__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Canvas()
				{
					// IsParsing is set first on every element, and CreationComplete is the last
					// call in that element's callback. Names, resources, bindings and the base URI
					// are all applied between the two.
					IsParsing = true,
					Children =
					{
						GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
						{
							// Starts Collapsed, so the card frame and its mask take no layout
							// space until something outside this tree changes Visibility.
							IsParsing = true,
							Name = "PART_CardRoot",
							Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
							Children =
							{
								GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border()
								{
									// This Border has no name and no property; its only setting is
									// a CornerRadius binding applied in its callback, and it holds
									// the mask Path.
									IsParsing = true,
									Child = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Path()
									{
										// A stroke thickness of 0 means only the fill is drawn.
										// The fill comes from a theme resource in the callback,
										// and no geometry is set on the path in this tree.
										IsParsing = true,
										Name = "PART_Mask",
										StrokeThickness = 0d,
										UseLayoutRounding = true,
									},
									(global::Microsoft.UI.Xaml.Shapes.Path __p4) =>
									{
										// The Path is kept twice: as component 0, so its resource
										// can be refreshed on Loading, and through PART_Mask, for
										// access by name.
										__that._component_0 = __p4;
										__nameScope.RegisterName("PART_Mask", __p4);
										__that.PART_Mask = __p4;
										// Looked up as a theme resource with hot reload support
										// turned off for this value.
										Uno.UI.ResourceResolverSingleton.
											Instance.ApplyResource(__p4, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "HD_FixPreviewsCanvasBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
										Uno.UI.FrameworkElementHelper.SetBaseUri(__p4, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
										// Called after the base URI is set, which ends this
										// element's parsing phase.
										__p4.CreationComplete();
									})),
								},
								(global::Microsoft.UI.Xaml.Controls.Border __p3) =>
								{
									// Binds to CardCornerRadius on the control that owns the
									// template. The same path is bound on the outline border
									// below, so the mask corners and the outline corners always
									// take one value.
									__p3.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.CornerRadiusProperty, new global::Microsoft.UI.Xaml.Data.Binding()
									{
										Path = "CardCornerRadius",
										RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
									});
									Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									__p3.CreationComplete();
								})),
								GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border()
								{
									// Declared after the mask Border in the same Grid cell, so it
									// draws above the mask. A Transparent background, unlike a
									// null one, makes the whole border area hit-testable.
									IsParsing = true,
									Name = "PART_CardBorder",
									Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
								},
								(global::Microsoft.UI.Xaml.Controls.Border __p1) =>
								{
									// Component 1 lets __UpdateBindingsAndResources refresh this
									// border's HD_PrimaryBrush outline when the root begins
									// loading.
									__that._component_1 = __p1;
									__nameScope.RegisterName("PART_CardBorder", __p1);
									__that.PART_CardBorder = __p1;
									Uno.UI.ResourceResolverSingleton.
										Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "HD_PrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									// Thickness and corner radius both come from the templated
									// parent. For example, a uniform CardBorderThickness of 2 on
									// the control draws a 2-pixel HD_PrimaryBrush outline on all
									// four sides.
									__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.BorderThicknessProperty, new global::Microsoft.UI.Xaml.Data.Binding()
									{
										Path = "CardBorderThickness",
										RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
									});
									__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.CornerRadiusProperty, new global::Microsoft.UI.Xaml.Data.Binding()
									{
										Path = "CardCornerRadius",
										RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
									});
									Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									__p1.CreationComplete();
								})),
							},
						},
						(global::Microsoft.UI.Xaml.Controls.Grid __p2) =>
						{
							// Registered by name only. This Grid takes no resource, so it has no
							// component holder.
							__nameScope.RegisterName("PART_CardRoot", __p2);
							__that.PART_CardRoot = __p2;
							Uno.UI.FrameworkElementHelper.SetBaseUri(__p2, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p2.CreationComplete();
						})),
						GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
						{
							// Sits at the top left, with 5 units of padding on the left and right,
							// none on the top and bottom, and 4-unit rounded corners. Like the
							// card root, it starts Collapsed.
							IsParsing = true,
							Name = "PART_NameBadge",
							HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
							VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
							Padding = new global::Microsoft.UI.Xaml.Thickness(5d, 0d, 5d, 0d),
							CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4d),
							Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
							Children =
							{
								GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
								{
									// The text uses a 9-unit font size; its color and style are
									// applied from resources in the callback.
									IsParsing = true,
									Name = "PART_NameText",
									FontSize = 9d,
								},
								(global::Microsoft.UI.Xaml.Controls.TextBlock __p6) =>
								{
									__that._component_2 = __p6;
									__nameScope.RegisterName("PART_NameText", __p6);
									__that.PART_NameText = __p6;
									// The foreground is resolved as a theme resource, while the
									// Style below is resolved with the theme-resource flag off.
									Uno.UI.ResourceResolverSingleton.
										Instance.ApplyResource(__p6, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextOnAccentFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									Uno.UI.ResourceResolverSingleton.
										Instance.ApplyResource(__p6, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelItemTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
									// Every element in this tree gets the same full theme-file URI
									// as its base.
									Uno.UI.FrameworkElementHelper.SetBaseUri(__p6, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									__p6.CreationComplete();
								})),
							},
						},
						(global::Microsoft.UI.Xaml.Controls.Grid __p5) =>
						{
							// Component 3 refreshes the badge background. It uses the
							// HD_PrimaryBrush key, the same key as the card outline, so the badge
							// and the outline resolve to one brush.
							__that._component_3 = __p5;
							__nameScope.RegisterName("PART_NameBadge", __p5);
							__that.PART_NameBadge = __p5;
							Uno.UI.ResourceResolverSingleton.
								Instance.ApplyResource(__p5, global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, "HD_PrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
							Uno.UI.FrameworkElementHelper.SetBaseUri(__p5, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p5.CreationComplete();
						})),
					},
				},
				(global::Microsoft.UI.Xaml.Controls.Canvas __p1) =>
				{
					// The root Canvas has no name and no resources; it only receives the base URI
					// before CreationComplete.
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}));

				// The root built above is a Canvas, which is a FrameworkElement, so this cast
				// succeeds here. The null check only matters if the root type changes.
				global::Microsoft.UI.Xaml.FrameworkElement s = (object)__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if (s != null)
				{
					// On Loading, the handler refreshes resource bindings on the four component
					// elements, the only elements in this tree that received ApplyResource calls.
					s.Loading += __UpdateBindingsAndResources;
					// Paired with the Loading hookup on the same root element.
					s.Unloaded += __StopTracking;
				}
				global::Microsoft.UI.Xaml.DependencyObject __owner = __rootInstance as global::Microsoft.UI.Xaml.DependencyObject;
				if (__owner != null)
				{
					// If the root already carries a name scope, this builder's scope is not
					// attached and its Owner stays unset; the names registered above then live
					// only in __nameScope.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__owner) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__owner, __nameScope);
						__nameScope.Owner = __owner;
					}
					// Runs whether or not the scope was attached, so the builder is always linked
					// to the root it produced.
					Uno.UI.FrameworkElementHelper.AddObjectReference(__owner, this);
				}
				return __rootInstance;
			}

			/// <summary>
			/// One scope per builder instance. Every RegisterName call in Build adds to this scope.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// Each ElementNameSubject backs the PART_ property with the matching name and is
			/// filled in by Build's callbacks.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_CardBorderSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_CardRootSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MaskSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_NameBadgeSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_NameTextSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			/// <summary>
			/// The getter casts the holder's Instance. A null Instance yields null, while an object
			/// of another type throws InvalidCastException.
			/// </summary>
			private global::Microsoft.UI.Xaml.Shapes.Path _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Shapes.Path)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.Border _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Border)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_2
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_2_Holder.Instance;
				}
				set
				{
					_component_2_Holder.Instance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.Grid _component_3
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_component_3_Holder.Instance;
				}
				set
				{
					_component_3_Holder.Instance = value;
				}
			}

			/// <summary>
			/// There is one holder for each element that received a resource in Build: the mask
			/// Path, the card border, the name text and the badge grid.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(enableWeakReference: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(enableWeakReference: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(enableWeakReference: true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(enableWeakReference: true);

			/// <summary>
			/// PART_ properties store nothing themselves; they read and write through the matching
			/// subject, with the same cast rules as the component getters.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Border PART_CardBorder
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Border)_PART_CardBorderSubject.ElementInstance;
				}
				set
				{
					_PART_CardBorderSubject.ElementInstance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.Grid PART_CardRoot
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_PART_CardRootSubject.ElementInstance;
				}
				set
				{
					_PART_CardRootSubject.ElementInstance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Shapes.Path PART_Mask
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Shapes.Path)_PART_MaskSubject.ElementInstance;
				}
				set
				{
					_PART_MaskSubject.ElementInstance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.Grid PART_NameBadge
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_PART_NameBadgeSubject.ElementInstance;
				}
				set
				{
					_PART_NameBadgeSubject.ElementInstance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.TextBlock PART_NameText
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_PART_NameTextSubject.ElementInstance;
				}
				set
				{
					_PART_NameTextSubject.ElementInstance = value;
				}
			}

			/// <summary>
			/// The signature matches the FrameworkElement Loading event. The handler walks the four
			/// components in index order, covering every element whose value came from
			/// ApplyResource.
			/// </summary>
			void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
			}


			/// <summary>
			/// Attached to the root's Unloaded event in Build.
			/// </summary>
			void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// Parameterless; all of the builder's state comes from field initializers and from
			/// Build.
			/// </summary>
			public __ResDicΞ59_StyΞ1_Set_ValΞ0_ConTem()
			{
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// The full base URI below is this prefix followed by Themes/Generic.xaml.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const global::System.String __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";

			/// <summary>
			/// Passed to SetBaseUri for every element built in this class.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const global::System.String __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";

			/// <summary>
			/// Holds the owner passed to the most recent Build call.
			/// </summary>
			private global::System.Object __ResourceOwner_1;

			/// <summary>
			/// Root of the most recently built tree; each Build call replaces it.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			/// <summary>
			/// Builds a Grid tree that centers presented content, lays a transparent overlay over
			/// it and defines data-triggered visual states. No element here takes a resource, so no
			/// Loading or Unloaded handler is attached.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(
					global::System.Object __ResourceOwner_1,
					global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;

				// The root Grid has a single child, RootBackground, which holds the presenter and
				// the overlay in one shared cell.
				this.__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					IsParsing = true,
					Children =
					{
						GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
						{
							IsParsing = true,
							Name = "RootBackground",
							Children =
							{
								GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentPresenter()
								{
									// Centered on both axes, so content smaller than
									// RootBackground stays in the middle instead of stretching to
									// fill it.
									IsParsing = true,
									Name = "PART_PreviewHost",
									HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
									VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
								},
								(global::Microsoft.UI.Xaml.Controls.ContentPresenter __p1) =>
								{
									__nameScope.RegisterName("PART_PreviewHost", __p1);
									__that.PART_PreviewHost = __p1;
									Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									__p1.CreationComplete();
								})),
								GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
								{
									// Added after the presenter in the same cell, so it covers the
									// presented content. Its Transparent background makes it
									// hit-testable over its whole area, so pointer hits there land
									// on the overlay rather than on the content beneath.
									IsParsing = true,
									Name = "PART_PreviewOverlay",
									Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
								},
								(global::Microsoft.UI.Xaml.Controls.Grid __p5) =>
								{
									__nameScope.RegisterName("PART_PreviewOverlay", __p5);
									__that.PART_PreviewOverlay = __p5;
									Uno.UI.FrameworkElementHelper.SetBaseUri(__p5, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									__p5.CreationComplete();
								})),
							},
						},
						(global::Microsoft.UI.Xaml.Controls.Grid __p8) =>
						{
							__nameScope.RegisterName("RootBackground", __p8);
							__that.RootBackground = __p8;
							// Both visual state groups are attached to RootBackground; each state
							// change is keyed by the names registered here.
							global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(__p8, new global::Microsoft.UI.Xaml.VisualStateGroup[]
							{
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup()
								{
									// A group with a single state, which is active while the
									// IsPreviewIntroVisible binding yields true.
									Name = "PreviewIntroStates",
									States =
									{
										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState()
										{
											Name = "PreviewIntroVisible",
											StateTriggers =
											{
												Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(),
												(global::Microsoft.UI.Xaml.StateTrigger __p10) =>
												{
													// No Source, ElementName or RelativeSource is set,
													// so the path resolves against the data context of
													// the element holding the trigger, not the templated
													// parent.
													__p10.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding()
													{
														Path = "IsPreviewIntroVisible"
													});
												}),
											},
										},
										(global::Microsoft.UI.Xaml.VisualState __p9) =>
										{
											__nameScope.RegisterName("PreviewIntroVisible", __p9);
											__that.PreviewIntroVisible = __p9;
										}),
									},
								},
								(global::Microsoft.UI.Xaml.VisualStateGroup __p11) =>
								{
									__nameScope.RegisterName("PreviewIntroStates", __p11);
									__that.PreviewIntroStates = __p11;
								}),
								Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualStateGroup()
								{
									Name = "PagePreviewStates",
									States =
									{
										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState()
										{
											// This state has no trigger, so nothing in this tree
											// activates it.
											Name = "ControlPreviewState",
										},
										(global::Microsoft.UI.Xaml.VisualState __p13) =>
										{
											__nameScope.RegisterName("ControlPreviewState", __p13);
											__that.ControlPreviewState = __p13;
										}),
										Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.VisualState()
										{
											Name = "PagePreviewState",
											StateTriggers =
											{
												Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.StateTrigger(),
												(global::Microsoft.UI.Xaml.StateTrigger __p12) =>
												{
													// Uses the same data-context binding style as the
													// intro trigger; while IsPagePreview is true, this
													// group moves to PagePreviewState.
													__p12.SetBinding(global::Microsoft.UI.Xaml.StateTrigger.IsActiveProperty, new global::Microsoft.UI.Xaml.Data.Binding()
													{
														Path = "IsPagePreview"
													});
												}),
											},
										},
										(global::Microsoft.UI.Xaml.VisualState __p14) =>
										{
											__nameScope.RegisterName("PagePreviewState", __p14);
											__that.PagePreviewState = __p14;
										}),
									},
								},
								(global::Microsoft.UI.Xaml.VisualStateGroup __p15) =>
								{
									__nameScope.RegisterName("PagePreviewStates", __p15);
									__that.PagePreviewStates = __p15;
								}),
							});
							Uno.UI.FrameworkElementHelper.SetBaseUri(__p8, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
							__p8.CreationComplete();
						})),
					},
				},
				(global::Microsoft.UI.Xaml.Controls.Grid __p17) =>
				{
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p17, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p17.CreationComplete();
				}));

				// Attaches the name scope the same way as the first template; no resource refresh
				// is wired because this tree has no component holders.
				global::Microsoft.UI.Xaml.DependencyObject __owner = __rootInstance as global::Microsoft.UI.Xaml.DependencyObject;
				if (__owner != null)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__owner) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__owner, __nameScope);
						__nameScope.Owner = __owner;
					}
					Uno.UI.FrameworkElementHelper.AddObjectReference(__owner, this);
				}
				return __rootInstance;
			}

			/// <summary>
			/// Collects the eight names registered in Build: three elements, two groups and three
			/// states.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// One subject per registered name, each backing the typed property of the same name
			/// below.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ControlPreviewStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_PreviewHostSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_PreviewOverlaySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PagePreviewStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PagePreviewStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewIntroStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PreviewIntroVisibleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootBackgroundSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			/// <summary>
			/// Each getter casts its subject's instance, so a null instance returns null and an
			/// instance of another type throws InvalidCastException.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState ControlPreviewState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_ControlPreviewStateSubject.ElementInstance;
				}
				set
				{
					_ControlPreviewStateSubject.ElementInstance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.ContentPresenter PART_PreviewHost
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ContentPresenter)_PART_PreviewHostSubject.ElementInstance;
				}
				set
				{
					_PART_PreviewHostSubject.ElementInstance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.Grid PART_PreviewOverlay
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_PART_PreviewOverlaySubject.ElementInstance;
				}
				set
				{
					_PART_PreviewOverlaySubject.ElementInstance = value;
				}
			}

			private global::Microsoft.UI.Xaml.VisualState PagePreviewState
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_PagePreviewStateSubject.ElementInstance;
				}
				set
				{
					_PagePreviewStateSubject.ElementInstance = value;
				}
			}

			private global::Microsoft.UI.Xaml.VisualStateGroup PagePreviewStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)_PagePreviewStatesSubject.ElementInstance;
				}
				set
				{
					_PagePreviewStatesSubject.ElementInstance = value;
				}
			}

			private global::Microsoft.UI.Xaml.VisualStateGroup PreviewIntroStates
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualStateGroup)_PreviewIntroStatesSubject.ElementInstance;
				}
				set
				{
					_PreviewIntroStatesSubject.ElementInstance = value;
				}
			}

			private global::Microsoft.UI.Xaml.VisualState PreviewIntroVisible
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_PreviewIntroVisibleSubject.ElementInstance;
				}
				set
				{
					_PreviewIntroVisibleSubject.ElementInstance = value;
				}
			}

			private global::Microsoft.UI.Xaml.Controls.Grid RootBackground
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_RootBackgroundSubject.ElementInstance;
				}
				set
				{
					_RootBackgroundSubject.ElementInstance = value;
				}
			}

			/// <summary>
			/// Parameterless; the name scope and subjects come from field initializers, and the
			/// rest is set by Build.
			/// </summary>
			public __ResDicΞ61_StyΞ0_Set_ValΞ0_ConTem()
			{
			}
		}
	}
}
