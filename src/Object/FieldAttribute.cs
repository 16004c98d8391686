using System;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Marks a property or field as persisted under the given field name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class FieldAttribute : Attribute
    {
        public FieldAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; }
    }
}
