using VelraVio.Revit.FramingDimensioning.Utils.ProjectUtils;

namespace VelraVio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A type as a saved configuration stores it.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
