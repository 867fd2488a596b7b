using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;

namespace GALREVAN.SProduction.Entities
{
    /// <summary>
    /// Routing header. Its ordered steps are RoutingWorkcenter rows that point back through
    /// RoutingId.
    /// </summary>
    public class Routing : BaseMetadataContentObjsEntity, ICodeEntity, INameEntity, IDescriptionEntity, ITypeEntity, IMetadataContentObjs, IIsActiveEntity
    {
        [Key]
        public Guid Id { get; set; }
        /// <summary>
        /// Tên quy trình
        /// </summary>
        [StringLength(2560)]
        public string Name { get; set; }

        /// <summary>
        /// Loại quy trình, dong hay tap
        /// object.type = routing
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Có sử dụng
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Mã quy trình
        /// </summary>
        [StringLength(2560)]
        public string Code { get; set; }

        public string Description { get; set; }


        public Guid? LocationId { get; set; }

        public string LocationName { get; set; }
        public Guid? CompanyId { get; set; }

        /// <summary>
        /// Not marked NotMapped, so the data layer may treat it as a navigation to the step rows.
        /// </summary>
        public List<RoutingWorkcenter> RoutingDetails { get; set; }
    }
}
