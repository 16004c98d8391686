/*
 * Holds a product's name and description. The two-argument constructor rejects either value being
 * missing, while the parameterless constructor and the public setters accept any value, including
 * null or empty.
 */
using System;

namespace PELDEBEX.ServerCluster.License
{
    [Serializable]
    public class Product
    {
        #region Constructor

        public Product() { }
        public Product(string name, string description)
        {
            // Throws if either argument is null or empty, so a product built this way always has
            // both a name and a description.
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(description))
            {
                throw new ArgumentNullException("name of description can not be null");
            }
            this.m_name = name;
            this.m_description = description;
        }

        #endregion

        #region Public Properties

        private string m_name;
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        private string m_description;
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        #endregion
    }
}
