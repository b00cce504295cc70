/*
 * Declares an empty internal class, with no members, in the authentication agent namespace.
 */
namespace OXPd.Service.AuthenticationAgent
{
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    internal class NamespaceDoc
   {
   }
}
