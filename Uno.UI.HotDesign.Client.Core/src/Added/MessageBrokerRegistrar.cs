// The default registrar: registrations on the process's MessageBroker (nested ones on the nested broker of an external tool window).
using Uno.UI.HotDesign.Logic;

namespace Uno.UI.HotDesign;

internal sealed class MessageBrokerRegistrar : IMessageBrokerRegistrar
{
	public static MessageBrokerRegistrar Default { get; } = new();

	public IMessageBrokerRegistration Register(string senderName)
		=> MessageBroker.RegisterSender(senderName, useNestedRemoteControl: false, isHostedTool: false);

	public IMessageBrokerRegistration Register(IHotDesignMessageHandler handler)
		=> MessageBroker.RegisterHandler(handler, useNestedRemoteControl: false, isHostedTool: false);

	public IMessageBrokerRegistration RegisterNested(string senderName, bool isHostedTool)
		=> MessageBroker.RegisterSender(senderName, useNestedRemoteControl: true, isHostedTool);

	public IMessageBrokerRegistration RegisterNested(IHotDesignMessageHandler handler, bool isHostedTool)
		=> MessageBroker.RegisterHandler(handler, useNestedRemoteControl: true, isHostedTool);
}
