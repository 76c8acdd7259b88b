using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign.PropertyGrid;

[Bindable]
internal partial class PropertyGridNodeCategory : BaseNode
{
	/// <summary>
	/// Groups child nodes under a category header whose text can be hidden while the children stay
	/// listed.
	/// </summary>
	public PropertyGridNodeCategory(string category, IReadOnlyList<BaseNode> childNodes) : base(childNodes)
	{
		Category = category;
	}

	public string Category { get; }

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(DisplayCategory))]
	private bool _hideHeader;

	/// <summary>
	/// Gets the nullable <see cref="Category"/> to display in the UI, as null when to be hidden
	/// </summary>
	public string? DisplayCategory => HideHeader ? null : Category;

	/// <summary>
	/// Stays the category even when the header is hidden, so search and identity do not depend on
	/// HideHeader.
	/// </summary>
	public override string DisplayName => Category;
}
