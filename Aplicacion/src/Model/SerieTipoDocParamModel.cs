/*
 * Edits SerieTipoDoc_param records keyed by SerieTipoDoc. Guardar refuses a blank key, sends
 * Entitat through fhw.ProxiUpdateObjetoGlobal, and merges the record returned by the service into
 * ColDatos. BorrarDato removes the matching row once the service confirms the delete. NuevoDato
 * keeps the current values as a template for a new key, while NuevoDatoTotal starts from an empty
 * instance.
 */
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class SerieTipoDocParamModel : BaseModel<SerieTipoDoc_param, SerieTipoDoc_param>
    {
        private SerieTipoDoc_param _Entitat;
        public override SerieTipoDoc_param Entitat
        {
            get { return _Entitat; }
        }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.SerieTipoDoc_param; }
        }

        private ObservableCollection<SerieTipoDoc_param> _colDatos = new ObservableCollection<SerieTipoDoc_param>();
        public override ObservableCollection<SerieTipoDoc_param> ColDatos
        {
            get { return _colDatos; }
        }

        public SerieTipoDocParamModel()
        {
            _Entitat = new SerieTipoDoc_param();
        }

        public void Guardar()
        {
            // A blank key stops the save before any service call is made.
            if (!Entitat.SerieTipoDoc.HasValue())
            {
                LiteralManager.LiteralList.AddError("Tipo doc en blanco");
                return;
            }

            ObjGlobal objToSave = new ObjGlobal(Entitat);
            ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objToSave);

            if (result.Estado)
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Information);

                // The list is patched from the service's reply, not from Entitat, so ColDatos
                // holds the values as the service returned them.
                SerieTipoDoc_param newEntitat = result.DeSerializa<SerieTipoDoc_param>();
                SerieTipoDoc_param colDatoSelected = _colDatos.Where(p => p.SerieTipoDoc == newEntitat.SerieTipoDoc).FirstOrDefault();

                // An unknown key adds the returned instance; a known key has its row overwritten
                // while tracking is paused.
                if (colDatoSelected == null)
                {
                    _colDatos.Add(newEntitat);
                }
                else
                {
                    colDatoSelected.StopTracking();
                    Funciones.CopiaObj(newEntitat, colDatoSelected);
                    colDatoSelected.StartTracking();
                }
            }
            else
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
            }
        }

        /// <summary>
        /// Same instance, marked Added, with an empty key. The other fields stay filled, so typing
        /// a new key and saving creates a copy of the current record.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.SerieTipoDoc = "";
            Entitat.StartTracking();
        }

        /// <summary>
        /// Tracking is stopped on the old instance and started on the new, empty one.
        /// </summary>
        public void NuevoDatoTotal()
        {
            Entitat.StopTracking();
            _Entitat = new SerieTipoDoc_param();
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
                // First expects the deleted key to be present in ColDatos.
                var colDatoSelected = _colDatos.Where(obj => obj.SerieTipoDoc == Entitat.SerieTipoDoc).First();
                _colDatos.Remove(colDatoSelected);
            }
            else
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
            }
        }

        public void OnClose()
        {
            // Both references are released after the base cleanup.
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
