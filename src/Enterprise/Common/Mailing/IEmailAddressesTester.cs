/*
 * COM-visible IUnknown interface whose one call takes a recipients string and returns whether a
 * test message went out.
 */
using System;
using System.Runtime.InteropServices;

namespace Enterprise.Common.Mailing
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("930DE7DC-1B4E-48b5-AB5E-1395041E5516")]
    [ComVisible(true)]
    public interface IEmailAddressesTester
    {
        bool TrySendTestEmail(string toRecipients);
    }
}
