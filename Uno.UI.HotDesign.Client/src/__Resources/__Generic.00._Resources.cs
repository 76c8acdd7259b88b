/*
 * Sets up a group of visual states that switch a framed template between two shapes: one with
 * corner radius 9 and thin edges, and one with corner radius 42, thicker edges and extra side
 * parts shown. Each method receives a group or state object that already exists. It registers that
 * object under a fixed name in the shared __nameScope and stores it in a member of the same name,
 * so a lookup by name and direct member access reach the same instance. For the two states, the
 * Setter list is not filled right away; it is built inside a delegate passed to
 * MarkupHelper.SetVisualStateLazy. That delegate reads the template part fields through this only
 * when it runs. Both states target mostly the same template parts with different numbers, and a
 * few parts are set in only one state.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::Uno;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Automation;
using global::Microsoft.UI.Xaml.Automation.Peers;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Input;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Animation;
using global::Microsoft.UI.Xaml.Media.Imaging;
using global::Microsoft.UI.Xaml.Navigation;
using global::Microsoft.UI.Xaml.Shapes;

namespace Uno.UI.HotDesign.Client.__Resources
{
	internal partial class __Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		public partial class __ResDicΞ37_StyΞ0_Set_ValΞ0_ConTem
		{
			/// <summary>
			/// Registers the incoming group as "FormFactorsStates" and keeps it in the matching
			/// member. Nothing in this method adds states to the group; the two state methods below
			/// only register and fill their own state objects.
			/// </summary>
			void __include_0_8(Microsoft.UI.Xaml.VisualStateGroup __p1)
			{
				var __that = this;
				// The registered string and the member assignment must refer to the same object.
				// Renaming one without the other would make FindName-style lookups and direct
				// member access return different things.
				__nameScope.RegisterName((string)"FormFactorsStates", __p1);
				__that.FormFactorsStates = __p1;
			}
			/// <summary>
			/// Handles the state whose numbers give the smaller corners: outer radius 9 and a
			/// 2-pixel metal edge gap. Like the small-device state below, it registers the state by
			/// name, stores it, and then defers building its setters.
			/// </summary>
			void __include_0_7(Microsoft.UI.Xaml.VisualState __p1)
			{
				var __that = this;
				__nameScope.RegisterName((string)"IsLargerDevicesBorderEnabledState", __p1);
				__that.IsLargerDevicesBorderEnabledState = @__p1;
				// The delegate captures this, not the current field values. The _…Subject fields
				// it reads must therefore be assigned by the time SetVisualStateLazy invokes it.
				// Until then, this code leaves the state's Setters collection unfilled.
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, delegate 
				{
					// Name is set inside the delegate as well. It matches the key used in
					// RegisterName above, so the state carries the same name however it is
					// reached.
					__p1.Name = @"IsLargerDevicesBorderEnabledState";
					// Every Value is a string, so each target property's type decides how it is
					// read. For example, "0" becomes a zero thickness here, while the small-device
					// state uses "1" for the same DeviceOutSide property.
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceOutSideSubject, (Microsoft.UI.Xaml.PropertyPath)"BorderThickness"), Value = @"0" }));
					// Radius 9 is repeated on every outer layer: DeviceOutSide,
					// MetalEdgeStrokeOutSide, DeviceDeviceOuterEdgeShadow,
					// DeviceDeviceOuterEdgeBackground, and RadiusX/RadiusY of MetalEdgeBackground.
					// Changing it in only some of these places would make the stacked layers'
					// corners stop lining up.
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceOutSideSubject, (Microsoft.UI.Xaml.PropertyPath)"CornerRadius"), Value = @"9" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._MetalEdgeStrokeOutSideSubject, (Microsoft.UI.Xaml.PropertyPath)"CornerRadius"), Value = @"9" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._MetalEdgeStrokeOutSideSubject, (Microsoft.UI.Xaml.PropertyPath)"BorderThickness"), Value = @"1" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceDeviceOuterEdgeShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"CornerRadius"), Value = @"9" }));
					// The outer shadow's BlurRadius 1, ShadowOpacity 0.25 and Black
					// color/background are the same in both states. Only its CornerRadius differs
					// between them.
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceDeviceOuterEdgeShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"BlurRadius"), Value = @"1" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceDeviceOuterEdgeShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"ShadowOpacity"), Value = @"0.25" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceDeviceOuterEdgeShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"Color"), Value = @"Black" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceDeviceOuterEdgeShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"Background"), Value = @"Black" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceDeviceOuterEdgeBackgroundSubject, (Microsoft.UI.Xaml.PropertyPath)"CornerRadius"), Value = @"9" }));
					// MetalEdgeBackground, SurfaceBackgroundSolid and SurfaceBackgroundGradient
					// are all made Visible in both states.
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._MetalEdgeBackgroundSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = @"Visible" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._MetalEdgeBackgroundSubject, (Microsoft.UI.Xaml.PropertyPath)"RadiusX"), Value = @"9" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._MetalEdgeBackgroundSubject, (Microsoft.UI.Xaml.PropertyPath)"RadiusY"), Value = @"9" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundSolidSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = @"Visible" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundGradientSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = @"Visible" }));
					// The padding and the inner radius are set together. The inner surface radius
					// equals the outer radius minus this padding: 9 − 2 = 7, which the two
					// CornerRadius setters for the surface layers below use. Changing one without
					// the other leaves a mismatched curve between the edge and the surface.
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._MetalEdgeSpaceSubject, (Microsoft.UI.Xaml.PropertyPath)"Padding"), Value = @"2" }));
					// The surface shadow values (BlurRadius 4, ShadowOpacity 0.75, #FFFFFF color
					// and background) are the same in both states. Only the radius changes: 7 here
					// and 38 in the small-device state.
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"CornerRadius"), Value = @"7" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"BlurRadius"), Value = @"4" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"ShadowOpacity"), Value = @"0.75" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"Color"), Value = @"#FFFFFF" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"Background"), Value = @"#FFFFFF" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundSubject, (Microsoft.UI.Xaml.PropertyPath)"CornerRadius"), Value = @"7" }));
					// "12,24" is the two-value Thickness form: 12 on the left and right, 24 on the
					// top and bottom. The small-device state uses "18,66", with a border of 4
					// instead of 1.
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._BlackScreenEdgeSubject, (Microsoft.UI.Xaml.PropertyPath)"Margin"), Value = @"12,24" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._BlackScreenEdgeSubject, (Microsoft.UI.Xaml.PropertyPath)"BorderThickness"), Value = @"1" }));
					// Only RightButtons is made visible here. LeftButtons and GridAntennas have no
					// setter in this state, so while it is active they keep whatever value the
					// template itself gives them.
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._RightButtonsSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = @"Visible" }));
				} );
			}
			/// <summary>
			/// Handles the state with the large rounded outline: outer radius 42 and a 4-pixel
			/// metal edge gap. It follows the same register, store and deferred-setter pattern as
			/// the method above.
			/// </summary>
			void __include_0_3(Microsoft.UI.Xaml.VisualState __p1)
			{
				var __that = this;
				__nameScope.RegisterName((string)"IsSmallDevicesBorderEnabledState", __p1);
				__that.IsSmallDevicesBorderEnabledState = @__p1;
				// As in the other state, the setters are built only when SetVisualStateLazy runs
				// this delegate. The delegate reads the _…Subject fields at that time, so they
				// must be assigned before it runs.
				global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(__p1, delegate 
				{
					__p1.Name = @"IsSmallDevicesBorderEnabledState";
					// Unlike the other state, DeviceOutSide gets a visible border here: thickness
					// 1 instead of 0.
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceOutSideSubject, (Microsoft.UI.Xaml.PropertyPath)"BorderThickness"), Value = @"1" }));
					// Radius 42 is applied to each outer layer: DeviceOutSide,
					// MetalEdgeStrokeOutSide, DeviceDeviceOuterEdgeBackground,
					// DeviceDeviceOuterEdgeShadow, and RadiusX/RadiusY of MetalEdgeBackground.
					// These must stay equal so the layers' corners line up.
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceOutSideSubject, (Microsoft.UI.Xaml.PropertyPath)"CornerRadius"), Value = @"42" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._MetalEdgeStrokeOutSideSubject, (Microsoft.UI.Xaml.PropertyPath)"CornerRadius"), Value = @"42" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._MetalEdgeStrokeOutSideSubject, (Microsoft.UI.Xaml.PropertyPath)"BorderThickness"), Value = @"1" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceDeviceOuterEdgeBackgroundSubject, (Microsoft.UI.Xaml.PropertyPath)"CornerRadius"), Value = @"42" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceDeviceOuterEdgeShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"CornerRadius"), Value = @"42" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceDeviceOuterEdgeShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"BlurRadius"), Value = @"1" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceDeviceOuterEdgeShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"ShadowOpacity"), Value = @"0.25" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceDeviceOuterEdgeShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"Color"), Value = @"Black" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._DeviceDeviceOuterEdgeShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"Background"), Value = @"Black" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._MetalEdgeBackgroundSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = @"Visible" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._MetalEdgeBackgroundSubject, (Microsoft.UI.Xaml.PropertyPath)"RadiusX"), Value = @"42" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._MetalEdgeBackgroundSubject, (Microsoft.UI.Xaml.PropertyPath)"RadiusY"), Value = @"42" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundSolidSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = @"Visible" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundGradientSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = @"Visible" }));
					// With padding 4, the inner surface radius is 42 − 4 = 38. That matches the
					// CornerRadius setters for SurfaceBackgroundShadow and SurfaceBackground
					// below.
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._MetalEdgeSpaceSubject, (Microsoft.UI.Xaml.PropertyPath)"Padding"), Value = @"4" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"CornerRadius"), Value = @"38" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"BlurRadius"), Value = @"4" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"ShadowOpacity"), Value = @"0.75" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"Color"), Value = @"#FFFFFF" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundShadowSubject, (Microsoft.UI.Xaml.PropertyPath)"Background"), Value = @"#FFFFFF" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._SurfaceBackgroundSubject, (Microsoft.UI.Xaml.PropertyPath)"CornerRadius"), Value = @"38" }));
					// "18,66" gives 18 on the left and right and 66 on the top and bottom. The
					// screen edge border is 4 here, against 1 in the other state.
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._BlackScreenEdgeSubject, (Microsoft.UI.Xaml.PropertyPath)"Margin"), Value = @"18,66" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._BlackScreenEdgeSubject, (Microsoft.UI.Xaml.PropertyPath)"BorderThickness"), Value = @"4" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._RightButtonsSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = @"Visible" }));
					// LeftButtons and GridAntennas are shown only in this state. Switching to the
					// other state removes these setters, and both elements return to the
					// template's own Visibility.
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._LeftButtonsSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = @"Visible" }));
					__p1.Setters.Add((global::Microsoft.UI.Xaml.SetterBase)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter { Target = new Microsoft.UI.Xaml.TargetPropertyPath(this._GridAntennasSubject, (Microsoft.UI.Xaml.PropertyPath)"Visibility"), Value = @"Visible" }));
				} );
			}
		}
	}
}
