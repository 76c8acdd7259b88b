/*
 * Carries selection across a hot reload of an element. CaptureState runs on the old element and
 * stores its selection identifier and its own identity in the state bag. RestoreState then runs on
 * the replacement: it reapplies the identifier, raises SelectedElementUpdated so listeners can
 * swap elements, and links the old identity to the new one.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Logic.Selection;

internal class SelectionUpdateHandler
{
	/// <summary>
	/// Set on each selected element to record the identifier it was selected under. The default is
	/// the type's default value, so an element that was never marked reads as null.
	/// </summary>
	public static DependencyProperty HotDesignSelectedElementIdentifierProperty { get; }
		= DependencyProperty.RegisterAttached(
			"HotDesignSelectedElementIdentifier",
			typeof(ElementIdentifier),
			typeof(SelectionUpdateHandler),
			new PropertyMetadata(default(ElementIdentifier)));

	public static ElementIdentifier GetHotDesignSelectedElementIdentifier(FrameworkElement obj)
		=> (ElementIdentifier)obj.GetValue(HotDesignSelectedElementIdentifierProperty);

	public static void SetHotDesignSelectedElementIdentifier(FrameworkElement obj, ElementIdentifier value)
		=> obj.SetValue(HotDesignSelectedElementIdentifierProperty, value);

	public static void ClearHotDesignSelectedElementIdentifier(FrameworkElement obj)
		=> obj.ClearValue(HotDesignSelectedElementIdentifierProperty);

	private const string SelectedElementIdentifierKeyName = "HotDesignSelectedElementIdentifier";
	private const string OldIdentifierKeyName = "HotDesignOldIdentifier";

	public static event EventHandler<(FrameworkElement Element, ElementIdentifier Identifier)>? SelectedElementUpdated;


	public static void CaptureState(FrameworkElement oldElement, IDictionary<string, object> stateBag, Type[] updatedTypes)
	{
		// Save selection info
		var previousSelectedElementIdentifier = GetHotDesignSelectedElementIdentifier(oldElement);
		// Unselected elements add no selection key, so RestoreState skips the reselection step for
		// them.
		if (previousSelectedElementIdentifier is not null)
		{
			stateBag[SelectedElementIdentifierKeyName] = previousSelectedElementIdentifier;
		}

		// Save old element information.
		stateBag[OldIdentifierKeyName] = oldElement.ToElementIdentifier();
	}

	/// <summary>
	/// All the work is synchronous and the returned task is already complete.
	/// </summary>
	public static Task RestoreState(FrameworkElement newElement, IDictionary<string, object> stateBag, Type[] updatedTypes)
	{
		if (stateBag.TryGetValue(SelectedElementIdentifierKeyName, out var selectionObj) &&
			 selectionObj is ElementIdentifier id)
		{
			SetHotDesignSelectedElementIdentifier(newElement, id);
			// Raised with a null sender after the attached value is set, so handlers already see
			// the new element marked.
			SelectedElementUpdated?.Invoke(null, (newElement, id));
		}

		if (stateBag.TryGetValue(OldIdentifierKeyName, out var oldIdentityObj) &&
			oldIdentityObj is ElementIdentifier oldIdentity &&
			oldIdentityObj != ElementIdentifier.Empty)
		{
			var newIdentity = newElement.ToElementIdentifier();

			//Update old element identifier to prepare InvalidateLocalProperty of the same element
			oldIdentity.InvalidateBy(newIdentity);
		}

		return Task.CompletedTask;
	}
}
