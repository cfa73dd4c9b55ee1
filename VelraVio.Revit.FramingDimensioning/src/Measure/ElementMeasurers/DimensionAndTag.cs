/*
 * Holds a Revit Dimension and an IndependentTag together as one pair whose members can be
 * reassigned.
 */
using Autodesk.Revit.DB;

namespace VelraVio.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Stores both arguments as given, with no null checks.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
