/*
 * Carries a flat record of values as public read-write auto-properties with no behaviour; the
 * StringLength limits apply only when the object is validated.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class V_MunicipiosDto
    {
        public System.Guid Id { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(4)]
        public string Codigo_provincia { get; set; }
        [StringLength(100)]
        public string Desc_provincia { get; set; }
        public Nullable<short> Codigo_pais { get; set; }
        [StringLength(5)]
        public string Codigo_catastral { get; set; }
        [StringLength(100)]
        public string Desc_pais { get; set; }
        public Nullable<decimal> Latitud { get; set; }
        public Nullable<decimal> Longitud { get; set; }
        [StringLength(6)]
        public string Ine { get; set; }
        public Nullable<bool> Autorizado_braririx { get; set; }
        [StringLength(4)]
        public string Fk_comarca { get; set; }
        [StringLength(100)]
        public string Desc_comarca { get; set; }
        /// <summary>
        /// A single string of up to 1000 characters; the class defines no separator or splitting,
        /// so code that needs separate values must parse it itself.
        /// </summary>
        [StringLength(1000)]
        public string CodigosPostales { get; set; }
    }
}
