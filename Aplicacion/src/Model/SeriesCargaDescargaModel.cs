/*
 * Maintains load/unload series (Series_carga_descarga) and the list that feeds a combobox. Guardar
 * and BorrarDato send Entitat through the fhw proxy and then change the local list to match the
 * server, reporting the server's message through LiteralManager. NuevoDato turns the current
 * entity into a new one that keeps its other fields, while NuevoDatoTotal starts from a blank
 * entity. OnClose nulls both fields, so no other method may be called after it.
 */
using BelteFen;
using CalreNix;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.Extensions;

namespace Aplicacion.Model {
    internal class SeriesCargaDescargaModel : BaseModel<Series_carga_descarga, Series_carga_descarga> {
        #region Fields

        private Series_carga_descarga _Entitat = null;
        #endregion

        public override Series_carga_descarga Entitat => _Entitat;

        public override TipoObjeto Tipo => TipoObjeto.SeriesCargaDescarga;

        public override ObservableCollection<Series_carga_descarga> ColDatos { get => _colDatos; }

        private ObservableCollection<Series_carga_descarga> _colDatos = new ObservableCollection<Series_carga_descarga>();
        public SeriesCargaDescargaModel() {
            _Entitat = new Series_carga_descarga();
        }

        public void Guardar() {

            // A blank Serie stops the save before anything is sent to the server.
            if (!Entitat.Serie.HasValue()) {
                LiteralManager.LiteralList.AddError("Serie en blanco");
                return;
            }

            ObjGlobal objGuardar = new ObjGlobal(Entitat);

            ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, objGuardar);

            if (respuesta.Estado) {
                LiteralManager.LiteralList.Add(respuesta.Mensaje, TypeLiteralEnum.Information);

                OAS.CargaColeccionSiEstaVacia(TipoObjeto.SeriesCargaDescarga, true);

                // After a successful save the local list is matched by Serie to decide between
                // inserting and updating.
                Series_carga_descarga series_carga_descarga = _colDatos.Where(p => p.Serie == Entitat.Serie).FirstOrDefault();

                if (series_carga_descarga == null) {
                    // The list then holds the same instance as Entitat, so later edits to Entitat
                    // also show in this list item.
                    _colDatos.Add(Entitat); // Agregamos el elemento al combobox
                } else {
                    // Tracking is paused while fields are copied, so the list item does not record
                    // the copy as its own changes.
                    series_carga_descarga.StopTracking();
                    Funciones.CopiaObj(Entitat, series_carga_descarga); // Tenemos los datos en la entitat pero hemos de actualizar el elemento de la lista
                    series_carga_descarga.StartTracking();
                }

                OAS.CargaColeccionSiEstaVacia(TipoObjeto.SeriesCargaDescarga, true);
            } else {
                LiteralManager.LiteralList.Add(respuesta.Mensaje, TypeLiteralEnum.Error);
            }
        }

        public void NuevoDato() {
            Entitat.StopTracking();
            // Other fields are kept, so the new series starts as a copy of the current one with an
            // empty Serie.
            Entitat.MarkAsAdded();
            Entitat.Serie = "";
            Entitat.StartTracking();
        }

        public void NuevoDatoTotal() {
            Entitat.StopTracking();
            // The old instance stops tracking and is replaced by a blank one, unlike NuevoDato,
            // which keeps the field values.
            _Entitat = new Series_carga_descarga();
            Entitat.StartTracking();
        }

        public void BorrarDato() {
            Entitat.MarkAsDeleted();

            ObjGlobal objGuardar = new ObjGlobal(Entitat);

            ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, objGuardar);
            if (respuesta.Estado) {
                LiteralManager.LiteralList.Add(respuesta.Mensaje, TypeLiteralEnum.Information);

                // The list item with the same Serie is removed once the server confirms the
                // delete.
                Series_carga_descarga parametro = _colDatos.Where(obj => obj.Serie == Entitat.Serie).First();
                _colDatos.Remove(parametro);

                OAS.CargaColeccionSiEstaVacia(TipoObjeto.SeriesCargaDescarga, true);
            } else {
                LiteralManager.LiteralList.Add(respuesta.Mensaje, TypeLiteralEnum.Error);
            }
        }

        public void OnClose() {
            _Entitat = null;
            _colDatos = null;
        }
    }
}
