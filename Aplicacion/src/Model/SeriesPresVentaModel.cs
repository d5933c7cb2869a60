/*
 * Edits one Series_presupuestos_venta record held in Entitat and mirrors saved or deleted series
 * into ColDatos, matching items by Serie. Guardar and BorrarDato submit through
 * fhw.ProxiUpdateObjetoGlobal, report the reply through LiteralManager, reload the OAS collection
 * on success and close fhw afterwards. NuevoDato starts a new record from a copy of the current
 * values. NuevoDatoTotal starts from a blank instance.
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
    class SeriesPresVentaModel : BaseModel<Series_presupuestos_venta, Series_presupuestos_venta>
    {
        private Series_presupuestos_venta _Entitat;
        public override Series_presupuestos_venta Entitat { get { return _Entitat; } }

        public override Globales.TipoObjeto Tipo => Globales.TipoObjeto.Series_presupuestos_venta;
        private ObservableCollection<Series_presupuestos_venta> _colDatos = new ObservableCollection<Series_presupuestos_venta>();
        public override ObservableCollection<Series_presupuestos_venta> ColDatos { get { return _colDatos; } }

        public SeriesPresVentaModel()
        {
            _Entitat = new Series_presupuestos_venta();
        }

        /// <summary>
        /// The entity is sent without local validation; Estado in the reply picks the information
        /// or error path.
        /// </summary>
        public void Guardar()
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal(Entitat);
            Globales.ObjGlobal objRes = fhw.ProxiUpdateObjetoGlobal(this.Tipo, objG);
            if (objRes.Estado == true)
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // Without a matching Serie the edited instance itself joins the list. With a
                // match, its values are copied into the existing item while that item's tracking
                // is paused, so the copy is not recorded as a change.
                Series_presupuestos_venta o = _colDatos.Where(p => p.Serie == Entitat.Serie).FirstOrDefault();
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
                OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.Series_presupuestos_venta, true);
            }
            else
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Error);
            }
            // fhw is closed after both the success and the error branch.
            fhw.Close();
        }



        public void NuevoDato()
        {
            Series_presupuestos_venta nuevo = new Series_presupuestos_venta();
            // The copy is made while the new instance is not tracking, so the copied values are
            // not recorded as edits.
            nuevo.StopTracking();
            Globales.Funciones.CopiaObj(Entitat, nuevo);
            _Entitat = nuevo;
            // Starts a new record from a copy of the current instance, keeping the other field values
            // as a template; only the code is cleared.
            Entitat.MarkAsAdded();
            // demanem codi!
            Entitat.Serie = "";

            Entitat.StartTracking();
        }

        /// <summary>
        /// Unlike NuevoDato, no values are carried over and the instance is not explicitly marked
        /// as added.
        /// </summary>
        public void NuevoDatoTotal()
        {
            Entitat.StopTracking();
            _Entitat = new Series_presupuestos_venta();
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
                Series_presupuestos_venta objB = _colDatos.Where(obj => obj.Serie == Entitat.Serie).First();
                _colDatos.Remove(objB);

                //refresca la cache!
                OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.Series_presupuestos_venta, true);

            }
            else
            {
                LiteralManager.LiteralList.Add(objRes.Mensaje, BelteFen.TypeLiteralEnum.Error);

            }
            // As in Guardar, fhw is closed whether or not the deletion succeeded.
            fhw.Close();
        }

       

        /// <summary>
        /// Nulls Entitat and ColDatos after the base cleanup, leaving the model unusable for
        /// further edits.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }

    }
}
