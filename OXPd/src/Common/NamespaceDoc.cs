using System.CodeDom.Compiler;
using System.Xml.Serialization;
using OXPd.Common;
using OXPd.Domain.Job;
namespace OXPd.Common {
using System.Xml.Serialization;
/// Provides common elements used by all HP OXPd managed interfaces.
class NamespaceDoc {
}
}
