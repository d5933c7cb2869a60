/*
 * Defines one field by its Guid Codigo: a label, a description, a byte Tipo_valor, a mandatory
 * flag, optional numeric bounds and a byte Cliente_articulo setting.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Campos_usuarioDto
    {
        public Guid Codigo { get; set; }
        [StringLength(50)]
        public string Etiqueta { get; set; }
        [StringLength(300)]
        public string Descripcion { get; set; }
        public byte Tipo_valor { get; set; }
        public bool Obligatorio { get; set; }
        public decimal? Valor_minimo { get; set; }
        public decimal? Valor_maximo { get; set; }
        public byte Cliente_articulo { get; set; }
      }
}
