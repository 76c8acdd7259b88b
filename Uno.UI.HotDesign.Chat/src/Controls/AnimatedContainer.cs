/*
 * Wraps content in a control whose dependency properties hold the entrance offset, the duration
 * and the removal flag that the container template's visual-state triggers and animations bind to.
 * The constructor subscribes to Loaded, which sets IsReadyForAnimation once to start the entrance.
 * Setting IsBeingRemoved to true later clears that flag so the removal state can take over.
 */
using System;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Chat.Controls;

internal partial class AnimatedContainer : ContentControl
{
	/// <summary>
	/// Starting vertical offset of the content. For example, 20 makes the entrance move Y from 20
	/// to 0.
	/// </summary>
	public static readonly DependencyProperty InitialOffsetProperty =
		DependencyProperty.Register(nameof(InitialOffset), typeof(double), typeof(AnimatedContainer), new PropertyMetadata(0.0));

	/// <summary>
	/// Bound to Timeline.Duration, which parses the string. The default "0:0:0" is zero length, so
	/// the entrance animations finish at once.
	/// </summary>
	public static readonly DependencyProperty DurationStringProperty =
		DependencyProperty.Register(nameof(DurationString), typeof(string), typeof(AnimatedContainer), new PropertyMetadata("0:0:0"));

	public static readonly DependencyProperty IsReadyForAnimationProperty =
		DependencyProperty.Register(nameof(IsReadyForAnimation), typeof(bool), typeof(AnimatedContainer), new PropertyMetadata(false));

	public static readonly DependencyProperty IsBeingRemovedProperty =
		DependencyProperty.Register(nameof(IsBeingRemoved), typeof(bool), typeof(AnimatedContainer), new PropertyMetadata(false, OnIsBeingRemovedChanged));

	public static readonly DependencyProperty ExitOffsetProperty =
		DependencyProperty.Register(nameof(ExitOffset), typeof(double), typeof(AnimatedContainer), new PropertyMetadata(0.0));

	public AnimatedContainer()
	{
		DefaultStyleKey = typeof(AnimatedContainer);

		Loaded += AnimatedContainer_Loaded;
	}

	private void AnimatedContainer_Loaded(object? sender, RoutedEventArgs e)
	{
		try
		{
			IsReadyForAnimation = true;
			// Detaching after the first Loaded means later Loaded events never set the flag again.
			Loaded -= AnimatedContainer_Loaded;
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().LogDebug(ex, $"Fail when Loaded {nameof(AnimatedContainer)} with message {ex.Message}");
			}
		}
	}

	public double InitialOffset
	{
		get => (double)GetValue(InitialOffsetProperty);
		set => SetValue(InitialOffsetProperty, value);
	}

	public string DurationString
	{
		get => (string)GetValue(DurationStringProperty);
		set => SetValue(DurationStringProperty, value);
	}

	public bool IsReadyForAnimation
	{
		get => (bool)GetValue(IsReadyForAnimationProperty);
		set => SetValue(IsReadyForAnimationProperty, value);
	}

	public bool IsBeingRemoved
	{
		get => (bool)GetValue(IsBeingRemovedProperty);
		set => SetValue(IsBeingRemovedProperty, value);
	}

	private static void OnIsBeingRemovedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is AnimatedContainer container)
		{
			// Only a change to true does anything. Turning IsBeingRemoved back off leaves
			// IsReadyForAnimation false.
			if (e.NewValue is true)
			{
				// With a dispatcher, the clear is queued for a later dispatcher pass. Without one,
				// it happens inline.
				if (container.DispatcherQueue is { } dispatcher)
				{
					dispatcher.TryEnqueue(() => container.IsReadyForAnimation = false);
				}
				else
				{
					container.IsReadyForAnimation = false;
				}
			}
		}
	}

	public double ExitOffset
	{
		get => (double)GetValue(ExitOffsetProperty);
		set => SetValue(ExitOffsetProperty, value);
	}
}
