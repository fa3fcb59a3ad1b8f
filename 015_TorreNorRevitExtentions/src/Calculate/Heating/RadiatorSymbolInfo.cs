/*
 * Holds a Revit family type with a power and a length, and formats all three as
 * semicolon-separated key=value text.
 */
using Autodesk.Revit.DB;

namespace TorreNor.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // The symbol must not be null. The numbers follow the current culture's format, so the
            // decimal separator can vary.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
