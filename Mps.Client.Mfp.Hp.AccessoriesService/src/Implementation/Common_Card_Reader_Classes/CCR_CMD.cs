/*
 * Lists reader command names as an enum; the first, QRZ, is zero.
 */
namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation.Common_Card_Reader_Classes
{
    public enum CCR_CMD
    {
        QRZ, QSV, QSX0, QSX1, FD0, FR0, FW0, BL, BS, GL0, SL0, GS0, SS0, QS0, GQ0, CD0, CQ0, PAS, G0
    }
}
