/*
 * Builds the visual tree for a control template whose root is a ContentPresenter tied to its
 * templated parent. The outer template class exposes named template parts through
 * ElementNameSubject-backed properties and hands materialization to a static method, which creates
 * a new builder and calls its Build. Build constructs the presenter, binds six of its properties
 * to the templated parent, stamps the theme base URI, then gives the root a name scope if it has
 * none and attaches the builder to it. Resource bindings on eight components are refreshed
 * together by one method.
 */
using System.Buffers;
using Windows.Foundation;
using Windows.Graphics;
using Windows.UI;
using Uno.UI;
using Uno.UI.DataBinding;
using Uno.UI.Xaml;
using Uno.UI.Xaml.Core;
using Uno.UI.Xaml.Controls;
using Uno.UI.Xaml.Input;
using Uno.UI.Xaml.Documents;
using Uno.UI.Xaml.Media.Animation;
using Uno.UI.Xaml.Shapes;
using Uno.UI.Xaml.Media;
using Uno.UI.Xaml.Media.Imaging;
using Uno.Disposables;
using Resources = Microsoft.UI.Xaml.ResourceDictionary;
using ResourceDictionary = Microsoft.UI.Xaml.ResourceDictionary;
using DataTemplate = Microsoft.UI.Xaml.DataTemplate;
using Style = Microsoft.UI.Xaml.Style;
namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{


		public partial class __ResDicΞ31_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Named template parts read and write through their ElementNameSubject, so the element
			/// is held in one place; the getter casts, so a stored element of another type throws
			/// InvalidCastException, while an empty subject yields null.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState IsTemplateNotDefined { get => (global::Microsoft.UI.Xaml.VisualState)_IsTemplateNotDefinedSubject.ElementInstance; set => _IsTemplateNotDefinedSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.Controls.ContentControl PART_UIHost { get => (global::Microsoft.UI.Xaml.Controls.ContentControl)_PART_UIHostSubject.ElementInstance; set => _PART_UIHostSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.Controls.Grid RootBackground { get => (global::Microsoft.UI.Xaml.Controls.Grid)_RootBackgroundSubject.ElementInstance; set => _RootBackgroundSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.VisualStateGroup TemplateContent { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_TemplateContentSubject.ElementInstance; set => _TemplateContentSubject.ElementInstance = value; }
			/// <summary>
			/// Each call creates a fresh builder, so every materialization of the template gets its
			/// own root element, name scope and owner reference instead of sharing state between
			/// instances.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ31_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ0_StyΞ2_Set_ValΞ0_ConTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				return new global::Uno.UI.HotDesign.Client.__Resources.__Generic_ee410d91c59ff6c58a12493b1bff17e7.__ResDicΞ31_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ0_StyΞ2_Set_ValΞ0_ConTem().Build(__owner, __settings);
			}

			/// <summary>
			/// Refreshes resource-based bindings on all eight components in a fixed order; the
			/// sender and event arguments are not read, so the outcome does not depend on which
			/// element raised the call.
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
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// Name scope belonging to this template instance; it is separate from the scope each
			/// builder creates for its own root.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			/// <summary>
			/// One strict holder per component, eight in all, matching the eight components
			/// refreshed in __UpdateBindingsAndResources.
			/// </summary>
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrict: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrict: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrict: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrict: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrict: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrict: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrict: true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isStrict: true);
			/// <summary>
			/// Readonly subjects created once per instance, so a named element can be assigned or
			/// replaced later without replacing the subject that bindings observe.
			/// </summary>
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _EmptyMessageGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsTemplateNotDefinedSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_UIHostSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootBackgroundSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TemplateContentSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

#pragma warning disable 114
			public __ResDicΞ31_StyΞ0_Set_ValΞ0_ConTem()
			{
			}
#pragma warning restore 114
		}

		/// <summary>
		/// Template builder for the ContentPresenter root; CreateNewOnMetadataUpdate makes a
		/// hot-reload metadata update produce a new type instead of editing this one in place, and
		/// the suppressions silence trimming warnings IL2026 and IL2111 for this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public class __ResDicΞ31_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ0_StyΞ2_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			/// <summary>
			/// Base URI stamped on the root at the end of setup, so relative URIs inside this
			/// template resolve against the theme dictionary file.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			/// <summary>
			/// Owner passed to Build, kept on the builder so it stays available after construction.
			/// </summary>
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			/// <summary>
			/// Creates the presenter, applies all bindings and the base URI inside the apply
			/// callback, then sets up the name scope and back-reference before returning the root.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				this.__rootInstance = 
					global::Uno.UI.HotDesign.Client.GlobalStaticResources.__PreserveProperties(((global::Microsoft.UI.Xaml.Controls.ContentPresenter)(global::Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.Generic_ee410d91c59ff6c58a12493b1bff17e7_XamlApply(
							new global::Microsoft.UI.Xaml.Controls.ContentPresenter()
							{
								// The presenter is flagged as being parsed while the callback
								// below configures it; CreationComplete at the end of that
								// callback closes the construction phase.
								IsParsing = true,
							}, 
							__p1 =>
							{
								// Every binding uses RelativeSource TemplatedParent, so the
								// presenter mirrors the control that owns the template rather than
								// its own DataContext.
								__p1.SetBinding(
									global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentProperty,
									new global::Microsoft.UI.Xaml.Data.Binding
									{
										Path = "Content",
										RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
									}
								);
								__p1.SetBinding(
									global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTemplateProperty,
									new global::Microsoft.UI.Xaml.Data.Binding
									{
										Path = "ContentTemplate",
										RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
									}
								);
								// The parent's Padding becomes the presenter's Margin, which
								// insets the content: a Padding of 8 puts 8 units between each
								// edge of the parent and the presented content.
								__p1.SetBinding(
									global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
									new global::Microsoft.UI.Xaml.Data.Binding
									{
										Path = "Padding",
										RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
									}
								);
								__p1.SetBinding(
									global::Microsoft.UI.Xaml.Controls.ContentPresenter.ContentTransitionsProperty,
									new global::Microsoft.UI.Xaml.Data.Binding
									{
										Path = "ContentTransitions",
										RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
									}
								);
								// The content-alignment properties of the parent drive the
								// presenter's own alignment, placing the content within the parent
								// without the parent's own alignment being involved.
								__p1.SetBinding(
									global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
									new global::Microsoft.UI.Xaml.Data.Binding
									{
										Path = "HorizontalContentAlignment",
										RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
									}
								);
								__p1.SetBinding(
									global::Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,
									new global::Microsoft.UI.Xaml.Data.Binding
									{
										Path = "VerticalContentAlignment",
										RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent),
									}
								);	
								// Set last among the property assignments, just before
								// CreationComplete, so the URI is in place when construction
								// finishes.
								__p1.SetBaseUri(__baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7);
								__p1.CreationComplete();
							})
					)));
				var c = this.__rootInstance;
				if (c is not null)
				{
					// An existing name scope on the root is kept; only a root without one receives
					// this builder's scope, and the owner is set only in that case.
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(c) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(c, __nameScope);
						__nameScope.Owner = c;
					}
					// Attaching this builder to the root keeps the builder and its fields
					// reachable from the element after Build returns.
					c.AddObjectReference(this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// Scope that Build installs on the root; it is a different object from the one held by
			/// the outer template class.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

#pragma warning disable 114
			public __ResDicΞ31_StyΞ0_Set_ValΞ0_ConTemΞ0_Gri_ResΞ0_StyΞ2_Set_ValΞ0_ConTem()
			{
			}
#pragma warning restore 114
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ34_StyΞ0_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_ee410d91c59ff6c58a12493b1bff17e7 = "ms-appx:///Uno.UI.HotDesign.Client/Themes/Generic.xaml";
			/// <summary>
			/// Same owner and root fields as in the builder above, with the base URI constants
			/// repeated for this class.
			/// </summary>
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
