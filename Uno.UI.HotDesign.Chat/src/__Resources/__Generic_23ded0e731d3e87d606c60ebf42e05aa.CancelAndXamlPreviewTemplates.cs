/*
 * Builds the visual trees behind two data templates held in a resource dictionary.
 * __ResDicΞ20_DatTem.Build creates an AnimatedContainer. Its offsets and duration come from static
 * resources, and its IsBeingRemoved value follows the data context. Its content DataTemplate uses
 * a static factory that makes a fresh __ResDicΞ20_DatTemΞ0_AniCon_ConTemΞ0_DatTem builder each
 * time the template is materialized. __ResDicΞ19_DatTemΞ0_AniCon_ConTemΞ0_DatTem.Build lays out a
 * warning icon beside text bound to ChatViewMessage.Text, both tinted by a theme brush. Each Build
 * runs in the same order: create elements flagged as parsing, apply resources and bindings,
 * complete them from inner to outer, then hook the root's Loading event, attach a name scope and
 * register the builder on the root.
 */
namespace Uno.UI.HotDesign.Chat.__Resources
{
	using global::System;
	using global::Uno.UI.Xaml;
	using global::Uno.UI.Converters;
	using global::Microsoft.UI.Xaml;
	using global::Microsoft.UI.Xaml.Controls;
	using global::Microsoft.UI.Xaml.Data;
	using global::Microsoft.UI.Xaml.Input;
	using global::Microsoft.UI.Xaml.Media;
	using global::Microsoft.UI.Xaml.Media.Animation;
	using global::Microsoft.UI.Xaml.Markup;
	using global::Microsoft.UI.Xaml.Navigation;
	using global::Microsoft.UI.Xaml.Resources;
	using global::Microsoft.UI.Xaml.Documents;
	using global::Microsoft.UI.Xaml.Shapes;
	using global::Microsoft.Extensions.Logging;
	using global::System.Collections.Generic;
	using global::Uno.UI.Helpers.Xaml;
	using global::Uno.UI.Xaml.Core;
	using global::Uno.UI.Xaml.Input;
	using global::Windows.System;
	using global::Windows.UI.Input;
	using global::Windows.UI.Core;
	using global::Windows.Foundation.Diagnostics;
	using global::Windows.UI;
	using global::Windows.UI.Xaml.Media;
	using global::Windows.UI.Xaml.Controls;
	using global::Uno;
	using BindingDirection = global::Microsoft.UI.Xaml.Data.BindingDirection;
	using Binding = global::Microsoft.UI.Xaml.Data.Binding;
	using FrameworkElement = global::Microsoft.UI.Xaml.FrameworkElement;
	using AccessKeyDisplayRequestedEventArgs = global::Microsoft.UI.Xaml.Input.AccessKeyDisplayRequestedEventArgs;
	using AccessKeyDisplayDismissedEventArgs = global::Microsoft.UI.Xaml.Input.AccessKeyDisplayDismissedEventArgs;
	using AccessKeyInvokedEventArgs = global::Microsoft.UI.Xaml.Input.AccessKeyInvokedEventArgs;
	using CharacterReceivedRoutedEventArgs = global::Microsoft.UI.Xaml.Input.CharacterReceivedRoutedEventArgs;
	using DragStartingEventArgs = global::Microsoft.UI.Xaml.DragStartingEventArgs;
	using DropCompletedEventArgs = global::Microsoft.UI.Xaml.DropCompletedEventArgs;
	using DragItemsStartingEventArgs = global::Microsoft.UI.Xaml.Controls.DragItemsStartingEventArgs;
	using int32 = global::System.Int32;
	using Point = global::Windows.Foundation.Point;
	using Object = global::System.Object;
	using Rect = global::Windows.Foundation.Rect;

	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ19_DatTemΞ0_AniCon_ConTemΞ0_DatTem
		{
			/// <summary>
			/// Records the owner the template is being materialized for, builds the whole tree and
			/// returns its root Grid.
			/// </summary>
			public Microsoft.UI.Xaml.UIElement Build(
				object __ResourceOwner_1, 
				Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ19_DatTemΞ0_AniCon_ConTemΞ0_DatTem __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __owner_0 = this;
				// The root grid splits its width 1:3 between two star columns, so with 400 pixels
				// available column 0 gets 100 and column 1 gets 300. Only column 1 receives a
				// child, which leaves column 0 as an empty left gutter. MinHeight 40 keeps the row
				// at least that tall even when the text is a single short line.
				var __rootGrid = new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					// IsParsing is set first in each initializer. The matching CreationComplete
					// runs only at the end of that element's apply lambda, after its resources,
					// bindings and base URI are in place.
					IsParsing = true,
					MinHeight = 40,
					Margin = new global::Microsoft.UI.Xaml.Thickness(left: 0,top: 0,right: 0,bottom: 0),
					ColumnDefinitions = 
					{
						new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
						{
							Width = new global::Microsoft.UI.Xaml.GridLength(value: 1, gridUnitType: global::Microsoft.UI.Xaml.GridUnitType.Star),
						},
						new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
						{
							Width = new global::Microsoft.UI.Xaml.GridLength(value: 3, gridUnitType: global::Microsoft.UI.Xaml.GridUnitType.Star),
						},
					},

					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
					Children = 
					{
					global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(

					global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply

					(

					new global::Microsoft.UI.Xaml.Controls.Grid()
					{
					// Right and Top alignment make this grid take only the size its content needs,
					// pinned to the top right of root column 1.
					IsParsing = true,
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
					ColumnDefinitions = 
					{
						new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
						{
							// The Auto column sizes to the icon, and the star column gives
							// whatever width remains to the text.
							Width = new global::Microsoft.UI.Xaml.GridLength(value: 1, gridUnitType: global::Microsoft.UI.Xaml.GridUnitType.Auto),
						},
						new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
						{
							Width = new global::Microsoft.UI.Xaml.GridLength(value: 1, gridUnitType: global::Microsoft.UI.Xaml.GridUnitType.Star),
						},
					},

					Children = 
					{
						global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.PathIcon>(

						global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply

						(

						new global::Microsoft.UI.Xaml.Controls.PathIcon()
						{
						// The negative margins (top -6, right -3) pull the icon upward and toward
						// the text, past the edge of its layout slot.
						IsParsing = true,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
						Margin = new global::Microsoft.UI.Xaml.Thickness(left: 0,top: -6,right: -3,bottom: 0),
					}, __p1 =>
					{
						// Storing the icon through _component_0 puts it into its ComponentHolder,
						// so the Loading handler can refresh its resource bindings later.
						_component_0 = __p1;
						global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
						// The style and path data are resolved as plain, non-theme lookups. Only
						// the foreground brush is flagged as a ThemeResource.
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1,global::Microsoft.UI.Xaml.Controls.PathIcon.StyleProperty, "PathIcon24x24Style", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1,global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "HD_Icon_Critical_outline_small", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1,global::Microsoft.UI.Xaml.Controls.PathIcon.ForegroundProperty, "HD_WarningBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						// Lets relative URIs on this element resolve against the dictionary's base
						// URI.
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
						__p1.CreationComplete();
					}

					)
					),
					global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(

					global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply

					(

					new global::Microsoft.UI.Xaml.Controls.TextBlock()
					{
						// The text is top-aligned with the icon, right-aligned within its column,
						// and wraps only between whole words.
						IsParsing = true,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
						TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Right,
						TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords,
					}, __p1 =>
					{
					_component_1 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					// This binding has no Source, so it reads ChatViewMessage.Text from the
					// inherited DataContext. If that path does not resolve, the TextBlock keeps
					// its default empty text.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "ChatViewMessage.Text",});
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1,global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_SmallestTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1,global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "HD_WarningBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
					}

					)
					),
					},
					}

					, __p1 =>
					{
					// The inner grid goes into root column 1. It is completed only after both of
					// its children, because they were built and completed inside its Children
					// initializer.
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
					}

					)

					),
					},
				};
				// The root goes through the same apply step as its children, so it receives its
				// base URI and CreationComplete last, after the whole subtree is complete.
				__owner_0.__rootInstance = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(

					global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply

					(

					__rootGrid, __p1 =>
					{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
					__p1.CreationComplete();
					}

					)
					);
				global::Microsoft.UI.Xaml.FrameworkElement __rootInstanceAsFE = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if (__rootInstanceAsFE != null)
				{
					// On Loading, the resource bindings of the named components are refreshed, so
					// their theme-flagged values resolve against the tree the template is actually
					// loaded into.
					__rootInstanceAsFE.Loading += __UpdateBindingsAndResources;
					__rootInstanceAsFE.Unloaded += __StopTracking;
				}
				global::Microsoft.UI.Xaml.DependencyObject __rootInstanceAsDO = __rootInstance as global::Microsoft.UI.Xaml.DependencyObject;
				if (__rootInstanceAsDO != null)
				{
					// An existing name scope on the root is kept. Only when none is set does this
					// builder's scope become the root's, with the root recorded as its owner.
					if (NameScope.GetNameScope(__rootInstanceAsDO) == null)
					{
						NameScope.SetNameScope(__rootInstanceAsDO, __nameScope);
						__nameScope.Owner = __rootInstanceAsDO;
					}
					// Associates this builder object with the root element.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceAsDO, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// These properties give typed access to the ComponentHolder fields. The getter uses a
			/// hard cast, so a null instance reads as null and an instance of another type would
			/// throw InvalidCastException.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_0
			{
				get => (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			/// <summary>
			/// Runs on the root's Loading event. It refreshes the icon and the text, the two
			/// elements that carry theme-flagged resources.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
			}
			void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			/// <summary>
			/// Each builder owns one NameScope, which is used only if the root has no scope yet.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isDebug: true);
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isDebug: true);
		}

		/// <summary>
		/// Trimming warnings IL2026 and IL2111 are suppressed for this class.
		/// CreateNewOnMetadataUpdate makes a metadata update replace the class with a new type
		/// rather than edit it in place.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ20_DatTem
		{
			/// <summary>
			/// This base URI is applied to every element built here and points at the Generic.xaml
			/// dictionary in this assembly's package.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
			/// <summary>
			/// Stores the owner passed to Build. The same owner value is handed to the nested
			/// DataTemplate as that template's owner.
			/// </summary>
			private object __ResourceOwner_1;
			private Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Builds a single AnimatedContainer and returns it as the root. Everything inside the
			/// container comes from its content template when that template is materialized.
			/// </summary>
			public Microsoft.UI.Xaml.UIElement Build(
				object __ResourceOwner_1, 
				Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				__Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ20_DatTem __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __owner_0 = this;
				__owner_0.__rootInstance = global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer>(

					global::Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply

					(

					new global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer()
					{
						// ContentTemplate is created before the apply lambda runs. It wraps the
						// static factory, so each materialization builds a separate content tree.
						IsParsing = true,
						ContentTemplate = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ20_DatTemΞ0_AniCon_ConTemΞ0_DatTem)),
					}, __p1 =>
					{
					// Keeping the container in _component_0 lets the Loading handler refresh its
					// resource bindings.
					_component_0 = __p1;

				// The entrance offset, entrance duration and exit offset are each resolved as
				// non-theme resources on this container.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1,global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.InitialOffsetProperty, "XamlPreviewTemplateInitialOffset", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());

				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1,global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.DurationStringProperty, "ChatEntranceDurationString", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());

				// IsBeingRemoved is bound to the data item's IsBeingRemoved property through the
				// inherited DataContext, so the item drives the container's removal state.
				__p1.SetBinding(global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.IsBeingRemovedProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Path = "IsBeingRemoved",});

				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1,global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.ExitOffsetProperty, "XamlPreviewTemplateExitOffset", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());

				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				// Completed only after every resource and the binding have been applied.
				__p1.CreationComplete();
				}

				)
				);
				// These are the same post-build steps as in the other Build: refresh on Loading,
				// adopt the name scope only if the root has none, then register the builder on the
				// root.
				global::Microsoft.UI.Xaml.FrameworkElement __rootInstanceAsFE = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if (__rootInstanceAsFE != null)
				{
					__rootInstanceAsFE.Loading += __UpdateBindingsAndResources;
					__rootInstanceAsFE.Unloaded += __StopTracking;
				}
				global::Microsoft.UI.Xaml.DependencyObject __rootInstanceAsDO = __rootInstance as global::Microsoft.UI.Xaml.DependencyObject;
				if (__rootInstanceAsDO != null)
				{
					if (NameScope.GetNameScope(__rootInstanceAsDO) == null)
					{
						NameScope.SetNameScope(__rootInstanceAsDO, __nameScope);
						__nameScope.Owner = __rootInstanceAsDO;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceAsDO, this);
				}
				return __rootInstance;
			}
			private global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer _component_0
			{
				get => (global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			/// <summary>
			/// Matches the DataTemplate factory signature. Creating a new builder on every call
			/// gives each materialized content tree its own name scope and component holders
			/// instead of sharing this builder's.
			/// </summary>
			private static Microsoft.UI.Xaml.UIElement Build_ResDicΞ20_DatTemΞ0_AniCon_ConTemΞ0_DatTem(object __owner, Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			=> new __Generic_23ded0e731d3e87d606c60ebf42e05aa.__ResDicΞ20_DatTemΞ0_AniCon_ConTemΞ0_DatTem().Build(__owner, __settings);
			/// <summary>
			/// Only the container is refreshed here. Its content tree belongs to a separate builder
			/// and is not reachable from this one.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
			}
			void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			/// <summary>
			/// Adopted by the root only when the root has no name scope of its own.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// Holds the container assigned during Build, which the Loading handler reads back.
			/// </summary>
			private Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isDebug: true);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ20_DatTemΞ0_AniCon_ConTemΞ0_DatTem
		{
			/// <summary>
			/// Uses the same base URI constants as __ResDicΞ20_DatTem, so this class resolves
			/// relative URIs against the same Generic.xaml.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
			/// <summary>
			/// These owner and root fields have the same shape as those in __ResDicΞ20_DatTem.
			/// </summary>
			private object __ResourceOwner_1;
			private Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
