/*
 * Describes the items of edited lists from their CLR types. FieldDisplayAttribute marks a list
 * property with its columns, editability and script helper. DevelopeModelMetadata builds
 * DevelopePropertyMetadata for every plain property through reflection, copying display data from
 * the current metadata provider. MetadataHelper finds a list's item type and turns its properties
 * into EditorInfo entries keyed by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Telnoren.CMS.Content.Models;
using Telnoren.Globalization;

namespace Develope.Models.Controls
{
    // How a list property is edited: its columns, whether it is editable, and the script hooks of its editor.
    [AttributeUsage(AttributeTargets.Property)]
    public class FieldDisplayAttribute : Attribute
    {
        public FieldDisplayAttribute()
        {
            // The default is true, so an attribute used only to set ListFields or TemplateHelper
            // leaves the property editable.
            Editable = true;
        }

        public string[] ListFields { get; set; }
        public bool Editable { get; set; }
        public Type TemplateHelper { get; set; }

        public object GetTemplateHelper()
        {
            // Each call makes a new instance, so TemplateHelper must name a type with a public
            // parameterless constructor.
            return TemplateHelper == null ? null : Activator.CreateInstance(TemplateHelper);
        }
    }
}

namespace Develope.Models.Metadata
{
    using Develope.Models.Controls;

    public interface IScriptTemplateHelper
    {
        void PreInit(ViewContext context);
        string this[string key] { get; }
    }

    // The metadata of a list's item type, whose properties are DevelopePropertyMetadata.
    public class DevelopeModelMetadata : ModelMetadata
    {
        public DevelopeModelMetadata(Type modelType)
            : base(ModelMetadataProviders.Current, null, null, modelType, null)
        {
        }

        public Schema Schema { get; set; }

        public Schema BaseSchema
        {
            // A new schema named after the type's short name is made on each read. For example, an
            // item type of TreeLink gives the schema name "TreeLink".
            get { return new Schema { Name = ModelType.Name }; }
        }

        public override IEnumerable<ModelMetadata> Properties
        {
            get
            {
                // Indexers are left out. Every read builds a new list of new metadata objects, so
                // nothing set on one result carries over to the next.
                return ModelType.GetProperties().Where(p => p.GetIndexParameters().Length == 0)
                    .Select(p => new DevelopePropertyMetadata(ModelType, p)).ToList();
            }
        }

        public IEnumerable<DevelopePropertyMetadata> GetEditProperties()
        {
            // UUID is never offered for editing, and neither is a property whose attribute sets
            // Editable to false.
            return Properties.Cast<DevelopePropertyMetadata>().Where(p => p.PropertyName != "UUID" && p.Editable);
        }
    }

    public class DevelopePropertyMetadata : ModelMetadata
    {
        public DevelopePropertyMetadata(Type containerType, System.Reflection.PropertyInfo property)
            : base(ModelMetadataProviders.Current, containerType, null, property.PropertyType, property.Name)
        {
            // The display name, description and template hint are taken from the provider's own
            // metadata for the same property, so annotations such as UIHint and Description still
            // apply here.
            var display = ModelMetadataProviders.Current.GetMetadataForProperty(null, containerType, property.Name);
            DisplayName = display.DisplayName;
            Description = display.Description;
            TemplateHint = display.TemplateHint;
            var attribute = property.GetCustomAttributes(typeof(FieldDisplayAttribute), true).Cast<FieldDisplayAttribute>().FirstOrDefault();
            // Without the attribute, a property is editable and gets a default attribute, so
            // DisplayAttribute is never null after construction.
            Editable = attribute == null || attribute.Editable;
            DisplayAttribute = attribute ?? new FieldDisplayAttribute();
        }

        public bool Editable { get; private set; }
        public FieldDisplayAttribute DisplayAttribute { get; private set; }

        public string GetLabel(bool localize)
        {
            // The label falls back to the property name, and localizing passes it to Localize with
            // the scope "Editors".
            var label = DisplayName ?? PropertyName;
            return localize ? label.Localize("Editors") : label;
        }
    }

    public class EditorInfo
    {
        public FieldDisplayAttribute DisplayAttribute { get; set; }
        public string Label { get; set; }
        public ModelMetadata Metadata { get; set; }
    }
}

namespace Develope.Helpers
{
    using Develope.Models.Controls;
    using Develope.Models.Metadata;

    public static class MetadataHelper
    {
        public static FieldDisplayAttribute GetFieldDisplayAttribute(ModelMetadata metadata)
        {
            // Only property-level metadata has both a container type and a property name, so
            // metadata for a bare type gives null.
            var property = metadata.ContainerType == null || metadata.PropertyName == null ? null : metadata.ContainerType.GetProperty(metadata.PropertyName);
            return property == null ? null : property.GetCustomAttributes(typeof(FieldDisplayAttribute), true).Cast<FieldDisplayAttribute>().FirstOrDefault();
        }

        // The metadata of the item type of a list (the T of its IEnumerable<T>).
        public static ModelMetadata GetGenericItemMetadata(ModelMetadata metadata, object model = null)
        {
            // The runtime type of a supplied model takes precedence over the declared type.
            var listType = model != null ? model.GetType() : metadata.ModelType;
            // A type that is IEnumerable<T> itself gives T. Otherwise the first IEnumerable<>
            // interface it implements is used, so List<TreeLink> gives TreeLink and string gives
            // char.
            var enumerable = listType.IsGenericType && listType.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? listType
                : listType.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            // A type with no generic IEnumerable falls back to object as the item type.
            return new DevelopeModelMetadata(enumerable == null ? typeof(object) : enumerable.GetGenericArguments()[0]);
        }

        public static object CreateNew(ModelMetadata itemMetadata)
        {
            // The item type needs a public parameterless constructor.
            return Activator.CreateInstance(itemMetadata.ModelType);
        }

        public static Dictionary<string, EditorInfo> GetEditors(ModelMetadata itemMetadata)
        {
            // Every property of the item type is included, editable or not, keyed by property
            // name, and each label is localized.
            return new DevelopeModelMetadata(itemMetadata.ModelType).Properties.Cast<DevelopePropertyMetadata>()
                .ToDictionary(p => p.PropertyName, p => new EditorInfo { DisplayAttribute = p.DisplayAttribute, Label = p.GetLabel(true), Metadata = p });
        }
    }
}
