/*
 * Tags which Value property holds data; None is the default, zero.
 */
namespace Evritro.FeatureFlags.Models
{
    public enum ValueTypeObject
    {
        None,
        Boolean,
        Integer,
        Double,
        String,
        DateTime,
        List,
        Structure
    }
}
