/*
 * Event data naming the changed profile, its customer and whether it is the default.
 */
using System;

namespace Evritro.Mps.SecureReleaseSettingsService;

public class DeviceProfileChangedEvent
{
    public Guid CustomerId { get; set; }
    public Guid ProfileId { get; set; }
    public bool IsDefaultProfile { get; set; }
}
