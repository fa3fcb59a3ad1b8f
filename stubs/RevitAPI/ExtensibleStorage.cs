// Stand-in of the Revit host's extensible storage API (Revit cannot run here): a builder makes a
// schema carrying its GUID, name, access levels and fields.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    /// <summary>
    /// Revit's AccessLevel also has Vendor and Application; this stub offers only Public.
    /// </summary>
    public enum AccessLevel
    {
        Public
    }

    public class Field
    {
        internal Field(string fieldName, Type keyType, Type valueType)
        {
            FieldName = fieldName;
            KeyType = keyType;
            ValueType = valueType;
        }

        public string FieldName { get; }
        public Type KeyType { get; }
        public Type ValueType { get; }
    }

    public class Schema
    {
        internal Schema(Guid guid, string schemaName, AccessLevel read, AccessLevel write, List<Field> fields)
        {
            GUID = guid;
            SchemaName = schemaName;
            ReadAccessLevel = read;
            WriteAccessLevel = write;
            _fields = fields;
        }

        private readonly List<Field> _fields;
        public Guid GUID { get; }
        public string SchemaName { get; }
        public AccessLevel ReadAccessLevel { get; }
        public AccessLevel WriteAccessLevel { get; }
        public IList<Field> ListFields() => _fields.AsReadOnly();
    }

    public class SchemaBuilder
    {
        private readonly Guid _guid;
        private readonly List<Field> _fields = new List<Field>();
        private string _name;
        private AccessLevel _read;
        private AccessLevel _write;

        public SchemaBuilder(Guid guid)
        {
            _guid = guid;
        }

        public void SetReadAccessLevel(AccessLevel level) => _read = level;
        public void SetWriteAccessLevel(AccessLevel level) => _write = level;
        public void SetSchemaName(string name) => _name = name;
        /// <summary>
        /// Revit's AddMapField returns a FieldBuilder for further field settings; this stub returns
        /// nothing and only records the name and the two types.
        /// </summary>
        public void AddMapField(string fieldName, Type keyType, Type valueType) => _fields.Add(new Field(fieldName, keyType, valueType));
        public Schema Finish() => new Schema(_guid, _name, _read, _write, _fields);
    }
}
