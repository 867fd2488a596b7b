/*
 * A persisted cost line of a finance record, joined by FinanceId. It places the cost by location,
 * attribute value, work center and working time, and names the object and its unit. Quantity and
 * total columns use explicit decimal types, while UnitPrice is a double.
 */
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.SProduction.Entities
{
    public class FinanceDetail : BaseMetadataContentObjsEntity, IMetadataContentObjs
    {
        [Key]
        public Guid Id { get; set; }

        public Guid FinanceId { get; set; }

        public Guid? LocationId { get; set; }

        public string LocationName { get; set; }

        public Guid? AttributeId { get; set; }

        public string AttributeName { get; set; }

        public Guid? ObjectAttributeValueId { get; set; }

        public string ObjectAttributeValueName { get; set; }

        public Guid? WorkCenterId { get; set; }

        public string WorkCenterName { get; set; }

        public string ObjectGroup { get; set; }

        public string ObjectType { get; set; }

        public Guid? ObjectId { get; set; }

        public string ObjectName { get; set; }

        public Guid? ObjectUnitId { get; set; }

        public string ObjectUnitName { get; set; }

        /// <summary>
        /// decimal(18, 5) allows thirteen digits before the point and five after, for example
        /// 1234567890123.12345.
        /// </summary>
        [Column(TypeName = "decimal(18, 5)")]
        public decimal? BomQty { get; set; }

        public decimal? Capacity { get; set; }

        public decimal? ObjectAttributeValueQty { get; set; }

        public Guid? WorkingTimeId { get; set; }

        public DateTime? WorkingTimeName { get; set; }

        public decimal? WorkOrderPlanningQty { get; set; }

        [Column(TypeName = "decimal(18, 5)")]
        public decimal? TotalBomQty { get; set; }

        /// <summary>
        /// This is a double, so C# needs an explicit cast before it can be multiplied with the
        /// decimal quantities here.
        /// </summary>
        public double? UnitPrice { get; set; }

        /// <summary>
        /// decimal(18, 3) keeps three decimals, two fewer than BomQty and TotalBomQty.
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal? TotalCost { get; set; }
    }
}
