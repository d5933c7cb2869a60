/*
 * Holds settings for one Id_proceso: Servidor, dir_origen, Contraseña, an int Puerto, an Ssl flag
 * and dirs_envio, with each string length-capped.
 */
namespace BelteFen
{
    using System.ComponentModel.DataAnnotations;

    public partial class Conf_procesos_mailsDto
    {
        /// <summary>
        /// The constructor sets nothing, so Puerto starts at 0, Ssl at false and each string at
        /// null.
        /// </summary>
        public Conf_procesos_mailsDto()
        {
        }

        [StringLength(200)]
        public string Id_proceso { get; set; }
        [StringLength(200)]
        public string Servidor { get; set; }
        [StringLength(100)]
        public string dir_origen { get; set; }
        [StringLength(100)]
        public string Contraseña { get; set; }
        public int Puerto { get; set; }
        public bool Ssl { get; set; }
        [StringLength(500)]
        public string dirs_envio { get; set; }
    }
}
