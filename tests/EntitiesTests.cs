/*
 * Checks the entity classes with xUnit. One test checks that a property set keeps the list it was
 * given, so later additions show through it. Two tests pin down how Property.DataTypeSpec is
 * computed from Description, including recomputation after a change.
 */
using System.Collections.Generic;
using Xunit;

namespace RaldaDor.bsDDEditorDomain.Entities.Tests
{
    public class EntitiesTests
    {
        /// <summary>
        /// A class is described through the constructors, and the set keeps the caller's list.
        /// </summary>
        [Fact]
        public void ClassDataShowsPropertiesAddedToTheListOfASet()
        {
            // Held in a local so it can be filled after the set is built. The later Add is what
            // the assertions observe.
            var properties = new List<Property>();
            var classData = new ClassData
            {
                Name = "Wall",
                Uri = "urn:wall",
                PropertySets = new List<PropertySet> { new PropertySet("Pset_WallCommon", properties) }
            };
            var values = new List<PropertyAvailableValueData> { new PropertyAvailableValueData("TRUE", "Yes") };
            // The seventh argument is IfcLabel, yet the assertion below expects IfcBoolean, the
            // name quoted in the sixth argument.
            properties.Add(new Property("IsExternal", "urn:isexternal", "Boolean", "Single", "Outside", "type 'IfcBoolean'", "IfcLabel", values));

            Property property = classData.PropertySets[0].Properties[0];
            Assert.Equal("IsExternal", property.Name);
            Assert.Equal("TRUE", property.AvailableValues[0].Name);
            Assert.Equal("IfcBoolean", property.DataTypeSpec);
        }

        /// <summary>
        /// The quoted Ifc entity that a description names, or an empty string.
        /// </summary>
        [Theory]
        [InlineData("type 'IfcWall'", "IfcWall")]
        [InlineData("Default 'yes', of type 'IfcBoolean'", "IfcBoolean")]
        [InlineData("The fabric's colour, of type 'IfcLabel'", "IfcLabel")]
        [InlineData(null, "")]
        [InlineData("", "")]
        [InlineData("a plain text", "")]
        public void DataTypeSpecIsTheQuotedIfcEntity(string description, string expected)
        {
            // In "Default 'yes', of type 'IfcBoolean'" only IfcBoolean is taken, not yes, and the
            // apostrophe in "fabric's" starts no match. Null, empty and unquoted text give an
            // empty string.
            Assert.Equal(expected, new Property { Description = description }.DataTypeSpec);
        }

        /// <summary>
        /// DataTypeSpec is derived again on every read.
        /// </summary>
        [Fact]
        public void DataTypeSpecFollowsAChangedDescription()
        {
            var property = new Property { Description = "type 'IfcWall'" };
            Assert.Equal("IfcWall", property.DataTypeSpec);

            // Only Description changes, so a spec cached at construction or on first read would
            // fail the next assertion.
            property.Description = "type 'IfcSlab'";
            Assert.Equal("IfcSlab", property.DataTypeSpec);
        }
    }
}
