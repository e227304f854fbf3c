using System;
using TLWindowsEditorWinFormsDemo.Services;

namespace TLWindowsEditorWinFormsDemo
{
    public static class ActivationUtil
    {
        /// <summary>
        /// Sets Program.licenceAccess to whether the key is this machine's licence. Any failure of
        /// the check, such as a serial that cannot be read, means no access. The second argument
        /// opens no trial and no grace.
        /// </summary>
        public static bool hassAcces(string cleLicence, int n)
        {
            try
            {
                Program.licenceAccess = Util.verifyLicence(cleLicence);
            }
            catch (Exception ex)
            {
                Program.licenceAccess = false;
                AppLogger.LogError("/ActivationUtil.hassAcces/ ", ex.Message);
            }
            return Program.licenceAccess;
        }
    }
}
