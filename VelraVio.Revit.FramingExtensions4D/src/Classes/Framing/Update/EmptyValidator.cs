/*
 * Accepts every curve as valid for a frame, null included, without inspecting it.
 */
using Autodesk.Revit.DB;

namespace VelraVio.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            return true;
        }
    }
}
