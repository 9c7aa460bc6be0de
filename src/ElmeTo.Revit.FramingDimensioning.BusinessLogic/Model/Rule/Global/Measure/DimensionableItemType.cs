namespace ElmeTo.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure
{
    /// <summary>
    /// Kinds of items a dimension can measure.
    /// </summary>
    public enum DimensionableItemType
    {
        Opening,
        ClosedLoopHole
    }
}
