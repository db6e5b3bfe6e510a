/*
 * Declares JpkType with explicit values 0 through 26, each used once, with no gaps, so casting any
 * integer in that range gives exactly one member.
 */
namespace JPK.Helpers
{
    internal enum JpkType
    {
        /// <summary>
        /// Because every value is written out, reordering these lines leaves each member's integer
        /// unchanged.
        /// </summary>
        BankWZlotych = 0,

        BankWZlotychDemo = 1,

        JednostkaInna_1_0 = 2,

        JednostkaInna_1_2 = 3,

        JednostkaInnaWTysiacach = 4,

        JednostkaMala = 5,

        JednostkaMalaWTysiacach = 6,

        ZakladUbezpieczen = 7,

        ZakladUbezpieczenWTysiacach = 8,

        ZakladUbezpieczenWZlotych = 9,

        JednostkaMikro = 10,

        JednostkaMikroWTys = 11,

        BankWTys = 12,

        JednostkaOpWZlotych = 13,

        JednostkaOpWTys = 14,

        SkonsolidowanaJednostkaInna = 15,

        SkonsolidowanaJednostkaInnaWTys = 16,

        SkonsolidowanyZakladUbezpieczen = 17,

        SkonsolidowanyZakladUbezpieczenWTys = 18,

        ASI = 19,

        ASIWTys = 20,

        DomMaklerski = 21,

        DomMaklerskiWTys = 22,

        SKOK = 23,

        SKOKWTys = 24,

        MSKOK = 25,

        /// <summary>
        /// At 26, this is the highest value; casting a larger integer gives an unnamed value.
        /// </summary>
        MSKOKWTys = 26
    }
}
