/*
 * A persisted production order. It holds the object to make, with an optional quantity and unit,
 * source and destination locations, and planned and actual start and finish dates. It links to a
 * BOM, a BOM template, a routing, a company, a procurement group and a production master. Almost
 * every reference is a nullable Guid paired with a copied display name, so a row can be saved
 * before these are chosen.
 */
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.SProduction.Entities
{
    public class Production : BaseMetadataContentObjsEntity, IDescriptionEntity, IMetadataContentObjs, IOrderEntity
    {
        public Production()
        {
        }

        [Key]
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Origin { get; set; }

        public Guid? OriginDetailId { get; set; }

        public Guid? ObjectId { get; set; }

        public string ObjectName { get; set; }

        public string ObjectType { get; set; }

        public decimal? Quantity { get; set; }

        public Guid? UnitId { get; set; }

        public string UnitName { get; set; }

        public Guid? PickingTypeId { get; set; }

        public Guid? LocationSrcId { get; set; }

        public string LocationSrcName { get; set; }

        public Guid? LocationDestId { get; set; }

        public string LocationDestName { get; set; }

        public DateTime? DatePlannedStart { get; set; }

        public DateTime? DatePlannedFinished { get; set; }

        public DateTime? DateStart { get; set; }

        public DateTime? DateFinished { get; set; }

        public Guid? BomId { get; set; }

        /// <summary>
        /// An optional BomTemp link kept beside BomId; either one, both or neither may be set.
        /// </summary>
        public Guid? BomTempId { get; set; }

        public decimal? DeXe { get; set; }

        public Guid? RoutingId { get; set; }

        public string RoutingName { get; set; }

        /// <summary>
        /// Free text; this property does not limit it to the ProductionState constants.
        /// </summary>
        public string State { get; set; }

        public string Availability { get; set; }

        public Guid? UserId { get; set; }

        public Guid? CompanyId { get; set; }

        public string CompanyName { get; set; }

        public Guid? ProcurementGroupId { get; set; }

        public bool Propagate { get; set; }

        public int? Order { get; set; }

        public bool IsLocked { get; set; }

        public string ProductIndustry { get; set; }

        public string Description { get; set; }

        public Guid? ProductionMasterId { get; set; }
    }
}
