/*
 * Holds one Tarjetas record. Descripcion has no declared length limit, while Titulo and
 * Rama_retenida allow 200 characters and the two user-name fields allow 50.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
namespace BelteFen
{
    public class TarjetasDto
    {
        public int Id { get; set; }
        public int Fk_tablero { get; set; }
        public int Fk_columna { get; set; }
        /// <summary>
        /// Orden is a decimal, so it can store fractional values such as 1.5, which an int could
        /// not.
        /// </summary>
        public decimal Orden { get; set; }
        [StringLength(200)]
        public string Titulo { get; set; }
        public string Descripcion { get; set; }
        [StringLength(15)]
        public string Fk_cliente { get; set; }
        [StringLength(20)]
        public string Fk_proyecto { get; set; }
        /// <summary>
        /// Prioridad and Origen are bytes, so they hold 0 through 255 and default to 0.
        /// </summary>
        public byte Prioridad { get; set; }
        public Nullable<System.DateTime> Fecha_limite { get; set; }
        public Nullable<System.DateTime> Fecha_aplicar { get; set; }
        public byte Origen { get; set; }
        public Nullable<long> Fk_oportunidad { get; set; }
        [StringLength(200)]
        public string Rama_retenida { get; set; }
        public Nullable<byte> Retencion_modo { get; set; }
        [StringLength(30)]
        public string Version_aplicada { get; set; }
        /// <summary>
        /// Fecha_cierre and Fk_usuario_cierre are separate nullable fields, and setting one does
        /// not set the other.
        /// </summary>
        public Nullable<System.DateTime> Fecha_cierre { get; set; }
        public Nullable<int> Fk_usuario_cierre { get; set; }
        public bool Archivada { get; set; }
        [StringLength(50)]
        public string Usuario_creacion { get; set; }
        /// <summary>
        /// The creation and modification dates are nullable, so a new instance carries no dates
        /// until they are assigned.
        /// </summary>
        public Nullable<System.DateTime> Fecha_creacion { get; set; }
        [StringLength(50)]
        public string Usuario_modificacion { get; set; }
        public Nullable<System.DateTime> Fecha_modificacion { get; set; }
        public Nullable<int> Fk_tarjeta_origen { get; set; }
        public TarjetasDto() {  }
    }
}
