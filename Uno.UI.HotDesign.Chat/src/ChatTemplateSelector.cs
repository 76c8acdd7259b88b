/*
 * Picks a DataTemplate for each chat list item by its message Type. It falls back to the base
 * selector when the item is not a ChatMessage, when the type is unlisted, or when the matching
 * template property was left null, so XAML only needs to set the templates it uses.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Models;


namespace Uno.UI.HotDesign.Chat;
public class ChatTemplateSelector : DataTemplateSelector
{
	public DataTemplate? WelcomeTemplate { get; set; }
	public DataTemplate? UserTemplate { get; set; }
	public DataTemplate? SystemTemplate { get; set; }
	public DataTemplate? CancelTemplate { get; set; }
	public DataTemplate? ErrorTemplate { get; set; }
	public DataTemplate? XamlPreviewTemplate { get; set; }

	protected override DataTemplate SelectTemplateCore(object item)
	{
		if (item is ChatMessage chatMessage && chatMessage is { } msg)
		{
			return msg.ChatViewMessage.Type switch
			{
				ChatMessageType.Welcome => WelcomeTemplate ?? base.SelectTemplateCore(item),
				ChatMessageType.User => UserTemplate ?? base.SelectTemplateCore(item),
				ChatMessageType.Cancel => CancelTemplate ?? base.SelectTemplateCore(item),
				ChatMessageType.Error => ErrorTemplate ?? base.SelectTemplateCore(item),
				ChatMessageType.System => SystemTemplate ?? base.SelectTemplateCore(item),
				ChatMessageType.XamlPreview => XamlPreviewTemplate ?? base.SelectTemplateCore(item),
				_ => base.SelectTemplateCore(item)
			};
		}
		return base.SelectTemplateCore(item);
	}
}
