/*
 * A persisted row that plans a quantity of one work order for one working time. The attribute
 * stores it in the table WorkOrderPlanning.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GALREVAN.Framework.Entities.Metadata;

namespace GALREVAN.SProduction.Entities
{
    [Table("WorkOrderPlanning")]
    public class WorkOrderPlanning : BaseMetadataContentObjsEntity
    {
        public WorkOrderPlanning()
        {
        }

        [Key]
        public Guid Id { get; set; }
        public Guid WorkOrderId { get; set; }
        public Guid WorkingTimeId { get; set; }
        public decimal? QtyPlanning { get; set; }

        public string Status { get; set; }
    }
}
