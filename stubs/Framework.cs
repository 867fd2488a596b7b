// Stand-in for the GALREVAN framework that the entity library rests on: only the base classes,
// interfaces and metadata items that src/ uses, so that the real framework can take its place.
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.Framework.Entities
{
    public abstract class BaseEntity
    {
    }
}

namespace GALREVAN.Framework.Entities.Interfaces
{
    public interface IApplicationEntity
    {
    }

    public interface ICodeEntity
    {
        string Code { get; set; }
    }

    public interface INameEntity
    {
        string Name { get; set; }
    }

    public interface IDescriptionEntity
    {
        string Description { get; set; }
    }

    public interface ITypeEntity
    {
        string Type { get; set; }
    }

    public interface IIsActiveEntity
    {
        bool IsActive { get; set; }
    }

    public interface IOrderEntity
    {
        int? Order { get; set; }
    }
}

namespace GALREVAN.Framework.Entities.Metadata
{
    public class MetadataValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class MetaField
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public interface IMetadataContentObjs
    {
        List<MetadataValue> MetadataContentObjs { get; set; }
    }

    public interface IMetadataContent
    {
        string MetadataContent { get; set; }
        string MetaContentType { get; set; }
    }

    public abstract class BaseMetadataContentObjsEntity : BaseEntity, IMetadataContentObjs
    {
        [NotMapped]
        public List<MetadataValue> MetadataContentObjs { get; set; }
    }
}
