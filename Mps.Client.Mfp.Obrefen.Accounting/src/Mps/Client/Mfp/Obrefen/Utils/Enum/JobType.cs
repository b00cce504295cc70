namespace Mps.Client.Mfp.Obrefen.Utils.Enum
{
    /// <summary>
    /// Kind of a JBA job, by the count type of its pages: copies are counted as printed pages.
    /// </summary>
    public enum JobType
    {
        Copy = (int)ObrefenJobBase.ObrefenBillingCountType.cntTypePrint,
        Scan = (int)ObrefenJobBase.ObrefenBillingCountType.cntTypeScan
    }
}
