/*
 * Marks a property value that is explicitly null: it carries no data, converts to
 * XamlValue.NullValue and is sent under the type name "Null", which
 * PropertyValueBase.DeserializeType maps back to this record.
 */
using System;
using System.Text;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Models
{
	internal sealed record NullPropertyValue : PropertyValueBase, IEquatable<NullPropertyValue>
	{
		internal new const string SerializedType = "Null";

		/// <summary>
		/// Shared instance; the public constructor can still create others, but all instances
		/// compare equal because equality and hashing rest only on EqualityContract.
		/// </summary>
		public static NullPropertyValue Instance { get; } = new();

		protected override Type EqualityContract => typeof(NullPropertyValue);

		public override string PropertyValueType => NullPropertyValue.SerializedType;

		public override XamlValue ToXamlValue() => XamlValue.NullValue;

		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.Append("NullPropertyValue");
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
			return base.PrintMembers(builder);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(NullPropertyValue? other)
		{
			return ReferenceEquals(this, other)
				|| base.Equals(other);
		}

		private NullPropertyValue(NullPropertyValue original)
			: base(original)
		{
		}

		public NullPropertyValue()
		{
		}
	}
}
