/*
 * Enumerates five recognition criteria, with explicit values zero to four.
 */
namespace NexoHelperClass.Core
{
    public enum NexoRozpoznajKontrahentaPo
    {
        Symbol = 0,
        Nazwa = 1,
        Ulica = 2,
        NIP = 3,
        NIPUE = 4
    }
}
