/*
 * Holds one bank entity record: a 4-character code, name, tax identifier, address, contact data,
 * BIC and a credit flag. Unlike EmpresasDto, the key Codigo is a string.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Entidades_bancariasDto
    {
        /// <summary>
        /// For example, Codigo "A001" and Descripcion "Ejemplo" give "A001 - Ejemplo"; null fields
        /// show as empty text.
        /// </summary>
        public string DisplayValue => $"{Codigo} - {Descripcion}";

        [StringLength(4)]
        public string Codigo { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set; }

        [StringLength(12)]
        public string Cif { get; set; }

        [StringLength(100)]
        public string Direccion1 { get; set; }

        [StringLength(100)]
        public string Direccion2 { get; set; }

        [StringLength(5)]
        public string C_postal { get; set; }

        [StringLength(100)]
        public string Poblacion { get; set; }

        [StringLength(100)]
        public string Provincia { get; set; }

        [StringLength(10)]
        public string Codigo_pais { get; set; }

        [StringLength(20)]
        public string Telefono { get; set; }

        [StringLength(20)]
        public string Fax { get; set; }

        [StringLength(200)]
        public string Web { get; set; }

        [StringLength(15)]
        public string Bic { get; set; }

        /// <summary>
        /// Nullable bool; null means the flag has not been set.
        /// </summary>
        public bool? S_credito { get; set; }
    }
}
