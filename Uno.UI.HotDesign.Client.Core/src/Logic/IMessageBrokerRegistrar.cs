namespace Uno.UI.HotDesign.Logic;

/// <summary>
/// A service that helps to register handlers for messages by broadcasting the messages.
/// </summary>
internal interface IMessageBrokerRegistrar
{
	/// <summary>
	/// Creates an <see cref="IMessageBrokerRegistration"/> to this instance of <see cref="IMessageBrokerRegistrar"/>.
	/// </summary>
	/// <param name="senderName">The name of the sender that will be used in <see cref="IHotDesignMessage.OriginSenderName"/>.</param>
	/// <returns>An <see cref="IMessageBrokerRegistration"/> that registers to this <see cref="IMessageBrokerRegistrar"/>.</returns>
	IMessageBrokerRegistration Register(string senderName);

	/// <summary>
	/// Creates an <see cref="IMessageBrokerRegistration"/> to this instance of <see cref="IMessageBrokerRegistrar"/>
	/// that will be able to dispatch messages using the provided <paramref name="handler"/>.
	/// </summary>
	/// <param name="handler">A message handler.</param>
	/// <returns>An <see cref="IMessageBrokerRegistration"/> that registers to this <see cref="IMessageBrokerRegistrar"/>.</returns>
	IMessageBrokerRegistration Register(IHotDesignMessageHandler handler);

	/// <summary>
	/// Creates an <see cref="IMessageBrokerRegistration"/> to this instance of <see cref="IMessageBrokerRegistrar"/>
	/// that can forward messages to the <see cref="IMessageBrokerRegistration.MessageBroker"/>.
	/// </summary>
	/// <param name="senderName">The name of the sender that will be used in <see cref="IHotDesignMessage.OriginSenderName"/>.</param>
	/// <param name="isHostedTool">Determines if the registration will allow messages from the <see cref="IMessageBroker"/>.</param>
	/// <returns>An <see cref="IMessageBrokerRegistration"/> that registers to this <see cref="IMessageBrokerRegistrar"/>.</returns>
	IMessageBrokerRegistration RegisterNested(string senderName, bool isHostedTool);

	/// <summary>
	/// Creates an <see cref="IMessageBrokerRegistration"/> to this instance of <see cref="IMessageBrokerRegistrar"/>
	/// that will be able to dispatch messages using the provided <paramref name="handler"/>
	/// and can forward messages to the <see cref="IMessageBrokerRegistration.MessageBroker"/>.
	/// </summary>
	/// <param name="handler">A message handler.</param>
	/// <param name="isHostedTool">Determines if the registration will allow messages from the <see cref="IMessageBroker"/>.</param>
	/// <returns>An <see cref="IMessageBrokerRegistration"/> that registers to this <see cref="IMessageBrokerRegistrar"/>.</returns>
	IMessageBrokerRegistration RegisterNested(IHotDesignMessageHandler handler, bool isHostedTool);
}
