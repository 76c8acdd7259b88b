using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// Identifier of an element including a <see cref="ElementSelectionPath"/> to navigate inside a collection property of some element.
	/// </summary>
	/// <param name="Id">The identifier of the root element (i.e. a FileLocId)</param>
	/// <param name="Path">The path to the element or element property inside the root element</param>
	[DebuggerTypeProxy(typeof(ElementIdentifierWithPathDebuggerProxy))]
	[DebuggerDisplay("{DebugString(),nq}")]
	internal sealed record ElementIdentifierWithPath(ElementIdentifier Id, IReadOnlyList<ElementSelectionPath> Path)
	{
		public ElementIdentifierWithPath(ElementIdentifier id) : this(id, Array.Empty<ElementSelectionPath>()) { }

		public ElementIdentifierWithPath() : this(ElementIdentifier.Empty, Array.Empty<ElementSelectionPath>()) { }

		[JsonIgnore]
		public bool IsEmptyPath => Path.Count == 0;

		public static implicit operator ElementIdentifierWithPath(ElementIdentifier id)
		{
			return new ElementIdentifierWithPath(id);
		}

		/// <summary>
		/// Returns a new identifier whose path is one longer, e.g. [A] + B gives [A, B]. The left
		/// operand is left unchanged.
		/// </summary>
		public static ElementIdentifierWithPath operator +(ElementIdentifierWithPath identifierWithPath, ElementSelectionPath path)
		{
			var rootId = identifierWithPath.Id;
			var currentCollection = identifierWithPath.Path;
			var currentLength = currentCollection.Count;

			var buffer = new ElementSelectionPath[1 + currentLength];
			var index = 0;

			foreach (var p in currentCollection)
			{
				buffer[index++] = p;
			}

			buffer[index] = path;

			return new ElementIdentifierWithPath(rootId, buffer.ToArray());
		}

		// This operator is used to decay a targeted collection item to the property of an element that contains the collection.
		public static ElementIdentifierWithPath operator -(ElementIdentifierWithPath identifierWithPath, int numberToSubtract) => new ElementIdentifierWithPath(identifierWithPath.Id, identifierWithPath.Path.Slice(..^numberToSubtract));

		[JsonIgnore]
		public ElementIdentifier SelectionIdentifier
		{
			get
			{
				var selectionElement = IsEmptyPath ? Id : Path.Last().ElementIdentifier;

				if (selectionElement is not null)
				{
					return selectionElement;
				}

				// Only reached with a non-empty path whose last entry has no element identifier.
				var lastPath = Path.Last();

				if (lastPath?.Property is null)
				{
					return Id;
				}

				// Get the last path that targets an element rather than a property.
				var elementSelectionPath = Path
					.LastOrDefault(x => x.Property is null);

				if (elementSelectionPath is null)
				{
					return Id;
				}

				return elementSelectionPath.ElementIdentifier!;
			}
		}

		[JsonIgnore]
		public bool IsTargetingCollectionItem
		{
			get
			{
				// An empty path gives -1, so the result is false. It is true only when the last
				// entry has an Index.
				var isCollectionItem = this.Path?.Count - 1 is int indexOfCollectionItem
						&& indexOfCollectionItem >= 0
						&& this.Path[indexOfCollectionItem] is { } path
						&& path.Index is not null;

				return isCollectionItem;
			}
		}

		[JsonIgnore]
		public PropertyName? SelectionProperty => IsEmptyPath ? null : Path.LastOrDefault(x => x.Property is not null && x.Index is null)?.Property;

		/// <summary>
		/// Replaces the record's generated equality, which would compare the Path lists by
		/// reference. Here entries are compared one by one, in order.
		/// </summary>
		public bool Equals(ElementIdentifierWithPath? idWithPath)
		{
			if (idWithPath is not null)
			{
				var id = (ElementIdentifierWithPath)idWithPath;

				// Check if the path's match to see if the object is identical.
				if (object.Equals(this.Id, id.Id) && this.Path.Count == id.Path.Count)
				{
					// Check if each element is equal in the collection.
					return this
						.Path
						.Select((p, idx) => (p, Index: idx))
						.All(paths => paths.p.Equals(id.Path[paths.Index]));
				}
			}

			return false;
		}

		/// <summary>
		/// Uses only Id and path length, so identifiers that Equals treats as equal always hash
		/// alike.
		/// </summary>
		public override int GetHashCode() => HashCode.Combine(Id, Path?.Count ?? 0);

		internal string DebugString()
		{
			if (IsEmptyPath)
			{
				return $"{Id}";
			}

			var debugBuilder = string.Join("/", Path);

			return $"{Id} -> {debugBuilder}";
		}

		internal class ElementIdentifierWithPathDebuggerProxy
		{
			private readonly ElementIdentifierWithPath _target;

			public ElementIdentifierWithPathDebuggerProxy(ElementIdentifierWithPath target)
			{
				_target = target;
			}

			public ElementIdentifier Id => _target.Id;

			public ElementSelectionPath[] Path => _target.Path.ToArray();
		}
	}
}
