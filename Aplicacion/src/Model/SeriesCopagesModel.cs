/*
 * Edits Series_copages records keyed by Serie and keeps a local ObservableCollection in step with
 * the service after each save or delete. Guardar sends the entity whatever its tracking state. On
 * success it either adds the entity to ColDatos or copies its values into the row with the same
 * Serie. BorrarDato marks the entity deleted, sends it, and removes the matching row. There is no
 * validation or exception handling here, so service or lookup exceptions reach the caller.
 */
using System.Linq;
using CalreNix;
using System.Collections.ObjectModel;
using Aplicacion.Extensions;
using Globales;
using BelteFen;

namespace Aplicacion.Model
{
    internal class SeriesCopagesModel : BaseModel<Series_copages, Series_copages>
    {
        #region Variables Maestro

        private Series_copages _Entitat;
        public override Series_copages Entitat { get { return _Entitat; } }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.SeriesCopages; }
        }

        public override ObservableCollection<Series_copages> ColDatos { get { return this._colDatos; } }
        private ObservableCollection<Series_copages> _colDatos = new ObservableCollection<Series_copages>();

        #endregion

        public SeriesCopagesModel() : base()
        {

            this._Entitat = new Series_copages();
        }

        public void Guardar()
        {
            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);

            if (result.Estado)
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Information);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.SeriesCopages, true);

                // Rows are matched by Serie. For example, saving Serie 3 when ColDatos already
                // holds Serie 3 updates that row in place instead of adding a second one.
                var itemInList = _colDatos.Where(p => p.Serie == this.Entitat.Serie).FirstOrDefault();
                if (itemInList == null)
                    _colDatos.Add(this.Entitat);
                else
                {
                    // Tracking is paused on the list row during the copy and started again
                    // afterwards.
                    itemInList.StopTracking();
                    Funciones.CopiaObj(Entitat, itemInList);
                    itemInList.StartTracking();
                }
            }
            else
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
            }
        }

        /// <summary>
        /// Replaces the entity with a fresh, tracked instance. NuevoDatoTotal below does the same
        /// steps.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            this._Entitat = new Series_copages();
            Entitat.StartTracking();
        }

        public void NuevoDatoTotal()
        {
            Entitat.StopTracking();
            this._Entitat = new Series_copages();
            Entitat.StartTracking();
        }

        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal obj = new ObjGlobal(Entitat);
            ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);

            if (result.Estado)
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Information);
                // First throws if no row in ColDatos has this Serie, after the service has already
                // reported success.
                var deletedseriescopage = _colDatos.Where(obj => obj.Serie == this.Entitat.Serie).First();
                _colDatos.Remove(deletedseriescopage);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.SeriesCopages, true);
            }
            else
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
            }
        }

        /// <summary>
        /// Afterwards Entitat and ColDatos are null, so later calls that dereference them throw.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
