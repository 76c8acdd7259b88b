/*
 * Builds the element trees for two data templates from the chat theme file, and prepares each
 * tree's root for resource refresh and name lookup. __ResDicΞ14_DatTem lays out a centred
 * three-column Grid: an icon, a text bound to DisplayName, then a second icon, with geometry,
 * brushes and styles looked up by key. __ResDicΞ15_DatTem builds an AnimatedContainer whose
 * offsets and duration come from resources and whose IsBeingRemoved follows the data context. Its
 * ContentTemplate is a DataTemplate that creates a new __ResDicΞ15_DatTemΞ0_AniCon_ConTemΞ0_DatTem
 * each time it is used. Every resource lookup obtains its context from __GetParseContext, and
 * every element is finished through __Complete.
 */
namespace Uno.UI.HotDesign.Chat.__Resources
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		/// <summary>
		/// Asks the resource dictionary singleton for its parse context on every call rather than
		/// caching it, so each ApplyResource call below gets the context the singleton returns at
		/// that moment.
		/// </summary>
		private static object __GetParseContext() =>
			GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa
				.GetParseContext();

		/// <summary>
		/// Finishes an element after all of its properties are set. It records the base URI through
		/// FrameworkElementHelper, calls CreationComplete, and returns the same instance so the
		/// call can sit inline in initializers and child collections. Callers pass it the element
		/// only after the object initializer (which sets IsParsing = true) and the matching
		/// __Apply_component_ step have run.
		/// </summary>
		private static T __Complete<T>(T __p1, string __baseUri)
			where T : global::Microsoft.UI.Xaml.FrameworkElement
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri);
			__p1.CreationComplete();
			return __p1;
		}

		/// <summary>
		/// Holds the state for one built tree: the component holders and the name scope are
		/// instance fields, so each instance tracks the elements of the tree its Build created.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ14_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const global::System.String
					__baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa
				= "ms-appx:///Uno.UI.HotDesign.Chat/";
			/// <summary>
			/// Passed to every __Complete call in this type, so each element records the theme
			/// file's URI.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const global::System.String
						__baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa
				= "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";

			private object __ResourceOwner_1 = null;

			private global::Microsoft.UI.Xaml.UIElement __rootInstance =
				null;

			/// <summary>
			/// The children are configured and completed while the Grid's initializer runs, so each
			/// child is finished before the Grid itself goes through __Complete. The handlers and
			/// name scope are then attached to the finished root.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(
				object __ResourceOwner_1,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
				)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __rootInstanceLocal = __Complete(new global::Microsoft.UI.Xaml.Controls.Grid
				{
					// Only the text and the second icon call Grid.SetColumn (1 and 2); the first
					// icon keeps the default column 0.
					IsParsing = true, Children =
					{
						__Apply_component_0(new global::Microsoft.UI.Xaml.Controls.PathIcon
						{
							IsParsing = true,
						}),
						__Apply_component_1(new global::Microsoft.UI.Xaml.Controls.TextBlock
						{
							// Horizontal margin adds to ColumnSpacing. With 2 of spacing and 2 of
							// margin, the text sits 4 from each icon.
							IsParsing = true, Margin = new global::Microsoft.UI.Xaml.Thickness(
								left: 2D,
								top: 3D,
								right: 2D,
								bottom: 0D), VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment
								.Center,
						}),
						__Apply_component_2(new global::Microsoft.UI.Xaml.Controls.PathIcon
						{
							IsParsing = true,
						}),
					},
					ColumnDefinitions =
					{
						new global::Microsoft.UI.Xaml.Controls.ColumnDefinition
						{
							// With GridUnitType.Auto each column sizes to its content. The Grid is
							// therefore icon + text + icon wide, plus 2 × 2 = 4 of column spacing.
							Width = new global::Microsoft.UI.Xaml.GridLength(
								value: 1D,
								gridUnitType: global::Microsoft.UI.Xaml.GridUnitType.Auto),
						},
						new global::Microsoft.UI.Xaml.Controls.ColumnDefinition
						{
							Width = new global::Microsoft.UI.Xaml.GridLength(
								value: 1D,
								gridUnitType: global::Microsoft.UI.Xaml.GridUnitType.Auto),
						},
						new global::Microsoft.UI.Xaml.Controls.ColumnDefinition
						{
							Width = new global::Microsoft.UI.Xaml.GridLength(
								value: 1D,
								gridUnitType: global::Microsoft.UI.Xaml.GridUnitType.Auto),
						},
					},
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
					HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
					ColumnSpacing = 2D,
				}, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);

				// Each time the root raises Loading, the resource bindings of all three stored
				// components are re-applied through __UpdateBindingsAndResources.
				if (__rootInstanceLocal is global::Microsoft.UI.Xaml.FrameworkElement __rootElement_Loading1)
				{
					__rootElement_Loading1.Loading +=
						__UpdateBindingsAndResources;
					__rootElement_Loading1.Unloaded += __StopTracking;
				}

				// A name scope that already exists on the root is left as it is. Only a root
				// without one receives this builder's __nameScope, with the root recorded as its
				// owner.
				if (((object)__rootInstanceLocal) is global::Microsoft.UI.Xaml.DependencyObject __rootDO)
				{
					if (
						global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootDO) ==
						null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(
							__rootDO,
							__nameScope);
						__nameScope.Owner = __rootDO;
					}

					// Registers this builder with the root through FrameworkElementHelper, even
					// when the root already had a name scope.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(
						__rootDO,
						this);
				}

				__rootInstance = __rootInstanceLocal;

				return __rootInstanceLocal;
			}

			/// <summary>
			/// Stores the icon in its holder first, so __UpdateBindingsAndResources can find it
			/// later. It then resolves Data, Foreground and Style in that order before completing
			/// the icon. Of the three lookups, only the Foreground one passes true as the fourth
			/// argument.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.PathIcon __Apply_component_0(
				global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
			{
				_component_0 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty,
					"HR_Icon_DataSource_Small",
					false,
					false,
					__GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty,
					"TextFillColorSecondaryBrush",
					true,
					false,
					__GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
					"PathIcon24x24Style",
					false,
					false,
					__GetParseContext());
				return __Complete(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
			}

			/// <summary>
			/// A Binding with only a Path reads DisplayName from the element's DataContext. If the
			/// data has no such property, the text stays empty.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TextBlock __Apply_component_1(
				global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				_component_1 = __p1;
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = new global::Microsoft.UI.Xaml.PropertyPath("DisplayName"),
					});
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				// Style and Foreground are both resolved with true as the fourth argument; here
				// Style is applied before Foreground, the reverse of the icons' order.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
					"HD_BodyTextBlockStyle",
					true,
					false,
					__GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
					"TextFillColorSecondaryBrush",
					true,
					false,
					__GetParseContext());
				return __Complete(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
			}

			/// <summary>
			/// Same steps as __Apply_component_0 but with a different geometry key, and placed in
			/// column 2.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.PathIcon __Apply_component_2(
				global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
			{
				_component_2 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty,
					"HD_Icon_ChipCircleAdd",
					false,
					false,
					__GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty,
					"TextFillColorSecondaryBrush",
					true,
					false,
					__GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
					"PathIcon24x24Style",
					false,
					false,
					__GetParseContext());
				return __Complete(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
			}

			/// <summary>
			/// Reads cast the holder's Instance back to PathIcon. Only __Apply_component_0 writes
			/// this property, and always with a PathIcon.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.PathIcon
				_component_0
			{
				get =>
					(global::Microsoft.UI.Xaml.Controls.PathIcon)
					_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Controls.TextBlock
				_component_1
			{
				get =>
					(global::Microsoft.UI.Xaml.Controls.TextBlock)
					_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}

			private global::Microsoft.UI.Xaml.Controls.PathIcon
				_component_2
			{
				get =>
					(global::Microsoft.UI.Xaml.Controls.PathIcon)
					_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}

			/// <summary>
			/// Runs on the root's Loading event and calls BindingHelper.UpdateResourceBindings on
			/// components 0, 1 and 2 in turn. It depends on Build having stored all three through
			/// the __Apply_component_ methods.
			/// </summary>
			private void __UpdateBindingsAndResources(
				global::Microsoft.UI.Xaml.FrameworkElement s,
				object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(
					_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(
					_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(
					_component_2);
			}

			private void __StopTracking(
				object s,
				global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// One scope per builder instance. It becomes the root's scope only when Build finds
			/// the root without one.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope =
				new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// Backing store for _component_0; each of the three components has its own holder
			/// created when the builder is constructed.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder
					_component_0_Holder =
				new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStandalone:
					true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder
					_component_1_Holder =
				new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStandalone:
					true);

			private global::Microsoft.UI.Xaml.Markup.ComponentHolder
					_component_2_Holder =
				new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStandalone:
					true);
		}

		/// <summary>
		/// Builds the root of a different template: the AnimatedContainer is itself the root, with
		/// no surrounding panel.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ15_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const global::System.String
					__baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa
				= "ms-appx:///Uno.UI.HotDesign.Chat/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const global::System.String
						__baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa
				= "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";

			private object __ResourceOwner_1 = null;

			private global::Microsoft.UI.Xaml.UIElement __rootInstance =
				null;

			public global::Microsoft.UI.Xaml.UIElement Build(
				object __ResourceOwner_1,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings
				)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				// Here the root is passed straight to __Apply_component_0, which ends with
				// __Complete, so Build needs no separate __Complete call.
				var __rootInstanceLocal = __Apply_component_0(new global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer
				{
					// The DataTemplate receives Build's own owner argument and the static factory
					// below. Each time the template is materialized, the factory creates a new
					// builder.
					IsParsing = true, ContentTemplate =
						new global::Microsoft.UI.Xaml.DataTemplate(
							__ResourceOwner_1,
							Build_ResDicΞ15_DatTemΞ0_AniCon_ConTemΞ0_DatTem),
				});

				if (__rootInstanceLocal is global::Microsoft.UI.Xaml.FrameworkElement __rootElement_Loading1)
				{
					__rootElement_Loading1.Loading +=
						__UpdateBindingsAndResources;
					__rootElement_Loading1.Unloaded += __StopTracking;
				}

				// Same name-scope rule as in __ResDicΞ14_DatTem: a scope is installed only when
				// the root has none.
				if (((object)__rootInstanceLocal) is global::Microsoft.UI.Xaml.DependencyObject __rootDO)
				{
					if (
						global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootDO) ==
						null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(
							__rootDO,
							__nameScope);
						__nameScope.Owner = __rootDO;
					}

					global::Uno.UI.FrameworkElementHelper.AddObjectReference(
						__rootDO,
						this);
				}

				__rootInstance = __rootInstanceLocal;

				return __rootInstanceLocal;
			}

			/// <summary>
			/// Resolves InitialOffset and DurationString, binds IsBeingRemoved to the data
			/// context's IsBeingRemoved, resolves ExitOffset, and then completes the container. All
			/// three lookups pass false as the fourth argument.
			/// </summary>
			private global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer __Apply_component_0(
				global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer __p1)
			{
				_component_0 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.InitialOffsetProperty,
					"WelcomeTemplateInitialOffset",
					false,
					false,
					__GetParseContext());
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.DurationStringProperty,
					"ChatEntranceDurationString",
					false,
					false,
					__GetParseContext());
				__p1.SetBinding(
					global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.IsBeingRemovedProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = new global::Microsoft.UI.Xaml.PropertyPath("IsBeingRemoved"),
					});
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer.ExitOffsetProperty,
					"WelcomeTemplateExitOffset",
					false,
					false,
					__GetParseContext());
				return __Complete(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
			}

			/// <summary>
			/// Reads cast the holder's Instance to AnimatedContainer; the only writer is
			/// __Apply_component_0, which stores one.
			/// </summary>
			private global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer
				_component_0
			{
				get =>
					(global::Uno.UI.HotDesign.Chat.Controls.AnimatedContainer)
					_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}

			/// <summary>
			/// Factory handed to the DataTemplate. It creates a fresh
			/// __ResDicΞ15_DatTemΞ0_AniCon_ConTemΞ0_DatTem on every call and passes the owner and
			/// settings to its Build, so no two materializations share holder or name-scope state.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ15_DatTemΞ0_AniCon_ConTemΞ0_DatTem(
				object __owner,
				global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				return new __ResDicΞ15_DatTemΞ0_AniCon_ConTemΞ0_DatTem().Build(__owner, __settings);
			}

			/// <summary>
			/// Only the container itself was stored, so it is the only element whose resource
			/// bindings are refreshed on Loading.
			/// </summary>
			private void __UpdateBindingsAndResources(
				global::Microsoft.UI.Xaml.FrameworkElement s,
				object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(
					_component_0);
			}

			private void __StopTracking(
				object s,
				global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// Installed on the AnimatedContainer only if it has no name scope of its own when
			/// Build runs.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope =
				new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// Backing store for the container reference used by __UpdateBindingsAndResources.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder
					_component_0_Holder =
				new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStandalone:
					true);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ15_DatTemΞ0_AniCon_ConTemΞ0_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const global::System.String
					__baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa
				= "ms-appx:///Uno.UI.HotDesign.Chat/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const global::System.String
						__baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa
				= "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";

			/// <summary>
			/// The owner that reaches this type comes from the DataTemplate created in
			/// __ResDicΞ15_DatTem.Build, whose first argument is that builder's own owner
			/// parameter.
			/// </summary>
			private object __ResourceOwner_1 = null;

			private global::Microsoft.UI.Xaml.UIElement __rootInstance =
				null;
		}
	}
}
