/*
 * Edits Series_safata records keyed by Serie, holding one tracked Entitat and a ColDatos list.
 * Saves and deletes go through fhw.ProxiUpdateObjetoGlobal, and the service message is posted to
 * LiteralManager. A successful save or delete also calls OAS.CargaColeccionSiEstaVacia for this
 * type with true. New rows enter ColDatos as copies of Entitat rather than as Entitat itself.
 */
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class SeriesSafataModel : BaseModel<Series_safata, Series_safata>
    {
        private Series_safata _Entitat;
        public override Series_safata Entitat
        {
            get { return _Entitat; }
        }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Series_safata; }
        }

        private ObservableCollection<Series_safata> _colDatos = new ObservableCollection<Series_safata>();
        public override ObservableCollection<Series_safata> ColDatos 
        { 
            get { return _colDatos; } 
        }

        public SeriesSafataModel()
        {
            _Entitat = new Series_safata();
        }

        public void Guardar()
        {
            // A blank Serie stops the save before the service is called.
            if (!Entitat.Serie.HasValue())
            {
                LiteralManager.LiteralList.AddError("Serie en blanco");
                return;
            }

            ObjGlobal objToSave = new ObjGlobal(Entitat);
            ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objToSave);

            if (result.Estado)
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Information);

                // Called here before the list lookup, and again after ColDatos has been patched.
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_safata, true);
                Series_safata colDatoSelected = _colDatos.Where(p => p.Serie == Entitat.Serie).FirstOrDefault();

                if (colDatoSelected == null)
                {
                    // A copy of the edited instance joins the list, so later edits to Entitat do
                    // not show in that row.
                    Series_safata nuevoDato = new Series_safata();
                    nuevoDato.StopTracking();
                    Funciones.CopiaObj(Entitat, nuevoDato);
                    nuevoDato.StartTracking();
                    _colDatos.Add(nuevoDato);
                }
                else
                {
                    // An existing Serie has its row overwritten while tracking is paused, so the
                    // row is not marked as changed.
                    colDatoSelected.StopTracking();
                    Funciones.CopiaObj(Entitat, colDatoSelected);
                    colDatoSelected.StartTracking();
                }

                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_safata, true);
            }
            else
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
            }
        }

        /// <summary>
        /// Keeps every field except Serie and marks the instance Added, so the next save creates a
        /// new series from these values.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Serie = "";
            Entitat.StartTracking();
        }

        public void NuevoDatoTotal()
        {
            // Tracking is stopped on the old instance and started on the new, empty one.
            Entitat.StopTracking();
            _Entitat = new Series_safata();
            Entitat.StartTracking();
        }

        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal objToSave = new ObjGlobal(Entitat);

            ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objToSave);

            if (result.Estado)
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Information);
                // First expects the deleted Serie to be present in ColDatos.
                var colDatoSelected = _colDatos.Where(obj => obj.Serie == Entitat.Serie).First();
                _colDatos.Remove(colDatoSelected);

                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_safata, true);
            }
            else
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
            }
        }

        public void OnClose()
        {
            // Drops both references, so a closed model holds no data.
            _Entitat = null;
            _colDatos = null;
        }
    }
}
