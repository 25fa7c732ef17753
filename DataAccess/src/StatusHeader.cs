namespace DataAccess
{
    /// <summary>
    /// Carries an operation's status code, error text and user message back to callers.
    /// </summary>
    public struct StatusHeader
    {
        public int Status;
        public string ExceptionMessage;
        public string Poruka;

        // PocetnoStanje and Pogreska are DAccess's own (success, exception); the others stand for
        // the return codes of the stored procedures (@status).
        public const int PocetnoStanje = 0;
        public const int Pogreska = 1;
        public const int NijeUspjesnoAzuriran = 2;
        public const int NePostoji = 3;
        public const int BarkodZauzet = 4;
        public const int KorisnikPostoji = 5;
        public const int NeuspjesnaPrijava = 6;
        public const int MaticniPodatakPostoji = 7;
    }
}
