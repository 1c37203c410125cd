namespace RaldaDor.bsDDEditorDomain.Entities
{
    /// <summary>
    /// Definition of IfcPropertyDefinition used in this dictionary
    /// </summary>
    public class PropertyType
    {
        public string Name { get; set; }


        public PropertyType() { }

        /// <summary>
        /// The name is stored as given, and null is accepted.
        /// </summary>
        public PropertyType(string name)
        {
            Name = name;
        }
    }
}
