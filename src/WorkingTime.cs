/*
 * A persisted working-time slot in the table WorkingTime: a date, a whole number of hours and an
 * optional shift.
 */
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.SProduction.Entities
{
    [Table("WorkingTime")]
    public class WorkingTime : BaseMetadataContentObjsEntity, IDescriptionEntity
    {
        public WorkingTime()
        {
        }

        [Key]
        public Guid Id { get; set; }
        public Guid? ShiftId { get; set; }
        public DateTime WorkingDate { get; set; }
        /// <summary>
        /// An int, so a shift of 7.5 hours cannot be stored exactly.
        /// </summary>
        public int WorkingHours { get; set; }
        public string Description { get; set; }
    }
}
