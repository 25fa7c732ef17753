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
    }
}
