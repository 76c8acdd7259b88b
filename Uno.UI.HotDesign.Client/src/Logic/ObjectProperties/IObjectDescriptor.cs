using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client.Logic.ObjectProperties;

internal interface IObjectDescriptor
{
	void Clear(Type type = null);
	void GetAllProperties(object forObject, IPropertiesDescriptorSubject subject);
	void UpdateAppFeatures(IAppFeatures appFeatures);

	public IProperty? FindPropertyForObject(object forObject, PropertyName propertyName)
	{
		// Indexed pseudo-names such as `Resources.ThemeDictionaries[Key]` resolve through the
		// unindexed collection property first. If that fails, the lookup falls back to a plain
		// name search.
		if (PropertyName.TryGetCollectionPropertyNameWithIndexFromPseudoPropertyName(propertyName, out var unindexedPropertyName, out var index))
		{
			// The ObjectDescriptor supports resolution of "virtual" properties for collection.
			// For instance, if the `Resources.ThemeDictionaries` is bound, this will allow to resolve
			// a binding for `Resources.ThemeDictionaries[ThemeDictionaryKey]`.

			var collectionProperty = GetPropertyByName(forObject, unindexedPropertyName);
			if (collectionProperty is not null &&
				CollectionPropertiesBuilder.TryGetCollectionPseudoProperty(collectionProperty, propertyName, out var themeDictionaryProertyAtIndex))
			{
				return themeDictionaryProertyAtIndex;
			}
		}

		// The fallback searches every priority, so rare properties are also found here.
		var allProperties = GetAllProperties(forObject, DisplayPriority.Rare);
		return allProperties.FirstOrDefault(p => p.Metadata.Name == propertyName);
	}

	IReadOnlyCollection<IProperty> GetAllProperties(object forObject, DisplayPriority minimalPriority = DisplayPriority.Rare, IPropertyClassifier? classifier = default, IPropertyMetadataUpdater? metadataUpdater = default)
	{
		// Null classifier and metadata updater arguments fall back to the shared default
		// registries.
		var subject = new Subject(minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);

		GetAllProperties(forObject, subject);

		return subject.Properties;
	}

	IReadOnlyCollection<IProperty> GetPropertyGridProperties(object forObject, DisplayPriority minimalPriority = DisplayPriority.Rare, IPropertyClassifier? classifier = default, IPropertyMetadataUpdater? metadataUpdater = default)
	{
		var subject = new SubjectForPropertyGrid(minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);

		GetAllProperties(forObject, subject);

		return subject.Properties;
	}

	IReadOnlyCollection<IProperty> GetPropertiesOfType<T>(FrameworkElement element, DisplayPriority minimalPriority = DisplayPriority.Rare, IPropertyClassifier? classifier = default, IPropertyMetadataUpdater? metadataUpdater = default)
	{
		var subject = new SubjectForType<T>(minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);

		GetAllProperties(element, subject);

		return subject.Properties;
	}

	internal bool TryGetObjectAtPath(
		FrameworkElement root,
		IReadOnlyCollection<ElementSelectionPath> path,
		IAppUpdater appUpdater,
		[NotNullWhen(true)] out object? result)
	{
		// result is the root even when false is returned.
		result = root;
		var foundSelection = root
			.SelectionFromPath(path, appUpdater, this);

		if (foundSelection is null)
		{
			return false;
		}

		// An empty sub-selection means the root element itself is the target.
		if (foundSelection.SubSelection?.Count <= 0)
		{
			// there is no sub-element, we return the selected element
			return true;
		}

		// The deepest segment of the path is the selected object.
		result = foundSelection.SubSelection.Last().Value!;

		return result != null;
	}

	/// <summary>
	/// Find a child object at the supplied index
	/// </summary>
	/// <param name="owner">the object to get the child for</param>
	/// <param name="index">the index of the child</param>
	/// <returns>the child object; null otherwise</returns>
	/// <remarks>
	/// If the provided thing is a collection of some sort (returns a non-null property for GetContentProperty), 
	/// this will attempt to locate a child object of that collection.
	/// Otherwise, this will return a child of the thing passed in (normally a List&lt;object&gt;).
	/// </remarks>
	object? GetObjectByIndex(object owner, int index)
	{
		var contentProperty = GetContentProperty(owner);
		if (contentProperty is not null)
		{
			// This is a collection property

			if (contentProperty.GetValue(owner) is IEnumerable collection)
			{
				// A content property that is not a collection but whose value is enumerable is
				// treated as a single child, so only index 0 resolves it, to the value itself.
				if (!contentProperty.Metadata.IsCollection && index == 0)
				{
					return collection;
				}

				// OfType<object> drops null items, so the index counts only non-null entries. For
				// example, with [a, null, b] an index of 1 returns b.
				var childAtIndex = collection
					.OfType<object>()
					.Skip(index).FirstOrDefault();

				if (childAtIndex is not null)
				{
					return childAtIndex;
				}
			}

			return null;
		}

		// Without a content property, the owner itself is walked when it is enumerable, using the
		// same non-null counting.
		if (owner is IEnumerable otherCollection)
		{
			// we don't have content property for this type, let's treat this as an enumerable and seek out index.

			var collectionChild = otherCollection
				.OfType<object>()
				.Skip(index)
				.FirstOrDefault();

			if (collectionChild is not null)
			{
				return collectionChild;
			}
		}

		return null;
	}

	/// <summary>
	/// Finds the content or collection property within an object, if there is one.
	/// </summary>
	/// <returns>A IProperty representing one of: Content or Items</returns>
	IProperty? GetContentProperty(object owner)
	{
		// Uses tree properties at CommonProperty priority. The first one marked as XAML content
		// wins.
		var treeProperties = GetTreeProperties(owner, DisplayPriority.Common);

		return treeProperties.FirstOrDefault(x => x.Metadata.IsXamlContent);
	}

	/// <summary>
	/// Get the current value of a specific property
	/// </summary>
	/// <returns>tuple containing the owning object (note this is different from the passed-in one if this is an attached property) and the property found</returns>
	(object? value, IProperty? property) GetValueOfPropertyByName(object owner, PropertyName propertyName)
	{
		// Only properties at CommonProperty priority or above are found here, so rarer properties
		// yield a null property.
		var property = GetPropertyByName(owner, propertyName, DisplayPriority.Common);

		var attachedOwner = property?.GetValue(owner);

		// The first item is null both when the property is missing and when its value is null.
		return attachedOwner is not null
			? (attachedOwner, property)
			: (null, property);
	}
	/// <summary>
	/// Takes a <see cref="FrameworkElement"/>, and the selection, and attempts to translate the path
	/// into an <see cref="ElementSelection"/>.
	/// </summary>
	/// <param name="xamlWithNamespaces">XAML of the root element with its namespaces, used to find the elements that relate to the path</param>

	public ElementSelection? ConvertElementIdToElementSelection(in FrameworkElement root, in ElementIdentifier elementIdentifier, in IReadOnlyCollection<ElementSelectionPath>? path, string xamlWithNamespaces)
	{
		// A null or empty path selects the root itself, and the markup is not parsed.
		if (path is not { Count: > 0 })
		{
			// No property path exists, the selected element is the one on the surface

			return ElementSelection.Create(root, elementIdentifier, null);
		}

		// Throws if the markup is not well-formed XML, so the caller must pass complete markup
		// that includes its namespace declarations.
		var currentXElement = System.Xml.Linq.XElement.Parse(xamlWithNamespaces);
		var currentObject = root as object;
		var results = new List<ElementSubSelection>(path.Count);

		foreach (var element in path)
		{
			ElementSubSelection? segment = null;
			if (element.Index is { } index)
			{
				// This is an enumerable index.
				var childAtIndex = GetObjectByIndex(currentObject, index);
				if (childAtIndex is not null)
				{
					// Once the XML trail is lost (set to null below), it stays null for every
					// remaining step. From then on, identifiers come only from the shell's path
					// data.
					if (currentXElement != null)
					{
						var res = GetIdentifierFromXmlByIndex(currentXElement, index);

						if (res is { } reso)
						{
							// Tags the live object with the markup id so later lookups on that
							// object can reach its source element.
							childAtIndex.SetShadowDetails(reso.selectionShadowId);
							var identifier = ElementIdentifier.FromShadowIdentifier(reso.selectionShadowId, childAtIndex.GetType());

							segment = new ElementIndexSubSelection(index, childAtIndex, identifier);
							currentXElement = reso.xElement;
						}
					}

					if (segment is null)
					{
						// We didn't find an adequate xml element, use data that we sent down from the shell
						segment = new ElementIndexSubSelection(index, childAtIndex, element.ElementIdentifier ?? ElementIdentifier.Empty);
						currentXElement = null;
					}
				}
				else
				{
					segment = new ElementIndexSubSelection(index, null, element.ElementIdentifier ?? ElementIdentifier.Empty);
				}
			}

			// A step may carry both an index and a property. The property is then read from the
			// object reached by the previous step, because currentObject only advances at the end
			// of the loop. The property segment replaces the index segment.
			if (element.Property is { } nextChildPropertyName)
			{
				// Sometimes Content can be applied to unnecessarily. Previews should filter out these cases before sending ot the client
				// EG, there shouldn't be a Content scenario applied to a Border.

				var childValue = GetValueOfPropertyByName(currentObject!, nextChildPropertyName);

				if (childValue.property is { } property)
				{
					if (childValue.value is { } value)
					{
						var foundInXml = false;

						if (currentXElement != null)
						{
							var res = GetIdentifierFromXmlByPropertyName(currentXElement, nextChildPropertyName, childValue.property.Metadata.IsXamlContent, childValue.property.Metadata.IsCollection);

							if (res is { } reso)
							{
								// An empty id still advances the XML position, but the segment
								// gets an empty identifier instead of one built from the id.
								if (reso.selectionShadowId is { Length: > 0 })
								{
									(value as object)?.SetShadowDetails(reso.selectionShadowId);

									var identifier = ElementIdentifier.FromShadowIdentifier(reso.selectionShadowId, childValue.value.GetType());

									segment = new ElementPropertySubSelection(currentObject!, property, childValue.value, identifier);
								}
								else
								{
									segment = new ElementPropertySubSelection(currentObject!, property, childValue.value, ElementIdentifier.Empty);
								}

								currentXElement = reso.propertyNameElement;
								foundInXml = true;
							}
						}

						if (!foundInXml)
						{
							// We didn't find an adequate xml element, use data that we sent down from the shell
							segment = new ElementPropertySubSelection(currentObject!, property, value, ElementIdentifier.Empty);
							currentXElement = null;
						}
					}
					else
					{
						// A property with a null value still produces a segment, but currentObject
						// does not move, so the next step applies to the same object.
						segment = new ElementPropertySubSelection(currentObject!, property);
					}
				}
				else
				{
					// We can't get to the required property to update.
					// Do not respond, something is wrong with the query.
					return null;
				}
			}

			if (segment is null)
			{
				// If we hit some wrong path element, we stop the process and return nothing.
				// It's not safe to return anything, because it might bring to bugs, like having the wrong object selected
				// and then having weird behaviors, while a no-result would correctly bring to an error on the shell-side.
				return null;
			}

			results.Add(segment);

			// Only a non-null value becomes the object for the next step. A null child leaves the
			// walk on the current object.
			if (segment?.Value is { } nextObject)
			{
				currentObject = nextObject;
			}
		}

		return ElementSelection.Create(root, elementIdentifier, new EquatableArray<ElementSubSelection>(results.ToArray()));
	}

	private (string selectionShadowId, System.Xml.Linq.XElement xElement)? GetIdentifierFromXmlByIndex(System.Xml.Linq.XElement currentXElement, int index)
	{
		// Positions count child elements only, so text and comments in the markup do not shift the
		// index. This only lines up with the object index when the markup lists children in the
		// same order as the collection.
		var propertyNameElement = currentXElement
			.Elements(ignoreProperties: true)
			.Skip(index)
			.FirstOrDefault();

		// Without a non-empty id, the step is treated as not found in the markup, and the caller
		// drops XML tracking.
		if (TrySelectionShadowId(propertyNameElement, out var selectionShadowId))
		{
			// If we have a found selection id, store it and move onto the next element in the tree.
			return (selectionShadowId, propertyNameElement!);
		}

		return null;
	}

	/// <summary>
	/// Finds a Xaml section that relates to the provided property on the current XElement
	/// </summary>
	private (string selectionShadowId, System.Xml.Linq.XElement propertyNameElement)? GetIdentifierFromXmlByPropertyName(System.Xml.Linq.XElement currentXElement, PropertyName propertyName, bool isXamlContent, bool isCollectionProperty)
	{
		// Builds the property-element name qualified by the current element, used to find an
		// explicitly written property element.
		var xmlName = propertyName.AsPropertyElementXName(currentXElement.Name);

		System.Xml.Linq.XElement? propertyNameElement = null;

		// If we are a node that is isXamlContent, we don't have any more tagging, so just pass on the parent element.

		if (isCollectionProperty)
		{
			// There are two different kinds of collection properties.
			// One where we have an element with Name like Button.Flyout, and the property
			// as direct elements of this property.
			// Another are the add once non-explicit collection properties, like ColumnDefinitions in :

			/*
				<Grid.ColumnDefinitions>
					<ColumnDefinition/>
					<ColumnDefinition/>
				</Grid.ColumnDefinitions>
			 */

			if (currentXElement.Element(xmlName) is { } propertyElement)
			{
				propertyNameElement = propertyElement;
			}
			else if (currentXElement.Descendants() is not null)
			{
				// This means currentXElement has some children and is probably the right one to be selected.
				propertyNameElement = currentXElement;
			}
		}
		else
		{
			// If the property can't be found, and the type of property is Content
			// Then it can be assumed that the XName is not explictly provided in the xml
			// found on disk. This is true for a number of scenarios, for example
			// Border.Child 

			// Don't do it for non-Content, there are cases where we don't want this to happen
			// EG: TextBox.Text

			var xml = currentXElement.Element(xmlName);

			// Only a first node that is an element is taken. If the property element starts with
			// text, or the property is written as an attribute, the lookup falls through.
			if (xml?.FirstNode is System.Xml.Linq.XElement firstXElement)
			{
				propertyNameElement = firstXElement;
			}
			else if (isXamlContent)
			{
				// This is a Xaml content property, we perform a more thorough lookup that the name of the property is actually
				// not explicilty declared.
				// This scanning only reveals the last element of a chain of Xml Namespaced elements.
				// We call it the immediate Xml child.

				propertyNameElement = currentXElement
					.Elements()
					.FirstOrDefault(x => !x.Name.LocalName.Contains('.', StringComparison.OrdinalIgnoreCase));
			}
		}

		// If we have located something, now we need to extract the SXID
		if (propertyNameElement is not null)
		{
			// A missing id is returned as an empty string rather than null, so the element is
			// still used as the new XML position.
			TrySelectionShadowId(propertyNameElement, out var selectionShadowId);

			return
			(
				selectionShadowId ?? string.Empty,
				propertyNameElement
			);
		}

		return null;
	}
	private bool TrySelectionShadowId(System.Xml.Linq.XElement? propertyElement, [NotNullWhen(true)] out string? selectionShadowId)
	{
		// An Sxid attribute that is present but empty counts as no id.
		selectionShadowId = propertyElement?.Attribute("Sxid")?.Value;
		return selectionShadowId?.Length > 0;
	}

	IProperty? GetPropertyByName(object forObject, PropertyName propertyName, DisplayPriority minimalPriority = DisplayPriority.Common, IPropertyClassifier? classifier = default, IPropertyMetadataUpdater? metadataUpdater = default)
	{
		var subject = new SubjectForName(propertyName, minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);

		GetAllProperties(forObject, subject);

		return subject.Properties.FirstOrDefault();
	}

	IReadOnlyCollection<IProperty> GetTreeProperties(object forObject, DisplayPriority minimalPriority = DisplayPriority.Common, IPropertyClassifier? classifier = default, IPropertyMetadataUpdater? metadataUpdater = default)
	{
		// The cache is used only when all arguments are defaults. It is keyed by descriptor and
		// runtime type, so the first instance seen for a type fixes the tree-property list for
		// every later instance of that type.
		if (classifier == null && metadataUpdater == null && minimalPriority == DisplayPriority.Common)
		{
			var type = forObject.GetType();

			if (ObjectDescriptorPropertyCache.TryGetTreeProperties(this, type, out var cached))
			{
				return cached;
			}

			return ObjectDescriptorPropertyCache.GetOrAddTreeProperties(
				this,
				type,
				() =>
				{
					var subject = new SubjectForTree(DisplayPriority.Common, PropertyClassifierRegistry.Default, PropertyMetadataRegistry.Default);

					GetAllProperties(forObject, subject);

					return subject.Properties;
				});
		}

		var subject = new SubjectForTree(minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);

		GetAllProperties(forObject, subject);

		return subject.Properties;
	}

	internal static IProperty? GetCachedContentProperty(DependencyObject element, IObjectDescriptor objectDescriptor)
		=> ObjectDescriptorPropertyCache.GetCachedContentProperty(element, objectDescriptor);
	/// <summary>
	/// Clears the static dependency property cache to prevent memory leaks across applications.
	/// Allows to clear only a given type, which is useful to target singletons, like I18nServiceExtension.
	/// </summary>
	/// <param name="type">The type of object to remove</param>
	internal static void ClearPropertyCaches(Type? type = null)
	{
		// A null descriptor clears cached entries for all descriptors. A null type clears all
		// types.
		ObjectDescriptorPropertyCache.Clear(null, type);
	}

	internal static void ClearPropertyCaches(IObjectDescriptor descriptor, Type? type = null)
	{
		ObjectDescriptorPropertyCache.Clear(descriptor, type);
	}

	IReadOnlyCollection<IProperty> GetTemplateCandidateProperties(object forObject, DisplayPriority minimalPriority = DisplayPriority.Rare, IPropertyClassifier? classifier = default, IPropertyMetadataUpdater? metadataUpdater = default)
	{
		var subject = new SubjectForTemplateCandidate(minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);

		GetAllProperties(forObject, subject);

		return subject.Properties;
	}

	IReadOnlyCollection<IProperty> GetTemplateProperties(object forObject, DisplayPriority minimalPriority = DisplayPriority.Rare, IPropertyClassifier? classifier = default, IPropertyMetadataUpdater? metadataUpdater = default)
	{
		var subject = new SubjectForTemplate(minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);

		GetAllProperties(forObject, subject);

		return subject.Properties;
	}

	IReadOnlyCollection<IProperty> GetTemplateSelectorProperties(object forObject, DisplayPriority minimalPriority = DisplayPriority.Rare, IPropertyClassifier? classifier = default, IPropertyMetadataUpdater? metadataUpdater = default)
	{
		var subject = new SubjectForTemplateSelector(minimalPriority, classifier ?? PropertyClassifierRegistry.Default, metadataUpdater ?? PropertyMetadataRegistry.Default);

		GetAllProperties(forObject, subject);

		return subject.Properties;
	}

	/// <summary>
	/// Collects pushed properties, filtering by priority and by the subclass rule in IsMatch.
	/// Metadata is updated and classified before the property is stored.
	/// </summary>
	private class Subject : IPropertiesDescriptorSubject
	{
		private DisplayPriority _minimalPriority;
		private IPropertyClassifier _classifier;
		private IPropertyMetadataUpdater _metadataUpdater;
		private readonly List<IProperty> _properties;

		public Subject(DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
		{
			_minimalPriority = minimalPriority;
			_classifier = classifier;
			_metadataUpdater = metadataUpdater;

			_properties = [];
		}

		public IReadOnlyCollection<IProperty> Properties => _properties;

		public void PushDescriptor(IPropertiesDescriptor descriptor)
		{
			descriptor.ExtractProperties(this);
		}

		public void PushProperty(IProperty property)
		{
			if (IsMatch(property))
			{
				_metadataUpdater.UpdateMetadata(property);
				_classifier.ClassifyProperty(property, "Miscellaneous", DisplayPriority.Common);
				// Duplicates are decided by the full name, so the first descriptor to push a name
				// wins and later ones are dropped. The metadata update and classification above
				// still run on the dropped copies.
				if (!_properties.Exists(x => x.Metadata.Name == property.Metadata.Name))
				{
					// Runs only for a property that is not yet listed. When an attached property
					// shares its short name with a plain property already collected, its priority
					// is raised to CommonProperty. It has already passed IsMatch, so this change
					// affects how it is shown, not whether it is kept.
					if (_properties.Exists(x => x.Metadata.Name.Name == property.Metadata.Name.Name && !x.Metadata.IsAttachedProperty && property.Metadata.IsAttachedProperty))
					{
						// We found an property that is a simple Property equivalent to an Attached Property that we already have, they are too similar
						// Let's artificially move the Attached Property to a Common one.
						property.Metadata.DisplayPriority = DisplayPriority.Common;
					}

					_properties.Add(property);
				}
			}

		}

		protected virtual bool IsMatch(IProperty property)
		{
			// A property is kept when its priority value does not exceed the threshold, so a
			// higher threshold lets more properties through.
			return property.Metadata.DisplayPriority <= _minimalPriority;
		}

	}

	private sealed class SubjectForTree : Subject
	{
		public SubjectForTree(DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
			: base(minimalPriority, classifier, metadataUpdater)
		{
		}

		protected override bool IsMatch(IProperty property)
		{
			// Only properties flagged as tree properties are kept, on top of the priority filter.
			return property.Metadata.IsTreeProperty && base.IsMatch(property);
		}
	}

	private sealed class SubjectForPropertyGrid : Subject
	{
		public SubjectForPropertyGrid(DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
		: base(minimalPriority, classifier, metadataUpdater)
		{
		}

		protected override bool IsMatch(IProperty property)
		{
			return base.IsMatch(property);
		}
	}

	private sealed class SubjectForType<T> : Subject
	{
		public SubjectForType(DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
		: base(minimalPriority, classifier, metadataUpdater)
		{
		}

		protected override bool IsMatch(IProperty property)
		{
			// Keeps properties whose declared type can be assigned to T, so a property typed as a
			// base of T is excluded.
			return base.IsMatch(property) && typeof(T).IsAssignableFrom(property.Metadata.Type);
		}
	}

	private sealed class SubjectForName : Subject
	{
		private readonly PropertyName _propertyName;

		public SubjectForName(PropertyName propertyName, DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
		: base(minimalPriority, classifier, metadataUpdater)
		{
			_propertyName = propertyName;
		}

		protected override bool IsMatch(IProperty property)
		{
			return property.Metadata.Name == _propertyName && base.IsMatch(property);
		}
	}

	private sealed class SubjectForTemplateCandidate : Subject
	{
		public SubjectForTemplateCandidate(DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
		: base(minimalPriority, classifier, metadataUpdater)
		{
		}

		protected override bool IsMatch(IProperty property)
		{
			return
				base.IsMatch(property) &&
				(property.Metadata.Type == typeof(object) ||
				property.Metadata.Type.IsAssignableTo(typeof(DataTemplate)) ||
				property.Metadata.Type.IsAssignableTo(typeof(DataTemplateSelector)));
		}
	}

	private sealed class SubjectForTemplate : Subject
	{
		public SubjectForTemplate(DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
		: base(minimalPriority, classifier, metadataUpdater)
		{
		}

		protected override bool IsMatch(IProperty property)
		{
			return property.Metadata.Type.IsAssignableTo(typeof(DataTemplate)) && base.IsMatch(property);
		}
	}

	private sealed class SubjectForTemplateSelector : Subject
	{
		public SubjectForTemplateSelector(DisplayPriority minimalPriority, IPropertyClassifier classifier, IPropertyMetadataUpdater metadataUpdater)
		: base(minimalPriority, classifier, metadataUpdater)
		{
		}

		protected override bool IsMatch(IProperty property)
		{
			return property.Metadata.Type.IsAssignableTo(typeof(DataTemplateSelector)) && base.IsMatch(property);
		}
	}
}
