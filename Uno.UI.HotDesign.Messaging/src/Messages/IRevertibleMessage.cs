/*
 * A contract for revertible messages: the file names involved, a history description, and whether
 * it can be globbed with the previous message.
 */
using System.Collections.Generic;

namespace Uno.UI.HotDesign.Messages;

internal interface IRevertibleMessage
{
	IReadOnlyCollection<string> GetFileNames();
	string GetHistoryDescription();
	bool CanBeGlobbed(IRevertibleMessage previousMessage);
}
