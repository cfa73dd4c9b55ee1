/*
 * Declares three regression model kinds: linear, logarithmic and power.
 */
namespace VelraVio.Utilities.Regression
{
    public enum RegressionType
    {
        Linear,
        Logarithmic,
        Power
    }
}
