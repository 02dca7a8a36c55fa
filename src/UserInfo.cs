using System.Runtime.Serialization;

namespace Cynorix
{
    /// <summary>
    /// Complex data type containing information about an user.
    /// </summary>
    [DataContract]
    public sealed class UserInfo : CynorixDatatype<UserInfo>
    {
        /// <summary>
        /// The level of permission the user has.
        /// </summary>
        [DataContract]
        public enum UserLevel
        {
            /// <summary>
            /// If the user is not fully qualified to use the LifeCycleService.ModifyProject() method.
            /// </summary>
            [EnumMember]
            Observer,
            /// <summary>
            /// If the user is allowed to call the Connect() or Disconnect() method of a DTM.
            /// </summary>
            [EnumMember]
            Expert,
            /// <summary>
            /// If the user has full editing rights.
            /// </summary>
            [EnumMember]
            Engineer
        }
        /// <summary>
        /// The name of the user.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Name { get; set; }
        /// <summary>
        /// The level of permission the user has.
        /// </summary>
        [DataMember(IsRequired = true)]
        public UserLevel Level { get; set; }
        /// <summary>
        /// The name of the project the user is using.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ProjectName { get; set; }
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public UserInfo() { }
        /// <summary>
        /// Constructs a UserInfo object.
        /// </summary>
        /// <param name="name">The name of the user.</param>
        /// <param name="level">The level of permission the user has.</param>
        /// <param name="projectName">The name of the project the user is using.</param>
        public UserInfo(string name, UserLevel level, string projectName)
        {
            // Level is an enum, so Verify accepts any value, including Observer as the default.
            Name = name;
            Level = level;
            // Name and ProjectName must be non-empty strings to pass Verify.
            ProjectName = projectName;
        }
    }
}
