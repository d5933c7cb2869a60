/*
 * Edits one record that ties a section, a campaign and an article together under a Guid Id, and
 * keeps a list of such records in step with the server. Guardar validates the three references,
 * saves through fhw.ProxiUpdateObjetoGlobal, refreshes or adds the list row from a server fetch by
 * Id, and then starts a new record through NuevoDato. BorrarDato marks Entitat deleted, sends it
 * the same way and removes its row on success. Each result message is posted to LiteralManager as
 * information or as an error.
 */
using Aplicacion.Extensions;
using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class ConfigSecCampArtModel : BaseModel<Config_sec_camp_art, Config_sec_camp_art>
    {
        private Config_sec_camp_art _Entitat;
        public override Config_sec_camp_art Entitat => _Entitat;

        public override TipoObjeto Tipo => TipoObjeto.Config_sec_camp_art;

        public override ObservableCollection<Config_sec_camp_art> ColDatos => _colDatos;

        private ObservableCollection<Config_sec_camp_art> _colDatos = new ObservableCollection<Config_sec_camp_art>();

        public ConfigSecCampArtModel()
        {
            _Entitat = new Config_sec_camp_art();
        }

        public bool Validar()
        {
            // All three checks run even after a failure, so every missing reference is reported in
            // one pass.
            if (
                !Entitat.Fk_seccion.HasValue)
                LiteralManager.LiteralList.AddError("Sección obligatoria");

            if (
                !Entitat.Fk_campaña.HasValue)
                LiteralManager.LiteralList.AddError("Campaña obligatoria");

            // Fk_articulo is checked with a HasValue() method call, unlike the Nullable HasValue
            // property used for the other two keys.
            if (
                !Entitat.Fk_articulo.HasValue())
                LiteralManager.LiteralList.AddError("Artículo obligatorio");
            
            return !LiteralManager.HasErrors();
        }

        public void Guardar()
        {

            if (this.Validar())
            {
                ObjGlobal obj = new ObjGlobal(Entitat);
                ObjGlobal resul = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Config_sec_camp_art, obj);
                if (resul.Estado)
                {
                    LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Information);
                    // On success the list row is taken from the server by Id rather than from
                    // Entitat. A new Id adds the fetched object, and a known Id copies it into the
                    // existing row with tracking paused.
                    Config_sec_camp_art existe = _colDatos.Where(p => p.Id == Entitat.Id).FirstOrDefault();
                    if (null == existe)
                        _colDatos.Add(GetObjetoById(Entitat.Id));
                    else
                    {
                        existe.StopTracking();
                        Funciones.CopiaObj(GetObjetoById(Entitat.Id), existe);
                        existe.StartTracking();
                    }
                    // Replacing Entitat after the save leaves the saved object only in the list.
                    NuevoDato();
                }
                else
                    LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Error);
                fhw.Close();
            }
        }

        public void NuevoDato()
        {
            _Entitat = new Config_sec_camp_art();
            // A new Guid keeps Guardar from matching an existing row, so a new record is always
            // added.
            Entitat.Id = Guid.NewGuid();
        }

        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal obj = new ObjGlobal(Entitat);
            // The object type passed on delete is the same one used by Guardar.
            ObjGlobal resul = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Config_sec_camp_art, obj);
            if (resul.Estado)
            {
                LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Information);
                // First throws if no row carries Entitat's Id.
                Config_sec_camp_art objBorrar = _colDatos.Where(obj => obj.Id == Entitat.Id).First();
                _colDatos.Remove(objBorrar);
            }
            else
                LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Error);
        }

        /// <summary>
        /// Refrescar _Entitat
        /// </summary>
        /// <param name="codigo"></param>
        internal void RefreshEntity(Guid codigo)
        {
            // Only Entitat is refreshed, and the list row with that Id keeps its old values.
            _Entitat = OAS.Servicio.Proxi.Config_sec_camp_art_GetById_AutoClose(codigo);
        }

        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            // After this the model cannot save, delete or list, because Entitat and the collection
            // are null.
            _colDatos = null;
        }

        /// <summary>
        /// Adds the server copy for the given Id to the list with no duplicate check.
        /// </summary>
        public void AddDescuentoById(Guid codigo)
        {
            ColDatos.Add(GetObjetoById(codigo));
        }

        public Config_sec_camp_art GetObjetoById(Guid codigo)
        {
            return fhw.Proxi.Config_sec_camp_art_GetById_AutoClose(codigo);
        }

    }
}
