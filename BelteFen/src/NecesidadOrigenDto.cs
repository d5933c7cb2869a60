using System;

namespace BelteFen
{
    /// <summary>
    /// One source order behind a purchase need. Orden keeps the cursor's order so the final list
    /// can be sorted back into it.
    /// </summary>
    public class NecesidadOrigenDto
    {
        // Orden de origen basado en el cursor (para ordenar la lista final)
        public int Orden { get; set; }

        // Campos del cursor: Op_Serie AS Serie, Op_Numero AS Numero, Op_Fecha AS Fecha, Fk_articulo, Fk_ficha_tecnica, Tipo_op
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public string Fk_articulo { get; set; }
        public string Fk_ficha_tecnica { get; set; }

        // En el origen es tinyint; se deja nullable por seguridad
        public byte? Tipo_op { get; set; }

        // Descripción calculada en código: OS / OP / OF
        public string Desc_tipo_op
        {
            get
            {
                // Tipo_op 1 maps to "OS" and 2 to "OF". Any other value, including 0, maps to
                // "OP", and only a null Tipo_op gives null.
                if (Tipo_op == 1) return "OS";
                if (Tipo_op == 2) return "OF";
                return Tipo_op.HasValue ? "OP" : null;
            }
        }

        // CAST(Cantidad_pendiente AS DEC(18,4)) AS Cantidad_origen
        public decimal Cantidad_origen { get; set; }

        // Campos calculados para la grid/detalle
        // Via: siempre del pedido
        public string Via { get; set; }

        // Cantidad: siempre de la OP / OS / OF
        public decimal Cantidad { get; set; }
    }
}
