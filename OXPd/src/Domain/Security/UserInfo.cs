/*
 * Carries the signed-in user's details from the security schema. AuthenticatedUserInfo holds the
 * identity, directory and contact fields. ExtendedUserInfo wraps it together with the ids and
 * names of the agents that authenticated and authorised the user. UserOverrides and
 * UserPreferences declare no members.
 */
using OXPd.Common;
using System.Xml.Serialization;

namespace OXPd.Domain.Security
{
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/security/2013/03/01")]
    public class AuthenticatedUserInfo
    {
        /// <summary>
        /// The string members are reference types, so XmlSerializer leaves out any that are null
        /// when writing.
        /// </summary>
        public AuthenticationType authenticationType { get; set; }
        public string userName { get; set; }
        public string fullyQualifiedUserName { get; set; }
        public string ldapBindUser { get; set; }
        public string userPrincipalName { get; set; }
        public string sAMAccountName { get; set; }
        public string userDomain { get; set; }
        public string sidString { get; set; }
        public string ndsContext { get; set; }
        public string ndsTreeName { get; set; }
        public string displayName { get; set; }
        public string emailAddress { get; set; }
        public string homeFolderPath { get; set; }
        public string exchangeMailboxUri { get; set; }
        /// <summary>
        /// Any further name/value data for the user travels in this array, beside the named fields.
        /// </summary>
        public KeyValuePair[] keyValuePairs { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/security/2013/03/01")]
    public class ExtendedUserInfo
    {
        /// <summary>
        /// The user's own fields sit one level down, in authenticatedUserInfo.
        /// </summary>
        public AuthenticatedUserInfo authenticatedUserInfo { get; set; }
        public string authenticationAgentId { get; set; }
        public string authenticationAgentName { get; set; }
        public string authorizationAgentId { get; set; }
        public string authorizationAgentName { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/security/2013/03/01")]
    public class UserOverrides
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/security/2013/03/01")]
    public class UserPreferences
    {
    }
}
