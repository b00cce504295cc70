namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation.Common_Card_Reader_Classes
{
    /// <summary>
    /// The values are the two-bit codes the reader uses for each colour.
    /// </summary>
    public enum CCR_LED_COLOR
    {
        OFF = 0,
        RED = 1,
        GREEN = 2,
        AMBER = 3
    }
}
