// Time value in milliseconds used across the engine contract (written from its callers).
namespace JalneTec.WelvaLio.Contract
{
    /// <summary>
    /// This is an immutable value type wrapping one double. Equality, ordering, hashing and
    /// formatting all delegate to that double.
    /// </summary>
    public readonly struct Milliseconds : IEquatable<Milliseconds>, IComparable<Milliseconds>, IComparable, IFormattable
    {
        public static readonly Milliseconds Zero = new(0);
        public static readonly Milliseconds One = new(1);
        /// <summary>
        /// Invalid is just double.MinValue. Every operator treats it as an ordinary number, and
        /// comparisons place it below every other finite value.
        /// </summary>
        public static readonly Milliseconds Invalid = new(double.MinValue);

        public Milliseconds(double value) => InternalValue = value;

        public double InternalValue { get; }
        /// <summary>
        /// Value and InternalValue return the same double.
        /// </summary>
        public double Value => InternalValue;

        public static Milliseconds FromMS(double ms) => new(ms);
        /// <summary>
        /// A null input gives a null result. A plain double argument binds to the non-nullable
        /// overload above.
        /// </summary>
        public static Milliseconds? FromMS(double? ms) => ms is double v ? new(v) : null;
        public static Milliseconds FromS(double seconds) => new(seconds * 1000.0);
        public double ToSeconds() => InternalValue / 1000.0;
        public Milliseconds Floor() => new(Math.Floor(InternalValue));
        public Milliseconds Abs() => new(Math.Abs(InternalValue));
        public TimeSpan ToTimeSpan() => TimeSpan.FromMilliseconds(InternalValue);
        public TimeSpan TimeSpan => TimeSpan.FromMilliseconds(InternalValue);
        public static Milliseconds Max(Milliseconds a, Milliseconds b) => a > b ? a : b;
        public static Milliseconds Min(Milliseconds a, Milliseconds b) => a < b ? a : b;

        /// <summary>
        /// Only int converts implicitly, so `Milliseconds x = 5;` compiles. A double such as 5.5
        /// needs an explicit cast.
        /// </summary>
        public static implicit operator Milliseconds(int ms) => new(ms);
        public static explicit operator Milliseconds(double ms) => new(ms);
        public static explicit operator Milliseconds(TimeSpan ts) => new(ts.TotalMilliseconds);
        /// <summary>
        /// These casts truncate toward zero, so 1.9 becomes 1 and -1.9 becomes -1. Out-of-range
        /// values in an unchecked context do not throw.
        /// </summary>
        public static explicit operator int(Milliseconds ms) => (int)ms.InternalValue;
        public static explicit operator uint(Milliseconds ms) => (uint)ms.InternalValue;
        public static explicit operator long(Milliseconds ms) => (long)ms.InternalValue;
        public static explicit operator double(Milliseconds ms) => ms.InternalValue;
        public static explicit operator TimeSpan(Milliseconds ms) => TimeSpan.FromMilliseconds(ms.InternalValue);

        public static Milliseconds operator +(Milliseconds a, Milliseconds b) => new(a.InternalValue + b.InternalValue);
        public static Milliseconds operator -(Milliseconds a, Milliseconds b) => new(a.InternalValue - b.InternalValue);
        public static Milliseconds operator -(Milliseconds a) => new(-a.InternalValue);
        /// <summary>
        /// Multiplying or dividing two Milliseconds still yields Milliseconds, so the unit is not
        /// tracked. For example, 10 / 4 gives Milliseconds 2.5, which is a plain ratio.
        /// </summary>
        public static Milliseconds operator *(Milliseconds a, Milliseconds b) => new(a.InternalValue * b.InternalValue);
        public static Milliseconds operator *(Milliseconds a, double b) => new(a.InternalValue * b);
        public static Milliseconds operator *(Milliseconds a, int b) => new(a.InternalValue * b);
        public static Milliseconds operator /(Milliseconds a, Milliseconds b) => new(a.InternalValue / b.InternalValue);
        public static Milliseconds operator /(Milliseconds a, double b) => new(a.InternalValue / b);
        public static Milliseconds operator /(Milliseconds a, int b) => new(a.InternalValue / b);
        /// <summary>
        /// This is the double remainder, and it takes the sign of the dividend: -5 % 3 gives -2.
        /// </summary>
        public static Milliseconds operator %(Milliseconds a, Milliseconds b) => new(a.InternalValue % b.InternalValue);
        public static bool operator <(Milliseconds a, Milliseconds b) => a.InternalValue < b.InternalValue;
        public static bool operator >(Milliseconds a, Milliseconds b) => a.InternalValue > b.InternalValue;
        public static bool operator <=(Milliseconds a, Milliseconds b) => a.InternalValue <= b.InternalValue;
        public static bool operator >=(Milliseconds a, Milliseconds b) => a.InternalValue >= b.InternalValue;
        /// <summary>
        /// Equality uses double ==, so a NaN value is unequal to itself. CompareTo uses
        /// double.CompareTo, which treats two NaNs as equal and ranks NaN below everything else.
        /// </summary>
        public static bool operator ==(Milliseconds a, Milliseconds b) => a.InternalValue == b.InternalValue;
        public static bool operator !=(Milliseconds a, Milliseconds b) => a.InternalValue != b.InternalValue;

        public bool Equals(Milliseconds other) => InternalValue == other.InternalValue;
        public override bool Equals(object obj) => obj is Milliseconds m && Equals(m);
        public override int GetHashCode() => InternalValue.GetHashCode();
        public int CompareTo(Milliseconds other) => InternalValue.CompareTo(other.InternalValue);
        /// <summary>
        /// A null or non-Milliseconds argument returns 1, which sorts this value after it.
        /// </summary>
        public int CompareTo(object obj) => obj is Milliseconds m ? CompareTo(m) : 1;
        /// <summary>
        /// Both overloads format the double with the current culture unless a provider is given.
        /// </summary>
        public override string ToString() => InternalValue.ToString();
        public string ToString(string format, IFormatProvider provider = null) => InternalValue.ToString(format, provider);
    }
}
