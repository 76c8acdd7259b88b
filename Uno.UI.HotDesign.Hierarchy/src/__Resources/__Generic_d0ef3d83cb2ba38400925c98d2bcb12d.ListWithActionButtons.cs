/*
 * Builds parts of a control template from the theme's Generic.xaml for a list-style control: each
 * method receives an element that has already been created, wires it up, and then finishes it.
 * Class be handles an ItemsPresenter, two Grids and a Border, copying header, footer, padding and
 * border appearance from the templated parent through TemplatedParent bindings. Class bf handles
 * the parts the template keeps hold of: it stores the ItemsControl, the horizontal-offset behavior
 * and the ScrollViewer in fields of __that, and it reads the name scope and the target element
 * name from ma. Each method that receives a framework element ends with SetBaseUri followed by
 * CreationComplete, so any new binding or setter belongs before those two calls. The second
 * partial class only declares, in this part, base-URI constants and two fields.
 */
#pragma warning disable 1591

using System;
using System.Collections.Immutable;
using Uno.UI;
namespace Uno.UI.HotDesign.Hierarchy.__Resources {
	internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
	{

		// ****** Microsoft.UI.Xaml.ControlTemplate ******
		public partial class __ResDicΞ4_StyΞ17_Set_ValΞ0_ConTem {
			internal sealed partial class be {
				/// <summary>
				/// Forwards the header, footer and padding of the control using this template to
				/// the presenter, so setting Header or FooterTemplate on the control changes what
				/// the presenter shows without any code here being touched again.
				/// </summary>
				internal void lw(global::Microsoft.UI.Xaml.Controls.ItemsPresenter __p1)
				{
					// Each binding names only a Path and a TemplatedParent source, so it resolves
					// against the control the template is applied to and follows later changes to
					// that property.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.HeaderProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "Header",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.HeaderTemplateProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "HeaderTemplate",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.HeaderTransitionsProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "HeaderTransitions",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.FooterProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "Footer",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.FooterTemplateProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "FooterTemplate",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.FooterTransitionsProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "FooterTransitions",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsPresenter.PaddingProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "Padding",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					// The base URI is set after all bindings so relative resource references from
					// this element resolve against the theme dictionary the template came from.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					// CreationComplete is the final step; bindings or setters added after it would
					// be applied to an element that has already been reported as finished.
					__p1.CreationComplete();
				}
				/// <summary>
				/// This Grid takes no bindings of its own: it only receives the base URI and the
				/// completion call, and its layout comes from elsewhere.
				/// </summary>
				internal void lx(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Same handling as lx for a second Grid; the two are kept as separate methods even
				/// though their bodies are identical.
				/// </summary>
				internal void ly(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Gives the Border the templated parent's brush, background, thickness and corner
				/// radius, so the outer frame of the template follows the control's own appearance
				/// properties.
				/// </summary>
				internal void lz(global::Microsoft.UI.Xaml.Controls.Border __p1)
				{
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "BorderBrush",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "Background",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.BorderThicknessProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "BorderThickness",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Border.CornerRadiusProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "CornerRadius",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}
			}
			/// <summary>
			/// Holds the state that its handlers share: __that receives the named parts as they are
			/// built, ma supplies the name scope and the element name, and mb caches the behavior
			/// handler.
			/// </summary>
			internal sealed class bf {
				public global::Uno.UI.HotDesign.Hierarchy.__Resources.__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ4_StyΞ17_Set_ValΞ0_ConTem __that;
				public global::Uno.UI.HotDesign.Hierarchy.__Resources.__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ4_StyΞ17_Set_ValΞ0_ConTem ma;
				/// <summary>
				/// Starts out null and is filled on the first md call with a delegate to me; later
				/// calls reuse the same delegate rather than converting the method group again.
				/// </summary>
				public Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler23 mb;
				/// <summary>
				/// Stores the ItemsControl in __that._component_0 before binding, so the template
				/// object holds the element even if a later step throws.
				/// </summary>
				internal void mc(global::Microsoft.UI.Xaml.Controls.ItemsControl __p1)
				{
					__that._component_0 = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "ItemsSource",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
					);
					// Looks up the resource keyed "ActionButtonsItemTemplate" and applies it to
					// ItemTemplate as a non-theme resource without hot-reload tracking, using the
					// parse context of this dictionary's singleton for the lookup.
					Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemTemplateProperty, "ActionButtonsItemTemplate", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext());
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Attaches a SyncHorizontalOffsetBehavior to the Grid through the behaviors
				/// collection that Interaction.GetBehaviors returns for it.
				/// </summary>
				internal void md(global::Microsoft.UI.Xaml.Controls.Grid __p1)
				{
					global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection c = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
					// A new behavior is created on every call; it is handed to the XamlApply
					// extension together with the cached handler mb, and the result goes through
					// __PreserveProperties before it is added to the collection.
					c.Add(GlobalStaticResources.__PreserveProperties(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new SyncHorizontalOffsetBehavior(), mb ?? (mb = me))));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}
				/// <summary>
				/// Handler passed as mb from md; it records the behavior on the template object and
				/// binds its Source to another element in the template by name.
				/// </summary>
				internal void me(SyncHorizontalOffsetBehavior __p1)
				{
					__that._component_1 = __p1;
					// The name scope is attached before the binding below so that the ElementName
					// lookup has a scope from ma to search.
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__that._component_1, ma.__nameScope);
					((global::Uno.UI.HotDesign.Xaml.Interactivity.Behavior)__p1).SetBinding(SyncHorizontalOffsetBehavior.SourceProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						// The element name comes from ma._ScrollViewerSubject at the time this
						// handler runs, so changing that field afterwards does not retarget a
						// binding that has already been created.
						ElementName = ma._ScrollViewerSubject
					}
				);
				}
				/// <summary>
				/// Registers the ScrollViewer under the name "ScrollViewer" in ma's name scope and
				/// keeps it in __that.ScrollViewer, then forwards the scrolling and zoom settings
				/// of the templated parent.
				/// </summary>
				internal void mf(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
				{
					// Registration puts the ScrollViewer into the same scope that me attaches to
					// the behavior, which lets ElementName bindings in the template find it by
					// name.
					ma.__nameScope.RegisterName("ScrollViewer", __p1);
					__that.ScrollViewer = __p1;
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.TabNavigationProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "TabNavigation",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollModeProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						// A parenthesised path reads an attached property, so a value such as
						// ScrollViewer.HorizontalScrollMode set on the templated parent itself is
						// passed on to this inner ScrollViewer.
						Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.HorizontalScrollMode)",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.HorizontalScrollBarVisibility)",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsHorizontalScrollChainingEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsHorizontalScrollChainingEnabled)",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.VerticalScrollMode)",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.VerticalScrollBarVisibility)",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsVerticalScrollChainingEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsVerticalScrollChainingEnabled)",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsHorizontalRailEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsHorizontalRailEnabled)",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsVerticalRailEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsVerticalRailEnabled)",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.ZoomModeProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.ZoomMode)",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsDeferredScrollingEnabledProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.IsDeferredScrollingEnabled)",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ScrollViewer.BringIntoViewOnFocusChangeProperty, new global::Microsoft.UI.Xaml.Data.Binding
					{
						Path = "(Microsoft.UI.Xaml.Controls:ScrollViewer.BringIntoViewOnFocusChange)",
						RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource()
						{
							Mode = global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					}
				);
					// With the Raw view, the ScrollViewer is left out of the control and content
					// views of the automation tree, so assistive tools reach the items without an
					// extra scrolling layer.
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.SetAccessibilityView(__p1, global::Microsoft.UI.Xaml.Automation.Peers.AccessibilityView.Raw);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					// Completion comes after the accessibility setting and the base URI, in the
					// same order used by every other element method here.
					__p1.CreationComplete();
				}
			}
		}
		// ****** Microsoft.UI.Xaml.Style ******
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ5_StyΞ1_Set_ValΞ0_ConTem {
			global::System.Object __ResourceOwner_1;
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml";
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
