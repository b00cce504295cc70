/*
 * Lists the supported card readers and the supported card type names.
 */
using System.Collections.Generic;

namespace Evritro.Mps.SecureReleaseSettingsService;

public class CardReaderData
{
    public ICollection<CardReaderSupported> SupportedCardReaders { get; set; }
    public ICollection<string> SupportedMfp24CardTypes { get; set; }
}
