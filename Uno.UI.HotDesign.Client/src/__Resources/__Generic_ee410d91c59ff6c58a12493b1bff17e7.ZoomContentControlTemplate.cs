/*
 * Builds the element tree for a zoomable content template. The tree is a three-by-three root grid
 * holding two collapsed border parts, a viewport grid that wraps an inner content control in an
 * OverflowContainer, and vertical and horizontal scroll bars. Build creates elements top-down but
 * attaches them inside-out: inner control, then wrapper, then viewport, then root. Every named
 * part is registered in one shared NameScope and stored through an ElementNameSubject-backed
 * property. The inner control relays the templated parent's content settings, scales by its
 * ZoomLevel, then applies a named translation.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Document;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Text;

#pragma warning disable 114, 108

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ74_StyΞ3_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// There is one scope per builder instance. Every named part below registers into it
			/// before it has an owner, and the root grid becomes its owner near the end of Build,
			/// after all children are registered.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// Returns the root grid of a freshly built tree. The owner argument is kept on the
			/// instance and is also handed to the nested ControlTemplate of the inner control.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// Alias for this, used inside the apply callbacks to store each part in its
				// property.
				var __that = this;
				global::Microsoft.UI.Xaml.DependencyObject __templateOwner;
				// Each element is created with IsParsing set, and its apply callback ends with
				// CreationComplete, so every part goes through that pair; the root grid's pair
				// closes last.
				global::Microsoft.UI.Xaml.Controls.Grid rootGrid = new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					IsParsing = true,
					Name = "PART_RootGrid"
				};
				// Rows are Auto, Star, Auto and the columns follow the same pattern, so the middle
				// cell takes whatever space the edges leave. For a 600-pixel-high grid whose top
				// and bottom rows measure 0 and 16, the middle row gets 584.
				rootGrid.RowDefinitions.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.RowDefinition()
				{
					Height = new global::Microsoft.UI.Xaml.GridLength(value: 1, type: global::Microsoft.UI.Xaml.GridUnitType.Auto)
				}));
				rootGrid.RowDefinitions.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.RowDefinition()
				{
					Height = new global::Microsoft.UI.Xaml.GridLength(value: 1, type: global::Microsoft.UI.Xaml.GridUnitType.Star)
				}));
				rootGrid.RowDefinitions.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.RowDefinition()
				{
					Height = new global::Microsoft.UI.Xaml.GridLength(value: 1, type: global::Microsoft.UI.Xaml.GridUnitType.Auto)
				}));
				rootGrid.ColumnDefinitions.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
				{
					Width = new global::Microsoft.UI.Xaml.GridLength(value: 1, type: global::Microsoft.UI.Xaml.GridUnitType.Auto)
				}));
				rootGrid.ColumnDefinitions.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
				{
					Width = new global::Microsoft.UI.Xaml.GridLength(value: 1, type: global::Microsoft.UI.Xaml.GridUnitType.Star)
				}));
				rootGrid.ColumnDefinitions.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
				{
					Width = new global::Microsoft.UI.Xaml.GridLength(value: 1, type: global::Microsoft.UI.Xaml.GridUnitType.Auto)
				}));
				// Collapsed elements take no layout space, so this border adds nothing to the Auto
				// column 0 of the middle row until its Visibility changes.
				rootGrid.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border()
				{
					IsParsing = true,
					Name = "Part_MirrorScrollV",
					Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
				}, (global::Microsoft.UI.Xaml.Controls.Border __p1) =>
				{
					__nameScope.RegisterName("Part_MirrorScrollV", __p1);
					__that.Part_MirrorScrollV = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				})));
				// Sits in the Auto row 0 above the star column; while collapsed it adds no height
				// to that row.
				rootGrid.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border()
				{
					IsParsing = true,
					Name = "Part_MirrorScrollH",
					Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed
				}, (global::Microsoft.UI.Xaml.Controls.Border __p1) =>
				{
					__nameScope.RegisterName("Part_MirrorScrollH", __p1);
					__that.Part_MirrorScrollH = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				})));
				// The viewport is created here but filled and attached only after its descendants
				// are built, which is what makes the assembly run inside-out.
				global::Microsoft.UI.Xaml.Controls.Grid viewportGrid = new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					IsParsing = true,
					Name = "PART_Viewport"
				};
				// Left and Top alignment anchor the wrapper at the viewport's top-left corner, so
				// content that grows with the zoom extends right and down rather than around the
				// center.
				global::Uno.UI.HotDesign.Client.Controls.OverflowContainer wrapperContainer = new global::Uno.UI.HotDesign.Client.Controls.OverflowContainer()
				{
					IsParsing = true,
					Name = "PART_WrapperContainer",
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top
				};
				// A TransformGroup applies its children in order, so this control is scaled first
				// and translated second. At ZoomLevel 2, a content point (10, 5) becomes (20, 10)
				// before the translation is added, so translation offsets are in zoomed pixels.
				// Render transforms do not change layout size, so the wrapper still measures the
				// unscaled content.
				global::Microsoft.UI.Xaml.Controls.ContentControl innerContentControl = new global::Microsoft.UI.Xaml.Controls.ContentControl()
				{
					IsParsing = true,
					Name = "PART_InnerContentControl",
					RenderTransform = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.TransformGroup()
					{
						Children = new global::Microsoft.UI.Xaml.Media.TransformCollection()
						{
							GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.ScaleTransform(), (global::Microsoft.UI.Xaml.Media.ScaleTransform __p1) =>
							{
								// Both axes bind to the same ZoomLevel, so scaling is always
								// uniform: at 1.5, a 200 by 100 element renders as 300 by 150. The
								// center stays at its default of 0, 0, so scaling grows from the
								// top-left corner.
								__p1.SetBinding(global::Microsoft.UI.Xaml.Media.ScaleTransform.ScaleXProperty, new global::Microsoft.UI.Xaml.Data.Binding()
								{
									RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
									{
										Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent,
									},
									Path = "ZoomLevel",
								});
								__p1.SetBinding(global::Microsoft.UI.Xaml.Media.ScaleTransform.ScaleYProperty, new global::Microsoft.UI.Xaml.Data.Binding()
								{
									RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
									{
										Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent,
									},
									Path = "ZoomLevel",
								});
								return;

							})),
							GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Media.TranslateTransform(), (global::Microsoft.UI.Xaml.Media.TranslateTransform __p1) =>
							{
								// No bindings are set on the translation, so X and Y stay 0 until
								// something assigns them through PART_TranslateTransform or the
								// name scope.
								__nameScope.RegisterName("PART_TranslateTransform", __p1);
								__that.PART_TranslateTransform = __p1;
								return;

							}))
						}
					}),
					Template = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, new global::Microsoft.UI.Xaml.NewFrameworkTemplateBuilder(Build_ResDicΞ74_StyΞ3_Set_ValΞ0_ConTemΞ0_GriΞ2_GriΞ0_OveConΞ0_ConCon_TemΞ0_ConTem)))
				};
				// The inner control goes into the wrapper's Children before the wrapper is placed
				// in the viewport. Its apply callback registers the name and adds the relay
				// bindings below.
				wrapperContainer.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(innerContentControl, (global::Microsoft.UI.Xaml.Controls.ContentControl __p1) =>
				{
					__nameScope.RegisterName("PART_InnerContentControl", __p1);
					__that.PART_InnerContentControl = __p1;
					// Content, ContentTemplate and ContentTemplateSelector are relayed from the
					// templated parent, so whatever the zoom control is given is what appears
					// inside the scaled control.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Path = "Content",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent,
						},
					});
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Path = "ContentTemplate",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent,
						},
					});
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateSelectorProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Path = "ContentTemplateSelector",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent,
						},
					});
					// The parent's content alignments become this control's own alignments. They
					// position the whole control within the wrapper rather than aligning content
					// inside it.
					__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Path = "HorizontalContentAlignment",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent,
						},
					});
					__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Path = "VerticalContentAlignment",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent,
						},
					});
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				})));
				// Attaching the wrapper to the viewport registers PART_WrapperContainer, which
				// completes the chain of inner control, wrapper, viewport.
				viewportGrid.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(wrapperContainer, (global::Uno.UI.HotDesign.Client.Controls.OverflowContainer __p1) =>
				{
					__nameScope.RegisterName("PART_WrapperContainer", __p1);
					__that.PART_WrapperContainer = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				})));
				rootGrid.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(viewportGrid, (global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
				{
					// The viewport is registered in the name scope and stored on the builder,
					// so a lookup by name in this scope finds it.
					__nameScope.RegisterName("PART_Viewport", __p1);
					__that.PART_Viewport = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				})));
				// No Grid.Row or Grid.Column is set, so this bar starts in cell 0, 0 with the
				// viewport, and Right alignment with Stretch places it along that cell's right
				// edge. A track click moves Value by LargeChange, which is 10, and an arrow step
				// moves it by SmallChange, which is 1.
				global::Microsoft.UI.Xaml.Controls.Primitives.ScrollBar verticalScrollBar = new global::Microsoft.UI.Xaml.Controls.Primitives.ScrollBar()
				{
					IsParsing = true,
					Name = "PART_ScrollV",
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
					IndicatorMode = global::Microsoft.UI.Xaml.Controls.Primitives.ScrollingIndicatorMode.MouseIndicator,
					LargeChange = 10,
					Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical,
					SmallChange = 1
				};
				rootGrid.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(verticalScrollBar, (global::Microsoft.UI.Xaml.Controls.Primitives.ScrollBar __p1) =>
				{
					__nameScope.RegisterName("PART_ScrollV", __p1);
					__that.PART_ScrollV = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				})));
				// Matches the vertical bar on the other axis: Bottom alignment with Stretch lays
				// it along the bottom edge of its cell, with the same step sizes of 10 and 1.
				global::Microsoft.UI.Xaml.Controls.Primitives.ScrollBar horizontalScrollBar = new global::Microsoft.UI.Xaml.Controls.Primitives.ScrollBar()
				{
					IsParsing = true,
					Name = "PART_ScrollH",
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
					IndicatorMode = global::Microsoft.UI.Xaml.Controls.Primitives.ScrollingIndicatorMode.MouseIndicator,
					LargeChange = 10,
					Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
					SmallChange = 1
				};
				rootGrid.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(horizontalScrollBar, (global::Microsoft.UI.Xaml.Controls.Primitives.ScrollBar __p1) =>
				{
					__nameScope.RegisterName("PART_ScrollH", __p1);
					__that.PART_ScrollH = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				})));
				// The root's callback runs after all children are added and named. It attaches the
				// shared scope to the grid, makes the grid its owner, and registers the grid under
				// its own name.
				__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(rootGrid, (global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
				{
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__p1, __nameScope);
					__nameScope.Owner = __p1;
					__nameScope.RegisterName("PART_RootGrid", __p1);
					__that.PART_RootGrid = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}));
				__templateOwner = __rootInstance;
				// The root apply step has already attached the scope, so this check normally finds
				// one and skips the inner block; it assigns the scope only if the root has none.
				if (__templateOwner != null)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__templateOwner) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__templateOwner, __nameScope);
						__nameScope.Owner = __templateOwner;
					}
					// Links this builder to the returned root, so the object that holds the part
					// properties is associated with the tree it built.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__templateOwner, this);
				}
				return __rootInstance;
			}

			/// <summary>
			/// Each named element has a subject and a property pair. The setter stores the instance
			/// in the subject, and the getter casts it back through object. A null instance reads
			/// as null, while an instance of another type would throw InvalidCastException.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BottomRightSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.VisualState BottomRight
			{
				get
				{
					return (Microsoft.UI.Xaml.VisualState)(object)_BottomRightSubject.ElementInstance;
				}
				set
				{
					_BottomRightSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BottomRightWithMirrorSpacingSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.VisualState BottomRightWithMirrorSpacing
			{
				get
				{
					return (Microsoft.UI.Xaml.VisualState)(object)_BottomRightWithMirrorSpacingSubject.ElementInstance;
				}
				set
				{
					_BottomRightWithMirrorSpacingSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _OverlaySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.VisualState Overlay
			{
				get
				{
					return (Microsoft.UI.Xaml.VisualState)(object)_OverlaySubject.ElementInstance;
				}
				set
				{
					_OverlaySubject.ElementInstance = value;
				}
			}

			/// <summary>
			/// Assigned in the inner control's apply callback, before the wrapper is attached to
			/// the viewport.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_InnerContentControlSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.Controls.ContentControl PART_InnerContentControl
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.ContentControl)(object)_PART_InnerContentControlSubject.ElementInstance;
				}
				set
				{
					_PART_InnerContentControlSubject.ElementInstance = value;
				}
			}

			/// <summary>
			/// Assigned last among the parts, in the root grid's apply callback, after the scope
			/// owner is set.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_RootGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.Controls.Grid PART_RootGrid
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.Grid)(object)_PART_RootGridSubject.ElementInstance;
				}
				set
				{
					_PART_RootGridSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ScrollHSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.Controls.Primitives.ScrollBar PART_ScrollH
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.Primitives.ScrollBar)(object)_PART_ScrollHSubject.ElementInstance;
				}
				set
				{
					_PART_ScrollHSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ScrollVSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.Controls.Primitives.ScrollBar PART_ScrollV
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.Primitives.ScrollBar)(object)_PART_ScrollVSubject.ElementInstance;
				}
				set
				{
					_PART_ScrollVSubject.ElementInstance = value;
				}
			}

			/// <summary>
			/// Holds the translation that follows the scale in the inner control's transform group.
			/// It is the part to change for panning offsets.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_TranslateTransformSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.Media.TranslateTransform PART_TranslateTransform
			{
				get
				{
					return (Microsoft.UI.Xaml.Media.TranslateTransform)(object)_PART_TranslateTransformSubject.ElementInstance;
				}
				set
				{
					_PART_TranslateTransformSubject.ElementInstance = value;
				}
			}

			/// <summary>
			/// Assigned in the viewport's callback, after the wrapper has already been added to it.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_ViewportSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.Controls.Grid PART_Viewport
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.Grid)(object)_PART_ViewportSubject.ElementInstance;
				}
				set
				{
					_PART_ViewportSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_WrapperContainerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Uno.UI.HotDesign.Client.Controls.OverflowContainer PART_WrapperContainer
			{
				get
				{
					return (Uno.UI.HotDesign.Client.Controls.OverflowContainer)(object)_PART_WrapperContainerSubject.ElementInstance;
				}
				set
				{
					_PART_WrapperContainerSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _Part_MirrorScrollHSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.Controls.Border Part_MirrorScrollH
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.Border)(object)_Part_MirrorScrollHSubject.ElementInstance;
				}
				set
				{
					_Part_MirrorScrollHSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _Part_MirrorScrollVSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.Controls.Border Part_MirrorScrollV
			{
				get
				{
					return (Microsoft.UI.Xaml.Controls.Border)(object)_Part_MirrorScrollVSubject.ElementInstance;
				}
				set
				{
					_Part_MirrorScrollVSubject.ElementInstance = value;
				}
			}

			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ScrollBarLayoutStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private Microsoft.UI.Xaml.VisualStateGroup ScrollBarLayoutStates
			{
				get
				{
					return (Microsoft.UI.Xaml.VisualStateGroup)(object)_ScrollBarLayoutStatesSubject.ElementInstance;
				}
				set
				{
					_ScrollBarLayoutStatesSubject.ElementInstance = value;
				}
			}

			/// <summary>
			/// Factory for the inner control's ControlTemplate. Each call creates a new nested
			/// builder and builds from it, so every materialization of that template gets its own
			/// builder instance.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ74_StyΞ3_Set_ValΞ0_ConTemΞ0_GriΞ2_GriΞ0_OveConΞ0_ConCon_TemΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				return new __ResDicΞ74_StyΞ3_Set_ValΞ0_ConTemΞ0_GriΞ2_GriΞ0_OveConΞ0_ConCon_TemΞ0_ConTem().Build(__owner, __settings);
			}
		}
	}
}
