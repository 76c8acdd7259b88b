/*
 * Record message carrying one XAML-generation progress update: message type, notification view,
 * text and generation request id.
 */
using System;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages
{
	internal sealed record GenerateXamlProgressMessage(ChatMessageType MessageType, NotificationViewType NotificationViewType, string Text, Guid GenerationRequestId)
		: HotDesignMessage
	{
		public override bool AlwaysProcess => true;
	}
}
