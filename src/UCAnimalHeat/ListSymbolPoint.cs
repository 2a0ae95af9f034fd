using System.Collections.Generic;

namespace UCAnimalHeat
{
    /// <summary>
    /// A series of chart symbols. CtrlAnimalHeat.DataSource takes a list of them.
    /// </summary>
    public class ListSymbolPoint : List<CtrlSymbol>
    {
        public ListSymbolPoint(ValueType valueType)
        {
            ValueType = valueType;
        }

        /// <summary>
        /// The kind of value the series holds; each symbol's own SymbolValueType places it.
        /// </summary>
        public ValueType ValueType { get; private set; }
    }
}
