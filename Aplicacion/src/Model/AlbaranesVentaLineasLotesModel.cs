/*
 * Exposes delivery-note lot lines to the shared base model through an observable collection, and
 * supplies the earliest Fecha among the rows already loaded as the date used before filtering.
 */
namespace Aplicacion.Model
{
    using System;
    using System.Linq;
    using BelteFen;
    using Globales;

    internal class AlbaranesVentaLineasLotesModel : BaseModel<CalreNix.Alb_venta, CalreNix.V_AlbVentaLineasLotes>
    {
        /// <summary>
        /// NuevoDato and RefreshEntity replace this whole object, so a reference taken earlier goes
        /// stale.
        /// </summary>
        private CalreNix.Alb_venta _Entitat;

        public override CalreNix.Alb_venta Entitat => _Entitat;

        public override System.Collections.ObjectModel.ObservableCollection<CalreNix.V_AlbVentaLineasLotes> ColDatos => _colDatos;
        public override TipoObjeto Tipo => TipoObjeto.AlbaranesVentaLineasLotes;

        private System.Collections.ObjectModel.ObservableCollection<CalreNix.V_AlbVentaLineasLotes> _colDatos = new System.Collections.ObjectModel.ObservableCollection<CalreNix.V_AlbVentaLineasLotes>();

        public AlbaranesVentaLineasLotesModel()
            : base()
        {
        }

        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // Enumerates only what is currently in _colDatos, so rows not yet loaded do not affect
            // the result.
            return _colDatos.Min(x => x.Fecha);
        }
    }
}
