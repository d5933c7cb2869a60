/*
 * Same shape as the article grouping row plus a nullable Tipo_iva byte; DisplayValue renders
 * "Codigo - Descripcion", and a null description leaves just "5 - ".
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen 
{
    public class Ivas_grupos_personasDto
    {
        public string DisplayValue { get => Codigo.ToString() + " - " + Descripcion; }
        
        public short Codigo { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
        [StringLength(10)]
        public string Aux_codigo { get; set; }
        public byte? Tipo_iva { get; set; }
    }
}
