using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System;
using Evritro.FeatureFlags.Resolve.StringNamespace;
using Evritro.FeatureFlags.Resolve.IntegerNamespace;
using Evritro.FeatureFlags.Resolve.DoubleNamespace;
using Evritro.FeatureFlags.Resolve.BooleanNamespace;
#pragma warning disable CS0618
namespace Evritro.FeatureFlags.Resolve
{
    /// <summary>
    /// Provides operations to resolve flag values
    /// </summary>
    public class ResolveRequestBuilder : Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Provides operations to call the boolean method.
        /// </summary>
        public Evritro.FeatureFlags.Resolve.BooleanNamespace.BooleanRequestBuilder Boolean
        {
            // Each access builds a new builder that shares this builder's path parameters and
            // adapter, so nothing is cached and holding the result across calls is not required.
            get => new Evritro.FeatureFlags.Resolve.BooleanNamespace.BooleanRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Provides operations to call the double method.
        /// </summary>
        public Evritro.FeatureFlags.Resolve.DoubleNamespace.DoubleRequestBuilder Double
        {
            // Like the other typed properties, this returns a fresh builder bound to the same base
            // URL parameters; the template gains the "/double" segment in the child constructor.
            get => new Evritro.FeatureFlags.Resolve.DoubleNamespace.DoubleRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Provides operations to call the integer method.
        /// </summary>
        public Evritro.FeatureFlags.Resolve.IntegerNamespace.IntegerRequestBuilder Integer
        {
            // The child builder appends "/integer" to the shared "{+baseurl}" template, so the
            // base URL parameter must already be present in the path parameters passed in here.
            get => new Evritro.FeatureFlags.Resolve.IntegerNamespace.IntegerRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Provides operations to call the string method.
        /// </summary>
        public Evritro.FeatureFlags.Resolve.StringNamespace.StringRequestBuilder String
        {
            // Returns a new string builder over the same path parameters; changing the dictionary
            // afterwards would affect every child built from it.
            get => new Evritro.FeatureFlags.Resolve.StringNamespace.StringRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="Evritro.FeatureFlags.Resolve.ResolveRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ResolveRequestBuilder(Dictionary<string, object> pathParameters, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/resolve", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="Evritro.FeatureFlags.Resolve.ResolveRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ResolveRequestBuilder(string rawUrl, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/resolve", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
