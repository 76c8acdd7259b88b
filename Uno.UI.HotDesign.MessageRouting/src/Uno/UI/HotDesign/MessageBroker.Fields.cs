// The part of MessageBroker its other parts use but no file declared: the registration manager field and the tooling tracker's broker.
namespace Uno.UI.HotDesign;

internal sealed partial class MessageBroker
{
	private readonly MessageRegistrationManager _registrationManager;

	private sealed partial class ToolingOptionTracker(MessageBroker broker)
	{
		private readonly MessageBroker _broker = broker;
	}
}
