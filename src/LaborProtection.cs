/*
 * Three persisted entities record how labor-protection items are handed out. The allocation is
 * tied to a production master and a maintenance group with its leader; detail rows per object
 * reference a labor-protection BOM; planning rows give a quantity for each working time. They are
 * linked only by Guid foreign keys. The first two keep a MetadataValue list behind a
 * MetadataContent string converted with Newtonsoft.Json. Unlike the System.Text.Json versions
 * elsewhere, their getters return null, not the text null, when the list is null.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace GALREVAN.SProduction.Entities
{
    public class LaborProtectionAllocation : BaseEntity, IApplicationEntity, IMetadataContentObjs, IMetadataContent
    {
        [Key]
        public Guid Id { get; set; }

        public Guid ProductionMasterId { get; set; }
        public Guid MaintenanceGroupId { get; set; }

        public string MaintenanceGroupName { get; set; }

        public Guid LeaderId { get; set; }

        public string LeaderName { get; set; }

        public int MemberQtyDelivery { get; set; }
        public int MaintenanceGroupMember { get; set; }

        public string WorkType { get; set; }

        public string WorkTypeName { get; set; }

        public string State { get; set; }

        [NotMapped]
        public List<MetadataValue> MetadataContentObjs { get; set; }

        public string MetadataContent
        {
            // Each read serializes the current list afresh, so changes made to the list show up in
            // the next read without setting this property.
            get
            {
                if (MetadataContentObjs != null)
                {
                    return JsonConvert.SerializeObject(MetadataContentObjs);
                }

                return default;
            }

            set
            {
                // Blank input clears the list. Anything else must be a JSON array or the literal
                // null, otherwise DeserializeObject throws.
                if (string.IsNullOrWhiteSpace(value))
                {
                    MetadataContentObjs = null;
                    return;
                }

                MetadataContentObjs = JsonConvert.DeserializeObject<List<MetadataValue>>(value);
            }
        }


        public string MetaContentType { get; set; }
    }

    public class LaborProtectionAllocationDetail : BaseEntity, IApplicationEntity, IMetadataContentObjs, IMetadataContent
    {
        [Key]
        public Guid Id { get; set; }
        /// <summary>
        /// Foreign key to the owning LaborProtectionAllocation row.
        /// </summary>
        public Guid LaborProtectionAllocationId { get; set; }

        public Guid? ObjectId { get; set; }
        public string ObjectName { get; set; }

        public string AllocationBy { get; set; }

        public string EmployeeTypeCode { get; set; }
        public string EmployeeType { get; set; }


        /// <summary>
        /// Holds the Id of the BomLaborProtection header whose name is copied into
        /// BomLaborProtectionName.
        /// </summary>
        public Guid BomLaborProtectionId { get; set; }
        public string BomLaborProtectionName { get; set; }

        public int AllocationTimes { get; set; }

        public int TotalPlanningsValue { get; set; }

        [NotMapped]
        public List<MetadataValue> MetadataContentObjs { get; set; }

        public string MetadataContent
        {
            get
            {
                if (MetadataContentObjs != null)
                {
                    return JsonConvert.SerializeObject(MetadataContentObjs);
                }

                return default;
            }

            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    MetadataContentObjs = null;
                    return;
                }
                MetadataContentObjs = JsonConvert.DeserializeObject<List<MetadataValue>>(value);
            }
        }

        public string MetaContentType { get; set; }
    }

    public partial class LaborProtectionAllocationPlanning : BaseEntity, IApplicationEntity
    {
        [Key]
        public Guid Id { get; set; }
        /// <summary>
        /// Links to a LaborProtectionAllocationDetail row; together with WorkingTimeId it places
        /// Quantity at one working time.
        /// </summary>
        public Guid LaborProtectionAllocationDetailId { get; set; }
        public Guid WorkingTimeId { get; set; }

        public int Quantity { get; set; }
    }
}
