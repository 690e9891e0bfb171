namespace Enterprise.Common.Mailing
{
    /// <summary>
    /// Defines some emailserver constants
    /// </summary>
    public static class EmailConstants
    {
        /// <summary>
        /// Separator for multiple email recipients.
        /// </summary>
        public const char EmailSeparator = ';';

        /// <summary>
        /// Defines a string that is tread as email separator.
        /// </summary>
        public static readonly string EmailSeparatorString = new string(EmailSeparator, 1);
    }
}
