/*
 * Holds one editable Series_facturas_venta and a local list of series. It saves and deletes them
 * through the fhw proxy by wrapping the entity in ObjGlobal and sending it with this model's Tipo.
 * After a successful call the local list is patched in place and OAS.CargaColeccionSiEstaVacia
 * reloads the shared collection. Service messages go to LiteralManager.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CalreNix;
using Globales;
using Aplicacion.Extensions;
using BelteFen;

namespace Aplicacion.Model
{
    class SeriesFacVentaModel : BaseModel<Series_facturas_venta, Series_facturas_venta>
    {
        #region Propiedades

        private Series_facturas_venta _Entitat;
        public override Series_facturas_venta Entitat => _Entitat;

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.SERIE_FACTURAS_VENTA; }
        }

        public override ObservableCollection<Series_facturas_venta> ColDatos
        {
            get { return _colDatos; }
        }
        private ObservableCollection<Series_facturas_venta> _colDatos = new ObservableCollection<Series_facturas_venta>();

        #endregion

        #region Constructor

        public SeriesFacVentaModel()
        {
            _Entitat = new Series_facturas_venta();
        }

        #endregion

        #region Métodos

        public void Guardar()
        {
            // A blank series records an error and stops the save before any call to the service.
            if (string.IsNullOrWhiteSpace(Entitat.Serie))
            {
                LiteralManager.LiteralList.Add("Serie en blanco. No se puede guardar", TypeLiteralEnum.Error);
                return;
            }
            var obj = new Globales.ObjGlobal(Entitat);
            var msg = this.fhw.ProxiUpdateObjetoGlobal(this.Tipo, obj);
            if (msg.Estado == true)
            {
                LiteralManager.LiteralList.Add(msg.Mensaje, TypeLiteralEnum.Information);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.SERIE_FACTURAS_VENTA, true);

                // Entries are matched on Serie. An existing entry is overwritten from Entitat
                // while its tracking is paused, so the copy is not recorded as an edit. A new
                // series is added as the same instance.
                var source = _colDatos.Where(x => x.Serie == Entitat.Serie).FirstOrDefault();

                if (source == null)
                    _colDatos.Add(Entitat);

                else
                {
                    source.StopTracking();
                    Globales.Funciones.CopiaObj(Entitat, source);
                    source.StartTracking();
                }
            }
            else LiteralManager.LiteralList.Add(msg.Mensaje, TypeLiteralEnum.Error);
            // The proxy is closed after both success and failure, but not after the blank-series
            // return, where no call was made.
            this.fhw.Close();
        }

        /// <summary>
        /// Tracking stops on the old entity and starts on the new one, so only later edits are
        /// recorded.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            _Entitat = new Series_facturas_venta();
            Entitat.StartTracking();
        }

        internal void RefreshEntity(string codigo)
        {
            _Entitat = fhw.Proxi.Series_facturas_venta_GetById_AutoClose(codigo);
        }

        public void NuevoDatoTotal()
        {
            Entitat.StopTracking();
            _Entitat = new Series_facturas_venta();
            Entitat.StartTracking();
        }

        /// <summary>
        /// The delete goes through the same update call with the entity marked deleted. On success,
        /// First requires the list to hold an entry with this Serie.
        /// </summary>
        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            var obj = new Globales.ObjGlobal(Entitat);
            var msg = this.fhw.ProxiUpdateObjetoGlobal(this.Tipo, obj);
            if (msg.Estado == true)
            {
                LiteralManager.LiteralList.Add(msg.Mensaje, TypeLiteralEnum.Information);
                var source = _colDatos.Where(obj2 => obj2.Serie == Entitat.Serie).First();
                _colDatos.Remove(source);

                OAS.CargaColeccionSiEstaVacia(TipoObjeto.SERIE_FACTURAS_VENTA, true);
            }
            else
                LiteralManager.LiteralList.Add(msg.Mensaje, TypeLiteralEnum.Error);
        }

        /// <summary>
        /// After this, both fields are null and no other member can be used.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();

            _Entitat = null;
            _colDatos = null;
        }

        #endregion
    }
}
