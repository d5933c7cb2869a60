/*
 * Carries the FTP host, user name and password as plain settable strings.
 */
namespace BelteFen
{
    public class ParametrosFTPDto
    {
        public string FTP_host { get; set; }
        public string FTP_usuario { get; set; }
        public string FTP_password { get; set; }
    }
}
