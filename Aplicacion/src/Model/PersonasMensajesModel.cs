/*
 * Edits one Personas_mensajes record and keeps a collection of V_PersonasMensajes rows in step
 * with the saved results. Guardar validates the entity, sends it through ProxiUpdateObjetoGlobal,
 * reloads the saved row by Id and adds or copies it into ColDatos, then starts a fresh entity.
 * BorrarDato sends the same update call with the entity marked as deleted.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model
{
    internal class PersonasMensajesModel : BaseModel<Personas_mensajes,V_PersonasMensajes>
    {

        /// <summary>
        /// Current entity being edited. It is replaced by NuevoDato after every successful save and
        /// by RefreshEntity, so any outside reference to Entitat can go stale.
        /// </summary>
        private Personas_mensajes _Entitat;
        public override Personas_mensajes Entitat => _Entitat;
        public override TipoObjeto Tipo => TipoObjeto.V_PersonasMensajes;
        public override ObservableCollection<V_PersonasMensajes> ColDatos => _colDatos;
        //          ******   Coleccion de datos   ******
        private ObservableCollection<V_PersonasMensajes> _colDatos= new ObservableCollection<V_PersonasMensajes>();

        /// <summary>
        /// A new Guid is assigned up front, so the entity's Id is known before saving and can be
        /// used to find the saved row afterwards.
        /// </summary>
        public PersonasMensajesModel()
        {
            _Entitat=new Personas_mensajes();
            _Entitat.Id=Guid.NewGuid();
        }

        //          ******   Validacions   ******
        public bool Validar()
        {
            // All four checks run without stopping early, so every missing field is reported in
            // the same pass.
            if (Entitat.Fecha_desde==null)
                LiteralManager.LiteralList.AddError("Fecha desde obligatoria");
            if (Entitat.Fecha_hasta==null)
                LiteralManager.LiteralList.AddError("Fecha hasta obligatoria");
            if (!Entitat.Fk_mensaje.HasValue())
                LiteralManager.LiteralList.AddError("Mensaje obligatorio");
            if (!Entitat.Fk_persona.HasValue())
                LiteralManager.LiteralList.AddError("Persona obligatoria");

            return !LiteralManager.HasErrors();
        }

        public void Guardar()
        {
            if(Validar())
            {
                ObjGlobal objGuardar=new ObjGlobal(Entitat);
                //--     send petition       --
                ObjGlobal ObjRetorno=gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Personas_mensajes,objGuardar);
                if(ObjRetorno.Estado)
                {
                    LiteralManager.LiteralList.Add(ObjRetorno.Mensaje,TypeLiteralEnum.Information);
                
                    //--     udate collection    --
                    var d=_colDatos.Where(p=>p.Id==this.Entitat.Id).FirstOrDefault();
                    // A row already in the collection is updated in place, so the existing
                    // instance stays in ColDatos; the copy runs between StopTracking and
                    // StartTracking.
                    if (d==null)
                    {
                        _colDatos.Add(GetObjetoById(Entitat.Id));
                    }
                    else
                    {
                        d.StopTracking();
                        Funciones.CopiaObj(GetObjetoById(Entitat.Id),d);
                        d.StartTracking();
                    }
                    //--     udate entity    --
                    NuevoDato();
                }
                else
                    LiteralManager.LiteralList.Add(ObjRetorno.Mensaje, TypeLiteralEnum.Warning);
                // Close runs only when validation passed, whatever the server answered.
                gnu.Close();
            }
        }

        public void NuevoDato()
        {
            _Entitat=new Personas_mensajes();
            Entitat.Id=Guid.NewGuid();
        }

        public void BorrarDato()
        {
            // Deletion uses the same update call with the entity marked as deleted. ColDatos is
            // not changed here and Entitat is not reset.
            Entitat.MarkAsDeleted();
            ObjGlobal objGuardar=new ObjGlobal(Entitat);
            ObjGlobal ObjRetorno=gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Personas_mensajes,objGuardar);
            if(ObjRetorno.Estado)
            {
                LiteralManager.LiteralList.Add(ObjRetorno.Mensaje,TypeLiteralEnum.Information);
            }
            else
            {
                LiteralManager.LiteralList.Add(ObjRetorno.Mensaje, TypeLiteralEnum.Warning);
            }
        }

        internal void RefreshEntity(Guid codigo)
        {
            // Replaces the edited entity with the one fetched by its Guid.
            _Entitat = OAS.Servicio.Proxi.Personas_mensajes_GetById_AutoClose(codigo);
            gnu.Close();
        }
        public void OnClose()
        {
            base.OnClose();
            // After this, Entitat and ColDatos return null.
            _Entitat=null;
            _colDatos=null;
        }
        public void AddObjetoById(Guid codigo)
        {
            // There is no duplicate check, so calling this twice with the same Guid adds the row
            // twice.
            ColDatos.Add(GetObjetoById(codigo));
        }
        public V_PersonasMensajes GetObjetoById(Guid codigo)
        {
            return gnu.Proxi.V_PersonasMensajes_GetById_AutoClose(codigo);
        }
    }
    /// <summary>
    /// Refreshes colPersonasNombre every time, and colCuentas only when cuentasGeneradas is true.
    /// </summary>
    public static class PersonasTrasGuardar
    {
        public static void RefrescarCaches(bool cuentasGeneradas)
        {
            OAS.colPersonasNombre.Refresh();

            if (cuentasGeneradas)
            {
                OAS.colCuentas.Refresh();
            }
        }
    }
}
