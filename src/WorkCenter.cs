using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;

namespace GALREVAN.SProduction.Entities
{
    /// <summary>
    /// Work center, the production area the routing steps and work orders point to.
    /// </summary>
    public class WorkCenter : BaseMetadataContentObjsEntity, ICodeEntity, INameEntity, IDescriptionEntity
    {
        [Key]
        public Guid Id { get; set; }

        /// <summary>
        /// Tên khu vực sản xuất
        /// </summary>
        [StringLength(2560)]
        public string Name { get; set; }

        public decimal? TimeEfficiency { get; set; }

        /// <summary>
        /// Mã khu vực, phòng ban
        /// </summary>
        [StringLength(256)]
        public string Code { get; set; }

        /// <summary>
        /// Công suất
        /// </summary>
        public decimal? Capacity { get; set; }

        /// <summary>
        /// Chi phí giờ công
        /// </summary>
        public decimal? CostsHour { get; set; }

        /// <summary>
        /// Start time
        /// </summary>
        public float? TimeStart { get; set; }

        /// <summary>
        /// Time stop (UTC)
        /// </summary>
        public float? TimeStop { get; set; }

        /// <summary>
        /// Trạng thái máy
        /// </summary>
        public string WorkingState { get; set; }

        /// <summary>
        /// OEE Target (%)
        /// </summary>
        public decimal? OeeTarget { get; set; }

        /// <summary>
        /// mrp.resource
        /// </summary>
        public Guid? ResourceId { get; set; }

        /// <summary>
        /// Công ty
        /// </summary>
        public Guid? CompanyId { get; set; }

        public string CompanyName { get; set; }

        /// <summary>
        /// Calendar khu vực sản xuất
        /// </summary>
        public Guid? ResourceCalendarId { get; set; }

        /// <summary>
        /// Hiến suất
        /// </summary>
        public decimal? DeXeDecimal { get; set; }

        /// <summary>
        /// Mô tả
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// thứ tự sắp xếp
        /// </summary>
        public int? Order { get; set; }

        /// <summary>
        /// Đánh sử dụng không
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Separate from the base metadata list. It round-trips through MetadataObjJson using
        /// MetaField, not MetadataValue.
        /// </summary>
        [NotMapped]
        public virtual List<MetaField> MetadataContentObj { get; set; }
        public virtual string MetadataObjJson
        {
            get
            {
                if (MetadataContentObj != null)
                {
                    // Relaxed escaping keeps non-ASCII text readable in the stored JSON, and null
                    // fields are left out to keep it small.
                    JsonSerializerOptions options = new()
                    {
                        PropertyNameCaseInsensitive = true,
                        Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
                        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull

                    };
                    return JsonSerializer.Serialize(MetadataContentObj, options);
                }

                return default;
            }

            set
            {
                // Blank text clears the list and skips parsing.
                if (string.IsNullOrWhiteSpace(value))
                {
                    MetadataContentObj = default;
                    return;
                }

                // Bad JSON is only written to the console and the old list is kept, so a corrupt
                // column never stops an entity from loading.
                try
                {
                    JsonSerializerOptions options = new()
                    {
                        PropertyNameCaseInsensitive = true,
                        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
                    };
                    MetadataContentObj = JsonSerializer.Deserialize<List<MetaField>>(value, options);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
        }
    }
}
