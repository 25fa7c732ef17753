using System;
using System.Windows.Forms;
using System.Security.Principal;
using System.Runtime.InteropServices;

namespace ZaldeRen
{
    public class Impersonation
    {
        // Impersonate a windows user in order to be able to use the cross domain file copy.
        // An impersonation of the client requiesting this action is needed so that the 
        // client will be authorized to copy or modify the file in a another directory or 
        // on a remote file server.

        [DllImport("advapi32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public static extern bool LogonUser(
                                            string userName, 
                                            string domain, 
                                            string passWord, 
                                            int logonType, 
                                            int logonProvider, 
                                            ref IntPtr accessToken);
        private const Int32 LOGON_TYPE_INTERACTIVE = 2;
        private const Int32 LOGON_TYPE_PROVIDER_DEFAULT = 0;

        /// <summary>
        /// Only one context is kept. A second successful Impersonate replaces it, and Unimpersonate
        /// then undoes only the latest one.
        /// </summary>
        private static WindowsImpersonationContext _context;

        /// <summary>
        /// Impersonate a user to allow for network file copying.
        /// </summary>
        public static void Impersonate(string filePath, string userName, string password, string domain)
        {
            Impersonate(filePath, userName, password, domain, false);
        }
        public static void Impersonate(string filePath, string userName, string password, string domain, bool hideError)
        {
			IntPtr accessToken = IntPtr.Zero;
			// When logon fails, no exception is thrown and the thread keeps its current identity.
			// hideError only suppresses the message box.
			if (LogonUser(userName, domain, password, LOGON_TYPE_INTERACTIVE, LOGON_TYPE_PROVIDER_DEFAULT, ref accessToken))
			{
				WindowsIdentity id = new WindowsIdentity(accessToken);
				// From here the calling thread runs as the logged-on account until Unimpersonate
				// is called.
				_context = id.Impersonate();
			}
			else
			{
				if (!hideError)
					MessageBox.Show("Pogrešni administratorski account.\nNe mogu se logirati kao administrator.");
			}
        }

        /// <summary>
        /// Undo the impersonation
        /// </summary>
        public static void Unimpersonate()
        {
            // This does nothing if no logon has ever succeeded.
            if (_context != null)
                _context.Undo();
        }
    }
}
