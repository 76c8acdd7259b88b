// The designer message contract; the broker (Uno.UI.HotDesign.MessageRouting) finds message types in this interface's assembly.
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Messages;

internal interface IHotDesignMessage : IMessage
{
	int SenderId { get; set; }
	int ProcessSenderId { get; set; }
	string MessageName { get; }
	bool AlwaysProcess { get; }
	TimeSpan? ThrottleTime { get; }
	long MessageId { get; }
	bool RequiresServerProcessing { get; }
}

/// <summary>A message that carries nothing but its name.</summary>
internal abstract record ITextOnlyCommand : HotDesignMessage;
