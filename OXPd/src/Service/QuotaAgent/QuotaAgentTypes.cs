/*
 * Six empty XML types in the quota agent namespace: job data, and the results of the start-job
 * prompts, the limit-reached prompt, reconciliation and the post-auth credits string call. They
 * have no members, so XmlSerializer only matches their type name and maps no child elements to
 * fields.
 */
using System.Xml.Serialization;

namespace OXPd.Service.QuotaAgent
{
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22")]
    public class JobData
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22")]
    public class StartJobPrePromptResult
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22")]
    public class StartJobPostPromptResult
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22")]
    public class LimitReachedPostPromptResult
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22")]
    public class ReconcileResult
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2015/07/22")]
    public class GetPostAuthCreditsStringResult
    {
    }
}
