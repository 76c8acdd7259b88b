/*
 * Immutable tree of property rows, where each node carries a name, display name, text value, CLR
 * type, read-only flag and child nodes. A null name, value or child list is replaced with an empty
 * string or empty array, so those members are never null.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Models
{
	[System.ComponentModel.Bindable(true)]
	public sealed class PropertyDataHierarchy
	{
		public PropertyDataHierarchy(string name, string displayName, string value, Type type, IReadOnlyList<PropertyDataHierarchy> children, bool isReadonly = false)
		{
			Name = name ?? string.Empty;
			DisplayName = displayName;
			IsReadonly = isReadonly;
			Value = value ?? string.Empty;
			Type = type;
			Children = children ?? Array.Empty<PropertyDataHierarchy>();
		}

		public string Name { get; }

		public string DisplayName { get; }

		public bool IsReadonly { get; }

		public string Value { get; }

		[JsonConverter(typeof(TypeJsonConverter))]
		public Type Type { get; }

		public IReadOnlyList<PropertyDataHierarchy> Children { get; }

		/// <summary>
		/// Builds a new read-only "Loading..." placeholder node on every access, with an empty
		/// value, string type and no children.
		/// </summary>
		public static PropertyDataHierarchy Loading => new PropertyDataHierarchy(nameof(Loading) + "...", nameof(Loading) + "...", string.Empty, typeof(string), isReadonly: true, children: Array.Empty<PropertyDataHierarchy>());
	}

}
