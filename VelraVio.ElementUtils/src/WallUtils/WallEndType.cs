using System;
using Autodesk.Revit.DB;

namespace VelraVio.ElementUtils.WallUtils
{
    /// <summary>
    /// Type of end of a wall
    /// </summary>
    public enum WallEndType : int
    {
        /// <summary>
        /// Invalid is -1 so that 0 and 1 stay free for the two wall ends.
        /// </summary>
        Invalid = -1,
        Start = 0,
        End = 1,
        Midlle = 2
    }
}
