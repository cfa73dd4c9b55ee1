/*
 * Holds a Revit family type together with its power and length values, and formats all three as
 * semicolon-separated key=value text.
 */
using Autodesk.Revit.DB;

namespace VelraVio.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power = 0;
        public double Length = 0;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length) => (this.symbol, this.Power, this.Length) = (symbol, Power, Length);
        /// <summary>
        /// Reads symbol.Id, so a null symbol throws NullReferenceException here.
        /// </summary>
        public override string ToString() => "symbolId=" + symbol.Id.ToString() + ";Power=" + Power + ";Length=" + Length;
    }
}
