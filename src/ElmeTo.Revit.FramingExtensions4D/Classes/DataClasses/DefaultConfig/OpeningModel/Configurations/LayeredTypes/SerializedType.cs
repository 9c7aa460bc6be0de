namespace ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// An element type as stored in a layered-type configuration.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
