using System.Collections.Generic;

namespace RaldaDor.bsDDEditorDomain.Entities
{
    public class PropertySet
    {
        /// <summary>
        /// Name of the PropertySet
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Collection of Properties
        /// </summary>
        public List<Property> Properties { get; set; }


        /// <summary>
        /// The caller's list reference is kept, so later changes to that list show here.
        /// </summary>
        public PropertySet(string name, List<Property> properties)
        {
            Name = name;
            Properties = properties;
        }
    }
}
