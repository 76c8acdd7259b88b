/*
 * Implements a search text box whose IsSearching property drives the Searching and NotSearching
 * visual states. The template must supply the search and clear buttons. The search button focuses
 * the box and turns searching on. The clear button empties the text and turns searching off.
 * Losing focus with empty text also turns searching off, unless a search was just being enabled.
 */
namespace Uno.UI.HotDesign.Controls
{
	/// <summary>
	/// A <see cref="Microsoft.UI.Xaml.Controls.TextBox"/> that lends itself
	/// to keyword search
	/// </summary>
	[Microsoft.UI.Xaml.TemplatePart(Name = Parts.SearchButton, Type = typeof(Microsoft.UI.Xaml.Controls.Button))]
	[Microsoft.UI.Xaml.TemplatePart(Name = Parts.ClearButton, Type = typeof(Microsoft.UI.Xaml.Controls.Button))]
	[Microsoft.UI.Xaml.TemplateVisualState(GroupName = VisualStates.InteractivityGroup, Name = VisualStates.NotSearchingState)]
	[Microsoft.UI.Xaml.TemplateVisualState(GroupName = VisualStates.InteractivityGroup, Name = VisualStates.SearchingState)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	internal class SearchTextBox : Microsoft.UI.Xaml.Controls.TextBox
	{
		/// <summary>
		/// Template part  names
		/// </summary>
		private static class Parts
		{
			public const string SearchButton = "PART_SearchButton";
			public const string ClearButton = "PART_ClearButton";
		}

		/// <summary>
		/// Visual State names
		/// </summary>
		private static class VisualStates
		{
			public const string InteractivityGroup = "Interactivity";
			public const string NotSearchingState = "NotSearching";
			public const string SearchingState = "Searching";
		}

		private Microsoft.UI.Xaml.Controls.Button _searchButton;
		private Microsoft.UI.Xaml.Controls.Button _clearButton;
		/// <summary>
		/// This is set just before IsSearching becomes true, and cleared by the next LostFocus or
		/// by DisableSearching.
		/// </summary>
		private bool _isEnablingSearch;

		/// <summary>
		/// Constructor
		/// </summary>
		public SearchTextBox()
		{
			DefaultStyleKey = typeof(SearchTextBox);
		}

		public static readonly Microsoft.UI.Xaml.DependencyProperty IsSearchingProperty =
			Microsoft.UI.Xaml.DependencyProperty.Register(nameof(IsSearching), typeof(bool), typeof(SearchTextBox), new Microsoft.UI.Xaml.PropertyMetadata(false, OnIsSearchingChanged));

		public bool IsSearching
		{
			get => (bool)GetValue(IsSearchingProperty);
			set => SetValue(IsSearchingProperty, value);
		}

		private static void OnIsSearchingChanged(Microsoft.UI.Xaml.DependencyObject dependencyObject, Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs args)
		{
			if (dependencyObject is SearchTextBox owner)
			{
				var newValue = (bool)args.NewValue;
				// The callback runs on any value change, including changes from code or bindings,
				// so the visual state follows the property.
				Microsoft.UI.Xaml.VisualStateManager.GoToState(owner, newValue ? VisualStates.SearchingState : VisualStates.NotSearchingState, true);
			}
		}

		/// <summary>
		/// Called whenever the control's template is applied.
		/// </summary>
		protected override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			_searchButton = GetTemplateChild(Parts.SearchButton) as Microsoft.UI.Xaml.Controls.Button;
			_clearButton = GetTemplateChild(Parts.ClearButton) as Microsoft.UI.Xaml.Controls.Button;

			// Both buttons are required; a template that lacks either one throws here.
			if (_searchButton == null || _clearButton == null)
			{
				throw new InvalidOperationException("Missing template parts");
			}

			// The control starts in NotSearching without transitions, whatever IsSearching
			// currently holds.
			Microsoft.UI.Xaml.VisualStateManager.GoToState(this, VisualStates.NotSearchingState, useTransitions: false);

			_searchButton.Click += (_, _) => EnableSearching(this);
			_clearButton.Click += (_, _) => DisableSearching();

			LostFocus += (_, _) => SearchLostFocus();
			// Focusing the box selects all of its text, so typing replaces the previous query.
			GotFocus += (_, _) => SelectAll();
		}

		private void EnableSearching(Microsoft.UI.Xaml.Controls.TextBox element)
		{
			element.Focus(Microsoft.UI.Xaml.FocusState.Programmatic);
			// Handle LostFocus before IsSearching to ensure that value is not reset.
			_isEnablingSearch = true;
			IsSearching = true;
		}

		public void DisableSearching()
		{
			// This empties the text, leaves searching mode and clears the enable guard, so the
			// next focus loss is judged only by the text.
			Text = string.Empty;
			IsSearching = false;
			_isEnablingSearch = false;
		}

		private void SearchLostFocus()
		{
			// The guard survives exactly one focus loss. After a click on search, the first
			// LostFocus keeps searching on even with empty text. A later LostFocus with empty text
			// turns it off, while any typed text keeps it on.
			if (!_isEnablingSearch && Text.Length == 0)
			{
				IsSearching = false;
			}

			_isEnablingSearch = false;
		}
	}
}
