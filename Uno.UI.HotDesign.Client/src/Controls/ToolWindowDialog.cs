/*
 * A content dialog for tool windows that takes its button captions and reverse-style flag from a
 * ToolWindowViewModel data context. The UseReverseStyle property then decides which button is the
 * default. ToolWindowData is a record that carries a dialog's title, text, button captions and
 * icons, and display options.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

namespace Uno.UI.HotDesign.Client.Controls;

internal class ToolWindowDialog : ContentDialog
{
	/// <summary>
	/// Defaults to false. The change callback runs only when the value actually changes, so
	/// DefaultButton is left untouched until UseReverseStyle first differs from false.
	/// </summary>
	public static readonly DependencyProperty UseReverseStyleProperty =
		DependencyProperty.Register(
			nameof(UseReverseStyle),
			typeof(bool),
			typeof(ToolWindowDialog),
			new PropertyMetadata(default(bool), OnUseReverseStyleChanged));

	public bool UseReverseStyle
	{
		get => (bool)GetValue(UseReverseStyleProperty);
		set => SetValue(UseReverseStyleProperty, value);
	}

	public ToolWindowDialog()
	{
		DefaultStyleKey = typeof(ToolWindowDialog);

		DataContextChanged += ToolWindowDialog_DataContextChanged;
	}

	private static void OnUseReverseStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if(d is ToolWindowDialog dialog && e.NewValue is bool reverse)
		{
			// For example, UseReverseStyle true makes Primary the default button, and false makes
			// Secondary the default.
			dialog.DefaultButton = reverse ? ContentDialogButton.Primary : ContentDialogButton.Secondary;
		}
	}

	private void ToolWindowDialog_DataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
	{
		// A data context that is null or not a ToolWindowViewModel leaves the captions and style
		// exactly as they were.
		if(DataContext as ToolWindowViewModel is { } vm)
		{
			// If a button's content is null, its caption is set to null.
			PrimaryButtonText = vm.PrimaryButtonContent?.DisplayName;
			SecondaryButtonText = vm.SecondaryButtonContent?.DisplayName;
			UseReverseStyle = vm.UseReverseStyle;
		}
	}
}

/// <summary>
/// ConfirmOnPrimary and UseReverseStyle are optional and default to false.
/// </summary>
public record ToolWindowData(
	string? Title,
	string Text,
	string? PrimaryButtonText,
	string? SecondaryButtonText,
	string? PrimaryButtonPathIconData,
	string? SecondaryButtonPathIconData,
	double? SecondaryButtonWidth,
	bool BackgroundIsTranslucent,
	string? ErrorMessage,
	bool ConfirmOnPrimary = false,
	bool UseReverseStyle = false);
