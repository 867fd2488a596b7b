/*
 * Two persisted entities describe a labor-protection bill of materials: a header and its detail
 * lines, joined only by the detail's BomLaborProtectionId Guid, with no navigation property. Each
 * keeps a typed list of MetadataValue entries that is left out of the database mapping, and a
 * MetadataContent string that is the stored form. That string is converted with System.Text.Json
 * on every read and write, so the two never drift apart and nothing is cached.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.SProduction.Entities
{
    public class BomLaborProtection : BaseEntity, IDescriptionEntity, IMetadataContent, IMetadataContentObjs, IIsActiveEntity
    {
        public Guid Id { get; set; }
        public Guid? ObjectId { get; set; }

        public string ObjectName { get; set; }

        public DateTime FromDate { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }

        public bool IsActive { get; set; }

        public string Description { get; set; }

        public string MetaContentType { get; set; }

        public string EmployeeTypeCode { get; set; }
        public string EmployeeType { get; set; }

        [NotMapped]
        public List<MetadataValue> MetadataContentObjs { get; set; }
        public string MetadataContent
        {
            // A null list serializes to the text null rather than to a null value; fed back
            // through the setter, that text is not blank and deserializes to a null list again, so
            // the round trip holds.
            get => System.Text.Json.JsonSerializer.Serialize(MetadataContentObjs);
            set
            {
                // Blank or whitespace input clears the list instead of reaching the deserializer,
                // which throws on an empty string.
                if (string.IsNullOrWhiteSpace(value))
                {
                    MetadataContentObjs = null;
                    return;
                }

                MetadataContentObjs = System.Text.Json.JsonSerializer.Deserialize<List<MetadataValue>>(value);
            }
        }
    }

    public class BomLaborProtectionDetail : BaseEntity, IDescriptionEntity, IMetadataContent, IMetadataContentObjs
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Holds the owning header's Id; this class does not check that such a header exists.
        /// </summary>
        public Guid BomLaborProtectionId { get; set; }
        public Guid? ObjectId { get; set; }
        public string ObjectGroup { get; set; }
        public string ObjectName { get; set; }

        public int Times { get; set; }
        public int Quantity { get; set; }

        public Guid UnitId { get; set; }
        public string UnitName { get; set; }

        public string Description { get; set; }

        [NotMapped]
        public List<MetadataValue> MetadataContentObjs { get; set; }
        public string MetadataContent
        {
            get => System.Text.Json.JsonSerializer.Serialize(MetadataContentObjs);
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    MetadataContentObjs = null;
                    return;
                }

                MetadataContentObjs = System.Text.Json.JsonSerializer.Deserialize<List<MetadataValue>>(value);
            }
        }
        public string MetaContentType { get; set; }
    }
}
