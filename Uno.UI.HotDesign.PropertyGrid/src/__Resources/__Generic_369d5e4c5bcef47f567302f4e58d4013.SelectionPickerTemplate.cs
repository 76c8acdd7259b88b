/*
 * Builds the root of a data template as a Grid holding two ElementStub children, each created with
 * a callback taken from a scope object, and hands back that Grid. The scope is filled with this
 * instance and the resource owner before the tree is built, so the callbacks passed to the
 * constructors can reach both. After the tree exists, the root is hooked to Loading and Unloaded,
 * given a name scope if it has none, and linked back to this instance. The private component and
 * named-element properties read and write through holder and subject objects instead of plain
 * fields.
 */
#nullable disable
#pragma warning disable 1591
namespace Uno.UI.HotDesign.PropertyGrid.__Resources
{
	internal partial class __Generic_369d5e4c5bcef47f567302f4e58d4013
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ28_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/";

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013 = "ms-appx:///Uno.UI.HotDesign.PropertyGrid/Themes/Generic.xaml";

			/// <summary>
			/// Resource owner from the most recent Build call, copied from the scope once the scope
			/// is filled.
			/// </summary>
			private object __ResourceOwner_1;

			/// <summary>
			/// Stays null until Build runs; Build overwrites it on every call.
			/// </summary>
			private global::Microsoft.UI.Xaml.UIElement __rootInstance = null;

			/// <summary>
			/// Creates a new scope on each call, builds the Grid with its two stubs, wires lifetime
			/// events and the name scope, then returns the root; __settings is not read here.
			/// </summary>
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				// The scope is filled before any element is constructed, because its members are
				// passed below as the stub and Grid callbacks.
				var __scope = new kx();
				__scope.cvc = this;
				__scope.__ResourceOwner_1 = __ResourceOwner_1;
				__scope.__that = this;
				this.__ResourceOwner_1 = __scope.__ResourceOwner_1;
				// The outer apply handler runs on the Grid after its Children initializer, so it
				// sees both stubs already in place.
				__rootInstance = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					IsParsing = true,
					Children =
					{
						GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ElementStub>(global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.ElementStub(__scope.cvk), new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler38(__scope.cvm))),
						GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.ElementStub>(global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(new global::Microsoft.UI.Xaml.ElementStub(__scope.cvn), new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler38(__scope.cvs))),
					},
				}, new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler8(__scope.cvt)));
				// Loading refreshes bindings and resources, and Unloaded stops tracking; both
				// handlers are instance methods, so the root's delegates keep this object
				// reachable while the root lives.
				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement)
				{
					(__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement).Loading += __UpdateBindingsAndResources;
					(__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement).Unloaded += __StopTracking;
				}
				if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject __depObject)
				{
					// An existing name scope on the root is kept; only a root without one gets
					// __nameScope, whose Owner is then pointed back at the root.
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__depObject) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__depObject, __nameScope);
						__nameScope.Owner = __depObject;
					}
					// Ties this instance to the root element so it is referenced from the tree it
					// built.
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__depObject, this);
				}
				return __rootInstance;
			}
			/// <summary>
			/// Component properties store into a holder's Instance and cast on read, so a holder
			/// that contains another type makes the getter throw InvalidCastException.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.ComboBox _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ComboBox)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.ElementStub _component_1
			{
				get
				{
					return (global::Microsoft.UI.Xaml.ElementStub)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.ListView _component_2
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ListView)_component_2_Holder.Instance;
				}
				set
				{
					_component_2_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Flyout _component_3
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Flyout)_component_3_Holder.Instance;
				}
				set
				{
					_component_3_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Button _component_4
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Button)_component_4_Holder.Instance;
				}
				set
				{
					_component_4_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_5
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_5_Holder.Instance;
				}
				set
				{
					_component_5_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.ElementStub _component_6
			{
				get
				{
					return (global::Microsoft.UI.Xaml.ElementStub)_component_6_Holder.Instance;
				}
				set
				{
					_component_6_Holder.Instance = value;
				}
			}
			/// <summary>
			/// Named elements go through a subject's ElementInstance, so the getter returns
			/// whatever the subject currently holds, and the cast fails if that is not a Button.
			/// </summary>
			private global::Microsoft.UI.Xaml.Controls.Button MultiSelectButton
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Button)_MultiSelectButtonSubject.ElementInstance;
				}
				set
				{
					_MultiSelectButtonSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Same subject pattern for a VisualState; reading before the subject is filled returns
			/// whatever ElementInstance holds at that time.
			/// </summary>
			private global::Microsoft.UI.Xaml.VisualState MultipleSelection
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_MultipleSelectionSubject.ElementInstance;
				}
				set
				{
					_MultipleSelectionSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.ComboBox SingleSelectComboBox
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ComboBox)_SingleSelectComboBoxSubject.ElementInstance;
				}
				set
				{
					_SingleSelectComboBoxSubject.ElementInstance = value;
				}
			}
			private global::Microsoft.UI.Xaml.VisualState SingleSelection
			{
				get
				{
					return (global::Microsoft.UI.Xaml.VisualState)_SingleSelectionSubject.ElementInstance;
				}
				set
				{
					_SingleSelectionSubject.ElementInstance = value;
				}
			}
			/// <summary>
			/// Static entry for the nested list item template; each call creates a fresh template
			/// instance, so items never share per-build state such as the root or the name scope.
			/// </summary>
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ28_DatTemΞ0_GriΞ1_But_FlyΞ0_FlyΞ0_LisVie_IteTemΞ0_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				return new global::Uno.UI.HotDesign.PropertyGrid.__Resources.__Generic_369d5e4c5bcef47f567302f4e58d4013.__ResDicΞ28_DatTemΞ0_GriΞ1_But_FlyΞ0_FlyΞ0_LisVie_IteTemΞ0_DatTem()
				.Build(__owner, __settings);
			}
		}
	}
}
