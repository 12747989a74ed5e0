using Autodesk.Revit.DB;

namespace FenvoMex.Revit.Extentions.Calculate.Heating
{
    /// <summary>
    /// Pairs one radiator type with its output in kW and its length in mm.
    /// </summary>
    public class RadiatorSymbolInfo
    {
        //Ид Типоразмера отопительного прибора
        public FamilySymbol symbol;
        //Мощность отопительного прибора (кВт)
        public double Power;
        //Длина отопительного прибора (16 лучший тип) (мм)
        public double Length;
        /// <summary>
        /// Информация о типаразмере семейства отопительного прибора. 
        /// Порция радиатора с мощностью и длиной.
        /// </summary>
        /// <param name="symbol">Типоразмер семейства</param>
        /// <param name="Power">Мощность отопительного прибора (кВт)</param>
        /// <param name="Length">Длина отопительного прибора (16 лучший тип) (мм)</param>
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            // Values are stored without validation. A null symbol, zero or negative power or
            // length is accepted as given.
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
            
        }

        public override string ToString()
        {
            // Power and Length are formatted with the current culture, so 1.5 may print as "1,5".
            // Output is not reliably parseable. A null symbol throws here.
            return "symbolId=" + symbol.Id + ";Power=" + Power.ToString() + ";Length="+Length.ToString();
        }
    }
}
