/*
 * Declares two-outcome enums for reading and for validation.
 */
namespace VelraVio.Utilities.XMLUtils
{
    public enum ReadResult
    {
        /// <summary>
        /// As the first member, Success is 0, so an unset ReadResult reads as Success.
        /// </summary>
        Success,
        Failed
    }

    public enum ValidationResult
    {
        Success,
        Failed
    }
}
