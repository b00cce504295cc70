/// <summary>
/// Contains helper code for OXPd access to Faults.
/// </summary>
namespace OXPd.Faults
{
	/// <summary>
	/// Empty class that only carries the namespace summary for documentation tools.
	/// </summary>
	class NamespaceDoc
	{
	}
}
