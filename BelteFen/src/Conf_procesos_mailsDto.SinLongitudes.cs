/*
 * Mail settings for one process id: the server, the origin address, a password, an int port, an
 * SSL flag and a single string of send addresses.
 */
namespace BelteFen
{
    public class Conf_procesos_mailsDto
    {

        public string Id_proceso { get; set; }

        public string Servidor { get; set; }

        public string dir_origen { get; set; }

        public string Contraseña { get; set; }

        public int Puerto { get; set; }

        public bool Ssl { get; set; }
        public string dirs_envio { get; set; }
    }
}
