using System;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Marks a class as a persisted item, with its name for the persistence layer.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ItemAttribute : Attribute
    {
        public ItemAttribute(string name, bool isVersioned, string[] keys)
        {
            this.Name = name;
            this.IsVersioned = isVersioned;
            this.Keys = keys;
        }

        public string Name { get; }

        public bool IsVersioned { get; }

        public string[] Keys { get; }
    }
}
