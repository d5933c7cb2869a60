/*
 * Edits one Series_pedidos_compra record held in Entitat, with ColDatos as a local list of series
 * keyed by Serie. Guardar and BorrarDato submit the entity through fhw.ProxiUpdateObjetoGlobal and
 * show the reply's Mensaje as information or error according to Estado. On success the list is
 * updated and the OAS collection for this type is reloaded. NuevoDato and RefreshEntity replace
 * the current instance.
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
    class SeriesPedCompraModel : BaseModel<Series_pedidos_compra, Series_pedidos_compra>
    {
        private Series_pedidos_compra _Entitat;
        public override Series_pedidos_compra Entitat { get { return _Entitat; } }

        public override Globales.TipoObjeto Tipo => Globales.TipoObjeto.Series_pedidos_compra;
        private ObservableCollection<Series_pedidos_compra> _colDatos = new ObservableCollection<Series_pedidos_compra>();
        public override ObservableCollection<Series_pedidos_compra> ColDatos { get { return _colDatos; } }

        public SeriesPedCompraModel()
        {
            _Entitat = new Series_pedidos_compra();
        }

        /// <summary>
        /// The entity is submitted without local validation.
        /// </summary>
        public void Guardar()
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal(Entitat);
            Globales.ObjGlobal objRes = fhw.ProxiUpdateObjetoGlobal(this.Tipo, objG);
            if (objRes.Estado == true)
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // A new Serie adds the edited instance itself to the list. A known Serie has its
                // values copied into the existing item while that item's tracking is paused. Here
                // the cache reload comes after the list update.
                Series_pedidos_compra o = _colDatos.Where(p => p.Serie == Entitat.Serie).FirstOrDefault();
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

                //refresca la cache!
                OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.Series_pedidos_compra, true);
            }
            else
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
        }

        /// <summary>
        /// The previous instance stops tracking and the fresh blank one starts, so edits are
        /// recorded only on the new instance.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();

            _Entitat = new Series_pedidos_compra();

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
                // The removed item is found by Serie; First throws if the list does not hold it.
                Series_pedidos_compra objB = _colDatos.Where(obj => obj.Serie == Entitat.Serie).First();
                _colDatos.Remove(objB);

                //refresca la cache!
                OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.Series_pedidos_compra, true);

            }
            else
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Error);

            }
        }

        /// <summary>
        /// Replaces Entitat with the service's copy; tracking is not stopped or started here.
        /// </summary>
        internal void RefreshEntity(string codigo)
        {
            _Entitat = fhw.Proxi.Series_pedidos_compra_GetById_AutoClose(codigo);
        }

        /// <summary>
        /// Nulls Entitat and ColDatos after the base cleanup.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }

    }
}
