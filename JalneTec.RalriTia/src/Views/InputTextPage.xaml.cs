/*
 * Configures the parts of a dialog that edits one text value through a TextBox and an on-screen
 * grid of key buttons. LayoutApply completes the unnamed panels, the icon and the grid by giving
 * each the shared base URI and then calling CreationComplete, and it sets the dialog's button
 * captions and width. NamedElementApply does the same for the named elements, but first registers
 * each one in nameScopeOwner's name scope and stores it on __that. It then binds each element to
 * its data context: Value and MaxLength for the text box, AlphaCommand for every letter and quote
 * key, and DeleteCommand plus ClearCommand for the delete key. Both of its instance fields must be
 * set before any of its Apply methods runs.
 */
namespace JalneTec.RalriTia.Views;

public sealed partial class InputTextPage : Microsoft.UI.Xaml.Controls.ContentDialog
{
	[System.Serializable]
	sealed partial class LayoutApply
	{
		/// <summary>
		/// Every layout method except ApplyDialog has the same two steps: set the base URI, then
		/// call CreationComplete. The URI comes from one static field shared by every element in
		/// both classes, so relative references on any element resolve against the same location.
		/// </summary>
		internal void ApplyStackPanel1(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
		{
			// Set before CreationComplete, so the panel already carries its base URI when it is
			// marked complete.
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Identical to ApplyStackPanel1. Each numbered panel has its own method, so a setup change
		/// for one panel belongs in its own method, not in a shared one.
		/// </summary>
		internal void ApplyStackPanel2(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
		{
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Same two steps as the other panels. Keep CreationComplete as the last call if more
		/// setters are added.
		/// </summary>
		internal void ApplyStackPanel3(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
		{
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Same pattern. Nothing here depends on the data context, so it does not matter when the
		/// DataContext is assigned relative to this call.
		/// </summary>
		internal void ApplyStackPanel4(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
		{
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// The icon gets only its base URI and completion. No Symbol value is assigned in this
		/// method.
		/// </summary>
		internal void ApplySymbolIcon(global::Microsoft.UI.Xaml.Controls.SymbolIcon __p1)
		{
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Same two steps as the other numbered panels.
		/// </summary>
		internal void ApplyStackPanel5(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
		{
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// The grid is handled like the panels: base URI first, completion last.
		/// </summary>
		internal void ApplyGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
		{
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Unlike the other layout methods, this one sets no base URI and does not call
		/// CreationComplete; it only sets captions and size. Pressing the primary button makes
		/// ShowAsync complete with ContentDialogResult.Primary, and pressing the secondary button
		/// gives ContentDialogResult.Secondary, so callers tell OK from Cancel by that result.
		/// </summary>
		internal void ApplyDialog(global::Microsoft.UI.Xaml.Controls.ContentDialog __p1)
		{
			__p1.PrimaryButtonText = "OK";
			__p1.SecondaryButtonText = "Cancel";
			// Width is in effective (device-independent) pixels, not physical pixels.
			__p1.Width = 900;
		}
	}

	sealed partial class NamedElementApply
	{
		/// <summary>
		/// Receives every element in its typed field (InputTextBox, the Button fields and
		/// _component_0 to _component_20). If it is null, the first field write in any method of
		/// this class throws NullReferenceException.
		/// </summary>
		public InputTextPage __that;
		/// <summary>
		/// Owns the __nameScope that every RegisterName call writes to. Registrations go through
		/// this reference and field writes go through __that, so the two are separate references.
		/// If it is null, every method here except ApplyDeleteButton throws on its RegisterName
		/// line.
		/// </summary>
		public InputTextPage nameScopeOwner;
		/// <summary>
		/// None of the bindings set a Source, so they resolve against the text box's DataContext,
		/// which is normally inherited from the dialog. If that object has no Value or MaxLength
		/// property, the binding simply supplies no value.
		/// </summary>
		internal void ApplyInputTextBox(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
		{
			nameScopeOwner.__nameScope.RegisterName("InputTextBox", __p1);
			__that.InputTextBox = __p1;
			// TwoWay with PropertyChanged pushes every keystroke into Value immediately. The
			// TextBox default pushes only when focus leaves. A change to Value made by the source,
			// for example by a key command, also flows back into the box.
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "Value", Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged }
			);
			// This is a default one-way binding, so the limit follows the source's MaxLength. On a
			// TextBox, 0 means no limit. With a limit of 8, typing stops after the eighth
			// character, while a source value of 0 leaves input unbounded.
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.TextBox.MaxLengthProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "MaxLength" }
			);
			// The base URI and completion come last, after both bindings are attached, as in every
			// other method here.
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Every letter-key method runs the same steps in the same order: fill its _component slot,
		/// register its name, fill its named field, bind Command, apply the style, set the base
		/// URI, then call CreationComplete. Q uses slot 0. The slots run 0 to 9 for Q through P, 10
		/// for the delete key, 11 to 19 for A through L, and 20 for the quote key.
		/// </summary>
		internal void ApplyButtonQ(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			__that._component_0 = __p1;
			// The name registered here is what FindName("ButtonQ") on the owner's scope returns,
			// so it must stay unique within that scope.
			nameScopeOwner.__nameScope.RegisterName("ButtonQ", __p1);
			__that.ButtonQ = __p1;
			// All letter keys bind to the same AlphaCommand, and these methods set no
			// CommandParameter. When the bound command reports CanExecute false, the button is
			// disabled.
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			// Looks up TouchButtonAlpha through the shared global parse context and assigns it to
			// Style. It is requested as a non-theme resource with hot reload off, so the lookup
			// runs once when this method is called.
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Slot 1. The same steps as ButtonQ apply; only the slot, name and field differ.
		/// </summary>
		internal void ApplyButtonW(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			__that._component_1 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonW", __p1);
			__that.ButtonW = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		internal void ApplyButtonE(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			// Slot 2. A new key in this row needs its own slot, its own registered name and its
			// own field, all three kept in step.
			__that._component_2 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonE", __p1);
			__that.ButtonE = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		internal void ApplyButtonR(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			// Slot 3, same AlphaCommand binding and style as the other letter keys.
			__that._component_3 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonR", __p1);
			__that.ButtonR = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		internal void ApplyButtonT(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			// Slot 4. It shares the style key with every key, so changing that style changes the
			// whole keyboard.
			__that._component_4 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonT", __p1);
			__that.ButtonT = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		internal void ApplyButtonY(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			// Slot 5, set up exactly as the other letter keys.
			__that._component_5 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonY", __p1);
			__that.ButtonY = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		internal void ApplyButtonU(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			// Slot 6, set up exactly as the other letter keys.
			__that._component_6 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonU", __p1);
			__that.ButtonU = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		internal void ApplyButtonI(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			// Slot 7, set up exactly as the other letter keys.
			__that._component_7 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonI", __p1);
			__that.ButtonI = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		internal void ApplyButtonO(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			// Slot 8, set up exactly as the other letter keys.
			__that._component_8 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonO", __p1);
			__that.ButtonO = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		internal void ApplyButtonP(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			// Slot 9, the last key before the delete key takes slot 10.
			__that._component_9 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonP", __p1);
			__that.ButtonP = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// The delete key is a ButtonSecondary, not a Button. It is not registered in the name
		/// scope and is not stored in a named field, so in these methods its only reference is
		/// _component_10. It binds two commands: Command to DeleteCommand and SecondaryCommand to
		/// ClearCommand.
		/// </summary>
		internal void ApplyDeleteButton(global::JalneTec.RalriTia.Controls.ButtonSecondary __p1)
		{
			__that._component_10 = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "DeleteCommand" }
			);
			// Uses the same TouchButtonAlpha style as the letter keys, applied between its two
			// command bindings.
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			// SecondaryCommand is bound by a string name, not by a dependency property field, so a
			// misspelled name is not caught at compile time.
			__p1.SetBinding(
				"SecondaryCommand",
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "ClearCommand" }
			);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// The second row starts at slot 11 because slot 10 went to the delete key. Slot numbers
		/// therefore no longer match a key's position within its row: A is the first key of its row
		/// but uses slot 11.
		/// </summary>
		internal void ApplyButtonA(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			__that._component_11 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonA", __p1);
			__that.ButtonA = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Slot 12, set up exactly as the other letter keys.
		/// </summary>
		internal void ApplyButtonS(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			__that._component_12 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonS", __p1);
			__that.ButtonS = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Slot 13, set up exactly as the other letter keys.
		/// </summary>
		internal void ApplyButtonD(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			__that._component_13 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonD", __p1);
			__that.ButtonD = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Slot 14, set up exactly as the other letter keys.
		/// </summary>
		internal void ApplyButtonF(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			__that._component_14 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonF", __p1);
			__that.ButtonF = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Slot 15, set up exactly as the other letter keys.
		/// </summary>
		internal void ApplyButtonG(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			__that._component_15 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonG", __p1);
			__that.ButtonG = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Slot 16, set up exactly as the other letter keys.
		/// </summary>
		internal void ApplyButtonH(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			__that._component_16 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonH", __p1);
			__that.ButtonH = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Slot 17, set up exactly as the other letter keys.
		/// </summary>
		internal void ApplyButtonJ(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			__that._component_17 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonJ", __p1);
			__that.ButtonJ = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Slot 18, set up exactly as the other letter keys.
		/// </summary>
		internal void ApplyButtonK(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			__that._component_18 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonK", __p1);
			__that.ButtonK = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Slot 19, the last letter in this row.
		/// </summary>
		internal void ApplyButtonL(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			__that._component_19 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonL", __p1);
			__that.ButtonL = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}

		/// <summary>
		/// Slot 20, the highest slot in this class. The quote key binds to the same AlphaCommand
		/// and uses the same style as the letters, so its input goes through the same command as A
		/// to L.
		/// </summary>
		internal void ApplyButtonQuote(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			__that._component_20 = __p1;
			nameScopeOwner.__nameScope.RegisterName("ButtonQuote", __p1);
			__that.ButtonQuote = __p1;
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
				new global::Microsoft.UI.Xaml.Data.Binding() { Path = "AlphaCommand" }
			);
			Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Control.StyleProperty, "TouchButtonAlpha", isThemeResourceExtension: false, isHotReloadSupported: false, context: JalneTec.RalriTia.UnoHost.GlobalStaticResources.__ParseContext_);
			Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_InputTextPage_ffb1bea45d88cd7d65601b9ca180fa96);
			__p1.CreationComplete();
		}
	}
}
