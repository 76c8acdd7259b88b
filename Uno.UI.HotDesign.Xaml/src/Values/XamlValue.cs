using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Uno.UI.HotDesign.Xaml.Internal;

namespace Uno.UI.HotDesign.Xaml.Values
{
	/// <summary>
	/// Represents a strong-typed value of a XAML property.
	/// </summary>
	internal abstract record XamlValue
	{
		public abstract bool IsPropertyValue { get; }

		public abstract string ToXamlString();

		public virtual System.Collections.Generic.IReadOnlyDictionary<string, string>? Namespaces => null;

		/// <summary>
		/// Implemented for conversions from string
		/// </summary>
		public static implicit operator XamlValue(string value)
			=> FromString(value);

		/// <summary>
		/// Hashing and equality both use the ordinal ToString text, so derived types must keep
		/// ToString deterministic for equal values.
		/// </summary>
		public override int GetHashCode() => ToString().GetHashCode(StringComparison.Ordinal);

		public virtual bool Equals(XamlValue? obj)
			=> obj is not null && string.Equals(ToString(), obj.ToString(), StringComparison.Ordinal);

		/// <summary>
		/// The null value
		/// </summary>
		public static XamlValue NullValue { get; } = FromMarkupExtension("x:Null", (IReadOnlyDictionary<string, XamlValue>?)null, "x", "http://schemas.microsoft.com/winfx/2006/xaml");

		private sealed record XamlBindingExpressionValue : XamlMarkupExtensionValue
		{
			public XamlBindingExpressionValue(string verb, IReadOnlyDictionary<string, XamlValue>? parameters, IReadOnlyDictionary<string, string>? namespaces) : base(verb, parameters, namespaces)
			{
			}

			protected override Type EqualityContract => typeof(XamlBindingExpressionValue);

			public override string ToString()
			{
				// A Binding or x:Bind whose only parameter is Path uses the short form: Path=Name
				// is written "{Binding Name}".
				if (Parameters != null && Parameters.Count == 1 && Parameters.TryGetValue("Path", out var pathValue))
				{
					var pathString = QuoteIfNeeded(pathValue);
					return $"{{{Verb} {pathString}}}";
				}

				return base.ToString();
			}

			private XamlBindingExpressionValue(XamlBindingExpressionValue original) : base(original)
			{
			}

			protected override bool PrintMembers(StringBuilder builder) => base.PrintMembers(builder);

			public override int GetHashCode() => base.GetHashCode();

			public bool Equals(XamlBindingExpressionValue? other)
				=> ReferenceEquals(this, other) || base.Equals(other);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal sealed record XamlElementValue : XamlValue
		{
			private readonly Type _type;
			private readonly string? _prefix;
			private readonly IReadOnlyDictionary<string, string>? _namespaces;

			public XamlElementValue(object value, Type type)
			{
				_type = type;

				var namespaceUri = NamespaceHelper.GetNamespaceUri(type.Namespace);
				// Types in the default presentation namespace are written without a prefix. Any
				// other namespace gets a generated prefix, and that single prefix is reported as
				// the value's namespace.
				if (namespaceUri != null && namespaceUri != "http://schemas.microsoft.com/winfx/2006/xaml/presentation")
				{
					_prefix = NamespaceHelper.GeneratePrefix(namespaceUri);
					_namespaces = new Dictionary<string, string>(StringComparer.Ordinal) { { _prefix, namespaceUri } };
				}
			}

			protected override Type EqualityContract => typeof(XamlElementValue);

			/// <summary>
			/// Only an empty element of the type is written, for example "&lt;Button /&gt;" or
			/// "&lt;p:Grid /&gt;".
			/// </summary>
			public override string ToXamlString()
			{
				return _prefix is null
					? $"<{_type.Name} />"
					: $"<{_prefix}:{_type.Name} />";
			}

			public override string ToString()
			{
				return ToXamlString();
			}

			public override System.Collections.Generic.IReadOnlyDictionary<string, string>? Namespaces => _namespaces;

			public override bool IsPropertyValue => false;

			protected override bool PrintMembers(StringBuilder builder) => base.PrintMembers(builder);
		}

		/// <summary>
		/// Create an instance of a XamlValue for a complex object
		/// </summary>
		public static XamlValue FromComplexObject<T>(T value) => value is null ? NullValue : new XamlElementValue(value, typeof(T));

		/// <summary>
		/// Create an instance of a XamlValue for a complex object
		/// </summary>
		public static XamlValue FromComplexObject(object value, System.Type? type = null) => value is null ? NullValue : new XamlElementValue(value, type ?? value.GetType());

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal record XamlMarkupExtensionValue : XamlValue
		{
			private readonly string _verb;
			private readonly IReadOnlyDictionary<string, XamlValue>? _parameters;
			private readonly IReadOnlyDictionary<string, string>? _namespaces;

			protected override Type EqualityContract => typeof(XamlMarkupExtensionValue);

			public override int GetHashCode() => base.GetHashCode();

			public virtual bool Equals(XamlMarkupExtensionValue? obj) => base.Equals(obj);

			public XamlMarkupExtensionValue(string verb, IReadOnlyDictionary<string, XamlValue>? parameters,
				IReadOnlyDictionary<string, string>? namespaces)
			{
				_verb = verb;
				_parameters = parameters;
				_namespaces = namespaces;
			}

			public string Verb => _verb;

			public IReadOnlyDictionary<string, XamlValue>? Parameters => _parameters;

			public override System.Collections.Generic.IReadOnlyDictionary<string, string>? Namespaces => _namespaces;

			public override string ToString()
			{
				if (Parameters is { Count: > 0 })
				{
					XamlValue firstParameter;

					// The unnamed parameter, stored under the empty key, is written first and
					// without a name. It is followed by ", " only when named parameters follow:
					// "{Verb A, X=1}", "{StaticResource Key}".
					if (Parameters.TryGetValue(String.Empty, out var firstParameterValue))
					{
						firstParameter = Parameters.Count > 1
						   ? $"{firstParameterValue}, "
						   : firstParameterValue;
					}
					else
					{
						firstParameter = string.Empty;
					}

					var parameters = string.Join(", ", Parameters
						.Where(kvp => kvp.Key != string.Empty)
						.Select(kvp => kvp.Key + "=" + QuoteIfNeeded(kvp.Value)));

					return $"{{{Verb} {firstParameter}{parameters}}}";
				}
				else
				{
					// With no parameters, or null parameters, only the verb is written, as in
					// "{x:Null}".
					return "{" + Verb + "}";
				}
			}

			public override string ToXamlString() => ToString();

			public override bool IsPropertyValue => true;

			/// <inheritdoc />
			protected override bool PrintMembers(StringBuilder builder)
			{
				if (base.PrintMembers(builder))
				{
					builder.Append(", ");
				}

				builder.Append("Verb = ");
				builder.Append(this.Verb);
				builder.Append(", Parameters = ");
				builder.Append(this.Parameters);
				return true;
			}

			protected XamlMarkupExtensionValue(XamlMarkupExtensionValue original) : base(original)
			{
				_verb = original._verb;
				_parameters = original._parameters;
				_namespaces = original._namespaces;
			}
		}

		/// <summary>
		/// Creates a new instance of the <see cref="XamlMarkupExtensionValue"/> class for a markup extension.
		/// </summary>
		/// <param name="verb">The verb of the markup extension like x:Null</param>
		/// <param name="unnamedParameter">The optional default parameter.</param>
		/// <param name="namespacePrefix">The optional namespace prefix of the namespace where the markup extension is defined</param>
		/// <param name="namespaceUri">The optional namespace uri of the namespace where the markup extension is defined</param>
		public static XamlValue FromMarkupExtension(string verb, XamlValue? unnamedParameter = null, string? namespacePrefix = null, string? namespaceUri = null)
		{
			// The unnamed parameter goes under the empty key, which ToString writes first without
			// a name.
			var parameters = new Dictionary<string, XamlValue>(StringComparer.Ordinal);
			if (unnamedParameter is not null)
			{
				parameters.Add(string.Empty, unnamedParameter);
			}

			return FromMarkupExtension(verb, parameters, namespacePrefix, namespaceUri);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="XamlMarkupExtensionValue"/> class for a markup extension.
		/// </summary>
		/// <param name="verb">The verb of the markup extension like x:Null</param>
		/// <param name="parameters">The optional parameters of the markup extension</param>
		/// <param name="namespacePrefix">The optional namespace prefix of the namespace where the markup extension is defined</param>
		/// <param name="namespaceUri">The optional namespace uri of the namespace where the markup extension is defined</param>
		public static XamlValue FromMarkupExtension(string verb, IReadOnlyDictionary<string, XamlValue>? parameters, string? namespacePrefix = null, string? namespaceUri = null)
		{
			var namespaces = new Dictionary<string, string>(StringComparer.Ordinal);
			// The explicit prefix is added first, so every parameter namespace must agree with it.
			// Reusing a prefix with the same URI is ignored. Reusing it with another URI throws
			// InvalidOperationException.
			if (namespacePrefix is not null && namespaceUri is not null)
			{
				namespaces.Add(namespacePrefix, namespaceUri);
			}

			// As the parameters are serialized using this type and the Namespaces property,
			// we need to add the namespaces of the parameters to the namespaces dictionary.
			if (parameters is { Count: > 0 })
			{
				foreach (var parameter in parameters)
				{
					var parameterNamespaces = parameter.Value.Namespaces;
					if (parameterNamespaces is not null)
					{
						foreach (var kvp in parameterNamespaces)
						{
							if (namespaces.TryGetValue(kvp.Key, out var existingNsUri))
							{
								if (existingNsUri != kvp.Value)
								{
									throw new InvalidOperationException($"The namespace '{kvp.Key}' is already defined with a different value '{existingNsUri}'");
								}
							}
							else
							{
								namespaces.Add(kvp.Key, kvp.Value);
							}
						}
					}
				}
			}

			return FromMarkupExtension(verb, parameters, namespaces);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="XamlMarkupExtensionValue"/> class for a markup extension.
		/// </summary>
		/// <param name="verb">The verb of the markup extension like x:Null</param>
		/// <param name="parameters">The optional parameters of the markup extension</param>
		/// <param name="namespaces">The optional namespaces</param>
		public static XamlValue FromMarkupExtension(string verb, IReadOnlyDictionary<string, XamlValue>? parameters, IReadOnlyDictionary<string, string>? namespaces)
		{
			// The match is exact and case-sensitive. Only these two verbs get the short Path form.
			if (verb is "Binding" or "x:Bind")
			{
				return new XamlBindingExpressionValue(verb, parameters, namespaces);
			}

			return new XamlMarkupExtensionValue(verb, parameters, namespaces);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="XamlValue"/> class from a string.
		/// </summary>
		public static XamlValue FromString(string value, IReadOnlyDictionary<string, string>? xamlNamespaces = null)
		{
			// A null string maps to NullValue. A missing namespace map becomes empty, so later
			// lookups need no null check.
			if (value == null)
			{
				return NullValue;
			}

			xamlNamespaces ??= new Dictionary<string, string>(StringComparer.Ordinal);

			if (MarkupExpressionHelper.TryGetMarkupExpressionParts(
				value,
				out var verb,
				out var partStrings))
			{
				// Each part is split at its first '='. A part with no '=' becomes the unnamed parameter
				// under the empty key; a named value has one pair of surrounding single quotes
				// removed. Every value is parsed again by FromString, so nested markup extensions
				// become XamlValues too.
				var verbParts = from m in partStrings
							   select new
							   {
								   str = m,
								   parts = m.Split('=', 2)
							   };

				var parameters = from a in verbParts
								 select new KeyValuePair<string, XamlValue>(
									 a.parts.Length == 1
										? String.Empty
										: a.parts[0],
									 FromString(
										a.parts.Length == 1
											? a.parts[0]
											: StripQuotes(a.parts[1]),
										xamlNamespaces)
										);
				// Two unnamed parts, or a repeated name, give duplicate keys, and this Dictionary
				// constructor throws ArgumentException. The whole namespace map is passed on, not
				// only the prefixes the text uses.
				return FromMarkupExtension(verb, new Dictionary<string, XamlValue>(parameters, StringComparer.Ordinal), xamlNamespaces);
			}

			// For text such as "local:Foo", only the first colon counts. When the prefix is known,
			// the value keeps just that one namespace; otherwise it keeps the full map.
			var indexOfColon = value.IndexOf(':');
			if (indexOfColon >= 0)
			{
				var xamlPrefix = value.Substring(0, indexOfColon);
				if (xamlNamespaces?.TryGetValue(xamlPrefix, out var namespaceUri) ?? false)
				{
					return new XamlStringValue(
						value,
						new Dictionary<string, string>(StringComparer.Ordinal)
							{
								{xamlPrefix,namespaceUri}
							});

				}
			}

			return new XamlStringValue(value, xamlNamespaces);
		}

		/// <summary>
		/// Only a matching pair of single quotes around text of length two or more is removed:
		/// "'a,b'" becomes "a,b", while "'" stays unchanged.
		/// </summary>
		internal static string StripQuotes(string value) =>
			value.Length >= 2 && value[0] == '\'' && value[value.Length - 1] == '\''
				? value[1..^1]
				: value;

		/// <summary>
		/// This is the inverse of StripQuotes. Text with a comma is wrapped in single quotes so it
		/// is not read as a parameter separator: "1,2" becomes "'1,2'". Markup expressions are left
		/// as they are.
		/// </summary>
		internal static string QuoteIfNeeded(XamlValue xamlValue)
		{
			var value = xamlValue.ToXamlString();
			if (MarkupExpressionHelper.TryGetMarkupExpressionParts(value, out _, out _))
			{
				return value;
			}
			else if (value.Contains(','))
			{
				return '\'' + value + '\'';
			}
			else
			{
				return value;
			}
		}
		public static XamlValue FromXamlString(string xamlString, IReadOnlyDictionary<string, string>? xamlNamespaces = null)
		{
			if (xamlString == null)
			{
				return NullValue;
			}

			xamlNamespaces ??= new Dictionary<string, string>(StringComparer.Ordinal);

			// "{}" marks literal text: it is removed and the rest is never parsed as a markup
			// extension. If the rest starts with '{', the string value sets its escape flag again,
			// so "{}{Text}" is written back with the same "{}" prefix.
			if (xamlString.StartsWith("{}", StringComparison.OrdinalIgnoreCase))
			{
				xamlString = xamlString[2..];
				return new XamlStringValue(xamlString);
			}

			// Text starting with '<' is kept as raw markup and written back without encoding.
			if (xamlString.StartsWith("<", StringComparison.OrdinalIgnoreCase))
			{
				return new RawXamlValue(xamlString);
			}

			return FromString(xamlString, xamlNamespaces);
		}
		/// <summary>
		/// The text is written back exactly as given, with no encoding and no "{}" escape. ToString
		/// gives record-style text, and equality and hashing use that text.
		/// </summary>
		internal sealed record RawXamlValue : XamlStringValue
		{
			public RawXamlValue(string original) : base(original)
			{
			}
			public override bool IsPropertyValue => false;
			public override string ToXamlString() => StringValue;
			public override string ToString()
			{
				var builder = new System.Text.StringBuilder();
				builder.Append("RawXamlValue");
				builder.Append(" { ");
				if (PrintMembers(builder))
				{
					builder.Append(' ');
				}
				builder.Append('}');
				return builder.ToString();
			}

			protected override bool PrintMembers(StringBuilder builder) => base.PrintMembers(builder);

			public override int GetHashCode() => base.GetHashCode();

			public bool Equals(XamlValue.RawXamlValue? other)
				=> ReferenceEquals(this, other) || base.Equals(other);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal record XamlStringValue : XamlValue
		{
			private readonly IReadOnlyDictionary<string, string>? _namespaces;
			private readonly string? _stringValue;
			private readonly bool _isMarkupEscapingRequired;

			protected override Type EqualityContract => typeof(XamlStringValue);

			public XamlStringValue(string stringValue, IReadOnlyDictionary<string, string>? namespaces=null)
			{
				_stringValue = stringValue;
				// The escape flag is fixed at construction from a leading '{'. stringValue must
				// not be null.
				_isMarkupEscapingRequired = stringValue.StartsWith('{');
				_namespaces = namespaces;
			}

			public override System.Collections.Generic.IReadOnlyDictionary<string, string>? Namespaces =>
				_namespaces;

			public override int GetHashCode() => base.GetHashCode();

			public virtual bool Equals(XamlStringValue? obj) => base.Equals(obj);

			public override string ToXamlString()
			{
				// The "{}" prefix keeps literal text that starts with '{' from being read as a
				// markup extension.
				if (this.IsMarkupEscapingRequired)
				{
					return "{}" + XamlHelper.EncodeXamlText(StringValue, true);
				}

				return XamlHelper.EncodeXamlText(StringValue, true);
			}

			/// <summary>
			/// This returns the unencoded text, which equality and the markup extension output use.
			/// </summary>
			public override string ToString() => StringValue;

			public string? StringValue => _stringValue;

			public bool IsMarkupEscapingRequired => _isMarkupEscapingRequired;

			public override bool IsPropertyValue => true;

			/// <inheritdoc />
			protected override bool PrintMembers(StringBuilder builder)
			{
				if (base.PrintMembers(builder))
				{
					builder.Append(", ");
				}

				builder.Append("StringValue = ");
				builder.Append(this.StringValue);
				builder.Append(", IsMarkupEscapingRequired = ");
				builder.Append(this.IsMarkupEscapingRequired);
				return true;
			}

			protected XamlStringValue(XamlStringValue original) : base(original)
			{
				_namespaces = original._namespaces;
				_stringValue = original._stringValue;
				_isMarkupEscapingRequired = original._isMarkupEscapingRequired;
			}
		}
	}
}
