/*
 * Members shared by the proxy interfaces here: host name, admin password, closing and disposal.
 */
namespace OXPd.Helpers
{
    public interface IProxy
    {
        string AdminPassword { get; set; }

        void Close();

        void Dispose();

        string Hostname { get; }

        string ToString();
    }
}
