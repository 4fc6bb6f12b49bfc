// Stand-in, compiled only off Windows, for the host that CheckFileAccess asks: Windows file ACLs
// (File.GetAccessControl) and the process token's groups (WindowsIdentity.GetCurrent().Groups).
// Under Mono on Linux the first throws PlatformNotSupportedException and the second
// NotImplementedException. The form's calls bind to these types instead of System.IO.File and
// System.Security.Principal.WindowsIdentity. The ACL holds one Allow rule, for the one group the
// identity holds, with Read where the file's owner-read bit is set and Write where its
// owner-write bit is set.
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using Mono.Unix;

namespace WebScanCapture_Settings
{
    internal static class File
    {
        internal static readonly SecurityIdentifier UsersSid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);

        public static FileSecurity GetAccessControl(string path)
        {
            // Mono.Posix does not map the backslashes that System.IO maps under MONO_IOMAP=all.
            UnixFileInfo info = new UnixFileInfo(path.Replace('\\', '/'));
            if (!info.Exists)
            {
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            }

            FileSystemRights rights = 0;
            if ((info.FileAccessPermissions & FileAccessPermissions.UserRead) != 0)
            {
                rights |= FileSystemRights.Read;
            }
            if ((info.FileAccessPermissions & FileAccessPermissions.UserWrite) != 0)
            {
                rights |= FileSystemRights.Write;
            }

            FileSecurity security = new FileSecurity();
            // A rule must grant something, so a file with neither bit gets no rule at all.
            if (rights != 0)
            {
                security.AddAccessRule(new FileSystemAccessRule(UsersSid, rights, AccessControlType.Allow));
            }
            return security;
        }

        public static bool Exists(string path)
        {
            return System.IO.File.Exists(path);
        }
    }

    internal class WindowsIdentity
    {
        public readonly IdentityReferenceCollection Groups = new IdentityReferenceCollection();

        public static WindowsIdentity GetCurrent()
        {
            WindowsIdentity identity = new WindowsIdentity();
            identity.Groups.Add(File.UsersSid);
            return identity;
        }
    }
}
