using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using static Uno.UI.HotDesign.Xaml.Values.XamlValue;

namespace Uno.UI.HotDesign.Models
{
	/// <summary>
	/// Sets the Responsive values for a Property
	/// </summary>
	internal sealed record ResponsivePropertyValues : PropertyValueBase
	{
		private const string ToolkitNamespace = "Uno.Toolkit.UI";
		private const string DefaultToolkitNamespacePrefix = "utu";
		private const string ResponsiveMarkupExtension = "Responsive";
		private const string DefaultMarkupExtension = $"{DefaultToolkitNamespacePrefix}:{ResponsiveMarkupExtension}";
		private const string UsingToolkitNamespace = $"using:{ToolkitNamespace}";

		/// <summary>
		/// The type (string serialized) for <see cref="ResponsivePropertyValues"/>
		/// </summary>
		internal const string SerializedType = "Responsive";

		/// <summary>
		/// Creates an Responsive instance from a MarkupExtension.
		/// </summary>
		/// <remarks>
		/// This scans the <see cref="Uno.UI.HotDesign.Xaml.Values.XamlValue.XamlMarkupExtensionValue"/> returned from <see cref="XamlValueConverter"/> for a
		/// xmlns declaration "xmlns:uen='using:Uno.Toolkit.UI'"
		/// </remarks>
		public static bool TryCreate(string verb, IReadOnlyDictionary<string, XamlValue>? parameters, IReadOnlyDictionary<string, string>? namespaces, Type? valueType, [NotNullWhen(true)] out ResponsivePropertyValues? responsive)
		{
			// Stays null whenever false is returned, as NotNullWhen(true) requires.
			responsive = null;

			// With no match FirstOrDefault yields a default pair whose Key is null, so the Key
			// pattern below rejects it just like a null dictionary does.
			KeyValuePair<string, string>? unoToolkitUiNamespace = namespaces?.FirstOrDefault(x => x.Value.Equals(UsingToolkitNamespace, StringComparison.Ordinal));

			// Strips whatever prefix the document bound to using:Uno.Toolkit.UI, so
			// "utu:Responsive" and "tk:Responsive" both match when that prefix is declared.
			if (unoToolkitUiNamespace is KeyValuePair<string, string> { Key: string unoToolkitUiNamespacePrefix } && verb.Replace($"{unoToolkitUiNamespacePrefix}:", string.Empty, StringComparison.Ordinal) == ResponsiveMarkupExtension)
			{
				responsive = new ResponsivePropertyValues();

				if (parameters != null)
				{
					// Each breakpoint is applied through UpdateBreakpointValue and the returned
					// instance is kept for the next round.
					foreach (var item in parameters)
					{
						// We don't need to validate item.Key since it'll be checked in UpdateBreakpointValue
						var propValue = item.Value.ToPropertyValue(valueType) ?? NullPropertyValue.Instance;
						responsive = responsive.UpdateBreakpointValue(item.Key, propValue);
					}
				}
				// True even without parameters; every breakpoint then stays
				// NullPropertyValue.Instance.
				return true;
			}

			return false;
		}

		/// <summary>
		/// Every breakpoint starts as NullPropertyValue.Instance, which the Is... checks treat as
		/// not set.
		/// </summary>
		public PropertyValueBase Narrowest { get; init; } = NullPropertyValue.Instance;
		public PropertyValueBase Narrow { get; init; } = NullPropertyValue.Instance;
		public PropertyValueBase Normal { get; init; } = NullPropertyValue.Instance;
		public PropertyValueBase Wide { get; init; } = NullPropertyValue.Instance;
		public PropertyValueBase Widest { get; init; } = NullPropertyValue.Instance;

		/// <summary>
		/// True if exactly one breakpoint is currently set with a concrete value (none-null)
		/// </summary>
		[JsonIgnore]
		// Do not convert the following to .Count(), as it may be slower
		public bool IsUniqueValueSet => ResponsiveValues
			.Where(value => value is not NullPropertyValue)
			.Take(2)
			.Count() == 1;

		/// <summary>
		/// True if all breakpoints are currently set with a null value
		/// </summary>
		[JsonIgnore]
		// Do not convert the following to !.Any(), as it may be slower
		public bool IsAllNullValueSet => !ResponsiveValues
			.Where(value => value is not NullPropertyValue)
			.Take(2)
			.Any();

		/// <summary>
		/// Returns Normal value, if set, otherwise the first not null narrow breakpoint, or if all are null, NullPropertyValue.Instance
		/// </summary>
		[JsonIgnore]
		public PropertyValueBase NormalValueOrAny => ResponsiveValues.FirstOrDefault(value => value != NullPropertyValue.Instance) ?? NullPropertyValue.Instance;

		/// <summary>
		/// Returns the first not null breakpoint (order: Normal narrowest narrow wide widest), or if all are null, NullPropertyValue.Instance
		/// </summary>
		[JsonIgnore]
		public PropertyValueBase FirstNonNullResponsiveValue => ResponsiveValues.FirstOrDefault(value => value != NullPropertyValue.Instance) ?? NullPropertyValue.Instance;

		/// <summary>
		/// Normal comes first so the FirstOrDefault lookups prefer it; a new collection is built on
		/// every access.
		/// </summary>
		[JsonIgnore]
		private IReadOnlyCollection<PropertyValueBase> ResponsiveValues => [Normal, Narrowest, Narrow, Wide, Widest];

		/// <inheritdoc />
		public override string PropertyValueType => SerializedType;

		/// <inheritdoc />
		public override XamlValue ToXamlValue()
		{
			// A single set breakpoint is written as its plain value, for example only Wide=10
			// gives "10" and not a Responsive extension.
			if (IsUniqueValueSet)
			{
				return ResponsiveValues.FirstOrDefault(value => value != NullPropertyValue.Instance)?.ToXamlValue() ?? NullPropertyValue.Instance.ToXamlValue();
			}

			// Keys come from nameof, so they are the same names TryCreate receives back as
			// parameter keys.
			var parameters = new Dictionary<string, XamlValue>(StringComparer.Ordinal)
			{
				[nameof(Narrowest)] = Narrowest.ToXamlValue(),
				[nameof(Narrow)] = Narrow.ToXamlValue(),
				[nameof(Normal)] = Normal.ToXamlValue(),
				[nameof(Wide)] = Wide.ToXamlValue(),
				[nameof(Widest)] = Widest.ToXamlValue()
			};

			// Breakpoints converting to XamlValue.NullValue are left out of the extension
			// entirely.
			parameters = parameters
				.Where(p => p.Value != XamlValue.NullValue)
				.ToDictionary(p => p.Key, p => p.Value, StringComparer.Ordinal);

			// Always writes the "utu" prefix and declares it as using:Uno.Toolkit.UI, whatever
			// prefix was read.
			return FromMarkupExtension(DefaultMarkupExtension, parameters, DefaultToolkitNamespacePrefix, UsingToolkitNamespace);
		}
	}
}
