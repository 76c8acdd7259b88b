/*
 * Picks a chip's template from its context option. DataContext and TypeOnly share
 * DataContextTemplate, Selection uses DefaultTemplate, and PriorGeneration, Add and Image each
 * have their own template. An unset template, an unlisted option or an item that is not a chip
 * falls back to the base selector.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Chat;

public class SelectionContextTemplateSelector : DataTemplateSelector
{
	public DataTemplate DefaultTemplate { get; set; }
	public DataTemplate AddButtonTemplate { get; set; }
	public DataTemplate DataContextTemplate { get; set; }
	public DataTemplate PriorGenerationTemplate { get; set; }
	public DataTemplate ImageAttachmentTemplate { get; set; }

	protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
	{
		// The property pattern also rules out a chip whose AgentContext is null.
		if (item is ChipViewModel { AgentContext.Option: { } option })
		{
			return option switch
			{
				AgentContextOptions.DataContext or AgentContextOptions.TypeOnly => DataContextTemplate ?? base.SelectTemplateCore(item, container),
				AgentContextOptions.PriorGeneration => PriorGenerationTemplate ?? base.SelectTemplateCore(item, container),
				AgentContextOptions.Add => AddButtonTemplate ?? base.SelectTemplateCore(item, container),
				AgentContextOptions.Selection => DefaultTemplate ?? base.SelectTemplateCore(item, container),
				AgentContextOptions.Image => ImageAttachmentTemplate ?? base.SelectTemplateCore(item, container),
				_ => base.SelectTemplateCore(item, container)
			};
		}

		return base.SelectTemplateCore(item, container);
	}
}
