/*
 * Gives every data type two reflective operations. Verify reads the public properties, and each
 * one marked with DataMemberAttribute goes to VerifyPropertyValue, which recurses into nested
 * IVerifiable values and rejects required values that are null or, for strings, empty. Clone
 * starts from a shallow MemberwiseClone and then replaces each non-null public property whose
 * setter is not private with a deep copy from CloneValue. CloneValue chooses a copy strategy from
 * the runtime type of the value and throws CloneException when none applies.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Cynorix
{
    /// <summary>
    /// Base class for all CYNORIX data types.
    /// 
    /// <para/>Supports verification and cloning of instances.
    /// </summary>
    /// <typeparam name="T">Any class derived from CynorixDataType</typeparam>
    [DataContract]
    public abstract class CynorixDatatype<T> : IVerifiable
    {
        /// <summary>
        /// Verifies if all properties with the DataMemberAttribute are properaly set.
        /// </summary>
        public virtual void Verify()
        {
            foreach (var propertyInfo in this.GetType().GetProperties())
            {
                // The value is read before the attribute check, so a getter that throws makes
                // Verify fail even for properties without DataMemberAttribute.
                object propertyValue = propertyInfo.GetValue(this, null);
                object[] attributes = propertyInfo.GetCustomAttributes(typeof(DataMemberAttribute), false);
                if (attributes.Length > 0)
                {
                    DataMemberAttribute dataMemberAttribute = attributes[0] as DataMemberAttribute;
                    VerifyPropertyValue(propertyInfo, propertyValue, dataMemberAttribute);
                }
            }
        }
        /// <summary>
        /// Verifies if a specific property is set properaly.
        /// 
        /// <para/>Subclasses may override this method to get more specific verification.
        /// </summary>
        /// <param name="propertyInfo">Info about the property which is verified.</param>
        /// <param name="propertyValue">Value of the property which is verified.</param>
        /// <param name="dataMemberAttribute">Attributes of the property which is verified.</param>
        protected virtual void VerifyPropertyValue(PropertyInfo propertyInfo, object propertyValue, DataMemberAttribute dataMemberAttribute)
        {

            // An IVerifiable value is verified by its own Verify, and the IsRequired check is
            // skipped for it. For example, an empty CynorixList throws from its own Verify. A null
            // value never matches here and falls through to the required checks.
            IVerifiable verifiable = propertyValue as IVerifiable;
            if (verifiable != null)
            {
                verifiable.Verify();
            }
            else if (dataMemberAttribute.IsRequired)
            {
                // Strings must be non-empty as well as non-null. Value types such as Guid or bool
                // are boxed and never null, so a required Guid.Empty or false passes.
                if (propertyValue is string)
                {
                    if (string.IsNullOrEmpty(propertyValue as string))
                    {
                        throw new VerifyException(propertyInfo.Name + " property is required, but null or empty!");
                    }
                }
                else if (propertyValue == null)
                {
                    throw new VerifyException(propertyInfo.Name + " property is required, but null!");
                }
            }
        }
        /// <summary>
        /// Returns a deep copy of the derived instance.
        /// </summary>
        /// <returns>The clone.</returns>
        public virtual T Clone()
        {
            // Every field is first copied shallowly, so properties the loop below skips, such as
            // read-only or privately set ones, keep sharing references with the original.
            object clone = this.MemberwiseClone();
            var properties = this.GetType().GetProperties(BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty);
            foreach (var propertyInfo in properties)
            {
                // Properties without a setter or with a private setter are left as MemberwiseClone
                // copied them. Null values need no copy, since the shallow clone already holds
                // null.
                if (propertyInfo.CanWrite && propertyInfo.GetSetMethod(true) != null && !propertyInfo.GetSetMethod(true).IsPrivate)
                {
                    object propertyValue = propertyInfo.GetValue(this, null);
                    if (propertyValue != null)
                    {
                        object cloneValue = CloneValue(propertyValue);
                        // The property is looked up by name on the clone, whose runtime type is
                        // the same as this instance's.
                        clone.GetType().GetProperty(propertyInfo.Name).SetValue(clone, cloneValue, null);
                    }
                }
            }
            return (T)clone;
        }
        private object CloneValue(object propertyValue)
        {
            object cloneValue = null;
            if (propertyValue != null)
            {
                var propertyType = propertyValue.GetType();
                // Strings and boxed value types are returned unchanged. A struct's reference-typed
                // fields therefore stay shared with the original.
                if (propertyType == typeof(string) || propertyType.IsValueType)
                {
                    return propertyValue;
                }
                // This check runs before the array and serializable checks, so CYNORIX types and
                // CynorixList are copied by their own public Clone method, found by name.
                if (propertyValue is IVerifiable)
                {
                    cloneValue = propertyType.GetMethod("Clone").Invoke(propertyValue, null);
                }
                else if (propertyType.IsArray)
                {
                    // Array.Clone gives a shallow copy of the same length, and then each element
                    // is replaced by its own deep copy. For example, both elements of a string[]
                    // of length two come back unchanged.
                    cloneValue = (propertyValue as Array).Clone();
                    for (uint iLoop = 0; iLoop < (propertyValue as Array).Length; iLoop++)
                    {
                        (cloneValue as Array).SetValue(CloneValue((propertyValue as Array).GetValue(iLoop)), iLoop);
                    }
                }
                else if (propertyType.IsSerializable)
                {
                    // Any failure in the binary round trip is rethrown as a CloneException that
                    // names the type, without an inner exception.
                    try
                    {
                        BinaryFormatter binaryFormatter = new BinaryFormatter();
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            binaryFormatter.Serialize(memoryStream, propertyValue);
                            memoryStream.Seek(0, SeekOrigin.Begin);
                            cloneValue = binaryFormatter.Deserialize(memoryStream);
                        };
                    }
                    catch
                    {
                        throw new CloneException("Failed to clone " + propertyType.FullName);
                    }
                }
                else if (Attribute.IsDefined(propertyType, typeof(DataContractAttribute)))
                {
                    try
                    {
                        // Types marked DataContract but not Serializable are copied by writing
                        // them to XML in memory and reading them back.
                        DataContractSerializer dataContractSerializer = new DataContractSerializer(propertyType);
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            dataContractSerializer.WriteObject(memoryStream, propertyValue);
                            memoryStream.Seek(0, SeekOrigin.Begin);
                            cloneValue = dataContractSerializer.ReadObject(memoryStream);
                        };
                    }
                    catch
                    {
                        throw new CloneException("Failed to clone " + propertyType.FullName);
                    }
                }
                else
                {
                    // Reached for a reference type that is neither IVerifiable, an array,
                    // serializable nor a data contract.
                    throw new CloneException("Failed to clone " + propertyType.FullName);
                }
            }
            // Stays null only when the input was null, which can happen for array elements.
            return cloneValue;
        }
    }
}
