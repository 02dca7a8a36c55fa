/*
 * Holds typed array payloads for DataValue so they can travel through data-contract serialization.
 * The non-generic abstract base lists every concrete array class as a known type, so a serializer
 * reading a DataValue or ArrayDataValue member can resolve the actual subclass. The generic layer
 * keeps the array in one private member and implements DataValue's GetValue and SetValue over it.
 * Each sealed subclass only fixes the element type and forwards its constructors. Three of them,
 * for DateTime, Date and Time, share DateTime elements and differ only by class, and so by
 * contract type.
 */
using System.Collections;
using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
    /// <summary>
    /// A new array subclass must also be added to this list, or the serializer cannot resolve it
    /// when reading through the base type.
    /// </summary>
    [DataContract]
    [KnownType(typeof(FloatArrayValue))]
    [KnownType(typeof(DoubleArrayValue))]
    [KnownType(typeof(ByteArrayValue))]
    [KnownType(typeof(IntArrayValue))]
    [KnownType(typeof(UIntArrayValue))]
    [KnownType(typeof(LongArrayValue))]
    [KnownType(typeof(ULongArrayValue))]
    [KnownType(typeof(DateTimeArrayValue))]
    [KnownType(typeof(TimeSpanArrayValue))]
    [KnownType(typeof(StringArrayValue))]
    [KnownType(typeof(BinaryBitArrayArrayValue))]
    [KnownType(typeof(BinaryByteArrayArrayValue))]
    [KnownType(typeof(EnumArrayValue))]
    [KnownType(typeof(BooleanArrayValue))]
    [KnownType(typeof(SignedByteArrayValue))]
    [KnownType(typeof(DateArrayValue))]
    [KnownType(typeof(TimeArrayValue))]
    public abstract class ArrayDataValue : DataValue
    {
        /// <summary>
        /// For DataContract only
        /// </summary>
        protected ArrayDataValue() { }
    }

    /// <summary>
    /// Supplies storage and the untyped Value access for all array subclasses; subclasses add no
    /// members of their own.
    /// </summary>
    [DataContract]
    public abstract class ArrayDataValue<T> : ArrayDataValue
    {
        /// <summary>
        /// This field is the whole serialized payload, and its name is the data member name on the
        /// wire, so renaming it changes the serialized form.
        /// </summary>
        [DataMember]
        private T[] _internalValue;

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        protected ArrayDataValue() { }
        /// <summary>
        /// Standard contructor
        /// </summary>
        protected ArrayDataValue(T[] value)
        {
            // Keeps the caller's array reference rather than a copy, so later changes to that
            // array show through Value.
            _internalValue = value;
        }

        /// <summary>
        /// Getter of the value
        /// </summary>
        protected override object GetValue()
        {
            // Returns the stored array itself, so a caller can change elements without going
            // through SetValue.
            return _internalValue;
        }

        /// <summary>
        /// Setter of the value
        /// </summary>
        protected override void SetValue(object value)
        {
            try
            {
                // A null value passes the cast and clears the array; a value of another shape
                // fails, for example a long[] or a single int given to an IntArrayValue.
                _internalValue = (T[])value;
            }
            catch (System.InvalidCastException e)
            {
                // Rethrows with a message naming the Value property and keeps the original cast
                // error as the inner exception.
                throw new System.InvalidCastException("Setting of property Value failed.", e);
            }
        }
    }

    [DataContract]
    public sealed class FloatArrayValue : ArrayDataValue<float>
    {
        public FloatArrayValue() { }
        public FloatArrayValue(float[] value) : base(value) { }
    }

    [DataContract]
    public sealed class DoubleArrayValue : ArrayDataValue<double>
    {
        public DoubleArrayValue() { }
        public DoubleArrayValue(double[] value) : base(value) { }
    }

    [DataContract]
    public sealed class ByteArrayValue : ArrayDataValue<byte>
    {
        public ByteArrayValue() { }
        public ByteArrayValue(byte[] value) : base(value) { }
    }

    [DataContract]
    public sealed class IntArrayValue : ArrayDataValue<int>
    {
        public IntArrayValue() { }
        public IntArrayValue(int[] value) : base(value) { }
    }

    [DataContract]
    public sealed class UIntArrayValue : ArrayDataValue<uint>
    {
        public UIntArrayValue() { }
        public UIntArrayValue(uint[] value) : base(value) { }
    }

    [DataContract]
    public sealed class LongArrayValue : ArrayDataValue<long>
    {
        public LongArrayValue() { }
        public LongArrayValue(long[] value) : base(value) { }
    }

    [DataContract]
    public sealed class ULongArrayValue : ArrayDataValue<ulong>
    {
        public ULongArrayValue() { }
        public ULongArrayValue(ulong[] value) : base(value) { }
    }

    [DataContract]
    public sealed class SignedByteArrayValue : ArrayDataValue<sbyte>
    {
        public SignedByteArrayValue() { }
        public SignedByteArrayValue(sbyte[] value) : base(value) { }
    }

    [DataContract]
    public sealed class BooleanArrayValue : ArrayDataValue<bool>
    {
        public BooleanArrayValue() { }
        public BooleanArrayValue(bool[] value) : base(value) { }
    }

    [DataContract]
    public sealed class DateTimeArrayValue : ArrayDataValue<System.DateTime>
    {
        public DateTimeArrayValue() { }
        public DateTimeArrayValue(System.DateTime[] value) : base(value) { }
    }

    /// <summary>
    /// Same element type as DateTimeArrayValue; only the class tells them apart, and the stored
    /// DateTime values are not trimmed to the date part.
    /// </summary>
    [DataContract]
    public sealed class DateArrayValue : ArrayDataValue<System.DateTime>
    {
        public DateArrayValue() { }
        public DateArrayValue(System.DateTime[] value) : base(value) { }
    }

    /// <summary>
    /// Also stores full DateTime values; nothing here strips the date part.
    /// </summary>
    [DataContract]
    public sealed class TimeArrayValue : ArrayDataValue<System.DateTime>
    {
        public TimeArrayValue() { }
        public TimeArrayValue(System.DateTime[] value) : base(value) { }
    }

    [DataContract]
    public sealed class TimeSpanArrayValue : ArrayDataValue<System.TimeSpan>
    {
        public TimeSpanArrayValue() { }
        public TimeSpanArrayValue(System.TimeSpan[] value) : base(value) { }
    }

    [DataContract]
    public sealed class StringArrayValue : ArrayDataValue<string>
    {
        public StringArrayValue() { }
        public StringArrayValue(string[] value) : base(value) { }
    }

    /// <summary>
    /// Each element is one BitArray, so the payload is an array of bit sequences.
    /// </summary>
    [DataContract]
    public sealed class BinaryBitArrayArrayValue : ArrayDataValue<BitArray>
    {
        public BinaryBitArrayArrayValue() { }
        public BinaryBitArrayArrayValue(BitArray[] value) : base(value) { }
    }

    /// <summary>
    /// Jagged array: each inner byte[] is one binary value and may differ in length from the
    /// others.
    /// </summary>
    [DataContract]
    public sealed class BinaryByteArrayArrayValue : ArrayDataValue<byte[]>
    {
        public BinaryByteArrayArrayValue() { }
        public BinaryByteArrayArrayValue(byte[][] value) : base(value) { }
    }

    [DataContract]
    public sealed class EnumArrayValue : ArrayDataValue<EnumEntry>
    {
        public EnumArrayValue() { }
        public EnumArrayValue(EnumEntry[] value) : base(value) { }
    }
}
