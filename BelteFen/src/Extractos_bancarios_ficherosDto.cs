/*
 * Holds one record with an Int64 Id, capped string metadata, a Byte Origen, an unbounded Byte[]
 * Contenido and a non-nullable import date, with no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Extractos_bancarios_ficheros
    ///</summary>
    public class Extractos_bancarios_ficherosDto
    {
        public Int64 Id { get; set; }
        [StringLength(260)]
        public String Nombre { get; set; }
        [StringLength(10)]
        public String Formato { get; set; }
        public Byte Origen { get; set; }
        [StringLength(320)]
        public String Remitente { get; set; }
        /// <summary>
        /// The 64-character cap limits only the length; the content of Huella is not checked here.
        /// </summary>
        [StringLength(64)]
        public String Huella { get; set; }
        public Byte[] Contenido { get; set; }
        /// <summary>
        /// Int16 is non-nullable, so Bloques_retenidos reads 0 when unset.
        /// </summary>
        public Int16 Bloques_retenidos { get; set; }
        public DateTime Fecha_importacion { get; set; }
        [StringLength(100)]
        public String Usuario { get; set; }

    }
}
