namespace Evritro.FeatureFlags {
  using OpenFeature.Model;

  /// <summary>Provides common targeting strategies.</summary>
  public static class EvaluationContextBuilderExtensions {
    /// <summary>
    /// Every anonymous lookup shares this key, so all of them evaluate identically.
    /// </summary>
    const string SharedTargetingKey = "any-target";

    /// <summary>
    /// Adds support for allowing flag changes that simulate enforcement while leaving target group variation matching
    /// to occur.
    /// </summary>
    /// <remarks>
    /// To support this, all targeting keys must be assigned to the same "fake" organization.
    /// </remarks>
    /// <param name="builder">The builder of the current context.</param>
    /// <returns>A reference to the builder.</returns>
    public static EvaluationContextBuilder WithKindOrganization(this EvaluationContextBuilder builder) {
      // A null builder passes through as null instead of throwing.
      return builder?.Set("kind", "organization") ?? builder;
    }

    /// <summary>Request that a flag use a specific targeting key.</summary>
    /// <param name="builder">The builder of the current context.</param>
    /// <param name="targetingKey">The desired targeting key.</param>
    /// <returns>A reference to the builder.</returns>
    public static EvaluationContextBuilder WithTargetingKey(this EvaluationContextBuilder builder,
                                                            string                       targetingKey) {
      // The null check on targetingKey only runs for a non-null builder, because ?. skips the
      // whole argument when builder is null.
      return builder?.Set("targetingKey", targetingKey ?? throw new System.ArgumentNullException(nameof(targetingKey))) ??
             builder;
    }

    /// <summary>Request that a flag be targeted using the specific target identifier.</summary>
    /// <param name="builder">The builder of the current context.</param>
    /// <param name="identifier">The unique targeting identifier.</param>
    /// <returns>A reference to the builder.</returns>
    public static EvaluationContextBuilder WithCustomerTarget(this EvaluationContextBuilder builder, string identifier) {
      // The kind is set before the key. A null identifier throws only when builder is non-null.
      return builder.WithKindOrganization().WithTargetingKey(identifier);
    }

    /// <summary>Indicates a receptor that should receive the same value for all flags.</summary>
    /// <param name="builder">The builder of the current context.</param>
    /// <returns>A reference to the builder.</returns>
    /// <remarks>
    /// Some flags will be used to control behavior that may lack targeting keys.
    /// </remarks>
    public static EvaluationContextBuilder WithAnonymousTarget(this EvaluationContextBuilder builder) {
      // Adds the anonymous flag on top of the organization kind and shared key.
      return builder.WithKindOrganization().WithTargetingKey(SharedTargetingKey)?.Set("anonymous", true) ?? builder;
    }
  }
}
