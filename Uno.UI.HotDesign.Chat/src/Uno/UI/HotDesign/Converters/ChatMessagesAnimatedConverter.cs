/*
 * Turns a bound collection of chat messages into the animated message list of an
 * AnimatedMessageManager, keeping one manager for the last collection seen.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Chat;

namespace Uno.UI.HotDesign.Converters;

[EditorBrowsable(EditorBrowsableState.Never)]
internal sealed class ChatMessagesAnimatedConverter : IValueConverter
{
	private ObservableCollection<ChatMessage> _source;
	private AnimatedMessageManager _manager;

	public object Convert(object value, Type targetType, object parameter, string language)
	{
		if (value is not ObservableCollection<ChatMessage> source)
		{
			return DependencyProperty.UnsetValue;
		}

		// A new manager is built only when a different collection instance arrives, so repeated
		// conversions of the same instance reuse it.
		if (!ReferenceEquals(_source, source))
		{
			_source = source;
			_manager = new AnimatedMessageManager(source);
		}

		return _manager?.AnimatedChatMessages ?? DependencyProperty.UnsetValue;
	}

	public object ConvertBack(object value, Type targetType, object parameter, string language)
		=> value;
}
