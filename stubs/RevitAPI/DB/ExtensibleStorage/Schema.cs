// Stand-in for Revit's API (Revit, the host CAD program, is not rebuilt): only what the parts call.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Schema
    {
        private static readonly Dictionary<Guid, Schema> Registered = new Dictionary<Guid, Schema>();

        internal Schema(Guid guid)
        {
            Registered[guid] = this;
        }

        /// <summary>
        /// The schema that SchemaBuilder.Finish registered under the GUID, or null.
        /// </summary>
        public static Schema Lookup(Guid guid) => Registered.TryGetValue(guid, out Schema schema) ? schema : null;
    }
}
