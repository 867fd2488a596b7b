/*
 * Keeps metadata values as a list in memory and exposes them as a JSON string, built from the list
 * on read and parsed back into it on write.
 */
using Newtonsoft.Json;
using GALREVAN.Framework.Entities.Metadata;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
namespace GALREVAN.SProduction.Entities
{
    public partial class LaborProtectionAllocationPlanning : IMetadataContentObjs, IMetadataContent
    {
        /// <summary>
        /// Left out of mapping; the string property below carries this data.
        /// </summary>
        [NotMapped]
        public List<MetadataValue> MetadataContentObjs { get; set; }
        public string MetadataContent
        {
            get
            {
                if (MetadataContentObjs != null)
                    return JsonConvert.SerializeObject(MetadataContentObjs);
                else return null;
            }
            set
            {
                // Blank input clears the list, so the getter then returns null, not "[]".
                if (string.IsNullOrWhiteSpace(value))
                {
                    MetadataContentObjs = null;
                    return;
                }
                MetadataContentObjs = JsonConvert.DeserializeObject<List<MetadataValue>>(value);
            }
        }
        public string MetaContentType { get; set; }
    }
}
