/*
 * Builds a 160-wide, left-aligned card as a visual tree and returns its root grid. The card is a
 * rounded, shadowed "SelectedBorder" grid that holds a 144x144 image bound to ImageSource, with a
 * display-only chip bound to Title and a checkbox bound two-way to IsSelected below it. An "Apply"
 * button sits under the card. Build creates and sets up each element before adding it to its
 * parent, and the apply callbacks store chosen elements in holder or element-name properties.
 * Build then hooks Loading and Unloaded on the root, gives the root a name scope if it has none,
 * and returns it.
 */
namespace Uno.UI.HotDesign.Chat.__Resources
{
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ20_DatTemΞ0_AniCon_ConTemΞ0_DatTem
		{
			/// Build method
			/// <param name="__ResourceOwner_1">Resource owner object</param>
			/// <param name="__settings">Template materialization settings</param>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// The owner is stored before any element exists. __that captures this for the
				// callbacks below, which write into this instance's holder properties.
				this.__ResourceOwner_1=__ResourceOwner_1;
				var __that=this;
				var _rootgrid=new global::Microsoft.UI.Xaml.Controls.Grid();
				// Every element is created with IsParsing set to true. CreationComplete is called
				// later, inside the apply callbacks, on the image, the chip-and-checkbox grid and
				// the root.
				_rootgrid.IsParsing=true;

				var _grid_3=new global::Microsoft.UI.Xaml.Controls.Grid();
				_grid_3.IsParsing=true;
				// The two Auto rows are 8 apart. Row 0 takes the card, because _grid_2 gets no
				// Grid.Row and so stays in row 0, and row 1 takes the Apply button.
				_grid_3.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowSpacingProperty, 8d);
				_grid_3.Margin=new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 3d);
				_grid_3.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition()
				{
					Height=new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),
				}
				);
				_grid_3.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition()
				{
					Height=new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),
				}
				);
				// The fixed 160 width and Left alignment keep the card from stretching to fill a
				// wider parent, so every card in a list is the same width.
				_grid_3.Width=160d;
				_grid_3.HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Left;

				var _grid_2=new global::Microsoft.UI.Xaml.Controls.Grid();
				_grid_2.IsParsing=true;
				// A Transparent brush, unlike a null background, makes the grid's whole area
				// respond to pointer hits. IsTabStop lets the grid itself take keyboard focus.
				_grid_2.SetValue(global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent));
				_grid_2.IsTabStop=true;

				var _shadowcontrol_17=new global::Uno.UI.HotDesign.Controls.ShadowControl();
				_shadowcontrol_17.IsParsing=true;
				// This is a soft shadow: 4 blur, shifted 2 down and not sideways, at 0.04 opacity.
				// Its corner radius of 7 matches SelectedBorder's, so the shadow follows the
				// card's rounded corners.
				_shadowcontrol_17.BlurRadius=4;
				_shadowcontrol_17.OffsetX=0;
				_shadowcontrol_17.OffsetY=2;
				_shadowcontrol_17.Margin=new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d);
				_shadowcontrol_17.ShadowOpacity=0.04;
				_shadowcontrol_17.CornerRadius=new global::Microsoft.UI.Xaml.CornerRadius(7d, 7d, 7d, 7d);
				_shadowcontrol_17.IsInner=false;

				var _grid_9=new global::Microsoft.UI.Xaml.Controls.Grid();
				_grid_9.IsParsing=true;
				// This name is the one also used by the SelectedBorder property, which the
				// callback near the end of the card setup fills through its element-name subject.
				_grid_9.Name="SelectedBorder";
				_grid_9.CornerRadius=new global::Microsoft.UI.Xaml.CornerRadius(7d, 7d, 7d, 7d);
				// The bottom padding is 1 rather than 8, so the chip row sits close to the card's
				// lower edge. Card height example: 1 border + 8 padding + 144 image + the chip
				// row's height + 1 padding + 1 border.
				_grid_9.Padding=new global::Microsoft.UI.Xaml.Thickness(8d, 8d, 8d, 1d);
				_grid_9.BorderThickness=new global::Microsoft.UI.Xaml.Thickness(1d, 1d, 1d, 1d);
				_grid_9.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition()
				{
					Height=new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),
				}
				);
				_grid_9.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition()
				{
					Height=new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),
				}
				);
				// The Border has no Grid.Row, so it lands in row 0 of SelectedBorder, above the
				// chip row. It is 144x144 with 3-radius corners and centred horizontally.
				_grid_9.Children.Add(new global::Microsoft.UI.Xaml.Controls.Border()
				{
					IsParsing=true,
					Height=144d,
					Width=144d,
					CornerRadius=new global::Microsoft.UI.Xaml.CornerRadius(3d, 3d, 3d, 3d),
					HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
					Child=new global::Microsoft.UI.Xaml.Controls.Image()
					{
						// With Stretch set to Uniform, the image scales to fit the 144x144 border
						// and keeps its aspect ratio. It is centred both ways, so a non-square
						// image leaves empty bands on two sides.
						IsParsing=true,
						HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
						VerticalAlignment=global::Microsoft.UI.Xaml.VerticalAlignment.Center,
						Stretch=global::Microsoft.UI.Xaml.Media.Stretch.Uniform,
					}
					.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler24((__p1)=>
					{
						// The image source comes from the data context's ImageSource path. No
						// source or mode is given, so this is a default binding against the
						// inherited DataContext.
						__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Image.SourceProperty, new global::Microsoft.UI.Xaml.Data.Binding()
						{
							Path="ImageSource"
						}
						);
						// The base URI is set before CreationComplete, so relative image paths
						// from the binding resolve against this resource's base address.
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
						__p1.CreationComplete();
					}
					))
				}
				.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler25((__p1)=>
				{
					// The Border, not the Image, is kept in _component_0, which
					// __UpdateBindingsAndResources later refreshes on Loading.
					__that._component_0=__p1;
				}
				))
				);

				var _grid_10=new global::Microsoft.UI.Xaml.Controls.Grid();
				_grid_10.IsParsing=true;
				// This grid has one cell that the chip and the checkbox share. The chip aligns
				// left and the checkbox aligns right, so they sit at opposite ends of the same
				// row.
				_grid_10.HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;

				var _chip_11=new global::Uno.Toolkit.UI.Chip();
				_chip_11.IsParsing=true;
				// The corner radius is 10 and MinWidth is 37, so a very short or empty Title still
				// shows a rounded pill at least 37 wide.
				_chip_11.CornerRadius=new global::Microsoft.UI.Xaml.CornerRadius(10d, 10d, 10d, 10d);
				_chip_11.HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Left;
				_chip_11.VerticalAlignment=global::Microsoft.UI.Xaml.VerticalAlignment.Center;
				_chip_11.MinWidth=37d;
				// The -4 left margin pulls the chip into SelectedBorder's 8 padding. Its left edge
				// ends 4 units inside the card border, not 8.
				_chip_11.Margin=new global::Microsoft.UI.Xaml.Thickness(-4d, 0d, 0d, 0d);
				// The chip is both disabled and not tappable, so it only shows the title and never
				// reacts to input.
				_chip_11.IsTapEnabled=false;
				_chip_11.IsEnabled=false;
				// NaN is the auto value for Width, so the chip sizes to its text, within the
				// MinWidth of 37.
				_chip_11.Width=double.NaN;
				_chip_11.Content=new global::Microsoft.UI.Xaml.Controls.TextBlock()
				{
					IsParsing=true,
					HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
					VerticalAlignment=global::Microsoft.UI.Xaml.VerticalAlignment.Center,
					TextAlignment=global::Microsoft.UI.Xaml.TextAlignment.Center,
					Margin=new global::Microsoft.UI.Xaml.Thickness(7d, 4d, 6d, 0d),
					Padding=new global::Microsoft.UI.Xaml.Thickness(0d, 0d, 0d, 0d),
				}
				.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler6((__p1)=>
				{
					// The title text is bound to Title on the data context. The TextBlock is then
					// stored in _component_1 for the Loading refresh.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Path="Title"
					}
					);
					__that._component_1=__p1;
				}
				));
				_grid_10.Children.Add(_chip_11);

				var _checkbox_12=new global::Microsoft.UI.Xaml.Controls.CheckBox();
				_checkbox_12.IsParsing=true;
				// MinWidth and MaxWidth are both 25, which pins the checkbox to exactly 25 wide,
				// whatever its template asks for.
				_checkbox_12.MinWidth=25d;
				_checkbox_12.MaxWidth=25d;
				// The -6 right margin pushes the checkbox into the 8 right padding, leaving 2
				// units to the border. The 1 top margin and Bottom alignment keep it low in the
				// chip row.
				_checkbox_12.Margin=new global::Microsoft.UI.Xaml.Thickness(0d, 1d, -6d, 0d);
				_checkbox_12.VerticalAlignment=global::Microsoft.UI.Xaml.VerticalAlignment.Bottom;
				_checkbox_12.HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Right;
				_checkbox_12.SetValue(global::Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, global::Microsoft.UI.Xaml.VerticalAlignment.Center);
				_grid_10.Children.Add(_checkbox_12.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler27((__p1)=>
				{
					// With TwoWay, ticking or unticking the box writes back to the data item's
					// IsSelected, and changes to IsSelected update the box.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.CheckBox.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding()
					{
						Path="IsSelected",
						Mode=global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay
					}
					);
					// The checkbox is kept in _component_3 so it is part of the Loading refresh.
					__that._component_3=__p1;
				}
				)));

				_grid_9.Children.Add(_grid_10.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7((__p1)=>
				{
					// Row 1 places the chip row under the image. This grid's base URI is set and
					// its creation completed here, before it is added to SelectedBorder.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				)));

				_shadowcontrol_17.Content=_grid_9.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7((__p1)=>
				{
					// Assigning through SelectedBorder stores the grid in _SelectedBorderSubject,
					// not in a component holder. This happens before the grid becomes the shadow
					// control's content.
					__that.SelectedBorder=__p1;
				}
				));
				// The nesting runs outer grid, transparent hit-test grid, shadow control,
				// SelectedBorder. Only the outer grid is then added to the root.
				_grid_2.Children.Add(_shadowcontrol_17);
				_grid_3.Children.Add(_grid_2);

				var _button_5=new global::Microsoft.UI.Xaml.Controls.Button();
				_button_5.IsParsing=true;
				_button_5.Name="ApplyButton";
				// The Apply button goes into row 1 of the outer grid, below the card, so the row
				// spacing separates them.
				_button_5.Margin=new global::Microsoft.UI.Xaml.Thickness(0d, 3d, 0d, 0d);
				// The button's 3 top margin adds to the outer grid's 8 row spacing, so the gap
				// between the card and the button is 11.
				_button_5.CornerRadius=new global::Microsoft.UI.Xaml.CornerRadius(4d, 4d, 4d, 4d);
				_button_5.Content="Apply";
				// Stretch makes the button fill the full 160 width of the outer grid. Its content
				// is the plain string "Apply", with no template or binding.
				_button_5.HorizontalAlignment=global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
				_grid_3.Children.Add(_button_5.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler17((__p1)=>
				{
					// The button is stored through ApplyButton into its element-name subject, and
					// its row is set inside the same callback as it is added.
					__that.ApplyButton=__p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				}
				)));

				_rootgrid.Children.Add(_grid_3);
				// The root gets its base URI and CreationComplete last, after the whole subtree
				// has been attached, and the result becomes the instance returned by Build.
				__rootInstance=_rootgrid.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Chat.__Resources.Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.XamlApplyHandler7((__p1)=>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
				}
				));

				// The handlers are attached only when the root is a FrameworkElement. Here the
				// root is the Grid built above.
				global::Microsoft.UI.Xaml.FrameworkElement frameworkElement_4 = (this.__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement);
				if (frameworkElement_4 != null)
				{
				// Each time the root starts loading, the resource bindings of the held components
				// are refreshed. This covers a reload after an unload as well as the first load.
				frameworkElement_4.Loading += this.__UpdateBindingsAndResources;
				frameworkElement_4.Unloaded += this.__StopTracking;
				}
				global::Microsoft.UI.Xaml.DependencyObject dependencyObject_4 = __rootInstance;
				// An existing name scope on the root is never replaced. Only a root without one
				// gets this builder's scope, and that scope's Owner is then set to the root.
				if(dependencyObject_4!=null&&global::Microsoft.UI.Xaml.NameScope.GetNameScope(dependencyObject_4)==null)
				{
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(dependencyObject_4, this.__nameScope);
					this.__nameScope.Owner = dependencyObject_4;
				}
				if(dependencyObject_4!=null)
				{
					// This builder is linked to the root element. The Loading and Unloaded
					// handlers are instance methods, so the root's events also hold references to
					// this object.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject_4, this);
				}
				// The caller receives the root grid, and all bindings inside it resolve against
				// whatever DataContext the root is given.
				return __rootInstance;
			}
			/// <summary>
			/// Each _component_N property wraps a ComponentHolder created with true and casts its
			/// Instance to the declared type. A null Instance reads back as null, and an Instance
			/// of another type throws InvalidCastException.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Controls.Border _component_0
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_0_Holder.Instance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				set => _component_0_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			/// <summary>
			/// This holds the chip's TextBlock. The callback in Build sets it after binding Text to
			/// Title.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				set => _component_1_Holder.Instance = value;
			}
			/// <summary>
			/// Unlike the _component_N holders, named elements such as ApplyButton are stored in an
			/// ElementNameSubject. The setter casts the value to Button first.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Button ApplyButton
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Data subjects cannot be statically analyzed because of the ElementInstance property")]
				get=>(global::Microsoft.UI.Xaml.Controls.Button)_ApplyButtonSubject.ElementInstance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Data subjects cannot be statically analyzed because of the ElementInstance property")]
				set=>_ApplyButtonSubject.ElementInstance=(global::Microsoft.UI.Xaml.Controls.Button)value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			/// <summary>
			/// This holder is typed for a Setter. _component_9 and _component_11 are declared the
			/// same way and are refreshed in the same Loading pass.
			/// </summary>
			private global::Microsoft.UI.Xaml.Setter _component_10
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				get => (global::Microsoft.UI.Xaml.Setter)_component_10_Holder.Instance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				set => _component_10_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Setter _component_11
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				get => (global::Microsoft.UI.Xaml.Setter)_component_11_Holder.Instance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				set => _component_11_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Uno.Toolkit.UI.Chip _component_2
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				get => (global::Uno.Toolkit.UI.Chip)_component_2_Holder.Instance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				set => _component_2_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			/// <summary>
			/// This holds the checkbox whose IsChecked is bound two-way to IsSelected.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.CheckBox _component_3
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				get => (global::Microsoft.UI.Xaml.Controls.CheckBox)_component_3_Holder.Instance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				set => _component_3_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Controls.Grid _component_4
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_4_Holder.Instance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				set => _component_4_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Uno.UI.HotDesign.Controls.ShadowControl _component_5
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				get => (global::Uno.UI.HotDesign.Controls.ShadowControl)_component_5_Holder.Instance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				set => _component_5_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			/// <summary>
			/// This holder is typed for the HotDesign InvokeCommandAction. _component_7 has the
			/// same type.
			/// </summary>
			private global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction _component_6
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				get => (global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction)_component_6_Holder.Instance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				set => _component_6_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction _component_7
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				get => (global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction)_component_7_Holder.Instance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				set => _component_7_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Controls.Button _component_8
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				get => (global::Microsoft.UI.Xaml.Controls.Button)_component_8_Holder.Instance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				set => _component_8_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Setter _component_9
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				get => (global::Microsoft.UI.Xaml.Setter)_component_9_Holder.Instance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Used in AOT Suppress")]
				set => _component_9_Holder.Instance = value;
			}
			/// <summary>
			/// IsSelectedState and IsSelectedStates reach a VisualState and a VisualStateGroup
			/// through element-name subjects, casting on both get and set.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState IsSelectedState
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Data subjects cannot be statically analyzed because of the ElementInstance property")]
				get=>(global::Microsoft.UI.Xaml.VisualState)_IsSelectedStateSubject.ElementInstance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Data subjects cannot be statically analyzed because of the ElementInstance property")]
				set=>_IsSelectedStateSubject.ElementInstance=(global::Microsoft.UI.Xaml.VisualState)value;
			}
			private global::Microsoft.UI.Xaml.VisualStateGroup IsSelectedStates
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Data subjects cannot be statically analyzed because of the ElementInstance property")]
				get=>(global::Microsoft.UI.Xaml.VisualStateGroup)_IsSelectedStatesSubject.ElementInstance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Data subjects cannot be statically analyzed because of the ElementInstance property")]
				set=>_IsSelectedStatesSubject.ElementInstance=(global::Microsoft.UI.Xaml.VisualStateGroup)value;
			}
			/// <summary>
			/// SelectedBorder reads and writes the card grid through _SelectedBorderSubject. Build
			/// fills it while the grid becomes the shadow control's content.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Grid SelectedBorder
			{
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Data subjects cannot be statically analyzed because of the ElementInstance property")]
				get=>(global::Microsoft.UI.Xaml.Controls.Grid)_SelectedBorderSubject.ElementInstance;
				[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Data subjects cannot be statically analyzed because of the ElementInstance property")]
				set=>_SelectedBorderSubject.ElementInstance=(global::Microsoft.UI.Xaml.Controls.Grid)value;
			}
			/// <summary>
			/// Each subject is readonly and created once per builder instance, so the element
			/// stored in it can change but the subject object itself is never swapped.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ApplyButtonSubject=new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsSelectedStateSubject=new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsSelectedStatesSubject=new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SelectedBorderSubject=new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			
			/// <summary>
			/// Unlike the other subjects, this one is created with true and the name "ChatPanel".
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ChatPanelSubject=new global::Microsoft.UI.Xaml.Data.ElementNameSubject(true, "ChatPanel");
			
			/// <summary>
			/// Each builder instance has its own NameScope, which Build attaches to the root only
			/// when the root has no scope yet.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// This runs on the root's Loading event and ignores both the sender and the event
			/// arguments. It passes each of the twelve holder properties, _component_0 through
			/// _component_11 in order, to UpdateResourceBindings.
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
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_11);
			}
			/// <summary>
			/// This handler is attached to the root's Unloaded event in Build.
			/// </summary>
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

		}
	}
}
