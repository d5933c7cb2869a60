/*
 * Groups the connection settings for a file transfer endpoint as plain nullable properties with no
 * validation.
 */
namespace BelteFen
{
    public class ParametrosFTPDto
    {
        public string FTP_host { get; set; }
        public string FTP_usuario { get; set; }
        public string FTP_password { get; set; }
        public byte? FTP_protocolo { get; set; }
        public int? FTP_puerto { get; set; }
        public string FTP_carpeta_base { get; set; }
        public string FTP_huella_ssh { get; set; }
    }
}
