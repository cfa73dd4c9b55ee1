namespace VelraVio.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model
{
    /// <summary>
    /// Where the dimensioned elements lie, seen from the view.
    /// </summary>
    public enum DimensionElementsInViewPosition
    {
        Front,
        Back,
        Side
    }
}
