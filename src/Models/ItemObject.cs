/*
 * A plain reference model: a record Id, a name, a title and an integer sort order.
 */
using System;

namespace GALREVAN.SProduction.Entities.Models
{
    public class ItemObject
    {
        public Guid RecordId { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public int Order { get; set; }
    }
}
