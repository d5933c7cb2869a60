using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    /// Consulta de los documentos firmados digitalmente (la vista V_FirmasDigitalesDocs), cargada
    /// por páginas con el filtro de la barra de búsqueda. La pantalla solo consulta y borra: la
    /// entidad activa es la firma que se borra.
    /// </summary>
    public class FirmasDigitalesDocsModel : BaseModel<Firmas_digitales_docs, V_FirmasDigitalesDocs>
    {
        private Firmas_digitales_docs _Entitat;
        public override Firmas_digitales_docs Entitat { get { return _Entitat; } }

        private ObservableCollection<V_FirmasDigitalesDocs> _colDatos = new ObservableCollection<V_FirmasDigitalesDocs>();
        public override ObservableCollection<V_FirmasDigitalesDocs> ColDatos { get { return _colDatos; } }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.V_FirmasDigitalesDocs; }
        }

        /// <summary>
        /// La página siguiente del filtro empieza en la firma más antigua ya cargada; sin firmas
        /// cargadas no hay fecha.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha_hora);
        }
    }
}
