namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// JobTicket of a control file setting: the job ticket's ID.
    /// </summary>
    public class JobTicket
    {
        public string ID { get; set; }

        public JobTicket Clone()
        {
            JobTicket jobTicket = new JobTicket();
            jobTicket.ID = this.ID;
            return jobTicket;
        }

        public bool Equals(JobTicket obj)
        {
            if (obj == null) return false;
            return string.Equals(this.ID, obj.ID);
        }
    }
}
