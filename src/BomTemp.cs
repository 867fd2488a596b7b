/*
 * A persisted bill-of-materials template: the object it produces, with a decimal quantity and a
 * required unit, plus an optional routing, company and picking type, a code, an active flag and a
 * sort order. Display names such as ObjectName, UnitName and RoutingName are stored next to their
 * Ids, and nothing here keeps them in step with the records they name.
 */
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.SProduction.Entities
{
    public class BomTemp : BaseMetadataContentObjsEntity, ICodeEntity, IDescriptionEntity, IMetadataContentObjs, IIsActiveEntity, IOrderEntity
    {
        [Key]
        public Guid Id { get; set; }

        public Guid ObjectId { get; set; }

        public string ObjectName { get; set; }

        public string ObjectType { get; set; }

        public decimal Quantity { get; set; }

        /// <summary>
        /// [Required] on a non-nullable Guid passes validation even for Guid.Empty, because the
        /// value can never be null.
        /// </summary>
        [Required]
        public Guid UnitId { get; set; }

        public string UnitName { get; set; }

        public Guid? RoutingId { get; set; }

        public string RoutingName { get; set; }

        public string Description { get; set; }

        public decimal? DeXe { get; set; }

        public string Code { get; set; }

        public bool IsActive { get; set; }

        public string Type { get; set; }

        public int? Order { get; set; }

        public string ReadyToProduce { get; set; }

        public Guid? PickingTypeId { get; set; }

        public Guid? CompanyId { get; set; }

        public string CompanyName { get; set; }
    }
}
