using System.Runtime.InteropServices;

namespace Common.Emailing
{
    /// <summary>
    /// Represents contract of object that checks availability of Exchange Web Service.
    /// </summary>
    [Guid( "4054BAC3-0EAE-4C42-B9A5-742E9778D200" )]
    [ComVisible( true )]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    public interface IExchangeWebServiceTester
    {
        /// <summary>
        /// Returns value indicating whether object is able to send an email through the supplied
        /// Exchange Web Service endpoint.
        /// </summary>
        /// <param name="exchangeWebServiceAddress">An address of Exchange Web Service endpoint.</param>
        /// <param name="accountName">Account name that will be used to send an email.</param>
        /// <param name="password">Password of account to which an email will be sent.</param>
        /// <param name="toRecipients">A ';'-delimited list of email addresses which will be used as test email recipients.</param>
        bool TrySendTestEmail(
            string exchangeWebServiceAddress, string accountName, string password, string toRecipients );
    }
}
