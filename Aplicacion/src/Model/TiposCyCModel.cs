/*
 * Edits one Tipos_cyc record with an int code. NuevoDato turns the current instance into a new
 * record numbered by fhw.ProxiGetNumeroLibre. Guardar validates it and writes it through
 * fhw.ProxiUpdateObjetoGlobal, and Borrar deletes it and drops it from ColDatos. Outcomes and
 * validation errors go to LiteralManager; an exception is reported and fhw.Proxi is aborted.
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
    internal class TiposCyCModel : BaseModel<Tipos_cyc, Tipos_cyc>
    {
        private Tipos_cyc _Entitat;
        public override Tipos_cyc Entitat
        {
            get { return _Entitat; }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Tipos_cyc; }
        }

        private ObservableCollection<Tipos_cyc> _colDatos = new ObservableCollection<Tipos_cyc>();
        public override ObservableCollection<Tipos_cyc> ColDatos
        {
            get { return _colDatos; }
        }

        public TiposCyCModel()
        {
            _Entitat = new Tipos_cyc();
        }

        /// <summary>
        /// Tracking is paused while the instance is marked Added, numbered and cleared, so those
        /// changes are not logged as edits. ToInt converts the free number returned by the service.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Codigo = fhw.ProxiGetNumeroLibre(Tipo).ToInt();
            ClearDatos();
            Entitat.StartTracking();
        }

        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }

        /// <summary>
        /// The argument overwrites Codigo only for a record in Added state; an existing record
        /// keeps its code. No ColDatos update follows a successful save.
        /// </summary>
        public void Guardar(int codigo)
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
                        // The deleted record is expected in ColDatos; First throws otherwise, and
                        // the catch below reports that exception.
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
        /// A code of 0 counts as no code. Uniqueness is checked only for new records, because an
        /// existing record would find itself. All checks run so that each error is listed, and the
        /// result comes from LiteralManager.HasErrors.
        /// </summary>
        private bool validateEntitat()
        {
            if (Entitat.ChangeTracker.State == CalreNix.ObjectState.Added)
            {
                if (Entitat.Codigo == 0)
                {
                    LiteralManager.LiteralList.AddError("Indique un código");
                }
                if (fhw.ProxiExisteByIdGlobal(TipoObjeto.Tipos_cyc, new ObjGlobal(Entitat)))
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
        /// A record never saved (still Added) cannot be deleted; Borrar reports its refusal message
        /// and skips the service.
        /// </summary>
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == CalreNix.ObjectState.Added) return false;
            return true;
        }

        /// <summary>
        /// If the fetch fails, the old entity stays, so StartTracking resumes tracking on whichever
        /// instance is current afterwards.
        /// </summary>
        public void RefreshEntity(int codigo)
        {
            Entitat.StopTracking();

            var Objeto = fhw.ProxiGetByIdGlobal(TipoObjeto.Tipos_cyc, new ObjGlobal(new Tipos_cyc() { Codigo = codigo }));
            if (Objeto.Estado)
            {
                _Entitat = Objeto.DeSerializa<Tipos_cyc>();
            }
            Entitat.StartTracking();
        }

        /// <summary>
        /// Leaves Entitat and ColDatos null, so the model is not usable after closing.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }

}
