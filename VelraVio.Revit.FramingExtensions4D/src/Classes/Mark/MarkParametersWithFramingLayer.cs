/*
 * Adds framing and framing layer values to the base mark parameters, and Apply writes both onto a
 * Revit element before handing the remaining parameters to the base Apply.
 */
using Autodesk.Revit.DB;
using VelraVio.Revit.FramingExtensions4D.Classes.Utils;

namespace VelraVio.Revit.FramingExtensions4D.Classes.Mark;

public class MarkParametersWithFramingLayer : MarkParameters
{
    public string Framing { get; set; }
    /// <summary>
    /// Starts as an empty string, while Framing starts as null until it is set.
    /// </summary>
    public string FramingLayer { get; set; } = "";

    public MarkParametersWithFramingLayer() { }

    public void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
        base.Apply(element, applyFmWoodGrade);
    }
}
