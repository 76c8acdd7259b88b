/*
 * Holds a markup-extension value as plain strings so it can travel as JSON under the type name
 * "Markup": a verb, parameters flattened to "Key=Value" or bare positional entries, and a
 * namespace map. Create flattens a XamlValue parameter dictionary into that string array, and
 * ToXamlValue splits the array back into a dictionary for XamlValue.FromMarkupExtension. Equality,
 * hashing, printing, copying and deconstruction each cover Verb, Parameters and Namespaces in that
 * order, after the base members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Models
{
	internal sealed record MarkupExpressionValue : PropertyValueBase, IEquatable<MarkupExpressionValue>
	{
		internal new const string SerializedType = "Markup";

		public MarkupExpressionValue(
			string Verb,
			string[]? Parameters,
			IReadOnlyDictionary<string, string> Namespaces
			)
		{
			this.Verb = Verb;
			this.Parameters = Parameters;
			this.Namespaces = Namespaces;
		}

		protected override Type EqualityContract => typeof(MarkupExpressionValue);

		public string Verb { get; init; }

		public string[]? Parameters { get; init; }

		public IReadOnlyDictionary<string, string> Namespaces { get; init; }

		public override string PropertyValueType => SerializedType;

		/// <summary>
		/// Entries under the empty key are positional and keep only their value text, while the
		/// others become "Key=Value"; for example, {"": "Foo", "Mode": "TwoWay"} gives the entries
		/// "Foo" and "Mode=TwoWay". A null or empty dictionary leaves Parameters null.
		/// </summary>
		public static MarkupExpressionValue Create(string verb, IReadOnlyDictionary<string, XamlValue>? parameters, IReadOnlyDictionary<string, string>? namespaces)
		{
			return new MarkupExpressionValue(
				verb,
				Parameters: parameters is { Count: > 0 } ? parameters.Select(kvp => kvp.Key == string.Empty ? kvp.Value.ToString() : $"{kvp.Key}={kvp.Value}").ToArray() : null,
				Namespaces: namespaces
			);
		}

		public override XamlValue ToXamlValue()
		{
			// Keys must be distinct under ordinal comparison, because ToDictionary throws on a
			// duplicate key, such as two positional entries. A null Parameters short-circuits the
			// whole chain and passes null.
			return XamlValue.FromMarkupExtension(
				Verb,
				Parameters?.Select(parameter =>
				{
					// Splitting at most once keeps any later '=' in the value, so "Path=A=B"
					// yields key "Path" and value "A=B". A part with no '=' becomes a positional
					// entry under the empty key.
					var parts = parameter.Split(['='], 2);

					return parts.Length == 1
						? new KeyValuePair<string, XamlValue>(string.Empty, XamlValue.FromString(parts[0]))
						: new KeyValuePair<string, XamlValue>(parts[0], parts[1]);
				})
				.ToDictionary(StringComparer.Ordinal)
			);
		}

		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.Append("MarkupExpressionValue");
			sb.Append(" { ");
			if (PrintMembers(sb))
			{
				sb.Append(' ');
			}
			sb.Append('}');
			return sb.ToString();
		}

		protected override bool PrintMembers(StringBuilder builder)
		{
			if (base.PrintMembers(builder))
			{
				builder.Append(", ");
			}
			builder.Append("Verb = ");
			builder.Append(Verb);
			builder.Append(", Parameters = ");
			builder.Append(Parameters);
			builder.Append(", Namespaces = ");
			builder.Append(Namespaces);
			return true;
		}

		public override int GetHashCode()
		{
			var hashCode = base.GetHashCode();
			hashCode = (hashCode * -1521134295) + EqualityComparer<string>.Default.GetHashCode(Verb);
			hashCode = (hashCode * -1521134295) + EqualityComparer<string[]?>.Default.GetHashCode(Parameters);
			hashCode = (hashCode * -1521134295) + EqualityComparer<IReadOnlyDictionary<string, string>>.Default.GetHashCode(Namespaces);
			return hashCode;
		}

		public bool Equals(MarkupExpressionValue? other)
		{
			return ReferenceEquals(this, other)
				|| (base.Equals(other)
					&& EqualityComparer<string>.Default.Equals(Verb, other.Verb)
					&& EqualityComparer<string[]?>.Default.Equals(Parameters, other.Parameters)
					&& EqualityComparer<IReadOnlyDictionary<string, string>>.Default.Equals(Namespaces, other.Namespaces));
		}

		/// <summary>
		/// Used by with-expressions; it assigns references, so the copy shares the same Parameters
		/// array and Namespaces map.
		/// </summary>
		private MarkupExpressionValue(MarkupExpressionValue original)
			: base(original)
		{
			Verb = original.Verb;
			Parameters = original.Parameters;
			Namespaces = original.Namespaces;
		}

		public void Deconstruct(out string Verb, out string[]? Parameters, out IReadOnlyDictionary<string, string> Namespaces)
		{
			Verb = this.Verb;
			Parameters = this.Parameters;
			Namespaces = this.Namespaces;
		}
	}
}
