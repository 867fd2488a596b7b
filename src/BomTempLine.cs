/*
 * A persisted line of a bill-of-materials template. It is tied to its template by the required
 * BomTempId and names a component object, an attribute value, a group and a unit, with an optional
 * routing and operation.
 */
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.SProduction.Entities
{
    public class BomTempLine : BaseMetadataContentObjsEntity, IDescriptionEntity, IMetadataContentObjs, IOrderEntity
    {
        public BomTempLine()
        {
        }

        [Key]
        public Guid Id { get; set; }

        public Guid ObjectId { get; set; }

        public string ObjectName { get; set; }

        public string ObjectType { get; set; }

        /// <summary>
        /// Stored as decimal(10, 5): five digits before the point and five after, so the largest
        /// value that fits is 99999.99999.
        /// </summary>
        [Column(TypeName = "decimal(10, 5)")]
        public decimal Quantity { get; set; }
        public Guid ObjectAttributeValueId { get; set; }

        public string ObjectAttributeValueName { get; set; }

        public string ObjectGroup { get; set; }

        /// <summary>
        /// Like UnitId below, [Required] here does not reject Guid.Empty on a non-nullable Guid.
        /// </summary>
        [Required]
        public Guid BomTempId { get; set; }

        [Required]
        public Guid UnitId { get; set; }

        public string UnitName { get; set; }

        public int? Order { get; set; }

        public Guid? RoutingId { get; set; }

        public string RoutingName { get; set; }

        public Guid? OperationId { get; set; }

        public string Description { get; set; }
    }
}
