/*
 * Header node that groups child nodes under a title taken from one property's cell view model.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.PropertyGrid;

[Bindable]
internal class PropertyGridNodeSubHeader : BaseNode
{
	public PropertyGridNodeSubHeader(PropertyGridCellViewModel propertyViewModel, IReadOnlyList<BaseNode> childNodes) : base(childNodes)
	{
		// Must be assigned before the next line, since DisplayName reads this view model.
		this.PropertyViewModel = propertyViewModel;
		// Captures the display name once, at construction time.
		this.DisplayNameSuffix = DisplayName;
	}

	/// <summary>
	/// Gets the view model for this property and its editor.
	/// </summary>
	public PropertyGridCellViewModel PropertyViewModel { get; }

	public override string DisplayName => PropertyViewModel.PropertyDisplayName;
}
