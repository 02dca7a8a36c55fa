using System.Runtime.Serialization;

namespace Cynorix.Frame.Storage
{
    /// <summary>
    /// The DataSubsetInfo complex data type is a container type for keys and modification actions.<br/>
    /// It is used to request dataset segments from the management system which are identified by the said keys.
    /// </summary>
    [DataContract]
    public class DataSubsetInfo : CynorixDatatype<DataSubsetInfo>
    {
        /// <summary>
        /// The key identifying a dataset segment.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Key { get; set; }
        /// <summary>
        /// The referenced dictionary.
        /// </summary>
        [DataMember(IsRequired = true)]
        public SubsetDictionary Dictionary { get; set; }
        /// <summary>
        /// The action intended by the client.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DataSubsetModificationAction ModificationAction { get; set; }
        /// <summary>
        /// Constructs a DataSubsetInfo object.
        /// </summary>
        /// <param name="key">A string107 containing the key of a dataset segment.</param>
        /// <param name="dictionary">The name of the dictionary identifying the dataset segment.</param>
        /// <param name="modificationAction">The action intended by the client.</param>
        public DataSubsetInfo(string key, SubsetDictionary dictionary, DataSubsetModificationAction modificationAction)
        {
            // The class has no parameterless constructor; the data contract serializer does not
            // run constructors when it reads an object.
            Key = key;
            Dictionary = dictionary;
            // ModificationAction is only verified if its runtime type implements IVerifiable;
            // otherwise it is checked for null, which never fails for a value type.
            ModificationAction = modificationAction;
        }
    }
}
