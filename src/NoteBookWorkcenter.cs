/*
 * Defines a record that links one workcenter to one NoteBook by their Guid ids. It carries a
 * required name, an optional sequence for ordering, and timing and batch settings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;

namespace GALREVAN.SProduction.Entities
{
    public class NoteBookWorkcenter : BaseMetadataContentObjsEntity, INameEntity, IDescriptionEntity
    {
        /// <summary>
        /// The Key attribute marks Id as the primary key for data-annotation consumers.
        /// </summary>
        [Key]
        public System.Guid Id { get; set; }
        /// <summary>
        /// Tên
        /// </summary>
        [Required, StringLength(2560)]
        public string Name { get; set; }

        /// <summary>
        /// Trung tâm sản xuất
        /// </summary>
        public System.Guid WorkcenterId { get; set; }

        /// <summary>
        /// Quy trình sản xuất
        /// </summary>
        public System.Guid NoteBookId { get; set; }

        /// <summary>
        /// Thứ tự
        /// </summary>
        public int? Sequence { get; set; }

        /// <summary>
        /// Mô tả
        /// </summary>
        public string Description { get; set; }

        public System.Guid? CompanyId { get; set; }
        public System.Guid? Worksheet { get; set; }
        public string TimeMode { get; set; }
        public int? TimeModeBatch { get; set; }
        /// <summary>
        /// Unlike the nullable timing fields beside it, this is a plain float, so an unset value
        /// reads as 0 rather than null.
        /// </summary>
        public float TimeCycleManual { get; set; }
        public string Batch { get; set; }
        public float? BatchSize { get; set; }
        public decimal? DeXeDecimal { get; set; }
        /// <summary>
        /// Being nullable, this holds three states, so null must be handled apart from false.
        /// </summary>
        public bool? IsLast { get; set; }
    }
}
