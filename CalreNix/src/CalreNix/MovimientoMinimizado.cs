using System;

namespace CalreNix
{
    /// La clase movimiento es muy pesada para recorrerlas. 
    /// Creo esta para poder manejar con más agilidad
    /// los movimientos, recuperarlos rápido y poder hacer trabajo pesado
    /// con ellos.
    public class MovimientoMinimizado
    {
        /// <summary>
        /// Plain auto-properties with no change notification or tracking. Most names and types
        /// match V_Movimientos. The four extra dates other than Fecha_hora have no counterpart
        /// there.
        /// </summary>
        public string Articulo { get; set; }
        public int Fk_centro { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// No IsVenta here, so callers test the sign themselves. A null quantity is not a sale.
        /// </summary>
        public Nullable<decimal> Cantidad { get; set; }
        public string Serie_tipo_mov { get; set; }
        public Nullable<long> Num_movimiento { get; set; }

        // Para poder agrupar por numero de movimiento en el control de stock
        public string SerieTipoDoc { get; set; }
        public string Codigo_persona { get; set; }

        public Nullable<System.DateTime> Fecha_caducidad{ get; set; }
        public Nullable<System.DateTime> Fecha_hora { get; set; }
        public Nullable<System.DateTime> Fecha_fabricacion { get; set; }
        public Nullable<System.DateTime> Fecha_ultimo_movimiento_articulo { get; set; }

        public Nullable<System.DateTime> Fecha_ultimo_movimiento_lote { get; set; }
    }
}
