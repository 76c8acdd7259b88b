/*
 * Builds the visual tree for a control template. A transparent outer grid named PART_MainGrid
 * holds a grid with a margin of 4, which holds a read-only TextBox named PART_SelectedTextBox. The
 * TextBox's text is bound one-way to SelectedNode.Name, and it carries a chevron PathIcon inside a
 * right-aligned grid as its trailing icon. Build creates each element, applies styles and
 * resources in that element's apply callback, records the two named parts in a NameScope and in
 * element-name subjects, and returns the outer grid. The TextBox and the PathIcon are also kept in
 * component holders, so __UpdateBindingsAndResources can refresh their resources whenever the root
 * raises Loading.
 */
#pragma warning disable 105 // CS0105: using directive appeared previously in this namespace
#pragma warning disable 1591 // CS1591: Missing XML comment for publicly visible type or member
#pragma warning disable 1998 // CS1998: Async method lacks 'await' operators and will run synchronously
namespace Uno.UI.HotDesign.Hierarchy.__Resources
{
	internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
	{
		public partial class __ResDicΞ7_StyΞ1_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Both part names are registered here during Build. The scope is attached to the root
			/// at the end of Build only if the root has no name scope of its own yet.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Holds the TextBox so the Loading handler can still reach it after Build has
			/// returned.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canReentrantlySet: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(canReentrantlySet: true);

			/// <summary>
			/// Typed access to the first holder. It is assigned inside the TextBox's apply
			/// callback, before any resource is applied to the box.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TextBox _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBox)(object)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = (object)value;
				}
			}

			/// <summary>
			/// Typed access to the second holder. It is assigned inside the PathIcon's apply
			/// callback.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.PathIcon)(object)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = (object)value;
				}
			}

			/// <summary>
			/// Subject behind PART_MainGrid. Its ElementInstance is set when the root grid's apply
			/// callback runs.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_MainGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.Controls.Grid PART_MainGrid
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)(object)_PART_MainGridSubject.ElementInstance;
				}
				set
				{
					_PART_MainGridSubject.ElementInstance = (object)value;
				}
			}

			/// <summary>
			/// Subject behind PART_SelectedTextBox. It is filled in the TextBox's callback together
			/// with the name-scope registration.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_SelectedTextBoxSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

			private global::Microsoft.UI.Xaml.Controls.TextBox PART_SelectedTextBox
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBox)(object)_PART_SelectedTextBoxSubject.ElementInstance;
				}
				set
				{
					_PART_SelectedTextBoxSubject.ElementInstance = (object)value;
				}
			}

			/// <summary>
			/// Each element is created with IsParsing set and is finished with CreationComplete
			/// inside its own callback. Children are added to their parent grid only after their
			/// whole subtree is built. The outer grid is stored in __rootInstance and returned.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var @s = this;
				var @eg8e8h = new global::Microsoft.UI.Xaml.Controls.Grid
				{
					IsParsing = true,
					Name = "PART_MainGrid",
					Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent)
				};
				var @obnkul = @eg8e8h.Children;
				var @m5vboq = new global::Microsoft.UI.Xaml.Controls.Grid
				{
					IsParsing = true,
					Margin = new global::Microsoft.UI.Xaml.Thickness(4)
				};
				var @nmpaeo = @m5vboq.Children;
				// The box is read-only but still tap-enabled, so it displays the selection and can
				// receive taps without accepting typed text. The placeholder shows while the box's
				// Text is empty.
				var @snbsyb = new global::Microsoft.UI.Xaml.Controls.TextBox();
				@snbsyb.IsParsing = true;
				@snbsyb.Name = "PART_SelectedTextBox";
				@snbsyb.IsReadOnly = true;
				@snbsyb.IsTapEnabled = true;
				@snbsyb.IsSpellCheckEnabled = false;
				@snbsyb.PlaceholderText = "Select scope...";
				@snbsyb.BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1);
				@snbsyb.VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;
				@snbsyb.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;
				// Inside this callback, the box is stored in the first holder and registered under
				// PART_SelectedTextBox in both the name scope and its subject. Both happen before
				// any resource or binding is applied.
				@nmpaeo.Add(GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(@snbsyb, __that => 
				{
				this._component_0 = __that;
				__nameScope.RegisterName("PART_SelectedTextBox", __that);
				this.PART_SelectedTextBox = __that;
					// Background and border brush are theme resources (isThemeResourceExtension:
					// true). This is why the box is passed to UpdateResourceBindings on every
					// Loading.
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__that, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "ControlFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__that, global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, "ControlElevationBorderBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					// The binding is one-way, so a value typed into the box would never flow back
					// to SelectedNode.Name. Here it cannot be typed anyway, because the box is
					// read-only.
					__that.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = new global::Microsoft.UI.Xaml.PropertyPath("SelectedNode.Name"),
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					});
					// The style is applied after the local values set above. Local values take
					// precedence over style setters, so those values are kept.
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__that, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_IconChevronTextBoxStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					// Keeps a reference to the TextBox, because the nested PathIcon callback below
					// reuses the parameter name __that for the icon.
					var globalmnkadj = __that;
					var @mzdp40 = new global::Microsoft.UI.Xaml.Controls.Grid
					{
						IsParsing = true,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right
					};
					// The chevron icon takes its path data from HD_Icon_DownChevronScope and its
					// size from PathIcon24x24Style. It is stored in the second holder for later
					// refreshes.
					@mzdp40.Children.Add(GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon
					{
						IsParsing = true,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center
					}, __that => 
					{
					this._component_1 = __that;
						Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__that, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_DownChevronScope", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
						Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__that, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
						__that.CreationComplete();
					})));
					// The right-aligned grid holding the chevron becomes the TextBox's trailing
					// icon through the toolkit's IconExtensions, instead of being a child of the
					// padded grid.
					global::Uno.UI.Toolkit.IconExtensions.SetTrailingIcon(globalmnkadj, GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(@mzdp40, __that => 
					{
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
						__that.CreationComplete();
					})));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__that.CreationComplete();
				})));
				obnkul.Add(GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(@m5vboq, __that => 
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__that.CreationComplete();
				})));
				// The outer grid's callback registers it as PART_MainGrid in the name scope and in
				// its subject. The result becomes __rootInstance.
				@s.__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(@eg8e8h, __that => 
				{
				__nameScope.RegisterName("PART_MainGrid", __that);
				this.PART_MainGrid = __that;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__that, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__that.CreationComplete();
				}));
				// The handlers are attached only when the root is a FrameworkElement. Loading
				// refreshes the held components' resources; the Unloaded handler has an empty
				// body.
				if (__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement is { } __Unoż17kiawees)
				{
					__Unoż17kiawees.Loading += __UpdateBindingsAndResources;
					__Unoż17kiawees.Unloaded += __StopTracking;
				}
				if (__rootInstance is { } __Unoæ677jlrs)
				{
					// An existing name scope on the root is left in place. In that case this
					// instance's scope is neither attached nor given an owner.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__Unoæ677jlrs) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__Unoæ677jlrs, __nameScope);
						__nameScope.Owner = __Unoæ677jlrs;
					}
					// Associates this builder object with the root element.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__Unoæ677jlrs, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// Runs on each Loading of the root. It refreshes resource bindings for the TextBox and
			/// PathIcon that Build placed in the holders.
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
