namespace ElteLix.Mps.Client.Mfp.Constants
{
    /// <summary>
    /// The makers and parts of the service that a log entry or request belongs to. Several spellings
    /// name the same maker.
    /// </summary>
    public enum Vendor
    {
        None,
        Common,
        Generic,
        Platform,
        MPS,
        SecurePrinting,
        LogCentral,
        Raw,
        OEM,
        Hp,
        HP = Hp,
        HpWorkpath,
        HpDeviceSetup,
        Km,
        KMA = Km,
        Konica = Km,
        DradeVio,
        Ricoh,
        RICOH = Ricoh,
        Canon,
        Toshiba,
        Lexmark,
        Obrefen,
        Evritro,
        EVRITRO = Evritro
    }
}
