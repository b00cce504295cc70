/*
 * Declares an empty internal class, with no members, in the authorization namespace.
 */
namespace OXPd.Service.Authorization
{
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    internal class NamespaceDoc
   {
   }
}
