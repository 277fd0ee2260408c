/*
 * Declares data contract enums for kinds of security item, display modes, and whether a principal
 * is a user or a role.
 */
using System;
using System.Runtime.Serialization;

namespace WELMEVEX.Security
{
    /// <summary>
    /// Members take the values 0 onward in declared order, so inserting a member shifts the number
    /// of every member after it.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum SecurityTypes
    {
        [EnumMember]
        Global,

        [EnumMember]
        Module,

        [EnumMember]
        Command,

        [EnumMember]
        UI,

        [EnumMember]
        Property,

        [EnumMember]
        Operation,

        [EnumMember]
        Entity,

        [EnumMember]
        Action,

        [EnumMember]
        EntitySystem,

        [EnumMember]
        License,

        [EnumMember]
        EntitySub,

        [EnumMember]
        ModuleSecurity,

        // The kinds the security-right provider (017) hands out beside the ones above.
        [EnumMember]
        DataSourcePermissions,

        [EnumMember]
        DataSources,

        [EnumMember]
        Report,

        [EnumMember]
        Menu
    };

    /// <summary>
    /// Read and Active are separate choices, and Both covers the two together.
    /// </summary>
    [DataContract]
    public enum SecurityDisplayTypes
    {
        [EnumMember]
        Read,

        [EnumMember]
        Active,

        [EnumMember]
        Both
    };

    [DataContract]
    public enum UserRoleType
    {
        /// <summary>
        /// The EnumMember values fix the serialized names as User and Role, matching the member
        /// names.
        /// </summary>
        [EnumMember(Value = "User")]
        User,

        [EnumMember(Value = "Role")]
        Role
    };

}
