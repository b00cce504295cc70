// Stand-in for the OpenFeature package: why a flag evaluation failed.
namespace OpenFeature.Constant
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
