/*
 * Declares an enum with no named members, so its only value is the default zero.
 */
namespace ElmeTo.Revit.FramingExtensions4D.Frame.Layers;

public enum FrameLayerType
{
}
