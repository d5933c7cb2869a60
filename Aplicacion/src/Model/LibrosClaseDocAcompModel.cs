/*
 * Edits one Libros_clase_doc_acomp record with a string code, validating before each save or
 * delete and writing the change through fhw.ProxiUpdateObjetoGlobal. Validation errors and results
 * are reported through LiteralManager. A failed call leaves only a message, while an exception
 * also aborts fhw.Proxi. NuevoDato reuses the current entity instead of creating one, and
 * RefreshEntity replaces it with the stored version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Extensions;
using Globales;

using CalreNix;
using System.Collections.ObjectModel;
using System.Windows;
using BelteFen;

namespace Aplicacion.Model
{
    internal class LibrosClaseDocAcompModel : BaseModel<Libros_clase_doc_acomp, Libros_clase_doc_acomp>
    {
        private Libros_clase_doc_acomp _Entitat;
        public override Libros_clase_doc_acomp Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Libros_clase_doc_acomp; }
        }

        private ObservableCollection<Libros_clase_doc_acomp> _colDatos = new ObservableCollection<Libros_clase_doc_acomp>();
        public override ObservableCollection<Libros_clase_doc_acomp> ColDatos
        {
            get { return _colDatos; }
        }

        public LibrosClaseDocAcompModel()
        {
            _Entitat = new Libros_clase_doc_acomp();
        }

        /// <summary>
        /// Turns the current instance into a blank new record. Tracking is paused so that marking
        /// it Added and clearing Codigo and Descripcion are not logged as edits, then resumed.
        /// Codigo starts empty and must be supplied to Guardar, because validation rejects an empty
        /// code.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Codigo = string.Empty;
            ClearDatos();
            Entitat.StartTracking();
        }

        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }

        /// <summary>
        /// For a record in Added state, the argument replaces the code before validation, so an
        /// empty argument fails there. Results go only to messages; ColDatos is not updated by a
        /// save.
        /// </summary>
        public void Guardar(string codigo)
        {
            try
            {
                if (Entitat.ChangeTracker.State == CalreNix.ObjectState.Added) Entitat.Codigo = codigo;
                if (validateEntitat())
                {

                    var obj = new ObjGlobal(Entitat);
                    var objret = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
                    if (!objret.Estado)
                    {
                        LiteralManager.LiteralList.AddError(objret.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                    }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                fhw.Proxi.Abort();
            }
        }
        public void Borrar()
        {
            try
            {
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    var obj = new ObjGlobal(Entitat);
                    var objret = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
                    if (objret.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // First throws if no item has this code, and that exception lands in the
                        // catch below after the server delete has already succeeded.
                        var current = _colDatos.Where(p => p.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(current);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(objret.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("Tiene registros que la referencian y no puede ser eliminado");
                }

            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// Every check runs before returning, so all problems are listed together; the result is
        /// read back from LiteralManager.HasErrors. Code presence and uniqueness are checked only
        /// for new records, since an existing record would match itself.
        /// </summary>
        private bool validateEntitat()
        {
            if (Entitat.ChangeTracker.State == CalreNix.ObjectState.Added)
            {
                if (string.IsNullOrEmpty(Entitat.Codigo))
                {
                    LiteralManager.LiteralList.AddError("Indique un código");
                }
                if (OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.Libros_clase_doc_acomp, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe un tipo con el codigo seleccionado");
                }
            }
            if (string.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique una descripción");
            }
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Returns false only for a record still in Added state, that is, never saved. Borrar then
        /// reports its refusal message instead of calling the service.
        /// </summary>
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == CalreNix.ObjectState.Added) return false;
            return true;
        }

        /// <summary>
        /// Tracking is stopped on the current entity before fetching. If the fetch fails, _Entitat
        /// is kept, so the closing StartTracking applies to whichever instance is current, old or
        /// new.
        /// </summary>
        public void RefreshEntity(string codigo)
        {
            Entitat.StopTracking();

            var Objeto = fhw.ProxiGetByIdGlobal(TipoObjeto.Libros_clase_doc_acomp, new ObjGlobal(new Libros_clase_doc_acomp() { Codigo = codigo }));
            if (Objeto.Estado)
            {
                _Entitat = Objeto.DeSerializa<Libros_clase_doc_acomp>();
            }
            Entitat.StartTracking();
        }

        /// <summary>
        /// Leaves Entitat and ColDatos null, so the model is not usable afterwards.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }

    }
}
