/*
 * Holds a Revit family symbol with a power and a length value, and formats all three as one
 * semicolon-separated text.
 */
using Autodesk.Revit.DB;

namespace WelleZa.Revit.Extentions.Calculate.Heating {
    /// <summary>
    /// 散热器族类型信息
    /// </summary>
    public class RadiatorSymbolInfo {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length) {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString() {
            // The numbers are formatted with the current culture, so the decimal mark can vary,
            // for example 1.5 or 1,5.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
