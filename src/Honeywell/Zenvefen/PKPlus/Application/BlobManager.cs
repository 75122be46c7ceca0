using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Honeywell.Zenvefen.PKPlus.Application
{
    /// <summary>
    /// Turns the objects the program keeps in the databases' OLE object (blob) columns, such as the
    /// record of completion, the inspection and testing form and the panels' configurations, into bytes and back.
    /// </summary>
    public class BlobManager
    {
        public byte[] SerializeObject(object objToSerialize)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, objToSerialize);
                return stream.ToArray();
            }
        }

        public object deserialize(byte[] bytesToDeserialize)
        {
            using (MemoryStream stream = new MemoryStream(bytesToDeserialize))
                return new BinaryFormatter().Deserialize(stream);
        }
    }
}
