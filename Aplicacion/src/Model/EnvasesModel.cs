/*
 * Edits one packaging (Envas) record at a time and sends inserts, updates and deletes to the
 * service as ObjGlobal objects of type Envases. NuevoDato turns Entitat into a new Added record
 * with the next free code. Guardar validates and saves it, Borrar deletes it and removes it from
 * ColDatos, and RefreshEntity loads another record by code. Messages go to
 * LiteralManager.LiteralList, and exceptions abort the OAS.Servicio proxy. OnClose nulls the
 * entity and the collection, so no call may follow it.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class EnvasesModel : BaseModel<Envas, Envas>
    {

        private Envas _Entitat;

        public override Envas Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Envases; }
        }

        public override ObservableCollection<Envas> ColDatos
        {
            get { return _colDatos; }
        }

        private ObservableCollection<Envas> _colDatos = new ObservableCollection<Envas>();

        public EnvasesModel()
        {
            _Entitat = new Envas();
        }

        /// <summary>
        /// Fields are edited while tracking is stopped. The code from ProxiGetNumeroLibre is cast
        /// to int, and only Descripcion is cleared.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Codigo = (int)OAS.Servicio.ProxiGetNumeroLibre(TipoObjeto.Envases);
            ClearDatos();
            Entitat.StartTracking();
        }

        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }

        /// <summary>
        /// codigo is applied only to an Added record, so an existing envase keeps its code. A
        /// successful save only adds a message and does not update ColDatos.
        /// </summary>
        public void Guardar(int codigo)
        {
            try
            {
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }

                if (validateEntitat())
                {

                    ObjGlobal objeto = new ObjGlobal(Entitat);
                    ObjGlobal resultado = fhw.ProxiUpdateObjetoGlobal(Tipo, objeto);
                    if (!resultado.Estado)
                    {
                        LiteralManager.LiteralList.AddError(resultado.Mensaje);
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
                OAS.Servicio.Proxi.Abort();
            }
        }

        /// <summary>
        /// For a record still in the Added state, the else branch's message is shown and the
        /// service is not called. On success, the item with the same Codigo is removed from
        /// _colDatos. If none matches, First throws, and the catch reports it and aborts the proxy.
        /// </summary>
        public void Borrar()
        {
            try
            {
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal objeto = new ObjGlobal(Entitat);
                    ObjGlobal resultado = fhw.ProxiUpdateObjetoGlobal(Tipo, objeto);
                    if (resultado.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        var obj = _colDatos.Where(e2 => { return e2.Codigo == Entitat.Codigo; }).First();
                        _colDatos.Remove(obj);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("El envase tiene registros que la referencian y no puede ser eliminada");
                }
            }
            catch (Exception e)
            {
                LiteralManager.LiteralList.AddError(e.Message);
                OAS.Servicio.Proxi.Abort();
            }
        }

        /// <summary>
        /// Every failing check adds its message before the result is returned. The duplicate-code
        /// check asks the service only about new records.
        /// </summary>
        private bool validateEntitat()
        {
            if (string.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique la descripción");
            }

            if (Entitat.ChangeTracker.State == ObjectState.Added && fhw.ProxiExisteByIdGlobal(TipoObjeto.Envases, new ObjGlobal(Entitat)))
            {
                LiteralManager.LiteralList.AddError("Ya existe un envase con el codigo seleccionado");
            }

            return !LiteralManager.HasErrors();
        }

        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Tracking stops on the old instance and starts on the loaded one, so Entitat must not be
        /// null when this is called.
        /// </summary>
        public void RefreshEntity(int codigo)
        {
            Entitat.StopTracking();
            _Entitat = OAS.Servicio.Proxi.Envas_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }

        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
