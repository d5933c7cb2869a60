/*
 * Edits and persists one current Validacion_control_pesos record while keeping a list of loaded
 * records in step with the server. NuevoDato replaces the current entity with a new one marked
 * Added that has a fresh Guid. Guardar validates it, sends it through gnu.ProxiUpdateObjetoGlobal
 * and merges the returned record into ColDatos. BorrarDato marks it Deleted and sends the same
 * update call. Outcomes and validation messages are reported through LiteralManager.LiteralList
 * rather than returned or thrown.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using CalreNix;
using BelteFen;
using Aplicacion.Extensions;
using Globales;
using static Aplicacion.Extensions.LiteralManager;


namespace Aplicacion.Model
{

    internal class ValidacionesPesosModel : BaseModel<Validacion_control_pesos, Validacion_control_pesos>
    {
        Validacion_control_pesos _Entitat;
        override public Validacion_control_pesos Entitat
        {
            get { return _Entitat; }
        }

        override public TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.Validacion_control_pesos;
            }
        }

        ObservableCollection<Validacion_control_pesos> _colDatos = new ObservableCollection<Validacion_control_pesos>();
        override public ObservableCollection<Validacion_control_pesos> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }






        public ValidacionesPesosModel() : base()
        {
            _Entitat = new Validacion_control_pesos();

        }

        /// <summary>
        /// Metodo que almacena las modificaciones
        /// </summary>
        public void Guardar()
        {
            try
            {
                // Nothing is sent to the server when validateEntitat reports errors.
                if (validateEntitat())
                {
                    ObjGlobal objGlobal = new ObjGlobal(Entitat);
                    ObjGlobal result = gnu.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
                    if (!result.Estado)
                    {
                        LiteralManager.LiteralList.AddError(result.Mensaje);
                    }

                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");

                        // The record returned by the server is what goes into the list, not the
                        // edited Entitat instance.
                        Validacion_control_pesos auxResult = result.DeSerializa<Validacion_control_pesos>();

                        //buscamos el objeto en la lista de indices y sustituimos el objeto entero
                        //buscamos su indice
                        Validacion_control_pesos posObj = _colDatos.Where(p => p.Id == auxResult.Id).FirstOrDefault();

                        //si no esta en la lista seguramente es un Insert
                        if (posObj == null)
                        {
                            _colDatos.Add(auxResult);

                        }
                        else //si lo encuentra lo reemplaza en la lista
                        {
                            (posObj as IObjectWithChangeTracker).StopTracking();
                            // Copying values into the existing list item keeps the same instance
                            // in the collection; tracking is paused so the copy is not recorded as
                            // a user change.
                            Funciones.CopiaObj(auxResult, posObj);
                            (posObj as IObjectWithChangeTracker).StartTracking();
                        }


                    }


                }

            }
            catch (Exception ex)
            {
                // Failures from validation, the proxy call or deserialization end up here as error
                // text instead of propagating to the caller.
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Every check runs without returning early, so all missing fields are reported together;
        /// the duplicate-key lookup runs only for entities in the Added state.
        /// </summary>
        private bool validateEntitat()
        {
            //validamos que la llave primaria no exista si el objeto es Added
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                ObjGlobal obj = new ObjGlobal(Entitat);
                if (gnu.ProxiExisteByIdGlobal(TipoObjeto.Validacion_control_pesos, obj))
                {
                    LiteralManager.LiteralList.AddError("Ya existe un registro con el código seleccionado");
                };
            }

            if(Entitat.Cantidad_lote == null)
            {
                LiteralManager.LiteralList.AddError("Indique una cantidad de lote");
            }

            if(Entitat.Muestras_acumuladas == null)
            {
                LiteralManager.LiteralList.AddError("Indique una cantidad de muestras acumuladas");
            }

            if(Entitat.Criterio_aceptacion == null)
            {
                LiteralManager.LiteralList.AddError("Indique criterio de aceptación");
            }

            if(Entitat.Orden == null)
            {
                LiteralManager.LiteralList.AddError("Indique un orden");
            }

            // The result comes from LiteralManager's error state after the checks, not from a
            // local flag.
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Metodo que ejecuta la orden de crear un NuevoDato
        /// </summary>
        public void NuevoDato()
        {
            // The previous entity is dropped here; it is kept only if it is already in ColDatos.
            _Entitat = new Validacion_control_pesos();
            Entitat.MarkAsAdded();
            // The Guid set here is the key that validateEntitat checks for duplicates before the
            // first save.
            Entitat.Id = Guid.NewGuid();
        }


        /// <summary>
        /// Deletion goes through the same update call as saving; the server acts on the Deleted
        /// state.
        /// </summary>
        public void BorrarDato()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal objGlobal = new ObjGlobal(Entitat);
            ObjGlobal result = gnu.ProxiUpdateObjetoGlobal(Tipo, objGlobal);

            if (result.Estado)
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Information);
                // The deleted entity must be in ColDatos, since First throws when no item has its
                // Id.
                Validacion_control_pesos obj = _colDatos.Where(o => o.Id == Entitat.Id).First();
                _colDatos.Remove(obj);
            }
            else
            {
                LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
            }

        }
        /// <summary>
        /// Metodo que refresca el objeto a partir de la BBDD
        /// </summary>
        /// <param name="codigo">Identificador del objeto a refrescar</param>
        internal void RefreshEntity(Guid codigo)
        {
            // Tracking is stopped on the old entity before it is replaced, and started on the
            // reloaded one so later edits are recorded.
            Entitat.StopTracking();
            _Entitat = gnu.Proxi.Validacion_control_pesos_GetByIdIncludes_AutoClose(codigo);
            Entitat.StartTracking();
        }

        public void OnClose()
        {
            // Once the fields are cleared, Entitat and ColDatos return null; NuevoDato creates a
            // new entity, but the list stays null.
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }

    }


}
