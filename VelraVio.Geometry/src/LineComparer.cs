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
                // The end points' hashes are combined in either order, so a reversed line that
                // AreLinesEqual matches gets the same hash.
                return CurveUtils.GetEndPoint(obj, 0).ToString().GetHashCode() ^ CurveUtils.GetEndPoint(obj, 1).ToString().GetHashCode();
            }
            catch { }
            
            // Falls back to the object's own hash when reading an end point throws.
            return obj.GetHashCode();
        }
    }
}
