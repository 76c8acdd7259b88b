/*
 * Contract for a named handler that asynchronously processes the messages it lists by name.
 */
using System.Threading.Tasks;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign;

internal interface IHotDesignMessageHandler
{
	string HotDesignHandlerName { get; }
	string[] SupportedMessageNames { get; }

	Task ProcessMessage(IHotDesignMessage message);

	bool IsActive => true;

	string GetFullName()
	{
		// Produces a label such as "Name (A, B)" from the handler name and its comma-joined
		// message names.
		var types = string.Join(", ", SupportedMessageNames);
		return $"{HotDesignHandlerName} ({types})";
	}
}
