/*
 * Unit tests that fix how the production entities turn metadata lists into text and back, and how
 * notebook validation judges name and code. Each round-trip test builds an entity from a list,
 * takes its MetadataContent text, and feeds that text to a fresh entity. It then compares the
 * pairs by name and value. The other tests cover the edge cases: a null list, blank or malformed
 * text, null values, the case of JSON names, and length limits.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using GALREVAN.Framework.Entities.Metadata;
using Newtonsoft.Json;
using Xunit;

namespace GALREVAN.SProduction.Entities.Tests
{
    public class MetadataContentTests
    {
        private static List<MetadataValue> TwoValues() => new()
        {
            new MetadataValue { Name = "size", Value = "XL" },
            new MetadataValue { Name = "color", Value = null }
        };

        /// <summary>
        /// Accepts any type that has both metadata interfaces and a public parameterless
        /// constructor. The pairs are compared as tuples, so only their content decides, not object
        /// identity.
        /// </summary>
        private static void AssertRoundTrip<T>() where T : IMetadataContent, IMetadataContentObjs, new()
        {
            var stored = new T { MetadataContentObjs = TwoValues() }.MetadataContent;
            var loaded = new T { MetadataContent = stored };

            // The expected list holds a pair whose Value is null, so the round trip must keep null
            // values too.
            Assert.Equal(TwoValues().Select(v => (v.Name, v.Value)), loaded.MetadataContentObjs.Select(v => (v.Name, v.Value)));
        }

        [Fact]
        public void GearSetsKeepTheirListThroughMetadataContent()
        {
            AssertRoundTrip<BomLaborProtection>();
            AssertRoundTrip<BomLaborProtectionDetail>();
        }

        [Fact]
        public void GearSetWritesNullListAsTextAndBlankTextClears()
        {
            var set = new BomLaborProtection();
            // A new gear set has no list, and its text must then be the literal word null, not an
            // empty or null string.
            Assert.Equal("null", set.MetadataContent);

            var loaded = new BomLaborProtectionDetail { MetadataContent = "null" };
            Assert.Null(loaded.MetadataContentObjs);

            loaded.MetadataContentObjs = TwoValues();
            // Text made only of whitespace must reset the list to null, even after a list was set.
            loaded.MetadataContent = "  ";
            Assert.Null(loaded.MetadataContentObjs);
        }

        [Fact]
        public void GearIssueKeepsItsListThroughMetadataContent()
        {
            AssertRoundTrip<LaborProtectionAllocation>();
            AssertRoundTrip<LaborProtectionAllocationDetail>();
            AssertRoundTrip<LaborProtectionAllocationPlanning>();
        }

        [Fact]
        public void GearIssueGivesNullForNullListAndThrowsOnMalformedText()
        {
            // A gear issue line with no list must give a null string, unlike the gear set above.
            Assert.Null(new LaborProtectionAllocationDetail().MetadataContent);
            // Text cut off after a property name must raise a JsonException rather than be
            // ignored.
            Assert.ThrowsAny<JsonException>(() => new LaborProtectionAllocation { MetadataContent = "[{\"Name\":" });
        }
    }

    public class WorkCenterMetadataTests
    {
        [Fact]
        public void StoresFieldsAsReadableJsonWithoutNullValues()
        {
            var center = new WorkCenter
            {
                MetadataContentObj = new List<MetaField>
                {
                    new MetaField { Name = "Công suất máy", Value = null }
                }
            };

            // The expected JSON has no Value key, because the null value must be left out, and its
            // non-ASCII letters appear as they are, not escaped.
            Assert.Equal("[{\"Name\":\"Công suất máy\"}]", center.MetadataObjJson);
        }

        [Fact]
        public void ReadsNamesWhateverTheirCaseAndKeepsOldListOnBadJson()
        {
            // The keys name and VALUE differ in case from the properties, yet they must still
            // bind.
            var center = new WorkCenter { MetadataObjJson = "[{\"name\":\"ca\",\"VALUE\":\"1\"}]" };
            var field = Assert.Single(center.MetadataContentObj);
            Assert.Equal(("ca", "1"), (field.Name, field.Value));

            center.MetadataObjJson = "{not json";
            // Assert.Same demands the very same object, so a failed parse must leave the earlier
            // list in place.
            Assert.Same(field, Assert.Single(center.MetadataContentObj));
        }
    }

    public class ValidationTests
    {
        private static bool IsValid(object entity) =>
            Validator.TryValidateObject(entity, new ValidationContext(entity), new List<ValidationResult>(), true);

        [Fact]
        public void NoteBookNeedsNameAndCodeWithinLength()
        {
            Assert.True(IsValid(new NoteBook { Name = "Quy trình", Code = "QT01" }));
            Assert.False(IsValid(new NoteBook { Code = "QT01" }));
            Assert.False(IsValid(new NoteBook { Name = "Quy trình" }));
            // A 2561-character name must be refused, even though a valid code is given.
            Assert.False(IsValid(new NoteBook { Name = new string('a', 2561), Code = "QT01" }));
        }
    }
}
