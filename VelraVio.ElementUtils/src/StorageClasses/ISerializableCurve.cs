using Autodesk.Revit.DB;

namespace VelraVio.ElementUtils.StorageClasses
{
    /// <summary>
    /// Interface to overcome problems of serialization for curve objects
    /// </summary>
    public interface ISerializableCurve
    {
        /// <summary>
        /// Returns a Revit curve rebuilt from the data stored by the implementing type.
        /// </summary>
        Curve GetCurve();
    }
}
