using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.SProduction.Entities
{
    /// <summary>
    /// Record for a production process. Code and Name are required, each up to 2560 characters, and
    /// Description has no length limit.
    /// </summary>
    public class NoteBook : BaseMetadataContentObjsEntity, ICodeEntity, INameEntity, IDescriptionEntity, IMetadataContentObjs, IIsActiveEntity
    {
        /// <summary>
        /// Primary key; the steps in NoteBookWorkcenter refer to it through NoteBookId.
        /// </summary>
        [Key]
        public System.Guid Id { get; set; }

        /// <summary>
        /// Tên Quy trình sản xuất
        /// </summary>
        [Required, StringLength(2560)]
        public string Name { get; set; }

        /// <summary>
        /// Tình trạng
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Mã Quy trình sản xuất
        /// </summary>
        [Required, StringLength(2560)]
        public string Code { get; set; }

        /// <summary>
        /// Mô tả
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Location and company are optional, so null means unassigned.
        /// </summary>
        public System.Guid? LocationId { get; set; }
        public string LocationName { get; set; }
        public System.Guid? CompanyId { get; set; }
    }
}
