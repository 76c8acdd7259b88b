using System.Collections.Generic;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Messages;

#if !NETFRAMEWORK

internal sealed record NestedPropertiesResponseMessage(
	IReadOnlyList<Uno.UI.HotDesign.Models.PropertyDataHierarchy> PropertyDataHierarchy,
	bool MissingDatatype) : HotDesignMessage;

#endif
