/*
 * Gives the World (Everyone) SID full control of the application's own base directory unless an
 * Allow rule with full control for that SID is already there. Main checks first and only writes
 * access rules when the check fails. Exit code 0 means the rule was found or added; 1 means
 * reading or writing the directory's access control threw.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace SetPermissions
{
    class Program
    {
        static int Main(string[] args)
        {
            if (!PathAplicacionTienePermisos())
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;

                try
                {
                    DirectorySecurity security = Directory.GetAccessControl(dir);
                    // The rule passes on to subfolders and files through ContainerInherit and
                    // ObjectInherit.
                    FileSystemAccessRule rule = new FileSystemAccessRule(
                        new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                        FileSystemRights.FullControl,
                        InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                        PropagationFlags.None,
                        AccessControlType.Allow);
                    // AddAccessRule only changes the in-memory descriptor, so SetAccessControl is
                    // what writes it back to the directory.
                    security.AddAccessRule(rule);
                    Directory.SetAccessControl(dir, security);
                }
                catch (UnauthorizedAccessException)
                {
                    return 1;
                }
                catch (Exception)
                {
                    return 1;
                }
            }
            return 0;
        }

        private static bool PathAplicacionTienePermisos()
        {
            try
            {
                // Explicit and inherited rules are both read, with identities as SIDs, so they can
                // be compared with the World SID value.
                AuthorizationRuleCollection collection = Directory.GetAccessControl(AppDomain.CurrentDomain.BaseDirectory).GetAccessRules(true, true, typeof(SecurityIdentifier));
                SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);

                bool _tieneAcceso = false;

                foreach (FileSystemAccessRule rule in collection)
                {
                    // HasFlag requires every FullControl bit, so a rule with only some rights does
                    // not count.
                    if (rule.IdentityReference.Value == sid.Value &&
                        rule.AccessControlType == AccessControlType.Allow &&
                        (rule.FileSystemRights.HasFlag(FileSystemRights.FullControl)))
                    {
                        _tieneAcceso = true;
                        break; 
                    }
                }

                if (_tieneAcceso)
                {
                    return true; 
                }
                else
                {
                    return false; 
                }
            }
            catch (Exception)
            {
                // Any failure while reading counts as no access, so Main then tries to add the
                // rule.
                return false;
            }
        }
    }
}
