// Hand-written source behind the generated GlobalStaticResources.cs: ControlStoryboardAction (+ option enum), UwpVisualTreeHelper, WindowExtensions, on Uno.WinUI 7.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Animation;

namespace Uno.UI.HotDesign.Xaml.Interactions
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static class WindowExtensions
	{
		public static void SetWindowIcon(this Microsoft.UI.Xaml.Window window) { }
	}
}

namespace Uno.UI.HotDesign.Xaml.Interactions.Utility
{
	internal class UwpVisualTreeHelper : global::Uno.UI.HotDesign.Xaml.Interactivity.IVisualTreeHelper
	{
		public DependencyObject GetParent(DependencyObject reference)
			=> Microsoft.UI.Xaml.Media.VisualTreeHelper.GetParent(reference);
	}
}

namespace Uno.UI.HotDesign.Xaml.Interactions.Media
{
	internal enum ControlStoryboardOption
	{
		Play,
		Stop,
		TogglePlayPause,
		Pause,
		Resume,
		SkipToFill,
	}

	internal sealed class ControlStoryboardAction : DependencyObject, global::Uno.UI.HotDesign.Xaml.Interactivity.IAction
	{
		/// <summary>
		/// Set and cleared only by TogglePlayPause and reset when Storyboard changes; the Pause and
		/// Resume options leave it unchanged.
		/// </summary>
		private bool _isPaused;

		public static readonly DependencyProperty ControlStoryboardOptionProperty = DependencyProperty.Register(
			"ControlStoryboardOption",
			typeof(ControlStoryboardOption),
			typeof(ControlStoryboardAction),
			new PropertyMetadata(ControlStoryboardOption.Play));

		public static readonly DependencyProperty StoryboardProperty = DependencyProperty.Register(
			"Storyboard",
			typeof(Storyboard),
			typeof(ControlStoryboardAction),
			new PropertyMetadata(null, OnStoryboardChanged));

		public ControlStoryboardOption ControlStoryboardOption
		{
			get => (ControlStoryboardOption)GetValue(ControlStoryboardOptionProperty);
			set => SetValue(ControlStoryboardOptionProperty, value);
		}

		public Storyboard Storyboard
		{
			get => (Storyboard)GetValue(StoryboardProperty);
			set => SetValue(StoryboardProperty, value);
		}

		/// <summary>
		/// Returns true when a storyboard call was made, and false when Storyboard is null or the
		/// option is not a listed value; sender and parameter are not read.
		/// </summary>
		public object Execute(object sender, object parameter)
		{
			if (Storyboard is null)
			{
				return false;
			}

			switch (ControlStoryboardOption)
			{
				case ControlStoryboardOption.Play:
					Storyboard.Begin();
					return true;
				case ControlStoryboardOption.Stop:
					Storyboard.Stop();
					return true;
				case ControlStoryboardOption.TogglePlayPause:
					// A stopped storyboard always restarts, whatever the flag holds. Traced from
					// stopped: the first call runs Begin with the flag false, the second sees a
					// running clock and runs Pause with the flag true, and the third runs Resume
					// with the flag false.
					if (Storyboard.GetCurrentState() == ClockState.Stopped)
					{
						_isPaused = false;
						Storyboard.Begin();
					}
					else if (_isPaused)
					{
						_isPaused = false;
						Storyboard.Resume();
					}
					else
					{
						_isPaused = true;
						Storyboard.Pause();
					}
					return true;
				case ControlStoryboardOption.Pause:
					Storyboard.Pause();
					return true;
				case ControlStoryboardOption.Resume:
					Storyboard.Resume();
					return true;
				case ControlStoryboardOption.SkipToFill:
					Storyboard.SkipToFill();
					return true;
				// Reached only for values outside the declared members, such as an integer cast to
				// the enum.
				default:
					return false;
			}
		}

		private static void OnStoryboardChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			if (sender is ControlStoryboardAction t)
			{
				// A newly assigned storyboard starts as not paused, so the next toggle begins or
				// pauses it instead of calling Resume.
				t._isPaused = false;
			}
		}

		/// <summary>
		/// Returns the full type name rather than any option or storyboard state.
		/// </summary>
		public override string ToString() => GetType().FullName!;
	}
}
