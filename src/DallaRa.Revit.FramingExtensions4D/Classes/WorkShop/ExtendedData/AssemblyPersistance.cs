/*
 * Defines and looks up a Revit extensible storage schema, identified by a fixed GUID, that holds a
 * string-to-string map field named by FieldName. GetSchema only finds a schema already registered
 * in the session, while GetOrCreateSchema builds and registers it through CreateSchema when lookup
 * returns null. Both return null if Revit throws.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace DallaRa.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData
{
    public static class AssemblyPersistance
    {
        /// <summary>
        /// Lookups go by this GUID, so changing it leaves data stored under the old schema
        /// unreachable here.
        /// </summary>
        private static Guid _schemaGuid = new Guid("0C881CE1-1CD3-4ACE-B67D-F0203F4CD53E");
        private const string _schemaName = "tools4Revit_SmartAssembliesInfo";
        private const string _documentation = "Schema for Smart Assemblies tool information.";
        private const string _fieldName = "Info";
        private const string _configurationFieldName = "Configuration";

        public static string FieldName => _fieldName;
        public static string ConfigurationFieldName => _configurationFieldName;

        private static Schema CreateSchema()
        {
            SchemaBuilder sbScheme = new SchemaBuilder(_schemaGuid);
            // Public read and write access lets any add-in open entities of this schema.
            sbScheme.SetReadAccessLevel(AccessLevel.Public);
            sbScheme.SetWriteAccessLevel(AccessLevel.Public);
            sbScheme.SetVendorId("AGAC");
            sbScheme.SetSchemaName(_schemaName);
            sbScheme.SetDocumentation(_documentation);

            // Components
            FieldBuilder infoFieldBuilder = sbScheme.AddMapField(_fieldName, typeof(string), typeof(string));
            infoFieldBuilder.SetDocumentation(_documentation);

            // Return the schema
            return sbScheme.Finish();
        }

        public static Schema GetSchema()
        {
            try
            {
                // Lookup returns null when no schema with this GUID is registered yet.
                return Schema.Lookup(_schemaGuid);
            }
            catch (Exception ex)
            {
            }

            return null;
        }
        
        public static Schema GetOrCreateSchema()
        {
            try
            {
                Schema schema = Schema.Lookup(_schemaGuid);
                if (schema == null)
                {
                    // Finish registers the schema, so later lookups find it without building it
                    // again.
                    schema = CreateSchema();
                }

                return schema;
            }
            catch (Exception ex)
            {
            }

            // Callers must handle null, since exceptions are swallowed above.
            return null;
        }
    }
}
