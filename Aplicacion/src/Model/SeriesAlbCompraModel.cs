/*
 * Edits one Series_albaranes_compra record held in Entitat and keeps the local ColDatos list and
 * the OAS cache in step with the service. Guardar and BorrarDato send the entity through
 * fhw.ProxiUpdateObjetoGlobal and report the reply's Mensaje through LiteralManager. Items in
 * ColDatos are matched by their Serie value. NuevoDato and RefreshEntity swap Entitat for a blank
 * instance or one fetched from the service.
 */
#pragma warning disable IDE1006, CS1591
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Transactions;
using Infragistics.Controls.Menus;
using System.Windows.Media.Effects;
using Infragistics.Windows.DockManager;
using System.Windows.Threading;
using System.Windows.Forms;

namespace Aplicacion.Model
{
    class SeriesAlbCompraModel : BaseModel<Series_albaranes_compra, Series_albaranes_compra>
    {
        private Series_albaranes_compra _Entitat;
        public override Series_albaranes_compra Entitat { get { return _Entitat; } }

        public override Globales.TipoObjeto Tipo => Globales.TipoObjeto.Series_albaranes_compra;
        private ObservableCollection<Series_albaranes_compra> _colDatos = new ObservableCollection<Series_albaranes_compra>();
        public override ObservableCollection<Series_albaranes_compra> ColDatos { get { return _colDatos; } }

        public SeriesAlbCompraModel()
        {
            _Entitat = new Series_albaranes_compra();
        }

        /// <summary>
        /// No validation runs before the call; the reply's Estado alone decides whether the cache
        /// and list are updated.
        /// </summary>
        public void Guardar()
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal(Entitat);
            Globales.ObjGlobal objRes = fhw.ProxiUpdateObjetoGlobal(this.Tipo, objG);
            if (objRes.Estado == true)
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Information);

                //refresca la cache!
                OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.Series_albaranes_compra, true);

                // If no item has this Serie, the edited instance itself is added to the list.
                // Otherwise its values are copied into the existing item with tracking paused, so
                // the copy is not recorded as a change. Here the cache reload runs before this
                // list update.
                Series_albaranes_compra o = _colDatos.Where(p => p.Serie == Entitat.Serie).FirstOrDefault();
                if (o == null)
                {
                    _colDatos.Add(Entitat);
                }
                else
                {
                    o.StopTracking();
                    Globales.Funciones.CopiaObj(Entitat, o);
                    o.StartTracking();
                }
            }
            else
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
        }


        /// <summary>
        /// Tracking stops on the old instance before it is replaced; the new blank instance then
        /// starts tracking.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();

            _Entitat = new Series_albaranes_compra();

            Entitat.StartTracking();
        }
        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            Globales.ObjGlobal objG = new Globales.ObjGlobal(Entitat);
            Globales.ObjGlobal objRes = fhw.ProxiUpdateObjetoGlobal(this.Tipo, objG);

            if (objRes.Estado == true)
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // First requires the deleted Serie to be present in ColDatos.
                Series_albaranes_compra objB = _colDatos.Where(obj => obj.Serie == Entitat.Serie).First();
                _colDatos.Remove(objB);

                //refresca la cache!
                OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.Series_albaranes_compra, true);

            }
            else
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Error);

            }
        }

        /// <summary>
        /// The fetched instance replaces Entitat without any StopTracking or StartTracking calls.
        /// </summary>
        internal void RefreshEntity(string codigo)
        {
            _Entitat = fhw.Proxi.Series_albaranes_compra_GetById_AutoClose(codigo);
        }

        /// <summary>
        /// Leaves Entitat and ColDatos null, so the model cannot be reused.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
