using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    /// Consulta de las firmas de documentos, cargada por páginas con el filtro de la barra de
    /// búsqueda. Solo lectura: no hay edición de la entidad.
    /// </summary>
    public class FirmasDocumentosModel : BaseModel<Firmas_documentos, Firmas_documentos>
    {
        private Firmas_documentos _Entitat;
        public override Firmas_documentos Entitat { get { return _Entitat; } }

        private ObservableCollection<Firmas_documentos> _colDatos = new ObservableCollection<Firmas_documentos>();
        public override ObservableCollection<Firmas_documentos> ColDatos { get { return _colDatos; } }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Firmas_documentos; }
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
