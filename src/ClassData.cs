using System.Collections.Generic;

namespace RaldaDor.bsDDEditorDomain.Entities
{
    /// <summary>
    /// Class containing ClassData and the properties contained in the IfcPropertySets
    /// </summary>
    public class ClassData
    {
        /// <summary>
        /// Name of the class
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Uri code of the class
        /// </summary>
        public string Uri { get; set; }

        /// <summary>
        /// Collection of IfcPropertySets with this Class as parent
        /// </summary>
        public List<PropertySet> PropertySets { get; set; }
    }
}
