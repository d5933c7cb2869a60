/*
 * Holds the list of purchase delivery note lines and the single line being edited, and tells the
 * BaseModel which object type it serves. The editing entity and the list are both created on
 * demand, so neither getter returns null.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model {
    public class AlbaranesCompraLineaModel : BaseModel<AlbaranesCompraLinea, AlbaranesCompraLinea> {

        #region Fields
        /// <summary>
        /// Plain flag with no logic of its own in this class.
        /// </summary>
        public bool EstaBuscando { get; set; }
        #endregion


        private AlbaranesCompraLinea _Entitat;

        public override AlbaranesCompraLinea Entitat =>
            _Entitat ?? (_Entitat = new AlbaranesCompraLinea());

        public override TipoObjeto Tipo => TipoObjeto.AlbaranCompra;

        public override ObservableCollection<AlbaranesCompraLinea> ColDatos =>
            _colDatos ?? (_colDatos = new ObservableCollection<AlbaranesCompraLinea>());

        protected override DateTime? DoGetFechaBeforeFiltro() {
            // Returns the earliest Fecha among the loaded lines, used as the date before any
            // filter is applied.
            return _colDatos.Min(x => x.Fecha);
        }
        private ObservableCollection<AlbaranesCompraLinea> _colDatos = new ObservableCollection<AlbaranesCompraLinea>();

        public AlbaranesCompraLineaModel() {

        }
    }
}
