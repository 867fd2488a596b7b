/*
 * A persisted finance record with a timestamp, a free-text state, an optional total cost, an
 * integer version, and workflow state and status. FinanceDetail rows hold its Id in FinanceId.
 */
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.SProduction.Entities
{
    public class Finance : BaseMetadataContentObjsEntity, IMetadataContentObjs
    {
        [Key]
        public Guid Id { get; set; }

        public DateTime TimeOfFinance { get; set; }

        public string State { get; set; }

        public decimal? TotalCost { get; set; }

        public int Version { get; set; }

        public string WorkflowState { get; set; }

        public string WorkflowStatus { get; set; }
    }
}
