/*
 * Sets up named visual states for a template: each method registers the passed object under a
 * fixed name in fff.__nameScope and stores it on a matching property of __that. For the two
 * states, the setters are built later through MarkupHelper.SetVisualStateLazy. AdornersLayerActive
 * shows the adorners layer. HotDesignInactive stretches the design area across the grid and clears
 * the root grid's safe-area insets.
 */
namespace Uno.UI.HotDesign.Client.__Resources
{
	partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ54_StyΞ4_Set_ValΞ0_ConTem
		{
			internal sealed partial class un
			{
				internal void fsw(global::Microsoft.UI.Xaml.VisualState __p1)
				{
				// Registration uses the literal name, so the state can be found by name even
				// before the lazy callback below has set its Name property.
				fff.__nameScope.RegisterName("AdornersLayerActive", __p1);
					__that.AdornersLayerActive = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
					__p1,
					() =>
					{
						__p1.Name = @"AdornersLayerActive";
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
							new global::Microsoft.UI.Xaml.Setter
							{
								// fff._PART_AdornersLayerSubject is read only when the callback
								// runs, not when fsw is called, so the setter targets whatever
								// that field holds at that moment.
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._PART_AdornersLayerSubject, @"Visibility"),
								Value = @"Visible"
							}
						));
					}
				);
				}
				/// <summary>
				/// The group gets no deferred setup, only registration and assignment.
				/// </summary>
				internal void fsx(global::Microsoft.UI.Xaml.VisualStateGroup __p1)
				{
				fff.__nameScope.RegisterName("AdornersLayerStates", __p1);
					__that.AdornersLayerStates = __p1;
				}
				internal void fsy(global::Microsoft.UI.Xaml.VisualState __p1)
				{
				fff.__nameScope.RegisterName("HotDesignInactive", __p1);
					__that.HotDesignInactive = __p1;
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(
					__p1,
					() =>
					{
						__p1.Name = @"HotDesignInactive";
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
							new global::Microsoft.UI.Xaml.Setter
							{
								// With Column 0 and ColumnSpan 5 below, the design area covers
								// columns 0 through 4.
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._DesignAreaSubject, @"(Microsoft.UI.Xaml.Controls:Grid.Column)"),
								Value = @"0"
							}
						));
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
							new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._DesignAreaSubject, @"(Microsoft.UI.Xaml.Controls:Grid.ColumnSpan)"),
								Value = @"5"
							}
						));
						((global::Microsoft.UI.Xaml.DependencyObjectCollection<global::Microsoft.UI.Xaml.SetterBase>)__p1.Setters).Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(
							new global::Microsoft.UI.Xaml.Setter
							{
								// In this state, the root grid's safe-area insets are turned off.
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(fff._HotDesignRootGridSubject, @"(Uno.Toolkit.UI:SafeArea.Insets)"),
								Value = @"None"
							}
						));
					}
				);
				}
			}
		}
	}
}
