/*
 * Hosts content beneath a search box and a title area that the control's template lays out. The
 * constructor points the default style lookup at this type. OnApplyTemplate then finds the
 * template's search box and relays its LostFocus as SearchLostFocus, with this control as sender.
 * The remaining members are dependency properties that the template binds to for the title,
 * trailing content, placeholder, query text and visibility flags.
 */
using System;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Controls;

/// <summary>
/// Declares the single named part that OnApplyTemplate expects, with the type it is cast to.
/// </summary>
[TemplatePart(Name = Parts.SearchTextBox, Type = typeof(SearchTextBox))]
[EditorBrowsable(EditorBrowsableState.Never)] // For the designer to not show it in the toolbox
internal class SearchContentControl : ContentControl
{
	private SearchTextBox? _searchTextBox;

	public SearchContentControl()
	{
		// Makes the framework apply the style whose target type is SearchContentControl.
		DefaultStyleKey = typeof(SearchContentControl);
	}

	protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();

		// The template must supply an element with this name of type SearchTextBox. If the part is
		// absent, GetTemplateChild yields null and the next line throws. If the part has another
		// type, the cast throws.
		_searchTextBox = (SearchTextBox)GetTemplateChild(Parts.SearchTextBox);
		// Subscribers receive this control as sender and EventArgs.Empty, not the text box or its
		// routed arguments.
		_searchTextBox.LostFocus += (_, _) => SearchLostFocus?.Invoke(this, EventArgs.Empty);
	}

	public event EventHandler? SearchLostFocus;

	#region UI Properties

	public object? Title
	{
		get => GetValue(TitleProperty);
		set => SetValue(TitleProperty, value);
	}

	public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
		nameof(Title),
		typeof(object),
		typeof(SearchContentControl),
		new PropertyMetadata(null));

	public DataTemplate? TitleTemplate
	{
		get => GetValue(TitleTemplateProperty) as DataTemplate;
		set => SetValue(TitleTemplateProperty, value);
	}

	public static readonly DependencyProperty TitleTemplateProperty = DependencyProperty.Register(
		nameof(TitleTemplate),
		typeof(DataTemplate),
		typeof(SearchContentControl),
		new PropertyMetadata(null));

	public object? TrailingContent
	{
		get => GetValue(TrailingContentProperty);
		set => SetValue(TrailingContentProperty, value);
	}

	public static readonly DependencyProperty TrailingContentProperty = DependencyProperty.Register(
		nameof(TrailingContent),
		typeof(object),
		typeof(SearchContentControl),
		new PropertyMetadata(null));

	public DataTemplate? TrailingContentTemplate
	{
		get => GetValue(TrailingContentTemplateProperty) as DataTemplate;
		set => SetValue(TrailingContentTemplateProperty, value);
	}

	public static readonly DependencyProperty TrailingContentTemplateProperty = DependencyProperty.Register(
		nameof(TrailingContentTemplate),
		typeof(DataTemplate),
		typeof(SearchContentControl),
		new PropertyMetadata(null));

	public string? SearchPlaceholderText
	{
		get => GetValue(SearchPlaceholderTextProperty) as string;
		set => SetValue(SearchPlaceholderTextProperty, value);
	}

	public static readonly DependencyProperty SearchPlaceholderTextProperty = DependencyProperty.Register(
		nameof(SearchPlaceholderText),
		typeof(string),
		typeof(SearchContentControl),
		new PropertyMetadata(null));

	public string? SearchQuery
	{
		get => GetValue(SearchQueryProperty) as string;
		set => SetValue(SearchQueryProperty, value);
	}

	public static readonly DependencyProperty SearchQueryProperty = DependencyProperty.Register(
		nameof(SearchQuery),
		typeof(string),
		typeof(SearchContentControl),
		new PropertyMetadata(null));

	/// <summary>
	/// No code in this class reads or sets this flag. Only the template or callers give it meaning,
	/// and it defaults to false.
	/// </summary>
	public bool IsSearching
	{
		get => (bool)GetValue(IsSearchingProperty);
		set => SetValue(IsSearchingProperty, value);
	}

	public static readonly DependencyProperty IsSearchingProperty = DependencyProperty.Register(
		nameof(IsSearching),
		typeof(bool),
		typeof(SearchContentControl),
		new PropertyMetadata(false));

	public bool HideSearch
	{
		get => (bool)GetValue(HideSearchProperty);
		set => SetValue(HideSearchProperty, value);
	}

	public static readonly DependencyProperty HideSearchProperty = DependencyProperty.Register(
		nameof(HideSearch),
		typeof(bool),
		typeof(SearchContentControl),
		new PropertyMetadata(false));

	/// <summary>
	/// Defaults to a zero Thickness on every side.
	/// </summary>
	public Thickness TitleMargin
	{
		get => (Thickness)GetValue(TitleMarginProperty);
		set => SetValue(TitleMarginProperty, value);
	}

	public static readonly DependencyProperty TitleMarginProperty = DependencyProperty.Register(
		nameof(TitleMargin),
		typeof(Thickness),
		typeof(SearchContentControl),
		new PropertyMetadata(new Thickness()));
	#endregion

	/// <summary>
	/// Holds the template part names, kept equal to the names in the TemplatePart attribute above.
	/// </summary>
	private static class Parts
	{
		public const string SearchTextBox = "PART_SearchTextBox";
	}
}
