/*
 * Data holder keyed by a Guid Id, with a description, several code strings and nullable
 * coordinates; it has no behavior.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class MunicipiosDto
    {
        public System.Guid Id { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(4)]
        public string Codigo_provincia { get; set; }
        public Nullable<short> Codigo_pais { get; set; }
        [StringLength(6)]
        public string Ine { get; set; }
        [StringLength(5)]
        public string Codigo_catastral { get; set; }
        /// <summary>
        /// Latitud and Longitud are nullable decimals, so a record can lack coordinates, and no
        /// range check is applied here.
        /// </summary>
        public Nullable<decimal> Latitud { get; set; }
        public Nullable<decimal> Longitud { get; set; }
        public Nullable<bool> Autorizado_braririx { get; set; }
        [StringLength(4)]
        public string Fk_comarca { get; set; }
    }
}
