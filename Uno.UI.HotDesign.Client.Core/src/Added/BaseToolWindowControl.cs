// Base of the designer's tool windows (element tree, properties, previews, chat, toolbar): a templated control whose IsActive drives its view model.
namespace Uno.UI.HotDesign;

internal class BaseToolWindowControl : Control
{
	public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(
		nameof(IsActive), typeof(bool), typeof(BaseToolWindowControl), new PropertyMetadata(false, (d, _) => ((BaseToolWindowControl)d).PushIsActive()));

	public static readonly DependencyProperty OverlayBrushProperty = DependencyProperty.Register(
		nameof(OverlayBrush), typeof(Brush), typeof(BaseToolWindowControl), new PropertyMetadata(null));

	public static readonly DependencyProperty IsExternalWindowProperty = DependencyProperty.Register(
		nameof(IsExternalWindow), typeof(bool), typeof(BaseToolWindowControl), new PropertyMetadata(false));

	public static readonly DependencyProperty IsHostedToolProperty = DependencyProperty.Register(
		nameof(IsHostedTool), typeof(bool), typeof(BaseToolWindowControl), new PropertyMetadata(false));

	public BaseToolWindowControl() => DataContextChanged += (_, _) => PushIsActive();

	/// <summary>Whether the window is shown; passed on to its view model, which then registers to the broker.</summary>
	public bool IsActive { get => (bool)GetValue(IsActiveProperty); set => SetValue(IsActiveProperty, value); }

	/// <summary>The brush of the overlay drawn over the window while interactivity is disabled.</summary>
	public Brush? OverlayBrush { get => (Brush?)GetValue(OverlayBrushProperty); set => SetValue(OverlayBrushProperty, value); }

	public bool IsExternalWindow { get => (bool)GetValue(IsExternalWindowProperty); set => SetValue(IsExternalWindowProperty, value); }

	public bool IsHostedTool { get => (bool)GetValue(IsHostedToolProperty); set => SetValue(IsHostedToolProperty, value); }

	private void PushIsActive()
	{
		if (DataContext is BaseToolWindowViewModel viewModel && viewModel.IsActive != IsActive)
		{
			viewModel.IsActive = IsActive;
		}
	}
}
