/*
 * Declares three named options for choosing how copied properties are matched.
 */
namespace VelraVio.Utilities
{
    public enum CopyPropertiesMode
    {
        PropertyName,
        PropertyMatchAttribute,
        PropertyNameAndMathAttribute
    }
}
