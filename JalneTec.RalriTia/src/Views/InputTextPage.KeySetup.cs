/*
 * Sets up the buttons of an on-screen keyboard dialog. Most keys get a shared touch style from the
 * application resources and a command binding that resolves by path against the button's data
 * context, and their references are kept in the page's fields. The two shift buttons and the
 * layout button get the style plus a Click handler instead of a command. The clear button binds
 * its own command, and the normal layout panel is stored and placed in grid row 1.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;

namespace JalneTec.RalriTia.Views
{
	public sealed partial class InputTextPage : ContentDialog
	{
		/// <summary>
		/// The resource is looked up again on every access, not cached.
		/// </summary>
		private static Style TouchButtonStyle => (Style)Application.Current.Resources["TouchButtonAlpha"];

		private static void BindCommand(Button button, string commandPath)
		{
			// The binding sets no Source, so the path resolves against the button's inherited
			// DataContext.
			button.SetBinding(ButtonBase.CommandProperty, new Binding { Path = new PropertyPath(commandPath) });
		}

		/// <summary>
		/// Returns the same button so callers can store it in a field in one expression.
		/// </summary>
		private static Button SetupKeyButton(Button button, string commandPath)
		{
			BindCommand(button, commandPath);
			button.Style = TouchButtonStyle;
			return button;
		}

		private void SetupEnterButton(Button button)
		{
			SetupKeyButton(button, "EnterCommand");
		}

		/// <summary>
		/// Shift keys get no command binding; their effect comes only from the Click handler.
		/// </summary>
		private void SetupShiftButton1(Button button)
		{
			ShiftButton1 = button;
			button.Style = TouchButtonStyle;
			button.Click += ShiftButton_Click;
		}

		private void SetupButtonZ(Button button)
		{
			// No CommandParameter is set here, so every letter key binds to the same AlphaCommand
			// with nothing in the binding to tell keys apart.
			ButtonZ = SetupKeyButton(button, "AlphaCommand");
		}

		private void SetupButtonX(Button button)
		{
			ButtonX = SetupKeyButton(button, "AlphaCommand");
		}

		private void SetupButtonC(Button button)
		{
			ButtonC = SetupKeyButton(button, "AlphaCommand");
		}

		private void SetupButtonV(Button button)
		{
			ButtonV = SetupKeyButton(button, "AlphaCommand");
		}

		private void SetupButtonB(Button button)
		{
			ButtonB = SetupKeyButton(button, "AlphaCommand");
		}

		private void SetupButtonN(Button button)
		{
			ButtonN = SetupKeyButton(button, "AlphaCommand");
		}

		private void SetupButtonM(Button button)
		{
			ButtonM = SetupKeyButton(button, "AlphaCommand");
		}

		private void SetupButtonComma(Button button)
		{
			ButtonComma = SetupKeyButton(button, "AlphaCommand");
		}

		private void SetupButtonPeriod(Button button)
		{
			ButtonPeriod = SetupKeyButton(button, "AlphaCommand");
		}

		private void SetupButtonSlash(Button button)
		{
			ButtonSlash = SetupKeyButton(button, "AlphaCommand");
		}

		private void SetupButtonExtra(Button button)
		{
			ButtonExtra = SetupKeyButton(button, "AlphaCommand");
		}

		private void SetupShiftButton2(Button button)
		{
			ShiftButton2 = button;
			button.Style = TouchButtonStyle;
			button.Click += ShiftButton_Click;
		}

		private void SetupLayoutButton(Button button)
		{
			button.Style = TouchButtonStyle;
			button.Click += LayoutButton_Click;
		}

		private void SetupButtonSpace(Button button)
		{
			ButtonSpace = SetupKeyButton(button, "AlphaCommand");
		}

		private void SetupClearButton(Button button)
		{
			button.Style = TouchButtonStyle;
			BindCommand(button, "ClearCommand");
		}

		private void SetupNormalLayout(StackPanel panel)
		{
			NormalLayout = panel;
			// Row 1 takes effect only when the panel's parent is a Grid.
			Grid.SetRow(panel, 1);
		}

		private void SetupAlphaButton(Button button)
		{
			// Unlike the named key setups, this button is not kept in a field.
			SetupKeyButton(button, "AlphaCommand");
		}
	}
}
