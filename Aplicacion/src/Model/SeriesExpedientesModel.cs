/*
 * Keeps one Series_expedientes record, keyed by its Serie value, in step with the remote service
 * and with a local ObservableCollection. NuevoDato and RefreshEntity swap the current entity while
 * tracking is paused. Guardar and BorrarDato send it through fhw.ProxiUpdateObjetoGlobal and post
 * the service's Mensaje as information or error, depending on Estado. After a successful save the
 * list is updated in place: the entity is added, or its values are copied into the existing item
 * with the same Serie, so bound views keep their object.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
	class SeriesExpedientesModel : BaseModel<CalreNix.Series_expedientes, CalreNix.Series_expedientes>
	{
		CalreNix.Series_expedientes _Entitat;
		public override CalreNix.Series_expedientes Entitat { get { return _Entitat; } }
		public override TipoObjeto Tipo { get { return TipoObjeto.SerieExpede; } }
		public override ObservableCollection<CalreNix.Series_expedientes> ColDatos { get { return _colDatos; } }
        private ObservableCollection<CalreNix.Series_expedientes> _colDatos = new ObservableCollection<CalreNix.Series_expedientes>();
		public SeriesExpedientesModel() : base()
        {
            _Entitat = new CalreNix.Series_expedientes();
        }
        public void Guardar()
        {
            ObjGlobal o = new ObjGlobal(Entitat);
            ObjGlobal r = fhw.ProxiUpdateObjetoGlobal(Tipo, o);
            if (r.Estado)
            {
                LiteralManager.LiteralList.Add(r.Mensaje, TypeLiteralEnum.Information);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.SerieExpede, true);
                // Matches by Serie, not by reference, because RefreshEntity returns a fresh object
                // even when the list already holds that record.
                CalreNix.Series_expedientes series_expedientes = _colDatos.Where(p => p.Serie == Entitat.Serie).FirstOrDefault();
                if (series_expedientes == null)
                {
                    // The list now holds the same instance as Entitat, so later edits appear in
                    // the list until NuevoDato replaces Entitat.
                    _colDatos.Add(Entitat);
                }
                else
                {
                    // Tracking is paused so that copying the saved values into the list item is
                    // not recorded as a change on it.
                    series_expedientes.StopTracking();
                    Funciones.CopiaObj(Entitat, series_expedientes);
                    series_expedientes.StartTracking();
                }
            }
            else
                LiteralManager.LiteralList.Add(r.Mensaje, TypeLiteralEnum.Error);
        }
        public void NuevoDato()
        {
            Entitat.StopTracking();
            _Entitat = new CalreNix.Series_expedientes();
            Entitat.StartTracking();
    	}
        public void BorrarDato()
        {
            // The Deleted mark is set before the service call.
            Entitat.MarkAsDeleted();
            ObjGlobal o = new ObjGlobal(Entitat);
            ObjGlobal r = fhw.ProxiUpdateObjetoGlobal(Tipo, o);
            if (r.Estado)
            {
                LiteralManager.LiteralList.Add(r.Mensaje, TypeLiteralEnum.Information);
                // There is no try block here, so if no local item has this Serie, First throws to
                // the caller.
                var ent = _colDatos.Where(obj => obj.Serie == Entitat.Serie).First();
                _colDatos.Remove(ent);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.SerieExpede, true);
            }
            else
                LiteralManager.LiteralList.Add(r.Mensaje, TypeLiteralEnum.Error);
		}
        public override void OnClose()
        {
            base.OnClose();
            _Entitat = null;
			_colDatos = null;
        }
        public void RefreshEntity(string codigo)
        {
            Entitat.StopTracking();
            // Fetches by string code through a dedicated proxy method instead of the generic
            // ObjGlobal lookup.
            _Entitat = fhw.Proxi.Series_expedientes_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }
    }
}
