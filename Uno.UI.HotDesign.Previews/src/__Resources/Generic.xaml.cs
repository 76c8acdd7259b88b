/*
 * Builds control templates from the Generic.xaml theme resources, as nested builder classes inside
 * the partial class __Generic_b915a3bf6137f9b8b289633309c9980f.
 * __ResDicΞ6_StyΞ5_Set_ValΞ0_ConTem.Build creates a TreeViewList named ListControl and binds its
 * look and item settings to the templated parent. It also applies a keyed style, records the list
 * in its own name scope, and hooks Loading so resource bindings are refreshed. The other two
 * classes here hold the same kind of fields: base URIs, a name scope, component holders and
 * refresh handlers.
 */
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System;
using Uno.UI.HotDesign;
using Uno.UI.Toolkit;

#pragma warning disable 114  // new keyword hiding
#pragma warning disable 108  // new keyword hiding
namespace Uno.UI.HotDesign.Previews.__Resources
{
	internal partial class __Generic_b915a3bf6137f9b8b289633309c9980f
	{
		#region Template Methods
		/// <summary>
		/// CreateNewOnMetadataUpdateAttribute makes a metadata update produce a new type rather
		/// than edit this one in place, so builders created before the update keep their old shape.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public /* internal */ class __ResDicΞ6_StyΞ5_Set_ValΞ0_ConTem
		{
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/";
			/// <summary>
			/// Full document URI passed to SetBaseUri in Build, so relative URIs on the built list
			/// resolve against Themes/Generic.xaml instead of the package root.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/Themes/Generic.xaml";
			#region Fields

			/// <summary>
			/// Set from Build's first argument each time Build runs.
			/// </summary>
			private object __ResourceOwner_1;
			/// <summary>
			/// Root element that Build returns; the Loading and Unloaded hooks and the name scope
			/// are attached to it.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			#endregion

			/// <summary>
			/// Creates a fresh TreeViewList and configures it inside the lambda. It then hooks
			/// lifecycle events, gives the root this builder's name scope if it has none, and
			/// returns the root. Fields are overwritten on each call, so they always describe the
			/// most recent build.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// __that is the alias the configuration lambda captures; p, also this, receives
				// the root once configuration is done.
				__Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ6_StyΞ5_Set_ValΞ0_ConTem __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ6_StyΞ5_Set_ValΞ0_ConTem p = this;
				var r = new global::Microsoft.UI.Xaml.Controls.TreeViewList();
				// Marks the list as being parsed before any binding or style is applied;
				// CreationComplete is called as the last configuration step.
				r.IsParsing = true;
				r.Name = "ListControl";
				// The lambda receives the new list as __p1, and the configured result is stored as
				// the template root.
				p.__rootInstance = global::Uno.UI.HotDesign.Previews.GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TreeViewList>(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(r, __p1 =>
				{
					// Storing the list in the component holder lets __UpdateBindingsAndResources
					// reach it later without walking the tree.
					__that._component_0 = __p1;
					// Registers the list under "ListControl" both in the local name scope and in
					// the ElementNameSubject, so lookups by that name find this instance.
					__nameScope.RegisterName("ListControl", __p1);__that.ListControl = __p1;
					// Each TemplatedParent binding makes the list follow the control that owns the
					// template, e.g. setting Background on that control recolors the list.
					__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"Background" , RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)  });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemTemplateProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"ItemTemplate" , RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)  });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemTemplateSelectorProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"ItemTemplateSelector" , RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)  });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemContainerStyleProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"ItemContainerStyle" , RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)  });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemContainerStyleSelectorProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"ItemContainerStyleSelector" , RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)  });
					// Style is resolved by the key "TreeViewListPreviewsStyle" through the shared
					// resolver, as a static (not theme) resource with hot reload off, using the
					// resource dictionary's parse context.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TreeViewListPreviewsStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.GetParseContext());
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemContainerTransitionsProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"ItemContainerTransitions" , RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)  });
					// CanDragItems, AllowDrop and CanReorderItems all come from the templated
					// parent, so drag and reorder behavior is set on the outer control, not here.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ListViewBase.CanDragItemsProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"CanDragItems" , RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)  });
					__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.AllowDropProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"AllowDrop" , RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)  });
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ListViewBase.CanReorderItemsProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"CanReorderItems" , RelativeSource = new global::Microsoft.UI.Xaml.Data.RelativeSource(global::Microsoft.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)  });
					__p1.SetBaseUri(__baseUri_Generic_b915a3bf6137f9b8b289633309c9980f);
					// Ends the parsing phase begun by IsParsing = true; it must stay after every
					// binding and the style so all are in place first.
					__p1.CreationComplete();
				}));
				// Lifecycle hooks need a FrameworkElement; for any other root they are skipped.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement __localdataContext)
				{
					__localdataContext.Loading += __UpdateBindingsAndResources;
					__localdataContext.Unloaded += __StopTracking;
				}
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __rootDO)
				{
					// An existing name scope on the root is left in place; only a root without one
					// gets this builder's scope and becomes its owner.
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootDO) is null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootDO, __nameScope);
						__nameScope.Owner = __rootDO;
					}
					// Attaches this builder to the root; the handlers hooked above are instance
					// methods that read this builder's holders.
					__rootDO.AddObjectReference(this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// Reads and writes go through _component_0_Holder, created with isCompiledBinding set
			/// to true, instead of a plain field.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TreeViewList _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TreeViewList)_component_0_Holder.Instance;
				}

				set
				{
					_component_0_Holder.Instance = value;
				}
			}

			/// <summary>
			/// Backed by _ListControlSubject, the same subject Build fills when it registers the
			/// name.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.TreeViewList ListControl
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TreeViewList)_ListControlSubject.ElementInstance;
				}

				set
				{
					_ListControlSubject.ElementInstance = value;
				}
			}

			/// <summary>
			/// Runs on Loading and refreshes resource bindings on the stored list, so resource
			/// values are re-read once the element is about to enter the tree.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
			}

			/// <summary>
			/// Hooked to Unloaded; the body is empty, so unloading triggers no work from this
			/// builder.
			/// </summary>
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}

			/// <summary>
			/// Per-builder scope that Build assigns to a root that has none.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isCompiledBinding: true);
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ListControlSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			public __ResDicΞ6_StyΞ5_Set_ValΞ0_ConTem()
			{
			}
		}
		#endregion

		#region Template Type Methods
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public /* internal */ partial class __ResDicΞ7_DatTem
		{
			/// <summary>
			/// Same base URI constants as the template builder above, for this class's own use.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/";
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/Themes/Generic.xaml";
			#region Fields

			/// <summary>
			/// Same pair of fields as in the template builder: the resource owner and the root
			/// element.
			/// </summary>
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			#endregion
		}
		#endregion
		public /* internal */ partial class __ResDicΞ5_StyΞ17_Set_ValΞ0_ConTem
		{
			#region Fields

			/// <summary>
			/// Name scope owned by this builder instance, in the same way as __nameScope in the
			/// TreeViewList builder.
			/// </summary>
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

			/// <summary>
			/// ItemsControl kept through _component_0_Holder, which __UpdateBindingsAndResources
			/// below reads.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.ItemsControl _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ItemsControl)_component_0_Holder.Instance;
				}

				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isCompiledBinding: true);

			/// <summary>
			/// ScrollViewer reference kept in _ScrollViewerSubject, so lookups by this name resolve
			/// through the subject.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.ScrollViewer ScrollViewer
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ScrollViewer)_ScrollViewerSubject.ElementInstance;
				}

				set
				{
					_ScrollViewerSubject.ElementInstance = value;
				}
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ScrollViewerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			#endregion

			/// <summary>
			/// Refreshes resource bindings on the stored ItemsControl, in the same way as the
			/// TreeViewList builder does for its list.
			/// </summary>
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
			}

			/// <summary>
			/// Empty body, so nothing is released or stopped by this handler.
			/// </summary>
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			public __ResDicΞ5_StyΞ17_Set_ValΞ0_ConTem()
			{
			}
		}
	}
}
