using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace VelraVio.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // Hash is built from both end points in order, so a reversed line may hash
                // differently even when AreLinesEqual matches it.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            
            // Falls back to the object's own hash when reading an end point throws.
            return obj.GetHashCode();
        }
    }
}
