/*
 * Serializable record of one traceability entry: a movement of an article lot in a warehouse and
 * centre, with date, document series and number, quantity, customer and a numbered group with its
 * description.
 */
using System;

namespace Globales
{
    [Serializable]
    public class ItemTrazabilidad
    {
        public Guid Id { get; set; }
        public DateTime Fecha { get; set; }
        public string SerieTipoDoc { get; set; }
        public string serie_tipo_mov { get; set; }
        public long Num_movimiento { get; set; }
        public string Fk_articulo { get; set; }
        public string Fk_almacen { get; set; }
        public string Lote { get; set; }
        public decimal Cantidad { get; set; }
        public int Fk_centro { get; set; }
        public string Fk_cliente { get; set; }
        public Int16 Grupo { get; set; }
        public string DescGrupo { get; set; }

        public Guid? Fk_op_cierre { get; set; }
    }
}
