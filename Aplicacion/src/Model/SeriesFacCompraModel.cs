/*
 * Holds one editable purchase invoice series and a bindable list of series, and sends both saves
 * and deletes through a single server update call. Guardar and BorrarDato wrap Entitat in
 * ObjGlobal and pass it to ProxiUpdateObjetoGlobal. On success they show the server message,
 * reload the cached collection and update ColDatos by matching on Serie. NuevoDato and
 * RefreshEntity replace the entity, and OnClose sets both fields to null, so members that use them
 * throw afterwards.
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
    /// <summary>
    /// Model for purchase invoice numbering series; ColDatos rows are keyed by Serie.
    /// </summary>
    class SeriesFacCompraModel : BaseModel<Series_facturas_compra, Series_facturas_compra>
    {
        /// <summary>
        /// The entity being edited; NuevoDato and RefreshEntity replace it with another instance
        /// rather than changing this one.
        /// </summary>
        private Series_facturas_compra _Entitat;
        public override Series_facturas_compra Entitat { get { return _Entitat; } }

        public override Globales.TipoObjeto Tipo => Globales.TipoObjeto.Series_facturas_compra;
        private ObservableCollection<Series_facturas_compra> _colDatos = new ObservableCollection<Series_facturas_compra>();
        public override ObservableCollection<Series_facturas_compra> ColDatos { get { return _colDatos; } }

        public SeriesFacCompraModel()
        {
            _Entitat = new Series_facturas_compra();
        }

        public void Guardar()
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal(Entitat);
            // No try/catch here, so an exception from the proxy reaches the caller. On failure
            // only the error message is shown and ColDatos is left unchanged.
            Globales.ObjGlobal objRes = fhw.ProxiUpdateObjetoGlobal(this.Tipo, objG);
            if (objRes.Estado == true)
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Information);

                //refresca la cache!
                OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.Series_facturas_compra, true);

                // A known Serie is overwritten in place with tracking paused, so existing bindings
                // keep the same object.
                Series_facturas_compra o = _colDatos.Where(p => p.Serie == Entitat.Serie).FirstOrDefault();
                if (o == null)
                {
                    // The entity instance itself is added, so the list row and Entitat are the
                    // same object until NuevoDato or RefreshEntity replaces Entitat.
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


        public void NuevoDato()
        {
            // Tracking is stopped on the outgoing instance, which may also be a row in ColDatos,
            // and then started on the fresh one so its edits are recorded.
            Entitat.StopTracking();

            _Entitat = new Series_facturas_compra();

            Entitat.StartTracking();
        }
        public void BorrarDato()
        {
            // Marked as deleted first so the shared update call removes the record instead of
            // saving it.
            Entitat.MarkAsDeleted();
            Globales.ObjGlobal objG = new Globales.ObjGlobal(Entitat);
            Globales.ObjGlobal objRes = fhw.ProxiUpdateObjetoGlobal(this.Tipo, objG);

            if (objRes.Estado == true)
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // First throws when the Serie is not present in ColDatos.
                Series_facturas_compra objB = _colDatos.Where(obj => obj.Serie == Entitat.Serie).First();
                _colDatos.Remove(objB);

                //refresca la cache!
                OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.Series_facturas_compra, true);

            }
            else
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Error);

            }
        }

        internal void RefreshEntity(string codigo)
        {
            // Unlike NuevoDato, this method does not call StopTracking or StartTracking on either
            // the old or the fetched instance.
            _Entitat = fhw.Proxi.Series_facturas_compra_GetById_AutoClose(codigo);
        }

        public void OnClose()
        {
            base.OnClose();
            // Once these are null, Guardar, NuevoDato and BorrarDato throw on their first use of
            // Entitat or ColDatos.
            _Entitat = null;
            _colDatos = null;
        }
    }
}
