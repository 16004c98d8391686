using System;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Base of persisted items: identity, version, time stamp and removal flag.
    /// </summary>
    [Serializable]
    public class ObjectBase
    {
        public Guid Id { get; set; }

        public int Version { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsRemoved { get; set; }
    }
}
