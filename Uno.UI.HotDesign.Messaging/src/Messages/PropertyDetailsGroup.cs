using System;
using System.Collections.Generic;
using System.Linq;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal record PropertyDetailsGroup(string Category, IReadOnlyList<PropertyDetails> Properties)
{
	/// <summary>
	/// Sorts the properties, then inserts header entries: one templates header before the data
	/// templates, and one header for each run of attached properties that share a XAML class name.
	/// Sorting first keeps each run together, so each class gets a single header.
	/// </summary>
	public static PropertyDetailsGroup FromList(string category, IEnumerable<PropertyDetails> properties)
	{
		// We use the ordering of properties to determine the ordering of applied property changes.
		// So we need to preserve the ordering of attached properties according to the xaml namespace.
		var list = properties
			.Distinct()
			.OrderBy(prop => prop.IsDataTemplate)
			.ThenBy(prop => prop.IsAttachedProperty)
			.ThenBy(prop => prop.IsAttachedProperty ? prop.Name.XamlClassName : null, StringComparer.OrdinalIgnoreCase)
			.ThenBy(prop => prop.Priority)
			.ThenBy(prop => prop.DisplayName, StringComparer.OrdinalIgnoreCase)
			.ToList();

		// Insert a header before each property group
		PropertyDetails? previousProperty = null;
		// The list grows while iterating, so Count is re-read on every pass.
		for (var i = 0; i < list.Count; i++)
		{
			var prop = list[i];

			if (prop != null)
			{
				// previousProperty only ever holds the last inserted header, so a new header is
				// added only when the run changes.
				if (prop.IsDataTemplate && previousProperty?.Name != PropertyDetails.TemplatesHeader.Name)
				{
					var header = PropertyDetails.TemplatesHeader.WithUniqueInstanceId();
					header.Category = prop.Category;

					previousProperty = header;
					list.Insert(i, previousProperty);
					// Step past the shifted property so it is not processed twice.
					i++;
				}
				else if (prop.IsAttachedProperty)
				{
					var xamlClassName = prop.Name.XamlClassName;

					// Attached properties with no class name get no header.
					if (xamlClassName is { Length: > 0 })
					{
						if (previousProperty?.Name != xamlClassName)
						{
							var header = PropertyDetails.AttachedPropertyHeader(xamlClassName).WithUniqueInstanceId();
							header.Category = prop.Category;

							previousProperty = header;
							list.Insert(i, previousProperty);
							i++;
						}
					}
				}
			}
		}

		return new PropertyDetailsGroup(category, [.. list]);
	}
}
