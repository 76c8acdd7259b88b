/*
 * Gives Window an extension method whose body does nothing when called.
 */
namespace Uno.AI.XamlGeneration.Contracts
{
	using System.ComponentModel;
	using Microsoft.UI.Xaml;
	using Windows.Graphics;

	/// <summary>
	/// Keeps the class out of editor completion lists.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static class WindowExtensions
	{
		public static void SetWindowIcon(this Window window)
		{
		}
	}
}
