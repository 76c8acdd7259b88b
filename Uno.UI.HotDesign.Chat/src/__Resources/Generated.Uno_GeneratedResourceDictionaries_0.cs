/*
 * Creates and sets up elements of a chat view from resource dictionary templates. The methods on
 * bc each take one element that already exists and store it in a numbered component slot on
 * __that. They then give it grid placement, bindings or resources looked up by key through
 * ResourceResolverSingleton, and finish with SetBaseUri and CreationComplete. The three Build
 * methods each create a root panel with IsParsing set, finish it in a callback, give it this
 * builder's NameScope if it has none, and pass the builder to AddObjectReference with it. In
 * __ResDicΞ17_DatTem the root AnimatedContainer's ContentTemplate creates a fresh item builder
 * each time it is materialized, and the container's resource bindings are refreshed on every
 * Loading.
 */
#pragma warning disable

namespace Uno.UI.HotDesign.Chat.__Resources
{
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTem
		{
			internal sealed partial class bc
			{
				/// <summary>
				/// Sets up a grid that draws a divider border. isThemeResourceExtension true marks
				/// a ThemeResource lookup, which can be resolved again when the app theme changes.
				/// The false value used elsewhere marks a StaticResource lookup, which is resolved
				/// once.
				/// </summary>
				internal void ms(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_7 = (__p1);
					// Grid rows are zero-based, so 1 places the element in the second row of its
					// parent Grid.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, @"DividerStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());

					// Every method in bc ends with these two calls. SetBaseUri makes relative URIs
					// on the element resolve against Generic.xaml. CreationComplete comes after
					// all properties, bindings and resources, so they are already in place when it
					// runs.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}
				/// <summary>
				/// Sets up the chip group. Its items come from a ContextOptions property on the
				/// inherited DataContext. Each chip container gets HD_ChatViewChipStyle, and a
				/// template is chosen per item by SelectionContextTemplateSelector; both are static
				/// resources looked up once.
				/// </summary>
				internal void mt(global::Uno.Toolkit.UI.ChipGroup __p1)
				{
					__that._component_8 = (__p1);
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)@"ContextOptions" });
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemContainerStyleProperty, @"HD_ChatViewChipStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemTemplateSelectorProperty, @"SelectionContextTemplateSelector", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());

					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}
				/// <summary>
				/// Shows the prompt text from ChatViewMessage.Text on the DataContext.
				/// FallbackValue covers a path that cannot be resolved, such as a DataContext
				/// without ChatViewMessage. TargetNullValue covers a resolved null, such as
				/// ChatViewMessage.Text == null. In both cases the block reads "No prompt entered".
				/// </summary>
				internal void mu(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_9 = (__p1);
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)@"ChatViewMessage.Text", FallbackValue = (object)"No prompt entered", TargetNullValue = (object)"No prompt entered" });
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, @"TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					// Foreground was set as a local value just above. Local values take precedence
					// over style setters, so a Foreground setter in HD_BodyTextBlockStyle would
					// not replace it.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, @"HD_BodyTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());

					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}
				/// <summary>
				/// Gives the grid a theme background. Its DataContext is not inherited: it is taken
				/// from the DataContext of the element named by mk._PromptTextBlockSubject, so
				/// bindings inside this grid follow that element's data.
				/// </summary>
				internal void mv(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_10 = (__p1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, @"SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { ElementName = (object)mk._PromptTextBlockSubject, Path = (global::Microsoft.UI.Xaml.PropertyPath)@"DataContext" });

					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}
				/// <summary>
				/// Sets up the prompt teaching tip. It is anchored to the element named by
				/// mk._PromptTextBlockSubject, because an ElementName binding with no Path yields
				/// the element itself. It shares that element's DataContext and carries the
				/// DataContext of the mk._ChatPanelSubject element in Tag.
				/// </summary>
				internal void mw(global::Microsoft.UI.Xaml.Controls.TeachingTip __p1)
				{
					__that._component_11 = (__p1);
					// Registering the name in mk.__nameScope lets ElementName lookups in that
					// scope find the tip. The next line also keeps it in __that.PromptTeachingTip
					// for direct access.
					mk.__nameScope.RegisterName(@"PromptTeachingTip", __p1);
					__that.PromptTeachingTip = (global::Microsoft.UI.Xaml.Controls.TeachingTip)(__p1);
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.TargetProperty, new global::Microsoft.UI.Xaml.Data.Binding() { ElementName = (object)mk._PromptTextBlockSubject });
					// The IsOpen binding that follows is TwoWay, so closing the tip writes false
					// back to IsOpenTeachingTip. It resolves against the DataContext bound after
					// it; bindings re-evaluate when DataContext changes, so that order does not
					// lose the value.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, @"SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.IsOpenProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)@"IsOpenTeachingTip", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay });
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding() { ElementName = (object)mk._PromptTextBlockSubject, Path = (global::Microsoft.UI.Xaml.PropertyPath)@"DataContext" });
					((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.TagProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)@"DataContext", ElementName = (object)mk._ChatPanelSubject });
					// The style comes after the local Background, so the local value wins over any
					// Background setter in PromptTeachingTipStyle.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, @"PromptTeachingTipStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());

					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}
				/// <summary>
				/// Places the shadow control in the second column and second row of its parent
				/// Grid, since both indexes are zero-based, with a theme-resource background.
				/// </summary>
				internal void mx(global::Uno.UI.HotDesign.Controls.ShadowControl __p1)
				{
					__that._component_12 = (__p1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow((global::Microsoft.UI.Xaml.UIElement)__p1, 1);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, @"HD_ControlFillColorQuaternaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());

					global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();

				}
			}
		}


		/// <summary>
		/// Suppresses trimming warnings IL2026 and IL2111 for this builder and hides it from editor
		/// completion. CreateNewOnMetadataUpdate makes a hot-reload metadata update create a new
		/// version of the type instead of patching this one in place.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTemΞ0_GriΞ1_ShaConΞ0_GriΞ0_StaPanΞ1_ChiGro_ItePanΞ0_ItePanTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";

			/// <summary>
			/// Base URI that SetBaseUri gives to every element built here.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";

			/// <summary>
			/// Records the owner object handed to Build.
			/// </summary>
			private object __ResourceOwner_1;

			/// <summary>
			/// Root element created by Build, which is also its return value.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			/// <summary>
			/// Creates a RightAlignedWrapPanel with zero margin and IsParsing set in the
			/// initializer. The lambda receives the new panel after those values are set, then sets
			/// its base URI and calls CreationComplete.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTemΞ0_GriΞ1_ShaConΞ0_GriΞ0_StaPanΞ1_ChiGro_ItePanΞ0_ItePanTem c = this;
				this.__ResourceOwner_1 = (__ResourceOwner_1);

				this.__rootInstance = GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.RightAlignedWrapPanel>(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.RightAlignedWrapPanel()
					{
						IsParsing = true ,
						Margin = new global::Microsoft.UI.Xaml.Thickness(0)
					}, _ =>
					{
						global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)_, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
						((global::Microsoft.UI.Xaml.FrameworkElement)_).CreationComplete();
					}));

				global::Microsoft.UI.Xaml.DependencyObject d = this.__rootInstance;
				if(d != null)
				{
					// A root that already has a NameScope keeps it. Otherwise this builder's own
					// scope is attached and its Owner set to the root, giving the root a scope of
					// its own.
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(d) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(d, __nameScope);
						__nameScope.Owner = d;
					}
					// Passes this builder and the root it produced to AddObjectReference, after
					// the name scope step.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(d, this);
				}

				return this.__rootInstance;
			}

			/// <summary>
			/// Created per builder instance; it becomes the root's scope only when the root had
			/// none.
			/// </summary>
			global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			public __ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTemΞ0_GriΞ1_ShaConΞ0_GriΞ0_StaPanΞ1_ChiGro_ItePanΞ0_ItePanTem()
			{
			}
		}


		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTemΞ0_GriΞ1_ShaConΞ0_GriΞ1_TeaTipΞ0_GriΞ2_GriΞ0_ChiGro_ItePanΞ0_ItePanTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";

			private object __ResourceOwner_1;

			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			/// <summary>
			/// Follows the same steps as the Build above, except that the root is a plain WrapPanel
			/// and is assigned through e, which is this same instance.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTemΞ0_GriΞ1_ShaConΞ0_GriΞ1_TeaTipΞ0_GriΞ2_GriΞ0_ChiGro_ItePanΞ0_ItePanTem c = this;
				this.__ResourceOwner_1 = (__ResourceOwner_1);

				global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTemΞ0_GriΞ1_ShaConΞ0_GriΞ1_TeaTipΞ0_GriΞ2_GriΞ0_ChiGro_ItePanΞ0_ItePanTem e = this;
				e.__rootInstance = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.WrapPanel>(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.WrapPanel()
					{
						IsParsing = true ,
						Margin = new global::Microsoft.UI.Xaml.Thickness(0)
					}, _ =>
					{
						global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)_, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
						((global::Microsoft.UI.Xaml.FrameworkElement)_).CreationComplete();
					}));

				global::Microsoft.UI.Xaml.DependencyObject d = this.__rootInstance;
				if(d != null)
				{
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(d) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(d, __nameScope);
						__nameScope.Owner = d;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(d, this);
				}

				return this.__rootInstance;
			}

			global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			public __ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTemΞ0_GriΞ1_ShaConΞ0_GriΞ1_TeaTipΞ0_GriΞ2_GriΞ0_ChiGro_ItePanΞ0_ItePanTem()
			{
			}
		}


		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ17_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";

			private object __ResourceOwner_1;

			private global::Microsoft.UI.Xaml.UIElement __rootInstance;

			/// <summary>
			/// Creates an AnimatedContainer whose ContentTemplate is a DataTemplate holding the
			/// owner and the static factory below. The template's content is therefore not created
			/// here but each time the template is materialized. The __ResourceOwner_1 used in the
			/// initializer is this method's parameter, which hides the field of the same name.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// __that and s both refer to this instance; the callback below uses __that to
				// reach the _component_0 slot.
				global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ17_DatTem __that = this;
				this.__ResourceOwner_1 = (__ResourceOwner_1);
				global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ17_DatTem s = this;
				this.__rootInstance = GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer>(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer()
					{
						IsParsing = true ,
						ContentTemplate = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ17_DatTemΞ0_AniCon_ConTemΞ0_DatTem))
					}, _ =>
					{
						// Keeps the container in _component_0 so that __UpdateBindingsAndResources
						// can reach it after Build returns.
						__that._component_0 = (global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer)_;
						// Both offsets and the duration string are static resources looked up
						// once. IsBeingRemoved is bound to the same-named property of the
						// DataContext. AnimatedContainerFadeOutStyle is applied after these local
						// values, which take precedence over its setters.
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)_, global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.InitialOffsetProperty, @"SystemMessageTemplateInitialOffset", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)_, global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.DurationStringProperty, @"ChatEntranceDurationString", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						((global::Microsoft.UI.Xaml.UIElement)_).SetBinding(global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.IsBeingRemovedProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)@"IsBeingRemoved" });
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)_, global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.ExitOffsetProperty, @"SystemMessageTemplateExitOffset", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((global::Microsoft.UI.Xaml.DependencyObject)_, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, @"AnimatedContainerFadeOutStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri((global::Microsoft.UI.Xaml.FrameworkElement)_, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
						((global::Microsoft.UI.Xaml.FrameworkElement)_).CreationComplete();
					}));

				// The as-cast yields null when the root is not a FrameworkElement, and then no
				// handlers are attached. Loading fires on every load, including after the
				// container is removed and added again, so resource bindings are refreshed each
				// time and not only the first.
				global::Microsoft.UI.Xaml.FrameworkElement d = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if(d != null)
				{
					d.Loading += __UpdateBindingsAndResources;
					d.Unloaded += __StopTracking;
				}

				// Attaches this builder's NameScope to the root, as the other Build methods do.
				global::Microsoft.UI.Xaml.DependencyObject dependencyObject = __rootInstance;
				if(dependencyObject != null)
				{
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(dependencyObject) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(dependencyObject, __nameScope);
						__nameScope.Owner = dependencyObject;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(dependencyObject, this);
				}

				return this.__rootInstance;
			}

			/* Fields */
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// The container is held in a ComponentHolder; the _component_0 property reads and
			/// writes through its Instance, casting back to AnimatedContainer on read.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer _component_0
			{
				get
				{
					return (global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer)(object)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = (object)value;
				}
			}

			/// <summary>
			/// Factory handed to the DataTemplate. Each call creates a new
			/// __ResDicΞ17_DatTemΞ0_AniCon_ConTemΞ0_DatTem and builds from it, passing the owner
			/// and settings through, so each materialized item gets its own builder state and
			/// component slots.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ17_DatTemΞ0_AniCon_ConTemΞ0_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				return new global::Uno.UI.HotDesign.Chat.__Resources.__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ17_DatTemΞ0_AniCon_ConTemΞ0_DatTem().Build(__owner, __settings);
			}

			/// <summary>
			/// Runs on the root's Loading and re-applies the resource bindings of the stored
			/// container through BindingHelper.UpdateResourceBindings. It relies on _component_0
			/// having been set by the callback in Build, which runs before this handler is
			/// attached.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)_component_0);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			public __ResDicΞ17_DatTem()
			{
			}
		}


		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification="Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification="Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ17_DatTemΞ0_AniCon_ConTemΞ0_DatTem
		{
			/// <summary>
			/// Carries the same base URI values as the other classes, so elements of this item
			/// template also resolve relative URIs against Generic.xaml.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";

			/// <summary>
			/// Owner object for this template's content, matching the field of the same name in the
			/// builders above.
			/// </summary>
			private object __ResourceOwner_1;

			/// <summary>
			/// Root element of the item content, in the same role as __rootInstance in the other
			/// builders.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
#pragma warning restore
