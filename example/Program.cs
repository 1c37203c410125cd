/*
 * Builds an in-memory wall class with two property sets and prints it to the console as an
 * indented tree. The tree runs class, then each set, then each property with its data type and
 * derived spec, then that property's allowed values. The output depends only on the literals
 * below.
 */
using System;
using System.Collections.Generic;

namespace RaldaDor.bsDDEditorDomain.Entities.Example
{
    /// <summary>
    /// Builds one dictionary class and prints its property sets and properties.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var propertyType = new PropertyType("IfcPropertySingleValue");
            // The two allowed values of the Boolean property. Only IsExternal receives this list,
            // so the other properties print no value lines.
            var yesNo = new List<PropertyAvailableValueData>
            {
                new PropertyAvailableValueData("TRUE", "The wall is external"),
                new PropertyAvailableValueData("FALSE", "The wall is internal")
            };
            var classData = new ClassData
            {
                Name = "Wall",
                Uri = "urn:example:class:wall",
                PropertySets = new List<PropertySet>
                {
                    new PropertySet("Pset_WallCommon", new List<Property>
                    {
                        new Property("IsExternal", "urn:example:prop:isexternal", "Boolean", "Single", "Whether the wall is external", "Default 'TRUE', of type 'IfcBoolean'", null, yesNo),
                        new Property("Reference", "urn:example:prop:reference", "String", "Single", "Reference of the type", "", null, new List<PropertyAvailableValueData>())
                    }),
                    new PropertySet("Qto_WallBaseQuantities", new List<Property>
                    {
                        new Property { Name = "Length", DataType = "Real", Description = "type 'IfcQuantityLength'", AvailableValues = new List<PropertyAvailableValueData>() }
                    })
                }
            };

            // propertyType is only printed on this line and is not attached to the class.
            Console.WriteLine($"Class {classData.Name} ({classData.Uri}), property type {propertyType.Name}");
            foreach (PropertySet set in classData.PropertySets)
            {
                Console.WriteLine($"  {set.Name}");
                foreach (Property property in set.Properties)
                {
                    // DataTypeSpec is read and never assigned, since it is derived from the
                    // description. Length, whose Description is "type 'IfcQuantityLength'", prints
                    // IfcQuantityLength by the rule in the tests.
                    Console.WriteLine($"    {property.Name}: DataType {property.DataType}, DataTypeSpec '{property.DataTypeSpec}'");
                    foreach (PropertyAvailableValueData value in property.AvailableValues)
                    {
                        Console.WriteLine($"      {value.Name}: {value.Description}");
                    }
                }
            }
        }
    }
}
