/*
 * Declares an event payload that holds only the id of the customer, as one settable Guid.
 */
using System;

namespace Evritro.Mps.SecureReleaseSettingsService;

public class SecureReleaseSettingsChangedEvent
{
    public Guid CustomerId { get; set; }
}
