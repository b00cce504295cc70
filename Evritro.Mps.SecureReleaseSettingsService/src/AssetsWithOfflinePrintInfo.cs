/*
 * Splits assets by their offline print setting and records the default profile's offline print
 * flag.
 */
using System;
using System.Collections.Generic;

namespace Evritro.Mps.SecureReleaseSettingsService;

public class AssetsWithOfflinePrintInfo
{
    public bool DefaultProfileOfflinePrintDisabled { get; set; }
    public List<Guid> AssetsWithOfflinePrintEnabled { get; set; }
    public List<Guid> AssetsWithOfflinePrintDisabled { get; set; }
}
