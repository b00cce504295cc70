/*
 * Request body that carries a collection of asset identifiers.
 */
using System;
using System.Collections.Generic;

namespace Evritro.Mps.SecureReleaseSettingsService;

public class AssetsRequest
{
    public ICollection<Guid> Assets { get; set; }
}
