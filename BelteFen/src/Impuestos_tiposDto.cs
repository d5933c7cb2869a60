/*
 * Holds a non-nullable short Codigo, a description of up to 50 characters, an optional flag and an
 * optional byte Tipo.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Impuestos_tiposDto
    {
        public short Codigo { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
        public bool? Agrupar_en_documentos { get; set; }
        public byte? Tipo { get; set; }
    }
}
