namespace VelraVio.Revit.FramingDimensioning.Utils.ProjectUtils
{
    /// <summary>
    /// What identifies a type of the project, and its size.
    /// </summary>
    public class CommonTypeInfoBase
    {
        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
    }
}
