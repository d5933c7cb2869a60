using CalreNix;
using System.Collections.Generic;

namespace Aplicacion.Model.MovimientosTemporales
{
    /// <summary>
    /// Los documentos cuyo estoc temporal se lleva mientras se editan; cada uno tiene su
    /// comportamiento (MovimientoTemporal*Behavior).
    /// </summary>
    public enum TipoMovimientoTemporalBehaviorEnum
    {
        PedidosVenta,
        AlbaranesVenta,
        HojasCarga,
        ContratosVenta
    }

    /// <summary>
    /// Lo que cada documento sabe de sus movimientos temporales: de qué documento se leen
    /// (DataSource), el código del tipo de documento con que se guardan, y cómo se construyen los
    /// movimientos de todo el documento, de una línea, o del siguiente lote aún sin movimiento.
    /// </summary>
    public abstract class MovimientoTemporalBehaviorBase
    {
        /// <summary>El documento (entidad) del que salen los movimientos.</summary>
        public object DataSource { get; set; }

        /// <summary>Los movimientos temporales del documento tal como están ahora.</summary>
        public List<Movimientos_temporales> ListMovimientosTemporalesActual { get; set; } = new List<Movimientos_temporales>();

        /// <summary>Código del tipo de documento de los movimientos ("PV", "HC"...).</summary>
        public abstract string SerieTipoDoc { get; }

        /// <summary>Rehace la lista con los movimientos de todas las líneas del documento.</summary>
        public abstract void GetDatosFromDataSource();

        /// <summary>Añade a la lista los movimientos de una línea, sin vaciarla.</summary>
        public virtual void GetDatosFromObject(object AuxObject)
        {
            GetDatosFromDataSource();
        }

        /// <summary>El movimiento del siguiente lote que aún no tiene salida en la lista, sin añadirlo.</summary>
        public abstract Movimientos_temporales GetLastMovimientoTemporal(object AuxObject);
    }
}
