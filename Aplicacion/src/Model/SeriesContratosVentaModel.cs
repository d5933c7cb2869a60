/*
 * Maintains sales contract series against the server: Entitat holds the Series_contratos_venta
 * being edited and ColDatos the loaded list. Guardar and BorrarDato post Entitat through
 * fhw.ProxiUpdateObjetoGlobal. When Estado is true they sync ColDatos by Serie and reload the
 * sales invoice series adapter through OAS; otherwise they only add the server message as an
 * error. NuevoDato and RefreshEntity swap Entitat, and OnClose drops both fields.
 */
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model
{
    class SeriesContratosVentaModel : BaseModel<Series_contratos_venta, Series_contratos_venta>
    {
        #region Declaraciones
        private Series_contratos_venta _Entitat;
        public override Series_contratos_venta Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo { get { return TipoObjeto.Series_contratos_venta; } }


        private ObservableCollection<Series_contratos_venta> _colDatos = new ObservableCollection<Series_contratos_venta>();
        public override ObservableCollection<Series_contratos_venta> ColDatos
        {
            get { return _colDatos; }
        }
        #endregion

        #region Constructor
        public SeriesContratosVentaModel()
            : base()
        {
            // A blank series is created here so Entitat can be used before NuevoDato or
            // RefreshEntity.
            _Entitat = new Series_contratos_venta();
        }
        #endregion

        #region Operaciones
        public void Guardar()
        {

            ObjGlobal ogSend = new ObjGlobal(Entitat);

            ObjGlobal og = fhw.ProxiUpdateObjetoGlobal(Tipo, ogSend);
            if (og.Estado)
            {
                LiteralManager.LiteralList.Add(og.Mensaje);

                // If the saved Serie is not yet listed, Entitat itself goes into ColDatos. Later
                // edits to Entitat then show in the list until NuevoDato or RefreshEntity replaces
                // the reference.
                Series_contratos_venta monitoreado = _colDatos.Where(p => p.Serie == Entitat.Serie).FirstOrDefault();
                if (monitoreado == null)
                    _colDatos.Add(Entitat);
                else
                {
                    // The copy is made with tracking stopped so the listed item does not record it
                    // as its own change.
                    monitoreado.StopTracking();
                    Funciones.CopiaObj(Entitat, monitoreado);
                    monitoreado.StartTracking();
                }

                OAS.CargaColeccionSiEstaVacia(TipoObjeto.AdaptadorSeriesFacturasVenta, true);
            }
            else
                LiteralManager.LiteralList.Add(og.Mensaje, TypeLiteralEnum.Error);

        }

        public void NuevoDato()
        {
            Entitat.StopTracking();
            _Entitat = new Series_contratos_venta();
            Entitat.StartTracking();
        }

        public void BorrarDato()
        {
            // Deletion goes through the same update call as saving, with Entitat marked as deleted
            // first.
            Entitat.MarkAsDeleted();
            ObjGlobal ogSend= new ObjGlobal(Entitat);
            ObjGlobal og = fhw.ProxiUpdateObjetoGlobal(Tipo, ogSend);

            if (og.Estado)
            {
                LiteralManager.LiteralList.Add(og.Mensaje);
                // First needs a listed item with this Serie and throws otherwise.
                Series_contratos_venta obj = _colDatos.Where(delegate(Series_contratos_venta obj) { return obj.Serie == Entitat.Serie; }).First();
                _colDatos.Remove(obj);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.AdaptadorSeriesFacturasVenta, true);
            }
            else
                LiteralManager.LiteralList.Add(og.Mensaje, TypeLiteralEnum.Error);

        }

        internal void RefreshEntity(string codigo)
        {
            // Entitat becomes the instance the server returns for that code.
            _Entitat = fhw.Proxi.Series_contratos_venta_GetById_AutoClose(codigo);
        }
        #endregion

        public void OnClose()
        {
             
            base.OnClose();

            this._Entitat = null;
            this._colDatos = null;
        }

       

    }
}
