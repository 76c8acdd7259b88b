/*
 * Declares a Window extension method, hidden from IntelliSense, whose body is empty.
 */
using System.ComponentModel;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Previews
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static class WindowExtensions
	{
		public static void SetWindowIcon(this Window window)
		{
		}
	}
}
