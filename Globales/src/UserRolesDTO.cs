/*
 * Serializable row pairing a role with a checked flag for selection.
 */
using System;

namespace Globales
{
    [Serializable]
    public class UserRolesDTO
    {
        public bool IsChecked { get; set; }
        public string RoleName { get; set; }
        public long RoleId { get; set; }
    }
}
