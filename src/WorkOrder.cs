/*
 * A persisted work order for one production at one work center, joined by the ProductionId and
 * WorkCenterId Guids. It has optional links to an operation, a machine, an operator, a final lot,
 * a semi-finished product and the next work order. It tracks produced and producing quantities,
 * planned and actual dates, expected and actual durations, and a free-text state.
 */
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.SProduction.Entities
{
    public class WorkOrder : BaseMetadataContentObjsEntity, INameEntity, IDescriptionEntity
    {
        public WorkOrder()
        {
        }

        [Key]
        public Guid Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Not nullable, so every row carries a work center Id; Guid.Empty is the only way to leave
        /// it blank.
        /// </summary>
        public Guid WorkCenterId { get; set; }

        public Guid ProductionId { get; set; }

        public Guid? ObjectId { get; set; }

        public string ProductionAvailability { get; set; }

        public decimal? QtyProduced { get; set; }

        public decimal? QtyProducing { get; set; }

        public string State { get; set; }

        public DateTime? DatePlannedStart { get; set; }

        public DateTime? DatePlannedFinished { get; set; }

        public DateTime? DateStart { get; set; }

        public DateTime? DateFinished { get; set; }

        public decimal? DurationExpected { get; set; }

        public decimal? Duration { get; set; }

        public decimal? DurationUnit { get; set; }

        /// <summary>
        /// An int, so a percentage kept here has no fractional part.
        /// </summary>
        public int? DurationPercent { get; set; }

        /// <summary>
        /// ID công đoạn
        /// </summary>
        public Guid? OperationId { get; set; }

        public Guid? FinalLotId { get; set; }

        /// <summary>
        /// A single forward link: following it from order to order reaches each next order until
        /// the value is null.
        /// </summary>
        public Guid? NextWorkOrderId { get; set; }

        public DateTime? ProductionDate { get; set; }

        public decimal? Capacity { get; set; }

        /// <summary>
        /// ID máy sản xuất
        /// </summary>
        public Guid? MachineId { get; set; }

        /// <summary>
        /// ID nguoi phu trach tren may
        /// </summary>
        public Guid? OperatorId { get; set; }

        public Guid? SemiFinishedProductId { get; set; }

        public Guid? SemiFinishedProductUnitId { get; set; }

        public decimal? QtySemiFinishedProduct { get; set; }

        public string Description { get; set; }

        public decimal? TotalQtyPlanned { get; set; }

        public decimal? ConvertToKgResult { get; set; }
    }
}
