using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData
{
    /// <summary>
    /// Class to handle creation and managing of extended data schema.
    /// </summary>
    public static class AssemblyPersistence
    {
		#region Nested

		/// <summary>
		/// The GUID identifies the schema across sessions and documents; changing it makes entities
		/// written under the old value unreachable through this class.
		/// </summary>
		private static Guid _schemaGuid = new Guid("0C881CE1-1CD3-4ACE-B67D-F0203F4CD53E");
        private const string _schemaName = "tools4Revit_SmartAssembliesInfo";
        private const string _documentation = "Schema for Smart Assemblies tool information.";
        private const string _fieldName = "Info";
        private const string _configurationFieldName = "Configuration";

        /// <summary>
        /// Create schema for tools4Revit Addin extended data.
        /// </summary>
        /// <returns></returns>
        private static Schema CreateSchema()
        {
            // start building the custom Schema with the Schema's GUID
            SchemaBuilder schemaBuilder = new SchemaBuilder(_schemaGuid);

            // set the read and write access levels
            schemaBuilder.SetReadAccessLevel(AccessLevel.Public);
            schemaBuilder.SetWriteAccessLevel(AccessLevel.Public);

            // set the unique vendor (developer/publisher) identifier
            schemaBuilder.SetVendorId("NORSATIA"); //This is your company identifier;

            // set some of the other descriptive fields
            schemaBuilder.SetSchemaName(_schemaName);
            schemaBuilder.SetDocumentation(_documentation);

            // create a single map field of string keys and string values
            schemaBuilder.AddMapField(_fieldName, typeof(string), typeof(string)).SetDocumentation(_documentation);

            // create the schema
            return schemaBuilder.Finish();
        }

        /// <summary>
        /// Obtains schema instance if the schema has been created.
        /// </summary>
        /// <returns></returns>
        public static Schema GetSchema()
        {
            // Any exception from the lookup is swallowed and reported as null, the same result as
            // a missing schema.
            try
            {
                // get the schema with this guid
                return Schema.Lookup(_schemaGuid);
            }
            catch (Exception)
            {
                // if the schema doesn't exist, we return null
                return null;
            }
        }

        /// <summary>
        /// Create schema for tools4Revit Addin extended data.
        /// </summary>
        /// <returns></returns>
        public static Schema GetOrCreateSchema()
        {
            // Lookup returns null when no schema with this GUID exists; only then is a new one
            // built, so two schemas never share this GUID.
            try
            {
                // try to get an existing schema
                Schema schema = Schema.Lookup(_schemaGuid);
                if (schema == null)
                {
                    // if not found, create one
                    schema = CreateSchema();
                }
                return schema;
            }
            catch (Exception)
            {
                // ignored
            }
            // Reached only when lookup or creation throws; callers must handle null rather than
            // expect an exception.
            return null;

        }
		#endregion
        
        /// <summary>
        /// Callers use this name to read and write the string-to-string map held in each entity.
        /// </summary>
        public static string FieldName => _fieldName;
        /// <summary>
        /// No field with this name is added by CreateSchema, so entities built from that schema
        /// have no such field.
        /// </summary>
        public static string ConfigurationFieldName => _configurationFieldName;
    }
}
