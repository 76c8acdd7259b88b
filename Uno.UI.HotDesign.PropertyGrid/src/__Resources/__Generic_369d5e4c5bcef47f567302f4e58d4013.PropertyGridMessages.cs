/*
 * Configures the elements of a property grid message template. Each Build method receives an
 * element that already exists, stores it in a field on __that, and applies its names, layout,
 * styles and behaviors. The named Borders and Grids are also registered in the name scope held by
 * dai, so they can be found by name within the template. Style and font-weight values are looked
 * up by resource key through ResourceResolverSingleton, using this dictionary's parse context.
 * Every method except BuildTitleRun ends by setting the base URI and then calling
 * CreationComplete, so all other setup has to come before that final call.
 */
namespace Uno.UI.HotDesign.PropertyGrid.__Resources
{
	internal partial class __Generic_369d5e4c5bcef47f567302f4e58d4013
	{
		public partial class __ResDicΞ41_StyΞ1_Set_ValΞ0_ConTem
		{
			internal sealed partial class ly
			{
				internal void BuildDefaultNoSelectionMessageBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					// Registering the element under this string is what lets a lookup by that name
					// in the template's scope return this Border; the field assignment below keeps
					// a direct reference as well.
					dai.__nameScope.RegisterName("DefaultNoSelectionMessageBorder", __p1);
					__that.DefaultNoSelectionMessageBorder = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					// CreationComplete comes last so the element already has its name, field and
					// base URI when it is marked complete.
					__p1.CreationComplete();
				}

				internal void BuildTitleRun(global::Microsoft.UI.Xaml.Documents.Run __p1)
				{
					__that._component_5 = __p1;
					// The Run is not registered by name; instead the name scope from dai is
					// attached to the Run itself, and this method does not call CreationComplete.
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_5, dai.__nameScope);
					// The FontWeight value comes from the HD_TitleFontWeight resource key,
					// resolved against this dictionary's parse context.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						__p1,
						global::Microsoft.UI.Xaml.Documents.TextElement.FontWeightProperty,
						"HD_TitleFontWeight",
						false,
						false,
						GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
				}

				internal void BuildTitleTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_6 = __p1;
					// The whole style is taken from the HD_TitleStrongTextBlockStyle key, so
					// changes to the title's appearance are made in that resource.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						__p1,
						global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
						"HD_TitleStrongTextBlockStyle",
						false,
						false,
						GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				}

				internal void BuildPreviewNoAvailablePropertiesMessageBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					dai.__nameScope.RegisterName("PreviewNoAvailablePropertiesMessageBorder", __p1);
					__that.PreviewNoAvailablePropertiesMessageBorder = __p1;
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				}

				internal void BuildCardSurface(global::Microsoft.UI.Xaml.Controls.ContentControl __p1)
				{
					__that._component_7 = __p1;
					// The card's look comes from the HD_CardSurfaceStyle resource key.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						__p1,
						global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
						"HD_CardSurfaceStyle",
						false,
						false,
						GlobalStaticResources.ResourceDictionarySingleton__Generic_369d5e4c5bcef47f567302f4e58d4013.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				}

				internal void BuildNoSelectionMessage(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					dai.__nameScope.RegisterName("NoSelectionMessage", __p1);
					__that.NoSelectionMessage = __p1;
					// Row 2 with a span of 2 places the message across rows 2 and 3 of the parent
					// grid (rows are numbered from 0).
					global::Microsoft.UI.Xaml.Controls.Grid.SetRowSpan(__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				}

				internal void BuildDisableOverlay(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					dai.__nameScope.RegisterName("DisableOverlay", __p1);
					__that.DisableOverlay = __p1;
					// This element has no row set, so it starts at row 0; a span of 4 makes it
					// cover rows 0 through 3.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRowSpan(__p1, 4);
					// The background follows the templated parent's OverlayBrush, so the control
					// can change this overlay's color.
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
						new global::Microsoft.UI.Xaml.Data.Binding
						{
							Path = "OverlayBrush",
							RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
						});

					var behaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
					// Tapping the overlay runs the command from the action below.
					var tappedTrigger = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior { EventName = "Tapped" };
					tappedTrigger.Actions.Add(
						GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction>(
							Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
								new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction(),
								new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler11(action =>
								{
									// The binding sets no Source, so the
									// DisableOverlayTappedCommand path is looked up on the
									// action's data context, not on the templated parent.
									action.SetBinding(
										global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty,
										new global::Microsoft.UI.Xaml.Data.Binding { Path = "DisableOverlayTappedCommand" });
								}))));
					behaviors.Add(GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior>(tappedTrigger));

					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
					__p1.CreationComplete();
				}
			}
		}
	}
}
