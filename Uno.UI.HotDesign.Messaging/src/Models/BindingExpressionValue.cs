/*
 * Holds one binding markup extension as an immutable record: Binding, x:Bind, or a toolkit
 * AncestorBinding or ItemsControlBinding. TryCreate builds it from a parsed verb and its parameter
 * dictionary, copying each known key into one property. ToXamlValue turns it back into a markup
 * extension and decides the prefix and namespace from BindingType. It uses GetParameterByType to
 * pick which parameters belong to that binding type and drops the ones left unset. ToString and
 * PrintMembers replace the record's generated printing so that the derived flags are listed too.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Models;

internal sealed record BindingExpressionValue : PropertyValueBase
{
	/// <summary>
	/// Returned by PropertyValueType, so this string is the discriminator that marks a serialized
	/// value as a binding.
	/// </summary>
	internal const string SerializedType = "BindingExpression";

	/// <summary>
	/// Stores the verb exactly as it was parsed, so a toolkit verb keeps its own prefix, for
	/// example "tk:AncestorBinding". The toolkit checks below match by suffix, so any prefix is
	/// recognised.
	/// </summary>
	public required string BindingType { get; init; }
	public string? Path { get; init; }
	public string? Mode { get; init; }
	/// <summary>
	/// Set only when TryCreate was given a type resolver that could resolve the name. Otherwise it
	/// stays null even when the markup had an AncestorType.
	/// </summary>
	public TypeOnlyPropertyValue? AncestorType { get; init; }
	public string? UpdateSourceTrigger { get; init; }
	public PropertyValueBase? TargetNullValue { get; init; }
	public PropertyValueBase? Source { get; init; }
	public string? RelativeSource { get; init; }
	public PropertyValueBase? FallbackValue { get; init; }
	public string? ElementName { get; init; }
	public PropertyValueBase? ConverterParameter { get; init; }
	public PropertyValueBase? ConverterLanguage { get; init; }
	public PropertyValueBase? Converter { get; init; }

	/// <inheritdoc />
	public override string PropertyValueType => SerializedType;

	public override XamlValue ToXamlValue()
	{
		// The filtered parameter set is computed once and then used by both branches.
		var values = GetParametersByBindingType();
		if (IsUnoToolkitBindingExpression)
		{
			// The prefix is rebuilt as "utu:" whatever prefix BindingType carried, so
			// "tk:AncestorBinding" is written as "utu:AncestorBinding" and declared with
			// using:Uno.Toolkit.UI. The AncestorBinding suffix is tested first.
			var bindingType = "utu:" + (IsUnoToolkitAncestorBinding ? "AncestorBinding" : "ItemsControlBinding");
			return XamlValue.FromMarkupExtension(bindingType, values, "utu", "using:Uno.Toolkit.UI");
		}
		else
		{
			// Binding and x:Bind keep their verb unchanged, and the "x" prefix is declared with
			// the XAML namespace.
			return XamlValue.FromMarkupExtension(BindingType, values, "x", "http://schemas.microsoft.com/winfx/2006/xaml");
		}
	}

	/// <param name="verb">Binding verb</param>
	/// <param name="parameters">All the parameters of the binding expression</param>
	/// <param name="namespaces">All the namespaces defined on the markup</param>
	/// <param name="typeResolver">The type resolver used to resolve the ancestor type of the binding.</param>
	public static bool TryCreate(
		string verb,
		IReadOnlyDictionary<string, XamlValue>? parameters,
		IReadOnlyDictionary<string, string>? namespaces,
		[NotNullWhen(true)] out BindingExpressionValue? bindingInfo,
		ITypeResolver? typeResolver = null)
	{
		// Assigned before the verb check so the out value is null on the false path, as
		// NotNullWhen(true) promises.
		bindingInfo = null;
		// "Binding" and "x:Bind" must match exactly, while toolkit verbs are accepted by suffix.
		// So "utu:ItemsControlBinding" passes, but "Bind" without its prefix returns false.
		if (verb is not ( "Binding" or "x:Bind") &&
			!verb.EndsWith("AncestorBinding") &&
			!verb.EndsWith("ItemsControlBinding"))
		{
			return false;
		}

		bindingInfo = new BindingExpressionValue { BindingType = verb };

		// Null parameters still count as success and give a binding that has only BindingType, as
		// with "{Binding}".
		if (parameters == null)
		{
			return true;
		}

		// Each known key replaces one property on a new copy made with `with`. Unknown keys are
		// skipped. Because "Path" and "" both set Path, whichever of them is enumerated later
		// wins.
		foreach (var (key, value) in parameters)
		{
			switch (key)
			{
				// The positional first argument arrives under an empty key, so {Binding Foo} gives
				// Path "Foo".
				case "Path" or "": // if no property name was used to define the binding path
					bindingInfo = bindingInfo with { Path = value.ToString() };
					break;
				case "AncestorType":
					// The name is resolved against the markup's namespace declarations. If there
					// is no resolver, or resolution fails, AncestorType is null.
					bindingInfo = bindingInfo with
					{
						AncestorType =
							typeResolver is not null
							&& typeResolver.TryResolveType(value.ToString()!, namespaces, out var type)
								? TypeOnlyPropertyValue.Create(type)
								: null
					};
					break;
				case "Mode":
					bindingInfo = bindingInfo with { Mode = value.ToString() };
					break;
				case "FallbackValue":
					// Value-typed parameters go through ToPropertyValue and keep their structured
					// value; text-like ones such as Mode are stored with ToString.
					bindingInfo = bindingInfo with { FallbackValue = value.ToPropertyValue() };
					break;
				case "TargetNullValue":
					bindingInfo = bindingInfo with { TargetNullValue = value.ToPropertyValue() };
					break;
				case "UpdateSourceTrigger":
					bindingInfo = bindingInfo with { UpdateSourceTrigger = value.ToString() };
					break;
				case "Source":
					bindingInfo = bindingInfo with { Source = value.ToPropertyValue() };
					break;
				case "RelativeSource":
					bindingInfo = bindingInfo with { RelativeSource = value.ToString() };
					break;
				case "ElementName":
					bindingInfo = bindingInfo with { ElementName = value.ToString() };
					break;
				case "Converter":
					bindingInfo = bindingInfo with { Converter = value.ToPropertyValue() };
					break;
				case "ConverterParameter":
					bindingInfo = bindingInfo with { ConverterParameter = value.ToPropertyValue() };
					break;
				case "ConverterLanguage":
					bindingInfo = bindingInfo with { ConverterLanguage = value.ToPropertyValue() };
					break;
			}
		}

		return true;
	}

	public IReadOnlyDictionary<string, XamlValue> GetParametersByBindingType()
	{
		// Unset parameters are first stored as NullValue placeholders, then filtered out here, so
		// only values that were actually set are written. Keys are compared ordinally.
		return GetParameterByType().Where(p => p.Value != XamlValue.NullValue).ToDictionary(p => p.Key, p => p.Value, StringComparer.Ordinal);
	}

	private Dictionary<string, XamlValue> GetParameterByType()
	{
		var parameters = new Dictionary<string, XamlValue>(StringComparer.Ordinal);
		// Path is emitted for every binding type.
		parameters[nameof(Path)] = Path is not null ? XamlValue.FromString(Path) : XamlValue.NullValue;

		switch (BindingType)
		{
			// Only Binding emits ElementName. An ElementName parsed from an x:Bind is kept on the
			// record but is not written back.
			case "Binding":
				parameters[nameof(Mode)] = Mode is not null ? XamlValue.FromString(Mode) : XamlValue.NullValue;
				parameters[nameof(FallbackValue)] = FallbackValue?.ToXamlValue() ?? XamlValue.NullValue;
				parameters[nameof(TargetNullValue)] = TargetNullValue?.ToXamlValue() ?? XamlValue.NullValue;
				parameters[nameof(UpdateSourceTrigger)] = UpdateSourceTrigger is not null ? XamlValue.FromString(UpdateSourceTrigger) : XamlValue.NullValue;
				parameters[nameof(Source)] = Source?.ToXamlValue() ?? XamlValue.NullValue;
				parameters[nameof(RelativeSource)] = RelativeSource is not null ? XamlValue.FromString(RelativeSource) : XamlValue.NullValue;
				parameters[nameof(ElementName)] = ElementName is not null ? XamlValue.FromString(ElementName) : XamlValue.NullValue;
				break;

			case "x:Bind":
				parameters[nameof(Mode)] = Mode is not null ? XamlValue.FromString(Mode) : XamlValue.NullValue;
				parameters[nameof(FallbackValue)] = FallbackValue?.ToXamlValue() ?? XamlValue.NullValue;
				parameters[nameof(TargetNullValue)] = TargetNullValue?.ToXamlValue() ?? XamlValue.NullValue;
				parameters[nameof(UpdateSourceTrigger)] = UpdateSourceTrigger is not null ? XamlValue.FromString(UpdateSourceTrigger) : XamlValue.NullValue;
				parameters[nameof(Source)] = Source?.ToXamlValue() ?? XamlValue.NullValue;
				parameters[nameof(RelativeSource)] = RelativeSource is not null ? XamlValue.FromString(RelativeSource) : XamlValue.NullValue;
				break;

			// For toolkit bindings, AncestorBinding adds only AncestorType beyond Path and the
			// converter parameters. ItemsControlBinding adds nothing.
			default:
				if (BindingType.EndsWith("AncestorBinding"))
				{
					parameters[nameof(AncestorType)] = AncestorType?.ToXamlValue() ?? XamlValue.NullValue;
				}
				break;
		}

		// The three converter parameters are added for every binding type.
		parameters[nameof(Converter)] = Converter?.ToXamlValue() ?? XamlValue.NullValue;
		parameters[nameof(ConverterParameter)] = ConverterParameter?.ToXamlValue() ?? XamlValue.NullValue;
		parameters[nameof(ConverterLanguage)] = ConverterLanguage?.ToXamlValue() ?? XamlValue.NullValue;

		return parameters;
	}

	/// <summary>
	/// These flags are derived from BindingType, so they are left out of JSON and recomputed after
	/// deserialization.
	/// </summary>
	[JsonIgnore]
	public bool IsUnoToolkitBindingExpression => IsUnoToolkitAncestorBinding || IsUnoToolkitItemsControlBinding;
	[JsonIgnore]
	public bool IsUnoToolkitAncestorBinding => BindingType.EndsWith("AncestorBinding");
	[JsonIgnore]
	public bool IsUnoToolkitItemsControlBinding => BindingType.EndsWith("ItemsControlBinding");
	[JsonIgnore]
	public bool IsMicrosoftBindingExpression => BindingType is "Binding" or "x:Bind";

	/// <inheritdoc />
	public override string ToString()
	{
		// Follows the record's own format, "BindingExpressionValue { members }", and adds a space
		// only when members were printed.
		var builder = new System.Text.StringBuilder();
		builder.Append("BindingExpressionValue");
		builder.Append(" { ");
		if (PrintMembers(builder))
		{
			builder.Append(' ');
		}
		builder.Append('}');
		return builder.ToString();
	}

	/// <inheritdoc />
	protected override bool PrintMembers(System.Text.StringBuilder builder)
	{
		// The base members are printed first. The separating comma is added only if the base
		// actually wrote something.
		if (base.PrintMembers(builder))
		{
			builder.Append(", ");
		}

		builder.Append(nameof(BindingType)).Append(" = ");
		builder.Append(BindingType);
		builder.Append(", ");
		builder.Append(nameof(Path)).Append(" = ");
		builder.Append(Path);
		builder.Append(", ");
		builder.Append(nameof(Mode)).Append(" = ");
		builder.Append(Mode);
		builder.Append(", ");
		builder.Append(nameof(AncestorType)).Append(" = ");
		builder.Append(AncestorType);
		builder.Append(", ");
		builder.Append(nameof(UpdateSourceTrigger)).Append(" = ");
		builder.Append(UpdateSourceTrigger);
		builder.Append(", ");
		builder.Append(nameof(TargetNullValue)).Append(" = ");
		builder.Append(TargetNullValue);
		builder.Append(", ");
		builder.Append(nameof(Source)).Append(" = ");
		builder.Append(Source);
		builder.Append(", ");
		builder.Append(nameof(RelativeSource)).Append(" = ");
		builder.Append(RelativeSource);
		builder.Append(", ");
		builder.Append(nameof(FallbackValue)).Append(" = ");
		builder.Append(FallbackValue);
		builder.Append(", ");
		builder.Append(nameof(ElementName)).Append(" = ");
		builder.Append(ElementName);
		builder.Append(", ");
		builder.Append(nameof(ConverterParameter)).Append(" = ");
		builder.Append(ConverterParameter);
		builder.Append(", ");
		builder.Append(nameof(ConverterLanguage)).Append(" = ");
		builder.Append(ConverterLanguage);
		builder.Append(", ");
		builder.Append(nameof(Converter)).Append(" = ");
		builder.Append(Converter);
		builder.Append(", ");
		// The derived flags are printed after the stored properties.
		builder.Append(nameof(IsUnoToolkitBindingExpression)).Append(" = ");
		builder.Append(IsUnoToolkitBindingExpression.ToString());
		builder.Append(", ");
		builder.Append(nameof(IsUnoToolkitAncestorBinding)).Append(" = ");
		builder.Append(IsUnoToolkitAncestorBinding.ToString());
		builder.Append(", ");
		builder.Append(nameof(IsUnoToolkitItemsControlBinding)).Append(" = ");
		builder.Append(IsUnoToolkitItemsControlBinding.ToString());
		builder.Append(", ");
		builder.Append(nameof(IsMicrosoftBindingExpression)).Append(" = ");
		builder.Append(IsMicrosoftBindingExpression.ToString());
		return true;
	}
}
