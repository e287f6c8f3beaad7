// Stand-in for the Revit API (RevitAPI.dll), which is not available here: extensible storage
// schemas, registered for the whole session by SchemaBuilder.Finish and found by Schema.Lookup.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public
    }

    /// <summary>A registered schema.</summary>
    public class Schema
    {
        private static readonly Dictionary<Guid, Schema> Registered = new Dictionary<Guid, Schema>();

        /// <summary>The schema registered under the GUID, or null.</summary>
        public static Schema Lookup(Guid guid) => Registered.TryGetValue(guid, out Schema schema) ? schema : null;

        internal static Schema Register(Guid guid)
        {
            if (Registered.ContainsKey(guid))
            {
                throw new InvalidOperationException("A schema with this GUID is already registered.");
            }

            var schema = new Schema();
            Registered.Add(guid, schema);
            return schema;
        }
    }

    /// <summary>Describes a schema and registers it on Finish.</summary>
    public class SchemaBuilder
    {
        private readonly Guid _guid;

        public SchemaBuilder(Guid guid)
        {
            _guid = guid;
        }

        public SchemaBuilder SetReadAccessLevel(AccessLevel readAccessLevel) => this;

        public SchemaBuilder SetWriteAccessLevel(AccessLevel writeAccessLevel) => this;

        public SchemaBuilder SetVendorId(string vendorId) => this;

        public SchemaBuilder SetSchemaName(string schemaName) => this;

        public SchemaBuilder SetDocumentation(string documentation) => this;

        public FieldBuilder AddMapField(string fieldName, Type keyType, Type valueType) => new FieldBuilder();

        /// <summary>Registers the schema; a GUID can be registered only once.</summary>
        public Schema Finish() => Schema.Register(_guid);
    }

    /// <summary>Describes one field of a schema.</summary>
    public class FieldBuilder
    {
        public FieldBuilder SetDocumentation(string documentation) => this;
    }
}
