// Stand-in for Revit's API (Revit, the host CAD program, is not rebuilt): only what the parts call.
using System;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class SchemaBuilder
    {
        private readonly Guid _guid;

        public SchemaBuilder(Guid guid)
        {
            _guid = guid;
        }

        public void SetReadAccessLevel(AccessLevel accessLevel)
        {
        }

        public void SetWriteAccessLevel(AccessLevel accessLevel)
        {
        }

        public void SetVendorId(string vendorId)
        {
        }

        public void SetSchemaName(string schemaName)
        {
        }

        public void SetDocumentation(string documentation)
        {
        }

        public FieldBuilder AddMapField(string fieldName, Type keyType, Type valueType) => new FieldBuilder();

        /// <summary>
        /// Registers the schema so that Schema.Lookup finds it.
        /// </summary>
        public Schema Finish() => new Schema(_guid);
    }
}
