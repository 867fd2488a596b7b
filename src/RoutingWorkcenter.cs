using System;
using System.ComponentModel.DataAnnotations;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;

namespace GALREVAN.SProduction.Entities
{
    /// <summary>
    /// Chi tiết quy trình
    /// </summary>
    public class RoutingWorkcenter : BaseMetadataContentObjsEntity, INameEntity, IDescriptionEntity
    {
        /// <summary>
        /// StringLength is checked during validation; a longer name is rejected before it is saved.
        /// </summary>
        [Key]
        public Guid Id { get; set; }
        [StringLength(2560)]
        public string Name { get; set; }

        /// <summary>
        /// Mã khu vực sản xuất
        /// </summary>
        public Guid WorkCenterId { get; set; }

        /// <summary>
        /// Mã quy trình
        /// </summary>
        public Guid RoutingId { get; set; }

        /// <summary>
        /// Thứ tự sắp sếp
        /// </summary>
        public int? Sequence { get; set; }

        /// <summary>
        /// Mô tả
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Id công ty
        /// </summary>
        public Guid? CompanyId { get; set; }

        /// <summary>
        /// Bảng tính giờ công
        /// </summary>
        public Guid? Worksheet { get; set; }

        /// <summary>
        /// Chế độ tính thời gian
        /// </summary>
        public string TimeMode { get; set; }

        /// <summary>
        /// Số khoảng thời gian
        /// </summary>
        public int? TimeModeBatch { get; set; }

        /// <summary>
        /// Thời gian thực hiện thủ công
        /// </summary>
        public float TimeCycleManual { get; set; }

        /// <summary>
        /// Có sử dụng lô tối thiểu không
        /// </summary>
        public string Batch { get; set; }

        /// <summary>
        /// Khối lượng lô tối thiểu (kg)
        /// </summary>
        public float? BatchSize { get; set; }

        /// <summary>
        /// De Xe theo khoảng thời gian
        /// </summary>
        public decimal? DeXeDecimal { get; set; }

        /// <summary>
        /// Có phải của công đoạn cuối cùng trên quy trình không
        /// </summary>
        public bool? IsLast { get; set; }
    }
}
