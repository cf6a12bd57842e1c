namespace BramezoPanel.Api
{
    /// <summary>
    /// A DataContractJsonSerializer reads and writes only the root type it was created for.
    /// </summary>
    public class JsonWrapper
    {
        private System.Runtime.Serialization.Json.DataContractJsonSerializer serializer;
        private object current;
    }
}
