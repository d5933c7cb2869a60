/*
 * Edits transfer series keyed by Serie, with no client-side validation; the server's Estado
 * decides whether a save or delete succeeded. After a successful save the list is synced by Serie:
 * the edited values are copied into the matching row, or into a new row that is appended.
 * NuevoDato keeps the current values but blanks Serie and marks the entity Added, so a new series
 * can start from an existing one. NuevoDatoTotal replaces the entity with a blank instance.
 * BorrarDato sends a delete and removes the row with the same Serie.
 */
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class SeriesTraspasoModel : BaseModel<Series_traspasos, Series_traspasos>
    {
        #region Variables
        private ObservableCollection<Series_traspasos> _colDatos = new ObservableCollection<Series_traspasos>();

        private Series_traspasos _Entitat;
        #endregion

        #region Propiedades

        public override Series_traspasos Entitat => _Entitat;

        public override TipoObjeto Tipo => TipoObjeto.Series_traspasos;

        public override ObservableCollection<Series_traspasos> ColDatos => _colDatos;

        #endregion

        #region Constructores
        public SeriesTraspasoModel()
        {
            _Entitat = new Series_traspasos();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Nothing is checked before sending; the server's Estado is the only gate.
        /// </summary>
        public void Guardar()
        {
            ObjGlobal objG = new ObjGlobal(Entitat);
            ObjGlobal objRes = (fhw.ProxiUpdateObjetoGlobal(Tipo, objG));
            if (objRes.Estado)
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Information);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_traspasos, true);

                // A row with this Serie means an update; none means a newly created series.
                var getSerieModificado = _colDatos.Where(p => p.Serie == Entitat.Serie).FirstOrDefault();

                if (getSerieModificado == null)
                {
                    // A copy of the edited instance joins the grid, so later edits to Entitat
                    // (such as NuevoDato blanking the key) do not change that row.
                    Series_traspasos nuevoDato = new Series_traspasos();
                    nuevoDato.StopTracking();
                    Funciones.CopiaObj(Entitat, nuevoDato);
                    nuevoDato.StartTracking();
                    _colDatos.Add(nuevoDato);
                }
                else
                {
                    // The existing row is overwritten in place with tracking paused, so the grid
                    // keeps the same object.
                    getSerieModificado.StopTracking();
                    Funciones.CopiaObj(Entitat, getSerieModificado);
                    getSerieModificado.StartTracking();
                }
            }
            else
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
            // Runs after both success and failure.
            fhw.Close();
        }

        /// <summary>
        /// Keeps all other fields. For example, editing series X and calling this yields an Added
        /// copy of X that needs a new Serie before saving.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Serie = "";
            Entitat.StartTracking();
        }

        public void NuevoDatoTotal()
        {
            // Tracking is stopped on the old instance and started on the fresh one.
            Entitat.StopTracking();
            _Entitat = new Series_traspasos();
            Entitat.StartTracking();
        }

        public void BorrarDato()
        {
            // There is no Added-state check here, so an unsaved record is also sent as a delete.
            Entitat.MarkAsDeleted();

            ObjGlobal objG = new ObjGlobal(Entitat);
            ObjGlobal objRes = (fhw.ProxiUpdateObjetoGlobal(Tipo, objG));
            if (objRes.Estado)
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // First throws if no row has this Serie, and this method has no catch.
                var obj = _colDatos.Where(c => c.Serie == Entitat.Serie).First();
                _colDatos.Remove(obj);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_traspasos, true);
            }
            else
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
        }

        /// <summary>
        /// Hides the base OnClose, calls it, then drops the entity and list references.
        /// </summary>
        public new void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
        #endregion
    }
}
