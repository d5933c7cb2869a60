/*
 * Saves and deletes Series_albaranes_liq records keyed by Serie. After each successful call it
 * keeps both ColDatos and the OAS cached collection for SeriesAlbalitados in step. Guardar sends
 * Entitat without local validation and then either adds it to ColDatos or copies it onto the item
 * with the same Serie. BorrarDato marks the record deleted and removes the matching item.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class SeriesAlbCosechaModel : BaseModel<Series_albaranes_liq, Series_albaranes_liq>
    {
        #region PROPIEDADES
        Series_albaranes_liq _Entitat;
        public override Series_albaranes_liq Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.SeriesAlbalitados; } }
        public override ObservableCollection<Series_albaranes_liq> ColDatos { get { return _colDatos; } }
        ObservableCollection<Series_albaranes_liq> _colDatos = new ObservableCollection<Series_albaranes_liq>();
        #endregion

        #region CONSTRUCTORES

        public SeriesAlbCosechaModel()
        {
            _Entitat = new Series_albaranes_liq();
        }
        #endregion
        #region GUARDAR / ELIMINAR

        public void Guardar()
        {
            var objeto = new ObjGlobal(Entitat);
            var resultado = fhw.ProxiUpdateObjetoGlobal(Tipo, objeto);
            if (resultado.Estado)
            {
                // After a successful save, CargaColeccionSiEstaVacia reloads the OAS collection
                // for SeriesAlbalitados, with true as its flag, before ColDatos is updated.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.SeriesAlbalitados, true);
                LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Information);
                var obj = _colDatos.Where(p => p.Serie == Entitat.Serie).FirstOrDefault();
                if (obj == null)
                    _colDatos.Add(Entitat);
                else
                {
                    obj.StopTracking();
                    Funciones.CopiaObj(Entitat, obj);
                    obj.StartTracking();
                }
            }
            else
                LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Error);
        }
        public void NuevoDato()
        {
            Entitat.StopTracking();
            // Replacing the object rather than clearing its fields matters because Guardar may
            // have placed this instance in ColDatos; clearing it in place would change the listed
            // item.
            _Entitat = new Series_albaranes_liq();
            Entitat.StartTracking();
        }
        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            var objGlobal = new ObjGlobal(Entitat);
            var resultado = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
            if (resultado.Estado)
            {
                LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Information);
                // First throws if no item has this Serie, and this method has no catch.
                var obj = _colDatos.Where(obj => obj.Serie == Entitat.Serie).First();
                _colDatos.Remove(obj);
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.SeriesAlbalitados, true);
            }
            else
                LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Error);
        }
        #endregion

        internal void RefreshEntity(String codigo)
        {
            _Entitat = fhw.Proxi.Series_albaranes_liq_GetById_AutoClose(codigo);
        }

        #region ESTANDAR

        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }

        #endregion
    }
}
