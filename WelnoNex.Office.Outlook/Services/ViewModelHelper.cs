/*
 * Maps between data-service entities and the view-model classes in this assembly, using reflection
 * over entity and field attributes. Three static caches fill on demand: entity name to type and
 * its reverse, built by scanning attributed types, and per-type property metadata that Map uses.
 * Lookups by name or type rescan when an entry is missing and throw if it is still absent. Map
 * copies field values from an Item onto a new instance according to each property's declared field
 * type.
 */
using System.Reflection;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Office.Outlook.Model.Attributes;
using WelnoNex.Office.Common;

namespace WelnoNex.Office.Outlook.Services
{
    public static class ViewModelHelper
    {
        /// <summary>
        /// Pairs a property with the entity field name and type from its FMFieldAttribute. A
        /// property without the attribute gets a null name and FieldType.NotSet, and Map skips it.
        /// </summary>
        public class EntityFieldInfo
        {
            public EntityFieldInfo(PropertyInfo propertyInfo)
            {
                Property = propertyInfo;
                var attr = propertyInfo.GetCustomAttribute<FMFieldAttribute>();
                Name = attr?.Name;
                FieldType = attr?.FieldType ?? FieldType.NotSet;
            }

            public string? Name { get; set; }
            public PropertyInfo? Property { get; set; }

            public FieldType FieldType { get; set; }
        }
        
        /// <summary>
        /// Maps entity names to view-model types; filled by the parameterless BuildEntityMap.
        /// </summary>
        private static readonly Dictionary<string, Type> _typeMap = new(); 
        private static readonly Dictionary<Type, string> _reverseTypeMap = new();
        /// <summary>
        /// Holds property metadata per type, built once per type by BuildEntityMap(Type) and read
        /// by Map.
        /// </summary>
        private static readonly Dictionary<Type, List<EntityFieldInfo>> _entityMetadata = new();

        public static bool HasEntityAttribute(Type t)
        {
            return t.CustomAttributes.Any(IsEntityAttribute);
        }

        private static bool IsEntityAttribute(CustomAttributeData x)
        {
            // IsAssignableTo also accepts attributes derived from FMEntityAttribute.
            return x.AttributeType.IsAssignableTo(typeof(FMEntityAttribute));
        }

        private static bool HasFieldAttribute(PropertyInfo prop)
        {
            return prop.CustomAttributes.Any(IsFieldAttribute);
        }
        
        private static bool IsFieldAttribute(CustomAttributeData x)
        {
            return x.AttributeType.IsAssignableTo(typeof(FMFieldAttribute));
        }

        /// <summary>
        /// Scans only this class's assembly. When a name was seen before, the later type overwrites
        /// it and a message goes to standard error.
        /// </summary>
        public static void BuildEntityMap()
        {
            var viewModelAssembly = typeof(ViewModelHelper).Assembly;
            var types = viewModelAssembly.GetTypes().Where(HasEntityAttribute);
            foreach (var t in types)
            {
                var attr = t.GetCustomAttribute<Model.Attributes.FMEntityAttribute>();
                if (attr == null)
                {
                    Console.Error.WriteLine(t.Name + " does not have an entity attribute");
                    continue;
                }
                var name = attr.Name;
                // Types whose attribute has no name are left out of both maps.
                if (name == null)
                    continue;
                if (_typeMap.ContainsKey(name))
                {
                    Console.Error.WriteLine($"Type map already contains a record for {name}, will overwrite");
                }
                _typeMap[name] = t;
                _reverseTypeMap[t] = name;
            }            
        }

        /// <summary>
        /// This overload builds field metadata for a single type and records every public property,
        /// including those without FMFieldAttribute.
        /// </summary>
        public static void BuildEntityMap(Type t)
        {
            if (_entityMetadata.ContainsKey(t)) return;

            var metadata = new List<EntityFieldInfo>();

            var properties = t.GetProperties().ToList();
            foreach (var prop in properties)
            {
                metadata.Add(new EntityFieldInfo(prop));                    
            }
                
            _entityMetadata.Add(t, metadata);
        }
        
        public static string GetEntityName<T>()
        {
            return GetEntityName(typeof(T));
        }

        public static string GetEntityName(Type type)
        {
            if (!_reverseTypeMap.ContainsKey(type))
            {
                BuildEntityMap();
            }
            // Throws NotImplementedException when the type still has no entity name after a
            // rescan.
            return _reverseTypeMap.GetValueOrDefault(type) ?? throw new NotImplementedException($"View model entity {type.Name} is not properly defined");
        }

        public static List<string> GetEntityFieldNames(string entity)
        {
            var type = LookupType(entity);
            // Keeps properties that carry FMFieldAttribute and drops any with a null or blank
            // name, in the order GetProperties returns them.
            return type.GetProperties().Where(HasFieldAttribute)
                .Select(x => x.GetCustomAttribute<FMFieldAttribute>())
                .Select(x => x?.Name ?? "")
                .Where(x => !String.IsNullOrWhiteSpace(x))
                .ToList();
        }

        /// <summary>
        /// Turns a C# property name on T into its entity field name, and throws
        /// NotSupportedException when the property or its attribute is missing.
        /// </summary>
        public static string GetFieldNameFor<T>(string propertyName)
        {
            var type = typeof(T);
            var prop = type.GetProperty(propertyName);
            if (prop == null)
                throw new NotSupportedException($"Could not find property {propertyName} on type {type.Name}");

            var attr = prop.GetCustomAttribute<FMFieldAttribute>();
            if (attr == null)
                throw new NotSupportedException($"{type.Name} property {propertyName} does not have {nameof(FMFieldAttribute)}");

            return attr.Name;
        }

        public static T Map<T>(Item item)
            where T: new()
        {
            var type = typeof(T);
            try
            {
                if (!_entityMetadata.ContainsKey(type))
                {
                    BuildEntityMap(type);
                }
                
                var metadata = _entityMetadata[type];
                var instance = new T();
                foreach (var prop in metadata)
                {
                    var setMethod = prop.Property?.GetSetMethod();
                    // Skips read-only properties and any property without a field name or field
                    // type.
                    if (setMethod == null || string.IsNullOrWhiteSpace(prop.Name) || prop.FieldType == FieldType.NotSet)
                        continue;
                    // A field absent from the item, or holding null, leaves the property at its
                    // default value.
                    var fieldValue = item.FieldValues.Contains(prop.Name) ? item.FieldValues[prop.Name] : null;
                    if (fieldValue == null) 
                        continue;
                    
                    switch (prop.FieldType)
                    {
                        case FieldType.String:
                            var value = item.GetStringFieldValue(prop.Name);
                            // String values are trimmed before they are assigned.
                            setMethod.Invoke(instance, new object[] { value.Trim() });
                            break;
                        case FieldType.Uniqueidentifier:
                            var refId = item.GetGuidFieldValue(prop.Name);
                            setMethod.Invoke(instance, new object[] { refId });
                            break;
                        case FieldType.Boolean:
                            var boolValue = item.GetBoolFieldValue(prop.Name, false);
                            setMethod.Invoke(instance, new object[] { boolValue });
                            break;
                        case FieldType.Picklist:
                            var picklistValue = item.GetPicklistFieldValue(prop.Name);
                            // Only the picklist's Value is assigned.
                            setMethod.Invoke(instance, new object[] { picklistValue.Value });
                            break;
                        case FieldType.Lookup:
                            var propertyType = prop?.Property?.PropertyType;
                            // A Lookup goes into a Guid or Guid? property as the referenced id,
                            // and into any other property as the referenced item's display name.
                            if (propertyType == typeof(Guid) || propertyType == typeof(Guid?))
                            {
                                var gid = item.GetItemReferenceId(prop.Name);
                                setMethod.Invoke(instance, new object[] { gid });
                            }
                            else
                            {
                                var displayName = item.GetItemReferenceDisplayName(prop.Name);
                                setMethod.Invoke(instance, new object[] { displayName });
                            }
                            break;
                        default:
                            // Unsupported field types throw here, and the catch below turns that
                            // into a logged error and a default result.
                            throw new NotSupportedException($"Field type {prop.FieldType} is not supported");
                    }
                }
                return instance;
            }
            catch (Exception ex)
            {
                Log.Error($"Error mapping item of type {type}", ex);
                // Any failure, such as a setter type mismatch, returns default(T), which is null
                // for reference types, instead of a partly filled instance.
                return default(T);
            }
        }

        /// <summary>
        /// Rescans once if the name is unknown, then throws NotSupportedException if it is still
        /// unmapped.
        /// </summary>
        private static Type LookupType(string entity)
        {
            if (!_typeMap.ContainsKey(entity))
            {
                BuildEntityMap();
            }

            if (!_typeMap.ContainsKey(entity))
            {
                throw new NotSupportedException("No map defined for entity " + entity);
            }

            return _typeMap[entity];
        }
    }
}
