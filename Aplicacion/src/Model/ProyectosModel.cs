/*
 * Keeps the project being edited plus a collection of projects, and creates, saves, deletes and
 * reloads that project through the fhw proxy. NuevoDato resets the entity to a blank project in
 * Added state. Guardar validates it and sends it with ProxiUpdateObjetoGlobal, and Borrar marks it
 * deleted and sends it with the same call. Messages and validation errors go to
 * LiteralManager.LiteralList. After a successful save or delete, the project collection is
 * reloaded through OAS.CargaColeccionSiEstaVacia.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using CalreNix;

namespace Aplicacion.Model
{
    /// <summary>
    /// Contiene toda la lógica e interactuación con el Webservice. Contiene los datos actuales de la aplicación
    /// </summary>
    class ProyectosModel : BaseModel<CalreNix.Proyecto, CalreNix.Proyecto>
    {
        #region Atributos

        /// <summary>
        /// Replaced by RefreshEntity and set to null by OnClose. Every operation works on whatever
        /// instance this field holds at the time.
        /// </summary>
        private CalreNix.Proyecto _Entitat;
        /// <summary>
        /// Borrar removes a deleted project from this collection; OnClose sets it to null.
        /// </summary>
        private ObservableCollection<CalreNix.Proyecto> _colDatos = new ObservableCollection<CalreNix.Proyecto>();

        #endregion

        #region Propiedades

        public override CalreNix.Proyecto Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        public override Globales.TipoObjeto Tipo
        {
            get { return Globales.TipoObjeto.Proyecto; }
        }

        public override System.Collections.ObjectModel.ObservableCollection<CalreNix.Proyecto> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }
        #endregion

        #region Constructores

        public ProyectosModel()
        {
            _Entitat = new CalreNix.Proyecto();
        }

        #endregion


        #region Metodos

        /// <summary>
        /// Prepara la entidad para añadir una nueva
        /// </summary>
        public void NuevoDato()
        {
            // Tracking is stopped while the entity is marked Added and its code and fields are
            // cleared. It restarts only once the entity is blank.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Codigo = string.Empty;
            ClearDatos();
            Entitat.StartTracking();
        }

        /// <summary>
        /// Sets the description to an empty string and Cerrado to false. NuevoDato clears the code
        /// itself.
        /// </summary>
        private void ClearDatos()
        {
            Entitat.Descripcion = string.Empty;
            Entitat.Cerrado = false;
        }

        /// <summary>
        /// Guarda la entidad
        /// </summary>
        public void Guardar(string codigo)
        {
            try
            {
                // Comprobamos si es nuevo
                if (Entitat.ChangeTracker.State == CalreNix.ObjectState.Added)    //si es nuevo
                {
                    // The code argument is applied only to a project in Added state, so Guardar
                    // never changes the code of a saved project.
                    Entitat.Codigo = codigo;
                }

                // Validamos datos
                if (validateEntitat())
                {
                    Globales.ObjGlobal om = new Globales.ObjGlobal(Entitat);

                    // Invocamos al servidor
                    Globales.ObjGlobal omD = fhw.ProxiUpdateObjetoGlobal(this.Tipo, om);

                    if (!omD.Estado)
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError(omD.Mensaje);
                    else
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.Add("Guardado correctamente");
                        OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.Proyecto, true);
                    }
                }
            }

            catch (Exception err)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(err.Message.ToString());
                // Any exception is reported first, then the proxy is aborted.
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// Borra la entidad
        /// </summary>
        public void Borrar()
        {
            try
            {
                // Validamos datos
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    Globales.ObjGlobal om = new Globales.ObjGlobal(Entitat);

                    // Invocamos al servidor
                    Globales.ObjGlobal omD = fhw.ProxiUpdateObjetoGlobal(this.Tipo, om);

                    if (omD.Estado) // Devolvemos OK
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.Add("La operación se ha realizado correctamente",BelteFen.TypeLiteralEnum.Information);
                        // First throws if no item has this code. The catch below reports that
                        // exception and aborts the proxy, although the server delete has already
                        // succeeded.
                        _colDatos.Remove(_colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First());
                        OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.Proyecto, true);
                    }
                    else
                        Aplicacion.Extensions.LiteralManager.LiteralList.Add(omD.Mensaje,BelteFen.TypeLiteralEnum.Error);
                }
                else
                {
                    // Reached when the project is still in Added state, meaning it was never
                    // saved.
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError("El proyecto tiene registros que la referencian y no puede ser eliminado");
                }
            }
            catch (Exception err)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(err.Message);
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// Realiza las comprovaciones pivinas al guardar
        /// </summary>
        /// <returns></returns>
        private bool validateEntitat()
        {
            // The code checks run only for a new project: an empty code and a code the server
            // already has each add an error. The description check runs on every save. The result
            // is what LiteralManager.HasErrors reports after these checks, not a local flag.
            if (Entitat.ChangeTracker.State == CalreNix.ObjectState.Added)    //si es nuevo
            {
                // Codigo
                if (string.IsNullOrEmpty(this.Entitat.Codigo))
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Indique un código");

                // Comprobamos que el codigo no este repetido
                if (fhw.ProxiExisteByIdGlobal(Globales.TipoObjeto.Proyecto, new Globales.ObjGlobal(Entitat)))
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Ya existe un proyecto con el codigo seleccionado");
            }


            // Descrippción
            if (string.IsNullOrEmpty(this.Entitat.Descripcion))
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Indique una descripción");

            return !Aplicacion.Extensions.LiteralManager.HasErrors();
        }

        /// <summary>
        /// Realiza las comprovaciones previas a eliminar una entitat
        /// </summary>
        /// <returns></returns>
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == CalreNix.ObjectState.Added)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Refreca la entidad pasada restableciendo los datos de la ddbb
        /// </summary>
        /// <param name="serie"></param>
        public void RefreshEntity(string serie)
        {
            // Stops tracking on the old instance, replaces it with the copy fetched from the
            // server for this code, then starts tracking on the new instance.
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.Proyecto_GetById_AutoClose(serie);
            Entitat.StartTracking();
        }

        /// <summary>
        /// Se libera la memoria utilizada
        /// </summary>
        public void OnClose()
        {
            base.OnClose();

            // After this, Entitat and ColDatos return null, so the model must not be used again.
            _Entitat = null;
            _colDatos = null;
        }
        #endregion
    }
}
