using NexoHelperClass.Core;

namespace NexoHelperClass.Core
{
    /// <summary>
    /// Typ wyliczeniowy zawierający enumeratory parametryzujące sposób wyszukiwania indeksu.
    /// </summary>
    public enum NexoRozpoznajTowarPo
    {
        /// <summary>
        /// Values are explicit, so reordering members does not change their integers.
        /// </summary>
        Symbol = 0,
        Nazwa = 1,
        KodKreskowy = 2,
        SymbolDostawcy = 3
    }
}
