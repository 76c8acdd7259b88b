/*
 * A templated content control that hosts the property grid and keeps its inner ScrollViewer so the
 * grid can be scrolled back to the top. The DataContext is cast to the selection view model. Trace
 * logging of the scroller's size is wired up when the template is applied.
 */
using System;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions;

namespace Uno.UI.HotDesign.PropertyGrid;

[TemplatePart(Name = Parts.Scroller, Type = typeof(ScrollViewer))]
internal sealed partial class SelectionProperties : ContentControl
{
	private ScrollViewer? _scrollViewer;

	public SelectionPropertiesViewModel ViewModel => (SelectionPropertiesViewModel)DataContext;

	public SelectionProperties()
	{
		DefaultStyleKey = typeof(SelectionProperties);
		SizeChanged += OnSizeChangedLog;
	}

	private void OnSizeChangedLog(object sender, SizeChangedEventArgs e)
	{
	}

	protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();

		_scrollViewer = GetTemplateChild(Parts.Scroller) as ScrollViewer;

		// A template without a ScrollViewer named PART_Scroll fails right away instead of leaving
		// scrolling silently broken.
		if (_scrollViewer is null)
		{
			throw new InvalidOperationException("Missing template parts");
		}

		// The trace handler is attached only if trace logging is on when the template is applied.
		if (this.Log().IsEnabled(LogLevel.Trace))
		{
			_scrollViewer.SizeChanged += (s, e) =>
			{
				this.Log().LogTrace("[CellMount] PART_Scroll.SizeChanged size={Width}x{Height}", e.NewSize.Width, e.NewSize.Height);
			};
		}
	}

	/// <summary>
	/// Scrolls the inner property grid back to the top.
	/// </summary>
	public void ResetScroll()
	{
		// Before the template is applied the field is null, so this call does nothing.
		_scrollViewer?.ScrollToVerticalOffset(0);
	}

	private static class Parts
	{
		public const string Scroller = "PART_Scroll";
	}
}
