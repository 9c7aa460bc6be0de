namespace ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// Which plates are allowed on a face plane rotation.
    /// </summary>
    public enum TopBottomPlateOnFacePlaneRotation
    {
        None,
        TopPlate,
        BottomPlate,
        TopAndBottomPlate
    }
}
