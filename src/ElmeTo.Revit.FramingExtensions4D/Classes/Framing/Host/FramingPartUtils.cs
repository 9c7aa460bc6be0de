/*
 * Finds which compound-structure layer of a framing host's parent a given part belongs to,
 * returning null when no layer matches or the lookup throws.
 */
#region Namespaces
using System.Collections.Generic;
using System.Linq;
using ElmeTo.CompoundStructureExtensions.Classes;
using ElmeTo.CompoundStructureExtensions.Utilities;
using ElmeTo.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using Autodesk.Revit.DB;

#endregion

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Framing.Host;

public static class FramingPartUtils
{
    public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost)
    {
        // Treats the host's direct framing host as a Part, for callers whose host is itself a
        // part.
        return GetPartLayer(frameHost, (Part)frameHost.DirectFrameHost);
    }

    public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost, Part part)
    {
        try
        {
            // Binds every layer of the parent host against just this one part, in the order the
            // frame view's bottom-to-top flag sets.
            var layerPartBind = HostObjectProfileUtilities.BindLayersWithParts(
                HostObjectProfileUtilities.GetAllLayers(frameHost.ParentHost), new List<Part> { part },
                frameHost.Fv.BottomToTop);
            // The first pair that holds any part gives the layer; if none does, Find yields null
            // and the exception lands in the catch.
            if (layerPartBind != null && layerPartBind.Any())
                return layerPartBind
                    .Find(x => x.Item2.Any())
                    .Item1;

            return null;
        }
        catch
        {
            // ignored
        }

        return null;
    }
}
