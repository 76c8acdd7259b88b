// Stand-in for Uno.Toolkit.WinUI's ZoomContentControl: scales and centres its content in the viewport; Ctrl+wheel zooms.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Uno.Toolkit.UI
{
	public partial class ZoomContentControl : ContentControl
	{
		public sealed class ZoomLevelChangedEventArgs(double oldValue, double newValue, bool fromMouseWheelPanning) : EventArgs
		{
			public double OldValue { get; } = oldValue;
			public double NewValue { get; } = newValue;
			public bool FromMouseWheelPanning { get; } = fromMouseWheelPanning;
		}

		public delegate void ZoomLevelChangedEventHandler(object sender, ZoomLevelChangedEventArgs e);

		const string TemplateXaml = "<ControlTemplate xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation' TargetType='ContentControl'>"
			+ "<Grid Background='Transparent'><ContentPresenter Content='{TemplateBinding Content}' HorizontalAlignment='Left' VerticalAlignment='Top'><ContentPresenter.RenderTransform><CompositeTransform /></ContentPresenter.RenderTransform></ContentPresenter></Grid></ControlTemplate>";

		public static readonly DependencyProperty ZoomLevelProperty = DependencyProperty.Register(nameof(ZoomLevel), typeof(double), typeof(ZoomContentControl), new PropertyMetadata(1d, (d, e) => ((ZoomContentControl)d).OnZoomLevelChanged((double)e.OldValue, (double)e.NewValue)));
		public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(true, (d, e) => ((ZoomContentControl)d).IsActiveChanged?.Invoke(d, EventArgs.Empty)));

		ContentPresenter? _presenter;
		CompositeTransform? _transform;
		bool _fromWheel;

		public ZoomContentControl()
		{
			Template = (ControlTemplate)XamlReader.Load(TemplateXaml);
			HorizontalContentAlignment = HorizontalAlignment.Left;
			VerticalContentAlignment = VerticalAlignment.Top;
			SizeChanged += (_, _) => { ViewportSizeChanged?.Invoke(this, EventArgs.Empty); Relayout(); };
			PointerWheelChanged += OnWheel;
		}

		public double ZoomLevel { get => (double)GetValue(ZoomLevelProperty); set => SetValue(ZoomLevelProperty, Math.Clamp(value, MinZoomLevel, MaxZoomLevel)); }
		/// <summary>
		/// In this stub these are plain properties, not dependency properties as in the toolkit.
		/// Changing them does not re-clamp the current ZoomLevel.
		/// </summary>
		public double MinZoomLevel { get; set; } = 0.1;
		public double MaxZoomLevel { get; set; } = 10;
		public bool AutoFitToCanvas { get; set; } = true;
		public bool AutoCenterContent { get; set; } = true;
		public bool IsActive { get => (bool)GetValue(IsActiveProperty); set => SetValue(IsActiveProperty, value); }

		public Size ContentSize => Content is FrameworkElement fe ? new Size(fe.ActualWidth, fe.ActualHeight) : default;
		public Size ClippedViewportSize => new(ActualWidth, ActualHeight);

		public event ZoomLevelChangedEventHandler? ZoomLevelChanged;
		public event EventHandler? ContentSizeChanged;
		public event EventHandler? ViewportSizeChanged;
		public event EventHandler? IsActiveChanged;
		public event EventHandler? RenderedContentUpdated;

		protected override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			_presenter = VisualTreeHelper.GetChildrenCount(this) > 0 && VisualTreeHelper.GetChild(this, 0) is Panel p ? p.Children[0] as ContentPresenter : null;
			_transform = _presenter?.RenderTransform as CompositeTransform;
			if (_presenter is not null)
			{
				_presenter.SizeChanged += (_, _) => { ContentSizeChanged?.Invoke(this, EventArgs.Empty); Relayout(); };
			}
			ApplyTransform();
		}

		public void FitToCanvas()
		{
			var c = ContentSize;
			if (c.Width > 0 && c.Height > 0 && ActualWidth > 0 && ActualHeight > 0)
			{
				ZoomLevel = Math.Min(ActualWidth / c.Width, ActualHeight / c.Height);
			}
		}

		public void CenterContent()
		{
			if (_transform is null) return;
			var c = ContentSize;
			_transform.TranslateX = Math.Max(0, (ActualWidth - c.Width * ZoomLevel) / 2);
			_transform.TranslateY = Math.Max(0, (ActualHeight - c.Height * ZoomLevel) / 2);
			RenderedContentUpdated?.Invoke(this, EventArgs.Empty);
		}

		// Keeps the content in view after its host moved or resized.
		public void UpdateLocalFocusOffset() => Relayout();

		void Relayout()
		{
			if (AutoFitToCanvas) FitToCanvas();
			if (AutoCenterContent) CenterContent();
		}

		void OnWheel(object sender, PointerRoutedEventArgs e)
		{
			// Without Ctrl, the wheel does nothing here. The toolkit's control pans with it, and
			// this stub has no scroll bars or scroll offsets.
			if (!IsActive || (e.KeyModifiers & Windows.System.VirtualKeyModifiers.Control) == 0) return;
			_fromWheel = true;
			try { ZoomLevel *= Math.Pow(1.1, e.GetCurrentPoint(this).Properties.MouseWheelDelta / 120d); }
			finally { _fromWheel = false; }
			e.Handled = true;
		}

		void OnZoomLevelChanged(double oldValue, double newValue)
		{
			ApplyTransform();
			if (AutoCenterContent) CenterContent();
			ZoomLevelChanged?.Invoke(this, new ZoomLevelChangedEventArgs(oldValue, newValue, _fromWheel));
		}

		void ApplyTransform()
		{
			if (_transform is null) return;
			_transform.ScaleX = _transform.ScaleY = ZoomLevel;
			RenderedContentUpdated?.Invoke(this, EventArgs.Empty);
		}
	}
}
