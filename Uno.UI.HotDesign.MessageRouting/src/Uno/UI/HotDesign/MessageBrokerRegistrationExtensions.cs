/*
 * Null-tolerant helpers for sending through a broker registration. User information messages below
 * Information level are sent only when Debug logging is enabled, which filters out low-level
 * chatter.
 */
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign;

internal static class MessageBrokerRegistrationExtensions
{
	public static bool SendMessage(this IMessageBrokerRegistration broker, IMessage message)
	{
		if (broker is null)
		{
			// A null registration reports failure rather than throwing.
			return false;
		}

		return broker.Send(message);
	}

	public static bool SendMessage<T>(this IMessageBrokerRegistration broker)
		where T : IMessage, new()
	{
		return broker.SendMessage(new T());
	}

	public static bool SendUserInformationMessage(this IMessageBrokerRegistration broker, PredefinedMessages message, params object[] args)
	{
		var m = UserInformationMessage.Build(message, args);
		if (broker.Log().IsEnabled(LogLevel.Trace))
		{
			broker.Log().LogTrace($"Sending user information message: {m}");
		}
		// Low-level messages are skipped unless Debug logging is on. For example, a Debug-level
		// message with Debug logging disabled is not sent.
		if (m.Level >= MessageInformationLevel.Information || broker.Log().IsEnabled(LogLevel.Debug))
		{
			return broker.SendMessage(m);
		}
		// Reports success even though nothing was sent, because skipping the message is intended.
		return true;
	}
}
