/*
 * Manages Procesos_tiquets records that are listed as V_ProcesosTiquets rows: ColDatos holds view
 * rows while Entitat is the editable record. For that reason Tipo reports the view type, whereas
 * saves and deletes name TipoObjeto.Procesos_tiquets explicitly. NuevoDato builds a fresh record
 * numbered by the service, and ValidateData collects errors into LiteralManager. Guardar and
 * Borrar send the record and report the outcome as literals, and Guardar does no validation of its
 * own.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Aplicacion.Model
{
    class ProcesosTiquetsModel : BaseModel<Procesos_tiquets, V_ProcesosTiquets>, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private Procesos_tiquets _Entitat;
        public override Procesos_tiquets Entitat
        {
            get { return _Entitat; }
        }

        public override Globales.TipoObjeto Tipo
        {
            get { return TipoObjeto.V_ProcesosTiquets; }
        }

        private ObservableCollection<V_ProcesosTiquets> _colDatos = new ObservableCollection<V_ProcesosTiquets>();
        public override ObservableCollection<V_ProcesosTiquets> ColDatos
        {
            get { return _colDatos; }
        }

        public ProcesosTiquetsModel()
        {
            _Entitat = new Procesos_tiquets();
            Filtro.Meses_paginados = 1;
        }

        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // Gives the base class the earliest Fecha_propuesta among the rows currently loaded.
            return _colDatos.Min(x => x.Fecha_propuesta);
        }

        public void NuevoDato()
        {
            // A new instance replaces the old one instead of being marked Added; its number is the
            // service's next free number for Procesos_tiquets, and the proposal date is the
            // current time.
            _Entitat = new Procesos_tiquets();

            Entitat.Numero = fhw.Proxi.GetNumeroLibre(TipoObjeto.Procesos_tiquets).ToLong();
            Entitat.Fecha_propuesta = DateTime.Now;
        }

        public void Guardar()
        {
            try
            {
                ObjGlobal objg = new ObjGlobal(Entitat);
                ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Procesos_tiquets, objg);

                if (result.Estado)
                {
                    LiteralManager.LiteralList.Add("Guardado correctamente");
                }
                else
                {
                    LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
                }
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.Add(e.Message.ToString(), TypeLiteralEnum.Error);
                fhw.Proxi.Abort();
            }
        }

        public bool ValidateData()
        {
            // Every check runs and adds its own error, so several problems are reported together.
            if (!Entitat.Fecha_propuesta.EsFechaValida())
                LiteralManager.LiteralList.Add("Seleccione una fecha valida", TypeLiteralEnum.Error);

            if (Entitat.Descripcion == null)
                LiteralManager.LiteralList.Add("Es obligatório indicar una descripción.", TypeLiteralEnum.Error);

            // The contact check runs only when a contact is set. Example: with Fk_persona 5 and
            // Fk_contacto 12, the service is asked whether contact 12 belongs to person 5, and a
            // false Estado adds the error.
            if (Entitat.Fk_contacto.HasValue)
            {
                if (!fhw.ProxiOperacionesEspeciales(OperacionEspecial.ContactoPerteneceAPersona, new ObjGlobal(new Personas_contactos() { Fk_persona = Entitat.Fk_persona, Fk_contacto = Convert.ToInt32(Entitat.Fk_contacto) })).Estado)
                    LiteralManager.LiteralList.Add("El contacto no pertenece a la persona indicada.", TypeLiteralEnum.Error);
            }

            return (!LiteralManager.HasErrors());
        }

        public void Borrar()
        {
            try
            {
                // The record is marked and sent, and the loaded list is left unchanged here.
                Entitat.MarkAsDeleted();
                ObjGlobal objg = new ObjGlobal(Entitat);
                ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Procesos_tiquets, objg);
                if (result.Estado)
                {
                    LiteralManager.LiteralList.Add("Eliminado correctamente");
                }
                else
                {
                    LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
                }
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.Add(e.Message.ToString(), TypeLiteralEnum.Error);
                fhw.Proxi.Abort();
            }
        }

        public void RefreshEntity(long id)
        {
            Entitat.StopTracking();
            // The record is fetched by its numeric id and becomes the current entity, with
            // tracking restarted on the new instance.
            _Entitat = fhw.Proxi.Procesos_tiquets_GetById_AutoClose(id);
            Entitat.StartTracking();
        }

        public override void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }

        public List<string> GetListTagsDescripciones()
        {
            List<string> data = fhw.Proxi.Tags_descripciones_GetAllDesc();
            // The proxy is closed right after the fetch, before the list is returned.
            fhw.Close();
            return data;
        }
    }
}
