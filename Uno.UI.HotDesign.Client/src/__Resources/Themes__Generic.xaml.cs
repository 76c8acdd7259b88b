/*
 * Builds the visual tree for one data-template item in a resource dictionary: a 34-pixel-high row
 * holding an icon, a thin selection bar, a two-line text block, a right-aligned text and a button
 * with a path icon. Build constructs the whole tree in one nested expression and pairs each
 * element with a handler; for the named elements that handler is a method on the rn scope object.
 * Those handlers register names in the builder's private NameScope, put the element into a
 * component holder or name subject, and apply bindings and theme resources. After construction,
 * the root's Loading event re-evaluates resource bindings on every captured component.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ23_DatTem
		{
			/// <summary>
			/// Creates a fresh element tree on each call and returns its root, a UserControl whose
			/// Content is the layout grid. __ResourceOwner_1 and __settings come from the template
			/// machinery; only the owner is used here.
			/// </summary>
			public Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// The rn scope carries the back-references that the named-element handlers need.
				// The handlers run while the nested expression is being evaluated, so both fields
				// must be set before the tree is built.
				var scope = new rn();
				scope.edf = this;
				scope.__that = this;
				// This is assigned before any child element exists, so anything that reads it
				// while the tree is being built already sees this call's owner.
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.UserControl()
				{
					// Each element is created with IsParsing set and calls CreationComplete as the
					// last step of its handler. Properties set in between therefore belong to the
					// construction phase.
					IsParsing = true,
					Content = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
					{
						IsParsing = true,
						Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
						Height = 34.0,
						ColumnDefinitions =
						{
							GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
							{
								// The row has three columns: 23 px fixed for the icon, star for
								// the text, and auto for the trailing content. For example, if the
								// row is 300 px wide and the auto column measures 40 px, the star
								// column gets 300 − 23 − 40 = 237 px.
								Width = new global::Microsoft.UI.Xaml.GridLength(23.0, global::Microsoft.UI.Xaml.GridUnitType.Pixel)
							}),
							GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
							{
								Width = new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Star)
							}),
							GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
							{
								Width = new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Auto)
							})
						},
						Children =
						{
							GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
							{
								// The hover background starts fully transparent. Its column, span
								// and brush are set in ApplyRootBackground rather than here.
								IsParsing = true,
								Name = "RootBackground",
								CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(3.0),
								Opacity = 0.0
							}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(scope.ApplyRootBackground))),
							GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentControl()
							{
								// This is the icon host. It is centred in its cell and nudged 1 px
								// to the right by the left margin.
								IsParsing = true,
								Margin = new global::Microsoft.UI.Xaml.Thickness(1.0, 0.0, 0.0, 0.0),
								HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
								VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
							}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler11(__p1 => {
									// ContentTemplate is bound to the Icon property of the data
									// context through the EntryIconToContentTemplate converter.
									// The converter is resolved once, when the element is built,
									// not each time the binding updates.
									__p1.SetBinding(
										global::Microsoft.UI.Xaml.Controls.ContentControl.ContentTemplateProperty,
										new global::Microsoft.UI.Xaml.Data.Binding(){
											Path = new global::Microsoft.UI.Xaml.PropertyPath("Icon"),
											Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("EntryIconToContentTemplate", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext())
										}
									);
									// Column 0 is the 23 px icon column. The ContentControl is the
									// only child placed there in this handler.
									global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
									Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
									// CreationComplete runs only after the binding, column and
									// base URI are set, which ends this element's parsing phase.
									__p1.CreationComplete();
								}))),
							GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border()
							{
								// This is a 3 × 16 px bar, left-aligned and hidden by its zero
								// opacity. ApplySelectionIndicator places it in column 1 and gives
								// it the accent brush.
								IsParsing = true,
								Name = "SelectionIndicator",
								CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(1.5),
								VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
								HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
								Opacity = 0.0,
								Margin = new global::Microsoft.UI.Xaml.Thickness(1.0, 0.0, 0.0, 0.0),
								Height = 16.0,
								Width = 3.0
							}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler5(scope.ApplySelectionIndicator))),
							GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
							{
								// The grid stacks two auto-height rows of text. The 12 px left
								// padding keeps the text clear of the selection bar, which sits at
								// the left edge of the same area.
								IsParsing = true,
								Name = "gridDescriptionSize",
								RowDefinitions =
								{
									new global::Microsoft.UI.Xaml.Controls.RowDefinition()
									{
										// With both rows sized Auto, each row is exactly as tall
										// as its text block, and the grid is centred vertically in
										// the 34 px row.
										Height = new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Auto)
									},
									new global::Microsoft.UI.Xaml.Controls.RowDefinition()
									{
										Height = new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Auto)
									},
								},
								Padding = new global::Microsoft.UI.Xaml.Thickness(12.0, 0.0, 0.0, 0.0),
								VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
								Children =
								{
									GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
									{
										// NoWrap combined with CharacterEllipsis keeps the title
										// on one line and ends it with an ellipsis when the column
										// is too narrow.
										IsParsing = true,
										Name = "txtTitle",
										Margin = new global::Microsoft.UI.Xaml.Thickness(0.0, 2.0, 0.0, 0.0),
										TextTrimming = global::Microsoft.UI.Xaml.TextTrimming.CharacterEllipsis,
										HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
										TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.NoWrap
									}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(scope.ApplyTitle))),
									GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
									{
										// The −1 top margin pulls this second line up by one pixel
										// against the title, which itself has a +2 top margin.
										IsParsing = true,
										Margin = new global::Microsoft.UI.Xaml.Thickness(0.0, -1.0, 0.0, 0.0),
										TextTrimming = global::Microsoft.UI.Xaml.TextTrimming.CharacterEllipsis,
										HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
										TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.NoWrap
									}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(scope.edq)))
								}
							}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(scope.edr))),
							GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
							{
								// The right margin of 22 and left margin of 20 set the gap around
								// this text inside its cell. Its TranslateTransform starts at X =
								// 0, the unshifted position.
								IsParsing = true,
								Name = "txtTime",
								HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
								Margin = new global::Microsoft.UI.Xaml.Thickness(20.0, 4.0, 22.0, 0.0),
								TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Right,
								VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
								RenderTransform = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.TranslateTransform()
								{
									X = 0.0
								})
							}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler12(scope.eds))),
							GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.Button()
							{
								// The button starts invisible (opacity 0) with no padding. Its
								// PathIcon content is configured by edt, and the button itself by
								// edu.
								IsParsing = true,
								Name = "btnCopy",
								Margin = new global::Microsoft.UI.Xaml.Thickness(5.0, 6.0, 7.0, 6.0),
								Opacity = 0.0,
								Padding = new global::Microsoft.UI.Xaml.Thickness(0.0),
								HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
								Content = GlobalStaticResources.__PreserveProperties(Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon()
								{
									IsParsing = true
								}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler15(scope.edt)))
							}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler16(scope.edu))),
						}
					}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler6(scope.edv)))
				}, new Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler20(__p1 =>
				{
					// The root receives the same base URI as its children before CreationComplete
					// is called on it.
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				})));
				// Loading and Unloaded are FrameworkElement events, so they are wired only if the
				// root really is one.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
				{
					// Every time the root starts loading, the resource bindings of all captured
					// components are evaluated again.
					fe.Loading += __UpdateBindingsAndResources;
					fe.Unloaded += __StopTracking;
				}
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject d)
				{
					// If the root already carries a name scope, that scope is left in place and
					// __nameScope is not attached to it.
					if (Microsoft.UI.Xaml.NameScope.GetNameScope(d) == null)
					{
						Microsoft.UI.Xaml.NameScope.SetNameScope(d, __nameScope);

						// Setting the owner ties the scope to the root, which is the element the
						// name lookups start from.
						__nameScope.Owner = d;
					}
					// Registers this builder as an object reference of the root element.
					Uno.UI.FrameworkElementHelper.AddObjectReference(d, this);
				}

				// Returns the same instance that the Loading and Unloaded handlers were attached
				// to.
				return __rootInstance;
			}

			/// <summary>
			/// Each component property reads and writes through its holder. If the holder is empty
			/// the getter returns null, and if it holds an object of another type the cast throws.
			/// </summary>
			private Microsoft.UI.Xaml.Controls.Grid _component_0
			{
				get => (Microsoft.UI.Xaml.Controls.Grid)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Controls.Border _component_1
			{
				get => (Microsoft.UI.Xaml.Controls.Border)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			/// <summary>
			/// These four DoubleAnimation components are refreshed in the Loading handler together
			/// with _component_8.
			/// </summary>
			private Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_10
			{
				get => (Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_10_Holder.Instance;
				set => _component_10_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_11
			{
				get => (Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_11_Holder.Instance;
				set => _component_11_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Controls.TextBlock _component_2
			{
				get => (Microsoft.UI.Xaml.Controls.TextBlock)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Controls.TextBlock _component_3
			{
				get => (Microsoft.UI.Xaml.Controls.TextBlock)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Controls.TextBlock _component_4
			{
				get => (Microsoft.UI.Xaml.Controls.TextBlock)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Controls.PathIcon _component_5
			{
				get => (Microsoft.UI.Xaml.Controls.PathIcon)_component_5_Holder.Instance;
				set => _component_5_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Controls.Button _component_6
			{
				get => (Microsoft.UI.Xaml.Controls.Button)_component_6_Holder.Instance;
				set => _component_6_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_7
			{
				get => (Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_7_Holder.Instance;
				set => _component_7_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Controls.Grid _component_8
			{
				get => (Microsoft.UI.Xaml.Controls.Grid)_component_8_Holder.Instance;
				set => _component_8_Holder.Instance = value;
			}
			private Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_9
			{
				get => (Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_9_Holder.Instance;
				set => _component_9_Holder.Instance = value;
			}
			/// <summary>
			/// These name-backed properties store the element in an ElementNameSubject instead of a
			/// plain field, so bindings that use the subject see the element once it is assigned.
			/// </summary>
			private Microsoft.UI.Xaml.VisualStateGroup CommonStates
			{
				get => (Microsoft.UI.Xaml.VisualStateGroup)_CommonStatesSubject.ElementInstance;
				set => _CommonStatesSubject.ElementInstance = value;
			}
			private Microsoft.UI.Xaml.VisualState Normal
			{
				get => (Microsoft.UI.Xaml.VisualState)_NormalSubject.ElementInstance;
				set => _NormalSubject.ElementInstance = value;
			}
			private Microsoft.UI.Xaml.VisualState PointerOver
			{
				get => (Microsoft.UI.Xaml.VisualState)_PointerOverSubject.ElementInstance;
				set => _PointerOverSubject.ElementInstance = value;
			}
			private Microsoft.UI.Xaml.Controls.Grid RootBackground
			{
				get => (Microsoft.UI.Xaml.Controls.Grid)_RootBackgroundSubject.ElementInstance;
				set => _RootBackgroundSubject.ElementInstance = value;
			}
			private Microsoft.UI.Xaml.Controls.Border SelectionIndicator
			{
				get => (Microsoft.UI.Xaml.Controls.Border)_SelectionIndicatorSubject.ElementInstance;
				set => _SelectionIndicatorSubject.ElementInstance = value;
			}
			private Microsoft.UI.Xaml.Controls.Button btnCopy
			{
				get => (Microsoft.UI.Xaml.Controls.Button)_btnCopySubject.ElementInstance;
				set => _btnCopySubject.ElementInstance = value;
			}
			private Microsoft.UI.Xaml.Controls.Grid gridDescriptionSize
			{
				get => (Microsoft.UI.Xaml.Controls.Grid)_gridDescriptionSizeSubject.ElementInstance;
				set => _gridDescriptionSizeSubject.ElementInstance = value;
			}
			private Microsoft.UI.Xaml.Controls.TextBlock txtTime
			{
				get => (Microsoft.UI.Xaml.Controls.TextBlock)_txtTimeSubject.ElementInstance;
				set => _txtTimeSubject.ElementInstance = value;
			}
			private Microsoft.UI.Xaml.Controls.TextBlock txtTitle
			{
				get => (Microsoft.UI.Xaml.Controls.TextBlock)_txtTitleSubject.ElementInstance;
				set => _txtTitleSubject.ElementInstance = value;
			}

			/// <summary>
			/// Handler for Loading. It passes each captured component to UpdateResourceBindings. If
			/// a holder has never been filled, its getter yields null and that null is what gets
			/// passed.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				// Components 0, 1 and 2 are filled by the ApplyRootBackground,
				// ApplySelectionIndicator and ApplyTitle handlers below.
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6);
				// The animations are refreshed with _component_8 as the second argument, whereas
				// the other components are refreshed on their own.
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_7, _component_8);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9, _component_8);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_10, _component_8);
				Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11, _component_8);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// There is one name scope per builder instance. It is attached to the root in Build
			/// only when the root has no scope of its own.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			/// <summary>
			/// Each named element gets a subject, which the matching property above reads and
			/// writes.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CommonStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NormalSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PointerOverSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootBackgroundSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SelectionIndicatorSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _btnCopySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _gridDescriptionSizeSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _txtTimeSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _txtTitleSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			/// <summary>
			/// Unlike the other subjects, this one is created with arguments and the name
			/// "FlyoutRoot". No element of that name is registered by the handlers in this
			/// document.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _FlyoutRootSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject(true, "FlyoutRoot");

			internal sealed partial class rn
			{
				/// <summary>
				/// Build sets both __that and edf to the same builder. The handlers use __that for
				/// the component and name properties and edf for the name scope.
				/// </summary>
				public __ResDicΞ23_DatTem __that;
				public __ResDicΞ23_DatTem edf;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 edg;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 edh;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 edi;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 edj;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler19 edk;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler7 edl;
				public Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.XamlApplyHandler8 edm;

				/// <summary>
				/// Completes setup of the hover background grid. It records the grid as
				/// _component_0, registers and publishes its name, sets its layout and brush, then
				/// ends construction.
				/// </summary>
				internal void ApplyRootBackground(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					// Storing the grid here lets the Loading handler refresh its resource bindings
					// later.
					__that._component_0 = __p1;
					// Registering the name makes "RootBackground" resolvable through the builder's
					// name scope.
					edf.__nameScope.RegisterName("RootBackground", (object)__p1);
					__that.RootBackground = __p1;
					// Column 1 with a span of 2 covers the star and auto columns. The 23 px icon
					// column stays outside the highlighted area.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 2);
					// The brush is applied as a theme resource (isThemeResourceExtension: true),
					// unlike the title Style further down.
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						(global::Microsoft.UI.Xaml.DependencyObject)__p1,
						global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
						"SubtleFillColorSecondaryBrush",
						isThemeResourceExtension: true,
						isHotReloadSupported: false,
						context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
					);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					// CreationComplete comes last, after every property and the base URI are in
					// place.
					__p1.CreationComplete();
				}

				/// <summary>
				/// Completes setup of the selection bar in the same order as ApplyRootBackground:
				/// record the component, register the name, publish the element, lay it out, apply
				/// the brush, end construction.
				/// </summary>
				internal void ApplySelectionIndicator(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_1 = __p1;
					edf.__nameScope.RegisterName("SelectionIndicator", (object)__p1);
					__that.SelectionIndicator = __p1;
					// Column 1 is the same column where RootBackground starts. Left alignment pins
					// the 3 px bar to that column's left edge.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					// The bar uses the accent brush as a theme resource. It stays invisible until
					// its opacity changes from the initial 0.
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						(global::Microsoft.UI.Xaml.DependencyObject)__p1,
						global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
						"AccentFillColorDefaultBrush",
						isThemeResourceExtension: true,
						isHotReloadSupported: false,
						context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
					);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Completes setup of the title text block: record the component, register and
				/// publish the name, bind Text, apply the style, then apply the foreground.
				/// </summary>
				internal void ApplyTitle(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_2 = __p1;
					edf.__nameScope.RegisterName("txtTitle", (object)__p1);
					__that.txtTitle = __p1;
					// The binding has no Source or ElementName, so TrimmedTitle is read from the
					// element's data context, which is normally the item the template renders.
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
						new global::Microsoft.UI.Xaml.Data.Binding{
							Path = new global::Microsoft.UI.Xaml.PropertyPath("TrimmedTitle")
						}
					);
					// The style is applied as a static resource (isThemeResourceExtension: false),
					// while the foreground brush below is applied as a theme resource.
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						(global::Microsoft.UI.Xaml.DependencyObject)__p1,
						global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
						"HD_LabelMultilineTextBlockStyle",
						isThemeResourceExtension: false,
						isHotReloadSupported: false,
						context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
					);
					// The Foreground is set directly on the element. Under dependency-property
					// precedence, this takes priority over any Foreground setter in the style
					// applied just above.
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						(global::Microsoft.UI.Xaml.DependencyObject)__p1,
						global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
						"TextFillColorPrimaryBrush",
						isThemeResourceExtension: true,
						isHotReloadSupported: false,
						context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext()
					);
					// The base URI is set just before construction ends, matching the other
					// handlers.
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
			}
		}
	}
}
