/*
 * Configures the named and styled elements of an overlay layer: a notification teaching tip, an
 * interstitial panel with a dimmer, progress ring and messages, an intro prompt, an
 * interactivity-disabled shade, and the full-screen grid holding them. Each Apply method in the
 * nested class `un` receives one already constructed element. It stores the element in a field of
 * `__that`, and sometimes also registers it in a name scope under its own name. It then sets
 * bindings and resources, sets the base URI and finishes with `CreationComplete()`. Bindings given
 * only a Path resolve against the element's inherited DataContext, so these methods supply no
 * source themselves.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	using Microsoft.UI.Xaml;
	using Microsoft.UI.Xaml.Controls;
	using Microsoft.UI.Xaml.Controls.Primitives;
	using Microsoft.UI.Xaml.Data;
	using Microsoft.UI.Xaml.Markup;
	using Microsoft.UI.Xaml.Media;
	using Microsoft.UI.Xaml.Media.Animation;
	using Uno.UI;
	using System.CodeDom.Compiler;
	using System.Runtime.CompilerServices;

	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class un
			{
				/// <summary>
				/// Wires the notification teaching tip. Its target and open state come from
				/// bindings, and a "Closing" event trigger runs a command.
				/// </summary>
				internal void ApplyNotificationTeachingTip(global::Microsoft.UI.Xaml.Controls.TeachingTip __p1)
				{
					__that._component_47 = __p1;
					// Binds Target by element name. The name is read from
					// `fff._NotificationViewSubject`, so the tip points at whichever element is
					// registered under that name when the binding resolves.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.TargetProperty, new global::Microsoft.UI.Xaml.Data.Binding{ElementName = fff._NotificationViewSubject});
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.IsOpenProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "IsOpenNotificationViewTeachingTip",});
					// A flag of false resolves the resource once, as a static resource. The
					// Background brush below uses true, so it is treated as a theme resource and
					// follows theme changes.
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TeachingTipAgentButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_FlyoutBaseBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					// `__p2` and `__p3` refer to the same behavior collection that
					// `Interaction.GetBehaviors` returns for this element.
					var __p2 = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
					var __p3 = __p2;
					// When the tip raises its Closing event, this behavior runs every action in
					// `Actions`. Here that is one `InvokeCommandAction`.
					var __p4 = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior();
					__p4.EventName = "Closing";
					// The static lambda captures nothing. It only sets a Command binding on the
					// action it is given.
					__p4.Actions.Add(GlobalStaticResources.__PreserveProperties((new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction()).Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(static c =>
					{
						// No source is given, so the command path resolves through the action's
						// binding context rather than through the teaching tip directly.
						c.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "NotificationViewTeachingTipClosedCommand",});
					})));
					// The trigger is added to the collection after its actions are filled in, so
					// it is complete when attached.
					__p3.Add(GlobalStaticResources.__PreserveProperties(__p4));
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					// `CreationComplete()` is the last step in every method here. Any new binding
					// or resource for an element belongs before this call.
					__p1.CreationComplete();
				}

				/// <summary>
				/// Gives the interstitial dimmer border a theme-aware smoke brush as its
				/// background. The same brush is used for the intro prompt dimmer and the
				/// interactivity-disabled overlay.
				/// </summary>
				internal void ApplyInterstitialDimmer(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__that._component_48 = __p1;
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SmokeFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Registers the progress ring under its name and exposes it as
				/// `InterstitialProgressRing`. Its visibility comes from a binding and its colour
				/// from the accent brush.
				/// </summary>
				internal void ApplyInterstitialProgressRing(global::Microsoft.UI.Xaml.Controls.ProgressRing __p1)
				{
					__that._component_49 = __p1;
					fff.__nameScope.RegisterName("InterstitialProgressRing", __p1);
					__that.InterstitialProgressRing = __p1;
					// Visibility is bound directly to `InterstitialOverlayProgressRingAvailable`.
					// No converter is set, so the bound value must already be usable as a
					// Visibility.
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "InterstitialOverlayProgressRingAvailable",});
					// Foreground is set on the Control property, which the ring inherits. The
					// accent brush is a theme resource, so the ring recolours when the theme
					// changes.
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.ForegroundProperty, "AccentFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Stores the main interstitial text block in both `_component_50` and the named
				/// `InterstitialMessage` member. This gives other code a typed handle for setting
				/// its text.
				/// </summary>
				internal void ApplyInterstitialMessage(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_50 = __p1;
					fff.__nameScope.RegisterName("InterstitialMessage", __p1);
					__that.InterstitialMessage = __p1;
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_TitleLightTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Unlike the main message, the extra message text block is not registered by name.
				/// It is reachable only through `_component_51`.
				/// </summary>
				internal void ApplyInterstitialExtraMessage(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_51 = __p1;
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// The interstitial content container takes its border and background brushes from
				/// theme resources. The intro prompt container uses the same pair of keys.
				/// </summary>
				internal void ApplyInterstitialContentContainer(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_52 = __p1;
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "SurfaceStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Only registers and exposes the interstitial overlay grid. It sets no bindings or
				/// resources, so any appearance comes from elsewhere.
				/// </summary>
				internal void ApplyInterstitialOverlay(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					fff.__nameScope.RegisterName("InterstitialOverlay", __p1);
					__that.InterstitialOverlay = __p1;
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Registers the border that hosts the interstitial overlay, under the same name as
				/// the member it is stored in.
				/// </summary>
				internal void ApplyInterstitialOverlayHost(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					fff.__nameScope.RegisterName("InterstitialOverlayHost", __p1);
					__that.InterstitialOverlayHost = __p1;
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Binds `DataContext` to `HotDesignIntroViewModel`. Bindings inside the intro
				/// control then resolve against that object instead of the data context it would
				/// otherwise inherit.
				/// </summary>
				internal void ApplyHotDesignIntroOverlay(global::Uno.UI.HotDesign.Client.Controls.HotDesignIntro __p1)
				{
					fff.__nameScope.RegisterName("HotDesignIntroOverlay", __p1);
					__that.HotDesignIntroOverlay = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "HotDesignIntroViewModel",});
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Registers the border used to host the intro inside the app.
				/// </summary>
				internal void ApplyHotDesignIntroShowInAppHost(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					fff.__nameScope.RegisterName("HotDesignIntroShowInAppHost", __p1);
					__that.HotDesignIntroShowInAppHost = __p1;
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Applies a semibold body style to the intro prompt title. No name is registered,
				/// so it is only reachable through `_component_53`.
				/// </summary>
				internal void ApplyIntroPromptTitle(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_53 = __p1;
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodySemiBoldTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Both a Foreground resource and a Style are applied. A value set directly on the
				/// element takes precedence over a Style setter, so the secondary text brush wins
				/// over any foreground the style sets.
				/// </summary>
				internal void ApplyIntroPromptDescription(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
				{
					__that._component_54 = __p1;
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Mirrors the interstitial content container, using the same stroke and tertiary
				/// background theme brushes.
				/// </summary>
				internal void ApplyIntroPromptContainer(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_55 = __p1;
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "SurfaceStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Gives the intro prompt dimmer the same smoke background as the interstitial
				/// dimmer.
				/// </summary>
				internal void ApplyIntroPromptDimmer(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_56 = __p1;
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SmokeFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Registers the intro prompt overlay used for an external window. Its content is
				/// kept clear of system insets.
				/// </summary>
				internal void ApplyExternalWindowIntroPromptOverlay(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					fff.__nameScope.RegisterName("ExternalWindowIntroPromptOverlay", __p1);
					__that.ExternalWindowIntroPromptOverlay = __p1;
					// The mask combines all four edges with SoftInput. The overlay therefore stays
					// inside the safe area on every side and also moves clear of an on-screen
					// keyboard.
					global::Uno.Toolkit.UI.SafeArea.SetInsets(__p1, global::Uno.Toolkit.UI.SafeArea.InsetMask.Left | global::Uno.Toolkit.UI.SafeArea.InsetMask.Top | global::Uno.Toolkit.UI.SafeArea.InsetMask.Right | global::Uno.Toolkit.UI.SafeArea.InsetMask.Bottom | global::Uno.Toolkit.UI.SafeArea.InsetMask.SoftInput);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Registers the grid that hosts the intro elements.
				/// </summary>
				internal void ApplyHotDesignIntroHost(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					fff.__nameScope.RegisterName("HotDesignIntroHost", __p1);
					__that.HotDesignIntroHost = __p1;
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Registers the interactivity-disabled overlay and gives it the smoke dimmer
				/// brush, so it shades whatever lies beneath it.
				/// </summary>
				internal void ApplyInteractivityDisabledOverlay(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					__that._component_57 = __p1;
					fff.__nameScope.RegisterName("InteractivityDisabledOverlay", __p1);
					__that.InteractivityDisabledOverlay = __p1;
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SmokeFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext());
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}

				/// <summary>
				/// Places the full-screen overlay grid in its parent grid. With Row 1, RowSpan 2
				/// and the default column 0 with ColumnSpan 2, it covers rows 1–2 and columns 0–1.
				/// </summary>
				internal void ApplyFullScreenOverlaysGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					fff.__nameScope.RegisterName("FullScreenOverlaysGrid", __p1);
					__that.FullScreenOverlaysGrid = __p1;
					// Attached Grid properties only take effect when the element's parent is a
					// Grid. With row 0 excluded, anything laid out in row 0 of that parent stays
					// uncovered.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
					global::Microsoft.UI.Xaml.Controls.Grid.SetRowSpan(__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 2);
					Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
					__p1.CreationComplete();
				}
			}
		}
	}
}
