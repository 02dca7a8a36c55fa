using System.Runtime.Serialization;

namespace Cynorix.Datatypes
{
    /// <summary>
    /// DataValue
    /// </summary>
    [DataContract]
    [KnownType(typeof(FloatValue))]
    [KnownType(typeof(DoubleValue))]
    [KnownType(typeof(ByteValue))]
    [KnownType(typeof(IntValue))]
    [KnownType(typeof(UIntValue))]
    [KnownType(typeof(LongValue))]
    [KnownType(typeof(ULongValue))]
    [KnownType(typeof(DateTimeValue))]
    [KnownType(typeof(TimeSpanValue))]
    [KnownType(typeof(StringValue))]
    [KnownType(typeof(BinaryBitArrayValue))]
    [KnownType(typeof(BinaryByteArrayValue))]
    [KnownType(typeof(EnumValue))]
    [KnownType(typeof(BooleanValue))]
    [KnownType(typeof(SignedByteValue))]
    [KnownType(typeof(DateValue))]
    [KnownType(typeof(TimeValue))]
    [KnownType(typeof(ArrayDataValue))]
    public abstract class DataValue : CynorixDatatype<DataValue>
    {
        /// <summary>
        /// Abstract getter of the value
        /// </summary>
        protected abstract object GetValue();

        /// <summary>
        /// Abstract sette of the value
        /// </summary>
        protected abstract void SetValue(object value);

        /// <summary>
        /// Not a data member; it forwards to GetValue and SetValue, whose subclasses store the
        /// typed field that is serialized.
        /// </summary>
        public object Value
        {
            get { return GetValue(); }
            set { SetValue(value); }
        }

        /// <summary>
        /// The setter is internal, so code outside this assembly can only read it.
        /// </summary>
        [DataMember(IsRequired = false)]
        public SemanticInfo SemanticInfo { get; internal set; }

        /// <summary>
        /// For DataContract only
        /// </summary>
        protected DataValue() { }
    }

    /// <summary>
    /// Base class for data values.
    /// </summary>
    /// <typeparam name="T">Type of the data value</typeparam>
    [DataContract]
    public class DataValue<T> : DataValue
    {
        /// <summary>
        /// The typed backing field is what gets serialized, so its name is part of the wire format.
        /// </summary>
        [DataMember]
        private T _internalValue;

        /// <summary>
        /// For DataContract only
        /// </summary>
        protected DataValue() { }
        /// <summary>
        /// Standard constructor
        /// </summary>
        protected DataValue(T value)
        {
            _internalValue = value;
        }

        /// <summary>
        /// Getter of the value
        /// </summary>
        protected override object GetValue()
        {
            return _internalValue;
        }

        /// <summary>
        /// Setter of the value
        /// </summary>
        protected override void SetValue(object value)
        {
            try
            {
                // Unboxing needs exactly T: a boxed int cast to long throws, as does null when T
                // is a value type.
                _internalValue = (T)value;
            }
            catch (System.InvalidCastException e)
            {
                // A failed cast is rethrown with the original exception as its inner exception,
                // and the stored value stays unchanged.
                throw new System.InvalidCastException("Setting of property Value failed.", e);
            }
        }
    }
}
