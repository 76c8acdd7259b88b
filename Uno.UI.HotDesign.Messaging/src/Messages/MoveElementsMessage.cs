using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// A message which moves elements into a new container.
	/// </summary>
	/// <param name="ElementsToMove">The elements to move.</param>
	/// <param name="NewContainer">The container receiving the elements.</param>
	internal sealed record MoveElementsMessage(ElementIdentifierWithPath[] ElementsToMove, ElementIdentifierWithPath NewContainer)
		: BaseRevertibleMessage
	{
		// Where the elements go: the container element, and the index / property named by the last step of its path.
		[System.Text.Json.Serialization.JsonIgnore] public Models.PlacementIdentifier NewPlacement => new()
		{
			Container = NewContainer.Id,
			Index = NewContainer.Path.LastOrDefault()?.Index ?? -1,
			PropertyName = NewContainer.Path.LastOrDefault(p => p.Property is not null)?.Property,
		};

		public override IReadOnlyCollection<string> GetFileNames()
		{
			var paths = new List<string>();

			foreach (var element in ElementsToMove)
			{
				// Blank or whitespace names are skipped; an empty array or all-blank names returns
				// an empty list.
				if (!string.IsNullOrWhiteSpace(element.Id.FileName))
				{
					// Comparison ignores case and keeps the first spelling seen, so "A.xaml" then
					// "a.xaml" yield one entry.
					if (!paths.Contains(element.Id.FileName, StringComparer.OrdinalIgnoreCase))
					{
						paths.Add(element.Id.FileName);
					}
				}
			}

			return paths;
		}

		public override string GetHistoryDescription()
		{
			// Zero elements also takes this branch, giving "Moving 0 elements".
			if (ElementsToMove.Length != 1)
			{
				return $"Moving {ElementsToMove.Length} elements";
			}
			else
			{
				return $"Moving {ElementsToMove[0].Id.ElementTypeName}";
			}
		}
	}
}
