/*
 * Empty class with no members, marked with the CompilerGenerated attribute.
 */
using System.Runtime.CompilerServices;

namespace OXPd.Domain.DeviceStatus
{
        [CompilerGenerated]
        class NamespaceDoc
        {
        }
}
