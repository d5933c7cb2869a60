/*
 * Holds the lines of a sales delivery note, typed as CalreNix.AlbaranesVentaLinea under an
 * Alb_venta header, for the BaseModel. It exposes the AlbaranVenta type and reports the earliest
 * line date through DoGetFechaBeforeFiltro.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model {
    internal class AlbaranesVentaLineasModel : BaseModel<Alb_venta, CalreNix.AlbaranesVentaLinea> {
        #region Fields

        private Alb_venta _Entitat;
        #endregion

        public override Alb_venta Entitat => _Entitat;

        public override ObservableCollection<CalreNix.AlbaranesVentaLinea> ColDatos => _colDatos;

        public override TipoObjeto Tipo => TipoObjeto.AlbaranVenta;

        private ObservableCollection<CalreNix.AlbaranesVentaLinea> _colDatos = new ObservableCollection<CalreNix.AlbaranesVentaLinea>();
        public AlbaranesVentaLineasModel() {
        }

        protected override DateTime? DoGetFechaBeforeFiltro() {
            // Earliest Fecha among the loaded lines, used as the date before any filter is
            // applied.
            return _colDatos.Min(x => x.Fecha);
        }
    }
}
