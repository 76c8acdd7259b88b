/*
 * Contract for a registration with the message broker: disposing it ends the registration, and
 * Send hands a message on through it.
 */
using System;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign;

interface IMessageBrokerRegistration : IDisposable
{
	internal bool Send(IMessage message);
}
