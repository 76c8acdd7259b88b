/*
 * Gives each hot-design message the fixed scope "HotDesign", a name taken from its runtime type,
 * and a process-wide increasing id set at construction. Derived messages override the processing
 * and throttling defaults.
 */
using System;
using System.Text.Json.Serialization;
using System.Threading;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Messages;

internal abstract record HotDesignMessage : IHotDesignMessage
{
	protected static readonly TimeSpan DefaultThrottleTime = TimeSpan.FromMilliseconds(250);
	
	private string _name;
	private static long _messageId;

	/// <inheritdoc />
	public string Scope => "HotDesign";

	/// <inheritdoc />
	public int SenderId { get; set; }

	/// <inheritdoc />
	public int ProcessSenderId { get; set; }

	/// <inheritdoc />
	string IMessage.Name => MessageName;

	/// <inheritdoc />
	public string MessageName => _name ??= GetType().Name;

	/// <inheritdoc />
	[JsonIgnore]
	public virtual bool AlwaysProcess => false;

	/// <inheritdoc />
	[JsonIgnore]
	public virtual TimeSpan? ThrottleTime => default;

	public long MessageId { get; init; }

	public virtual bool RequiresServerProcessing => false;
	
	protected HotDesignMessage()
	{
		// Interlocked makes ids unique across threads, and the first id is 1.
		MessageId = Interlocked.Increment(ref _messageId);
	}
}
