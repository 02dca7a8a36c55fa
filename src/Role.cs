using System;
using System.Runtime.Serialization;

namespace Cynorix
{
    /// <summary>
    /// This complex data type represents a role and contains a tuple of roleId, roleName.
    /// </summary>
    [DataContract]
    public sealed class Role : CynorixDatatype<Role>
    {
        /// <summary>
        /// Role Id, which shall be a globally unique OPC UA node id.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid RoleId { get; set; }
        /// <summary>
        /// Role name, which shall be rollout-defined name.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string RoleName { get; set; }
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public Role() { }
        /// <summary>
        /// Constructs a Role object.
        /// </summary>
        /// <param name="roleId">Role Id, which shall be a globally unique OPC UA node id.</param>
        /// <param name="roleName">Role name, which shall be rollout-defined name.</param>
        public Role(Guid roleId, string roleName)
        {
            // An empty RoleId passes Verify, since Guids are never null; only the name is checked
            // for null or empty.
            RoleId = roleId;
            RoleName = roleName;
        }
    }
}
