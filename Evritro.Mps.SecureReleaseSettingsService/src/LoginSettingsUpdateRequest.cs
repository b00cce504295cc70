/*
 * Update request for logout limits and allowed email domains; all three fields are nullable.
 */
using System.Collections.Generic;

namespace Evritro.Mps.SecureReleaseSettingsService;

public class LoginSettingsUpdateRequest
{
    public int? LogoutAfterNumberOfAttempts { get; set; }
    public int? LogoutAfterMinutes { get; set; }
    public List<string> AllowedEmailDomains { get; set; }
}
