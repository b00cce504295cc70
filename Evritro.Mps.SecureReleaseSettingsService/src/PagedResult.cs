using System.Collections.Generic;

namespace Evritro.Mps.SecureReleaseSettingsService;

/// <summary>
/// One page of items; PaginationToken asks for the next page and is null on the last one.
/// </summary>
public class PagedResult<T>
{
    public ICollection<T> Items { get; set; }
    public string PaginationToken { get; set; }
}
