/*
 * Deserializes JSON bytes into objects of one type, fixed by the runtime type of the object passed
 * to the constructor.
 */
namespace BramezoPanel.Api
{
    public class JsonWrapper
    {
        private System.Runtime.Serialization.Json.DataContractJsonSerializer serializer;
        private object current;

        public JsonWrapper(object current)
        {
            this.current = current;
            serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(current.GetType());
        }

        /// <summary>
        /// Each call replaces the held object with the newly read one and returns it.
        /// </summary>
        public object Read(byte[] json) => current = serializer.ReadObject(new System.IO.MemoryStream(json));
    }
}
