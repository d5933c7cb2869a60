/*
 * Edits one Series_previsiones keyed by its Serie string and lists rows of the same type.
 * NuevoDato turns the current instance into a blank Added record. Guardar copies in the serie,
 * validates it and sends it through fhw, and Borrar sends a delete and removes the row. Both
 * reload the shared Series_previsiones collection with OAS.CargaColeccionSiEstaVacia after a
 * successful server result. RefreshEntity fetches the record by serie directly from fhw.Proxi.
 */
using System;
using System.ServiceModel;
using CalreNix;
using Newtonsoft.Json;
using Aplicacion.Extensions;
using System.Collections.ObjectModel;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;
using System.Windows.Controls;
using System.Windows.Threading;
using Globales;
using BelteFen;
using BeldeDexEntities;

namespace Aplicacion.Model
{
    class SeriesPrevisionesModel : BaseModel<Series_previsiones, Series_previsiones>
    { 
        private Series_previsiones _Entitat;
        public override Series_previsiones Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.Series_previsiones;
            }
        }

        private ObservableCollection<Series_previsiones> _colDatos = new ObservableCollection<Series_previsiones>();
        public override ObservableCollection<Series_previsiones> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }


        public SeriesPrevisionesModel()
        {
            _Entitat = new Series_previsiones();
        }

        /// <summary>
        /// The existing instance is reused: tracking is stopped, it is marked Added, and only Serie
        /// and Descripcion are reset. Other fields keep the previous record's values.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();

            Entitat.Serie = string.Empty;
            ClearDatos();
            Entitat.StartTracking();
        }


        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }

        /// <summary>
        /// Serie takes codigo only while the entity is Added. Example: NuevoDato, then Guardar("A")
        /// with no description, sets Serie to "A" locally, but validation fails, so nothing is sent
        /// and the collection is not reloaded.
        /// </summary>
        public void Guardar(string codigo)
        {
            try
            {
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Serie = codigo;
                }



                if (validateEntitat())
                {
                    ObjGlobal og = new ObjGlobal(Entitat);
                    ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Series_previsiones, og);
                    // Returning on failure keeps the success message and the collection reload for
                    // successful saves only.
                    if (!res.Estado)
                    {
                        LiteralManager.LiteralList.AddError(res.Mensaje);
                        return;
                    }

                    LiteralManager.LiteralList.Add("Guardado correctamente");
                    OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_previsiones, true);
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// Refused for Added entities. On success the row with the same Serie is removed and the
        /// shared collection is reloaded. A missing row makes First throw into the catch, which
        /// reports the message and aborts the proxy.
        /// </summary>
        public void Borrar()
        {
            try
            {
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();

                    ObjGlobal og = new ObjGlobal(Entitat);
                    ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Series_previsiones, og);
                    if (res.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information); ;
                        Series_previsiones schm = _colDatos.Where(obj => obj.Serie == Entitat.Serie).First();
                        _colDatos.Remove(schm);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_previsiones, true);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("El parámetro tiene registros que la referencian y no puede ser eliminada");
                }

            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// The empty-Serie check and the fhw existence check apply only to Added entities, and the
        /// description check applies in every state. Failures accumulate, and the method returns
        /// the negated LiteralManager.HasErrors().
        /// </summary>
        private bool validateEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (String.IsNullOrEmpty(Entitat.Serie))
                {
                    LiteralManager.LiteralList.AddError("Indique un código de serie");
                }

                if (fhw.ProxiExisteByIdGlobal(TipoObjeto.Series_previsiones, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe una serie con el codigo seleccionado");
                }
            }
            if (String.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique una descripción");
            }
               

            return !LiteralManager.HasErrors();
        }
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                //no nos pueden borrar algo que no existe en el servidor
                return false;
            }

            return true;
        }

        /// <summary>
        /// The fetched value replaces Entitat with no status check, and tracking restarts on
        /// whatever was returned.
        /// </summary>
        public void RefreshEntity(string serie)
        {
            this.Entitat.StopTracking();
            _Entitat = fhw.Proxi.Series_previsiones_GetById_AutoClose(serie);

            this.Entitat.StartTracking();
        }

        /// <summary>
        /// Nulls the entity and the list after base cleanup, so Entitat and ColDatos return null
        /// afterwards.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
