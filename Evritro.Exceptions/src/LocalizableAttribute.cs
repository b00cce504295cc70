using System;

namespace Evritro.Exceptions
{
    /// <summary>
    /// Marks a class whose messages are shown to users and are to be translated.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class LocalizableAttribute : Attribute
    {
    }
}
