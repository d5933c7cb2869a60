/*
 * Edits and saves Series_facturas_venta_simpl records keyed by Serie. Guardar sends the current
 * record through fhw.ProxiUpdateObjetoGlobal and on success either adds it to ColDatos or copies
 * it over the row with the same Serie. BorrarDato marks the record deleted, sends it and removes
 * that row. After either succeeds, OAS.CargaColeccionSiEstaVacia is called for this type with
 * true. No exception is caught here.
 */
using BelteFen;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion;
using Globales;
using GlobalesClientes;
using Aplicacion.Extensions;
using CalreNix;
using System.Windows;

namespace Aplicacion.Model
{
    internal class SeriesFacturaSimplificadaModel : BaseModel<Series_facturas_venta_simpl, Series_facturas_venta_simpl>
    {
        private Series_facturas_venta_simpl _Entitat;
        public override Series_facturas_venta_simpl Entitat
        {
            get { return _Entitat; }
        }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Series_facturas_venta_simpl; }
        }
        public override ObservableCollection<Series_facturas_venta_simpl> ColDatos
        {
            get { return _colDatos; }
        }
        ObservableCollection<Series_facturas_venta_simpl> _colDatos = new ObservableCollection<Series_facturas_venta_simpl>();

        public SeriesFacturaSimplificadaModel()
        {
            _Entitat = new Series_facturas_venta_simpl();
        }
        public void Guardar()
        {
            // Nothing is validated here before sending.
            ObjGlobal Padre = new ObjGlobal(Entitat);
            ObjGlobal ogl = fhw.ProxiUpdateObjetoGlobal(Tipo, Padre);
            if (ogl.Estado)
            {
                LiteralManager.LiteralList.Add(ogl.Mensaje, TypeLiteralEnum.Information);
                Series_facturas_venta_simpl Cli = _colDatos.Where(p => p.Serie == Entitat.Serie).FirstOrDefault();
                if (Cli == null)
                {
                    // The edited instance itself becomes the list row, so it stays shared with
                    // Entitat until NuevoDato replaces Entitat.
                    _colDatos.Add(Entitat);
                }
                else
                {
                    // Tracking is paused on the row while Entitat's values are copied in, so the
                    // copy is not recorded as edits.
                    Cli.StopTracking();
                    Funciones.CopiaObj(Entitat, Cli);
                    Cli.StartTracking();
                }
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_facturas_venta_simpl, true);
                              
            }
            else
            {
                LiteralManager.LiteralList.Add(ogl.Mensaje, TypeLiteralEnum.Error);
            }
        }
        public void NuevoDato()
        {
            // The new record is not marked Added, and only tracking moves to it.
            Entitat.StopTracking();
            _Entitat = new Series_facturas_venta_simpl();
            Entitat.StartTracking();
        }
        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal Padre = new ObjGlobal(Entitat);
            ObjGlobal ogl = fhw.ProxiUpdateObjetoGlobal(Tipo, Padre);
            if (ogl.Estado)
            {
                LiteralManager.LiteralList.Add(ogl.Mensaje, TypeLiteralEnum.Information);
                // The row must be present, because First throws when no row has this Serie and
                // that exception leaves the method.
                Series_facturas_venta_simpl borrado = _colDatos.Where(obj => obj.Serie == Entitat.Serie).First();
                _colDatos.Remove(borrado);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_facturas_venta_simpl, true);
            }
            else
                LiteralManager.LiteralList.Add(ogl.Mensaje, TypeLiteralEnum.Error);
        }
        /// <summary>
        /// Nulls both fields after the base cleanup, so the model cannot be reused.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
