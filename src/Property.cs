using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace RaldaDor.bsDDEditorDomain.Entities
{
    /// <summary>
    /// Definition of a property
    /// </summary>
    public class Property
    {
        public string Name { get; set; }
        public string DataType { get; set; }
        public string PropertyValueKind { get; set; }
        public string Uri { get; set; }
        public string Definition { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Computed again on every read from Description. It has no setter, so it can only be
        /// changed by editing Description.
        /// </summary>
        public string DataTypeSpec { get { return GetDataTypeSpec(); } }
        public List<PropertyAvailableValueData> AvailableValues { get; set; }


        public Property() { }

        public Property(string name, string uri, string dataType, string propertyValueKind, string definition, string description, string dataTypeSpec, List<PropertyAvailableValueData> availableValues)
        {
            Name = name;
            DataType = dataType;
            PropertyValueKind = propertyValueKind;
            Uri = uri;
            Definition = definition;
            Description = description;
            AvailableValues = availableValues;
        }


        /// <summary>
        /// Get the IfcEntity from the description string
        /// </summary>
        private string GetDataTypeSpec()
        {
            if (!string.IsNullOrEmpty(Description))
            {
                try
                {
                    // A quote and "Ifc", followed by word characters, a letter and a closing
                    // quote. For example, "type 'IfcWall'" matches "'IfcWall'".
                    Regex pattern = new Regex("[']Ifc\\w+[a-zA-Z][\']");
                    Match match = pattern.Match(Description);
                    if (match.Success)
                    {
                        // Every quote is removed, so "'IfcWall'" becomes "IfcWall".
                        return match.Value.Replace("'", "");
                    }
                }
                catch (Exception) { }
            }

            // An empty result covers a null or empty Description, no match, and any exception
            // swallowed above.
            return string.Empty;
        }
    }

    /// <summary>
    /// Definition of a available values of a property
    /// </summary>
    public class PropertyAvailableValueData
    {
        public string Name { get; set; }
        public string Description { get; set; }


        public PropertyAvailableValueData() { }

        public PropertyAvailableValueData(string name, string description)
        {
            Name = name;
            Description = description;
        }
    }
}
