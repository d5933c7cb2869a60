/*
 * Edits one Web_personas_socios record keyed by Usuario_web and sends it to the service through
 * fhw.ProxiUpdateObjetoGlobal. NuevoDato marks the single reused Entitat as Added, and Guardar
 * uses that state to decide whether to take the user's code and whether to check for duplicates.
 * Validation and save results go to LiteralManager.LiteralList. A delete that succeeds also
 * removes the matching row from ColDatos.
 */
using Aplicacion.SolrelorService;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class PersonasSociosModel : BaseModel<Web_personas_socios, Web_personas_socios>
    {
        private Web_personas_socios _Entitat;
        public override Web_personas_socios Entitat
        {
            get { return _Entitat; }
        }

        public override Globales.TipoObjeto Tipo
        {
            get { return TipoObjeto.Web_personas_socios; }
        }

        private ObservableCollection<Web_personas_socios> _colDatos = new ObservableCollection<Web_personas_socios>();

        public override ObservableCollection<Web_personas_socios> ColDatos
        {
            get { return _colDatos; }
        }

        public PersonasSociosModel()
        {
            _Entitat = new Web_personas_socios();
        }

        /// <summary>
        /// Prepara la Entitat para añadir un dato nuevo
        /// </summary>
        public void NuevoDato()
        {
            // Only the change-tracking state is set to Added; no field is cleared, so the new
            // record starts from whatever values the entity already held.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.StartTracking();
        }

        /// <summary>
        /// Guarda los cambios realizados en Entitat en la base de datos
        /// </summary>
        /// <param name="codigo"></param>
        public void Guardar(string codigo)
        {
            try
            {
                // Usuario_web is taken from the argument only for a new record. Example: NuevoDato
                // then Guardar("u1") sets Usuario_web to "u1"; on an existing record the argument
                // is ignored.
                if ((Entitat.ChangeTracker.State == ObjectState.Added))
                {
                    Entitat.Usuario_web = codigo; //Asignación del código escogido por el usuario
                }

                if (validateEntitat())
                {
                    ObjGlobal objg = new ObjGlobal(Entitat);
                    ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objg);

                    if (!result.Estado)
                    {
                        LiteralManager.LiteralList.AddError(result.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                    }
                }
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.AddError(e.Message.ToString());
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// Borra la Entitat y manda actualizar los cambios en la base de datos
        /// </summary>
        public void Borrar()
        {
            try
            {
                // An entity still in Added state has never been stored, so it is not sent for
                // deletion and the else-branch error is shown.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal objg = new ObjGlobal(Entitat);
                    ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, objg);

                    if (result.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // The row is matched by Usuario_web after the server confirms; First
                        // throws if nothing matches, and the catch reports it.
                        Web_personas_socios aux = _colDatos.Where(obj => obj.Usuario_web == Entitat.Usuario_web).First();
                        _colDatos.Remove(aux);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("El registro tiene registros que la referencian y no puede ser eliminado");
                }
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.AddError(e.Message);
                fhw.Proxi.Abort();
            }
        }

        private bool validateEntitat()
        {
            // Nombre_usuario is required for new and existing records alike, while the
            // duplicate-key query against the service runs only for new ones.
            if (string.IsNullOrEmpty(Entitat.Nombre_usuario))
            {
                LiteralManager.LiteralList.AddError("Indique una descripción");
            }

            if ((Entitat.ChangeTracker.State == ObjectState.Added))
            {
                if (OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.Web_personas_socios, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe un grupo contable de personas con el codigo seleccionado");
                }
            }

            // False whenever the literal list holds any error, including ones added before this
            // call.
            return (!LiteralManager.HasErrors());
        }

        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Refresca Entitat con los datos actuales de base de datos
        /// </summary>
        /// <param name="codigo"></param>
        public void RefreshEntity(string codigo)
        {
            Entitat.StopTracking();
            // Whatever this call returns becomes the current entity without a status check, and
            // tracking restarts on that new instance.
            _Entitat = fhw.Proxi.Web_personas_socios_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }

        public void OnClose()
        {
            base.OnClose();
            // Cleared after the base cleanup, so any later use of Entitat or ColDatos meets null.
            _Entitat = null;
            _colDatos = null;
        }
    }

}
