/*
 * Kinds of error a feature flag evaluation can report; the default is None.
 */
namespace Evritro.FeatureFlags.Models
{
    public enum ErrorType
    {
        None,
        ProviderNotReady,
        FlagNotFound,
        ParseError,
        TypeMismatch,
        General,
        InvalidContext,
        TargetingKeyMissing
    }
}
