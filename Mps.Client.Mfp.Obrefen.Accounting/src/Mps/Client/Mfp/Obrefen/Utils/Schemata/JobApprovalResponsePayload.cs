namespace Mps.Client.Mfp.Obrefen.Utils.Schemata
{
    /// <summary>
    /// The answer to a JobApproval request: Release or Reject, with a screen text for the user.
    /// </summary>
    public class JobApprovalResponsePayload
    {
        public string ProceedState { get; set; }

        public InformationalScreenInfo InformationalScreenInfo { get; set; }
    }

    public class InformationalScreenInfo
    {
        public string InformationScreenBodyText { get; set; }
    }
}
