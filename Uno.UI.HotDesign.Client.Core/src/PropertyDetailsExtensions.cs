/*
 * Shapes PropertyDetails lists in three ways. GroupByCategory drops valueless events and
 * "_Special" entries, then orders the category groups. SummarizeProperties keeps only the
 * properties also found by name in another list and flags values that differ. ResourceTypes
 * derives which types a resource may have to fit a property.
 */
using System.Collections.Immutable;
using Uno.Extensions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;

internal static class PropertyDetailsExtensions
{
	public static IImmutableList<PropertyDetailsGroup> GroupByCategory(this IEnumerable<PropertyDetails> properties)
	{
		// Keys ignore case, so "Layout" and "layout" share one group named by the first spelling
		// seen.
		var categoryGroups = new Dictionary<string, List<PropertyDetails>>(StringComparer.OrdinalIgnoreCase);
		var categoryInsertionOrder = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

		foreach (var property in properties)
		{
			// Filter out event properties with no value
			if (property.Category == "Events" && property.MarkupValue == NullPropertyValue.Instance)
			{
				continue;
			}

			// Skip properties in the "_Special" category
			if (property.Category == "_Special")
			{
				continue;
			}

			// Create category group if it doesn't exist
			if (!categoryGroups.TryGetValue(property.Category, out var group))
			{
				group = new List<PropertyDetails>();
				categoryGroups[property.Category] = group;
				// Reading Count before adding numbers the categories 0, 1, 2… in order of first
				// appearance.
				categoryInsertionOrder[property.Category] = categoryInsertionOrder.Count;
			}

			// Add property to its category group
			group.Add(property);
		}

		// Order categories by their predefined order, then by insertion order
		var builder = ImmutableList.CreateBuilder<PropertyDetailsGroup>();
		// Categories with equal predefined order fall back to the order in which they first
		// appeared.
		foreach (var categoryGroup in categoryGroups
			.OrderBy(g => PropertyOrderingHelper.GetCategoryOrder(g.Key))
			.ThenBy(g => categoryInsertionOrder[g.Key]))
		{
			builder.Add(PropertyDetailsGroup.FromList(categoryGroup.Key, categoryGroup.Value));
		}

		return builder.ToImmutable();
	}

	public static void SummarizeProperties(this IList<PropertyDetails> existing, IReadOnlyCollection<PropertyDetails> other)
	{
		var i = 0;
		// The index advances only for kept entries, because RemoveAt shifts the next entry into
		// position i.
		while (i < existing.Count)
		{
			var source = existing[i];
			// A property matches by name through PropertyNameComparer. Unmatched properties are
			// removed from the existing list.
			var propertyIndex = other.IndexOf(source, PropertyNameComparer.Instance);

			if (propertyIndex == -1)
			{
				existing.RemoveAt(i);
			}
			else
			{
				var otherProperty = other.ElementAt(propertyIndex);
				if (otherProperty is not null)
				{
					existing[i] = source with { MultipleSelection = true };

					if (otherProperty.MarkupValue != source.MarkupValue || otherProperty.RuntimeValue != source.RuntimeValue)
					{
						// When either the markup value or the runtime value differs, the markup
						// value is cleared to NullPropertyValue and the entry is flagged
						// MultipleDifferentValues.
						existing[i] = source with { MultipleDifferentValues = true, MarkupValue = NullPropertyValue.Instance };
					}
				}
				i++;
			}
		}
	}

	public static IReadOnlyList<Type> ResourceTypes(this PropertyDetails property)
	{
		// An object-typed property falls back to DependencyObject as its accepted resource type.
		var supportedTypes = new[] { property.Type != typeof(object) ? property.Type : typeof(DependencyObject) };
		if (property.IsDataTemplateOrSelector)
		{
			// Template properties accept DataTemplate or DataTemplateSelector instead of their
			// declared type.
			supportedTypes = [typeof(DataTemplate), typeof(DataTemplateSelector)];
		}

		if (property.IsContent && !property.IsDataTemplate && !property.IsDataTemplateOrSelector)
		{
			supportedTypes = [.. supportedTypes, typeof(string)];
		}

		if (property.Type == typeof(Uri) || property.Type == typeof(ImageSource))
		{
			// Uri and ImageSource properties also accept strings, so an ImageSource property
			// yields [ImageSource, string].
			supportedTypes = [.. supportedTypes, typeof(string)];
		}

		return supportedTypes;
	}
}
