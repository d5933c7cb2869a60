/*
 * Defines a user field by Guid: a label, a description, a byte value type, a required flag and
 * optional numeric bounds, where either bound may be null on its own.
 */
using System;


namespace BelteFen
{
    public class Campos_usuarioDto
    {

        public System.Guid Codigo { get; set; }

        public string Etiqueta { get; set; }

        public string Descripcion { get; set; }

        public byte Tipo_valor { get; set; }

        public bool Obligatorio { get; set; }

        public Nullable<decimal> Valor_minimo { get; set; }

        public Nullable<decimal> Valor_maximo { get; set; }

        public byte Cliente_articulo { get; set; }
    }
}
