/*
 * Holds the data of one campaign as plain settable properties, with two read-only text forms built
 * from Codigo for showing it in lists. The nullable dates and flags can be left unset, while
 * PuedeCerrar starts as true on every new instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class CampañasDto
    {

        //Propiedades

        public string CodigoString
        {
            get
            {
                return this.Codigo.ToString();
            }
        }

        /// <summary>
        /// Joins code and description with a dash, so Codigo 12 and Descripcion "Verano" give "12 -
        /// Verano"; a null Descripcion leaves "12 - ".
        /// </summary>
        public string DisplayValue
        { get { return this.Codigo.ToString() + " - " + this.Descripcion; } }

        public Int32 Codigo { get; set; }

        [StringLength(50)]
        public string Descripcion { get; set; }

        public DateTime? Fecha_inicio { get; set; }

        public DateTime? Fecha_fin { get; set; }

        public DateTime? Fecha_cierre { get; set; }

        public Int16? Fk_codigo_reparto { get; set; }

        public bool? Mostrar_web { get; set; }

        public bool Fincas_campanya_anterior_traspasada { get; set; }

        public bool PuedeCerrar { get; set; } = true;

    }
}
