/*
 * A record message that requests a Hot Design tooling mode through one ToolingOption value, with
 * its equality, hashing, printing, copy and deconstruction members written out by hand, and one
 * shared instance per option.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json.Serialization;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Represents a message to request tooling for Hot Design.
/// </summary>
/// <param name="Option">The tooling option to use.</param>
internal sealed record HotDesignToolingRequestMessage(ToolingOption Option) : HotDesignMessage
{
    #region IEquatable
    /// <summary>
    /// Pinned to this exact type so record equality, which compares contracts, never matches a
    /// different message type holding the same values.
    /// </summary>
    protected override Type EqualityContract => typeof(HotDesignToolingRequestMessage);
    #endregion

    /// <summary>
    /// Kept out of JSON because it is a fixed value for this message, not data.
    /// </summary>
    [JsonIgnore]
    public override bool AlwaysProcess => true;


    #region ToString

    public override string ToString()
    {
        var sb = new StringBuilder();
        sb.Append(nameof(HotDesignToolingRequestMessage));
        sb.Append(" { ");
        // PrintMembers here always returns true, so the space before the brace is always added,
        // giving for example "HotDesignToolingRequestMessage { Option = InApp }" when the base
        // prints nothing.
        if (this.PrintMembers(sb))
        {
            sb.Append(' ');
        }

        sb.Append('}');
        return sb.ToString();
    }

    protected override bool PrintMembers(StringBuilder builder)
    {
        // The comma is written only after base members, so the text never starts with a separator.
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }

        builder.Append("Option = ");
        builder.Append(Option.ToString());

        return true;
    }

    #endregion

    #region GetHashCode
    public override int GetHashCode()
    {
        unchecked
        {
            // unchecked lets the multiply wrap on overflow instead of throwing in a checked build.
            return base.GetHashCode() * -1521134295 + EqualityComparer<ToolingOption>.Default.GetHashCode(this.Option);
        }
    }
    #endregion

    #region Equals
    public bool Equals(HotDesignToolingRequestMessage? other)
    {
        return ReferenceEquals(this, other)
            || (base.Equals(other) && EqualityComparer<ToolingOption>.Default.Equals(this.Option, other!.Option));
    }
    #endregion

    #region Clone...
    /// <summary>
    /// Copy constructor used by with-expressions to clone the message, copying Option after the
    /// base state.
    /// </summary>
    private HotDesignToolingRequestMessage(HotDesignToolingRequestMessage original) : base(original)
    {
        Option = original.Option;
    }
    #endregion

    #region Deconstruct...
    public void Deconstruct(out ToolingOption Option)
    {
        Option = this.Option;
    }
    #endregion

    /// <summary>
    /// Shared instances for each option; they still compare equal by value to newly built messages
    /// with the same option.
    /// </summary>
    public static HotDesignToolingRequestMessage InApp { get; } = new HotDesignToolingRequestMessage(ToolingOption.InApp);
    public static HotDesignToolingRequestMessage External { get; } = new HotDesignToolingRequestMessage(ToolingOption.External);
    public static HotDesignToolingRequestMessage HotDesignInactive { get; } = new HotDesignToolingRequestMessage(ToolingOption.HotDesignInactive);
}
