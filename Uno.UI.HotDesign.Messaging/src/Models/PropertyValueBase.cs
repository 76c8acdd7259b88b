/*
 * Serves as the abstract base for property values exchanged as JSON, with
 * PropertyValueBaseConverter attached to choose the concrete record from a type name while
 * reading. SerializeType and DeserializeType map CLR types to names and back, trying keywords
 * first, then KnownXamlTypeConverter, then assembly-qualified names. The FromValue factories turn
 * raw values, XamlValues or existing property values into a record. Equality here rests only on
 * EqualityContract, so records of different runtime types never compare equal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Models
{
	[JsonConverter(typeof(PropertyValueBaseConverter))]
	internal abstract record PropertyValueBase : IEquatable<PropertyValueBase>
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public abstract string PropertyValueType { get; }

		public abstract XamlValue ToXamlValue();

		protected virtual Type EqualityContract => typeof(PropertyValueBase);

		internal static string SerializeType(Type t)
		{
			// string, string[], decimal and object are checked before IsPrimitive because none of
			// them is a primitive type.
			if (t == typeof(string))
			{
				return "string";
			}
			if (t == typeof(string[]))
			{
				return "string[]";
			}
			if (t == typeof(decimal))
			{
				return "decimal";
			}
			if (t == typeof(object))
			{
				return "object";
			}

			if (t.IsPrimitive)
			{
				if (t == typeof(int))
				{
					return "int";
				}
				if (t == typeof(long))
				{
					return "long";
				}
				if (t == typeof(short))
				{
					return "short";
				}
				if (t == typeof(byte))
				{
					return "byte";
				}
				if (t == typeof(bool))
				{
					return "bool";
				}
				if (t == typeof(float))
				{
					return "float";
				}
				if (t == typeof(double))
				{
					return "double";
				}
				if (t == typeof(char))
				{
					return "char";
				}
				if (t == typeof(sbyte))
				{
					return "sbyte";
				}
				if (t == typeof(uint))
				{
					return "uint";
				}
				if (t == typeof(ulong))
				{
					return "ulong";
				}
				if (t == typeof(ushort))
				{
					return "ushort";
				}
			}

			// Reached by types with no keyword, including the primitives IntPtr and UIntPtr, which
			// the list above skips.
			if (KnownXamlTypeConverter.Instance.TryGetKnownTypeName(t, out var typeName))
			{
				return typeName;
			}

			return t.AssemblyQualifiedName
				?? throw new InvalidOperationException($"The type {t} does not have an assembly qualified name");
		}

		/// <summary>
		/// Returning false makes PropertyValueBaseConverter.Write serialize the whole record; an
		/// override returning true is written as an object holding only PropertyValueType and
		/// Value.
		/// </summary>
		internal virtual bool TrySerializeValue([NotNullWhen(true)] out string? serialized)
		{
			serialized = null;
			return false;
		}

		internal static Type DeserializeType(string typeName)
		{
			switch (typeName)
			{
				// This is an explicit handlign of POCOs
				case "string": return typeof(string);
				case "string[]": return typeof(string[]);
				case "object": return typeof(object);
				case "int": return typeof(int);
				case "long": return typeof(long);
				case "short": return typeof(short);
				case "byte": return typeof(byte);
				case "bool": return typeof(bool);
				case "float": return typeof(float);
				case "double": return typeof(double);
				case "decimal": return typeof(decimal);
				case "char": return typeof(char);
				case "sbyte": return typeof(sbyte);
				case "uint": return typeof(uint);
				case "ulong": return typeof(ulong);
				case "ushort": return typeof(ushort);

				// This is an explicit handling of supported value types
				case NullPropertyValue.SerializedType: return typeof(NullPropertyValue);
				case "BindingExpression": return typeof(BindingExpressionValue);
				case MarkupExpressionValue.SerializedType: return typeof(MarkupExpressionValue);
				case ResourcePropertyValue.SerializedType: return typeof(ResourcePropertyValue);
				case "Responsive": return typeof(ResponsivePropertyValues);
				case "Single": return typeof(SinglePropertyValue);
				case "Complex": return typeof(TypeOnlyPropertyValue);
				case "Unset": return typeof(UnsetPropertyValue);

				default:
					if (KnownXamlTypeConverter.Instance.TryResolveType(typeName, out var xamlType))
					{
						return xamlType;
					}

					// Recurses on the wrapped type: "Single;int" drops the 7-character prefix,
					// resolves "int" and returns SinglePropertyValue<int>.
					if (typeName.StartsWith("Single;", StringComparison.Ordinal))
					{
						var valueType = DeserializeType(typeName[7..]);
						return typeof(SinglePropertyValue<>).MakeGenericType(valueType);
					}

					// Type.GetType returns null for an unresolvable name, which then falls back to
					// typeof(object); PropertyValueBaseConverter.Read rejects that with a
					// JsonException because object is not a PropertyValueBase.
					var type = Type.GetType(typeName);
					if (type is null && typeof(PropertyValueBase).Log().IsEnabled(LogLevel.Warning))
					{
						typeof(PropertyValueBase).Log().LogWarning("Unable to deserialize type {typeName}", typeName);
					}
					// This is to work around deserializing unknown inherited records
					// This avoids the application crashing when a new record is added
					// or an known one is somehow not properly deserialized.
					return type ?? typeof(object);
			}
		}

		/// <summary>
		/// Dispatches on the runtime value but converts with the static T, so a XamlValue passed as
		/// object converts with typeof(object). A value that is already a property value is
		/// returned unchanged.
		/// </summary>
		public static PropertyValueBase FromValue<T>(T newValue)
			=> newValue switch
			{
				XamlValue xamlValue => xamlValue.ToPropertyValue(typeof(T)),
				PropertyValueBase propertyValue => propertyValue,
				_ => new SinglePropertyValue<T>(newValue)
			};

		/// <summary>
		/// Builds an untyped SinglePropertyValue and converts it through AsTyped, the same step
		/// PropertyValueBaseConverter.Write applies before serializing.
		/// </summary>
		public static PropertyValueBase FromValue(object? newValue, Type valueType)
			=> new SinglePropertyValue(valueType, newValue).AsTyped();

		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.Append("PropertyValueBase");
			sb.Append(" { ");
			if (PrintMembers(sb))
			{
				sb.Append(' ');
			}
			sb.Append('}');
			return sb.ToString();
		}

		protected virtual bool PrintMembers(StringBuilder builder)
		{
			// Throws InsufficientExecutionStackException rather than overflowing the stack when
			// printing deeply nested values; returning true tells derived PrintMembers methods to
			// add a separator.
			RuntimeHelpers.EnsureSufficientExecutionStack();
			builder.Append("PropertyValueType = ");
			builder.Append(PropertyValueType);
			return true;
		}

		public override int GetHashCode()
		{
			return EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract);
		}

		/// <summary>
		/// Derived Equals methods call this first, so two values must share the same
		/// EqualityContract before any member is compared.
		/// </summary>
		public virtual bool Equals(PropertyValueBase? other)
		{
			return ReferenceEquals(this, other)
				|| (other is not null
					&& EqualityContract == other.EqualityContract);
		}

		protected PropertyValueBase(PropertyValueBase original)
		{
		}

		protected PropertyValueBase()
		{
		}
	}
}
