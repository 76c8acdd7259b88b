/*
 * Carries changed hot-design settings, keeping the base message's processing and throttling
 * defaults.
 */
using Uno.UI.HotDesign;

namespace Uno.UI.HotDesign.Messages;

internal sealed record HotDesignSettingsChangedMessage(HotDesignSettings Settings) 
	: HotDesignMessage;
