/*
 * Finds the element under a point for designer selection. Unless selectPrevious is set, an already
 * selected element whose actual bounds contain the point wins. Otherwise a hierarchy built from
 * the root and current selection gives the hit list. The result is the last hit or, with
 * selectPrevious, the hit just before the first selected one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Client;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Messages;
using Windows.Foundation;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign
{
	internal static partial class PointExtensions
	{
		public static async Task<FrameworkElement?> GetElementAtPointAsync(this Point point, IHierarchyLogic hierarchyLogic, FrameworkElement rootElement, IReadOnlyList<FrameworkElement>? currentSelection = null, bool selectPrevious = false)
		{
			currentSelection ??= Array.Empty<FrameworkElement>();
			if (!selectPrevious)
			{
				var selectedElement = currentSelection.FirstOrDefault(r => point.WithinActualBounds(r));
				if (selectedElement is not null)
				{
					return selectedElement;
				}
			}

			var hierarchyItem = await hierarchyLogic.CreateHierarchy(rootElement, selectedElements:
				currentSelection.Select(e => e.ToElementIdentifier()).Cast<ElementIdentifierWithPath>().ToList());
			// A missing hierarchy yields null, not the current selection.
			if (hierarchyItem is null)
			{
				return null;
			}

			var newHitElements =
				new List<FrameworkElement>(GetElementsFromHierarchyAtPoint(point, rootElement, hierarchyItem))
					as IReadOnlyList<FrameworkElement>;

			FrameworkElement? newSelected = null;
			FrameworkElement? prev = null;
			foreach (var newHit in newHitElements)
			{
				prev = newSelected;
				newSelected = newHit;

				if (selectPrevious && currentSelection.Contains(newHit))
				{
					if (prev is not null)
					{
						newSelected = prev;
						break;
					}

					// The first hit is selected with no hit before it; clearing the selection
					// stops later matches. So with hits A, B, C, selection {B} returns A and
					// selection {A} returns C.
					currentSelection = Array.Empty<FrameworkElement>();
				}
			}

			return newSelected;
		}
	}

}
