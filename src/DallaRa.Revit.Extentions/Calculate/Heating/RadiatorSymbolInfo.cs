/*
 * Holds a Revit family symbol together with a power and a length, and formats all three as one
 * semicolon-separated key=value string.
 */
using Autodesk.Revit.DB;

namespace DallaRa.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol,double Power,double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // Reads symbol.Id, so a null symbol throws here; double.ToString() formats the power
            // and length with the current culture.
            return "symbolId=" + this.symbol.Id.ToString() + ";Power=" + this.Power.ToString() + ";Length=" + this.Length.ToString();
        }
    }
}
