/*
 * Chooses a chip's style: chips whose context option is Add get AddStyle, or DefaultStyle when
 * AddStyle is unset, and every other item gets DefaultStyle.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Chat;

public class ChipStyleSelector : StyleSelector
{
	public Style DefaultStyle { get; set; }

	public Style AddStyle { get; set; }

	protected override Style SelectStyleCore(object item, DependencyObject container)
	{
		if (item is ChipViewModel { AgentContext.Option: AgentContextOptions.Add })
		{
			return AddStyle ?? DefaultStyle;
		}

		return DefaultStyle;
	}
}
