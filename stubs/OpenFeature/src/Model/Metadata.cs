// Stand-in for the OpenFeature package: a provider's name.
namespace OpenFeature.Model
{
    public class Metadata
    {
        public Metadata(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
