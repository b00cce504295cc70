/*
 * Describes one IPP attribute by its name, its value tag, its value and value bytes, and its whole
 * encoded byte form.
 */
namespace OXPd.Helpers
{
    public interface IIppAttribute
    {
        byte[] GetBytes();
        byte GetValueTag();
        string GetName();
        object GetValue();
        byte[] GetValueBytes();
    }
}
