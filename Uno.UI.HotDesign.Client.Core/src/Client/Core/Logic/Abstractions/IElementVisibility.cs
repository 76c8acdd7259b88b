/*
 * Contract exposing one read-only flag telling whether something is visible.
 */
namespace Uno.UI.HotDesign.Client.Core.Logic.Abstractions;

internal interface IElementVisibility
{
	bool IsVisible { get; }
}
