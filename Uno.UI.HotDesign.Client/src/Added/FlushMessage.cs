// Written from its caller (HotDesignClientHost.GenerateXaml): tells the IDE side that a generation succeeded and pending output can be flushed.
namespace Uno.UI.HotDesign.Messages;

internal sealed record FlushMessage : HotDesignMessage;
