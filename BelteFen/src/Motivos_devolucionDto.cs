/*
 * Holds one reason row with code, description, Habil_marcajes and Habil_devoluciones flags, an
 * optional Obligatorio_observaciones flag and a byte account type; DisplayValue renders "Codigo -
 * Descripcion", e.g. "2 - X".
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen 
{
    public class Motivos_devolucionDto
    {
        public string DisplayValue { get => Codigo.ToString() + " - " + Descripcion; }

        public short Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        public bool Habil_marcajes { get; set; }
        public bool Habil_devoluciones { get; set; }
        public bool? Obligatorio_observaciones { get; set; }
        [StringLength(2)]
        public string Face_motivo { get; set; }
        public byte Tipo_cuenta_contable { get; set; }
    }
}
