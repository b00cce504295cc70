/*
 * Saves objects to files and loads them back, only for types that implement IEvritroSerializer.
 */
namespace ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces
{
    public interface ISerializerHelper
    {
        void SerializeToDisk<T>(T configuration, string path)
            where T : IEvritroSerializer;

        void DeserializeFromDisk<T>(out T configuration, string path)
            where T : IEvritroSerializer;
    }
}
