/*
 * Shared enums for layer side, rebar orientation and roof beam role, plus a struct that holds the
 * vectors, plane and offsets used to shift a dimension line.
 */
using System;
using Autodesk.Revit.DB;

namespace VelraVio.ElementUtils
{
    public enum LayerType
    {
        Undifiend,
        Top,
        Bottom,
        Interior,
        Exterior,
        Side
    }

    public enum RebarOrientation
    {
        Horizontal,
        Vertical,
        None
    }

    /// <summary>
    /// Values are powers of two, so roles combine with bitwise OR, and Undefined (zero) means no
    /// role is set.
    /// </summary>
    [Flags]
    public enum RoofBeamType
    {
        Undefined = 0,
        Rafter = 1,
        Hip = 2,
        Valley = 4,
        Ridge = 8,
        Trimer = 16,
        Girder = 32,
        Sleeper = 64
    }

    #region [Utils]

    public struct ShiftDimensionLineItem
    {
        public XYZ _dimVec;
        public Plane _dimPlane;
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;
    }

    #endregion
}
