/*
 * Holds one editable Denom_origen entity and its list, and runs create, save, delete and reload
 * against the service for the type given by Tipo, reporting outcomes through
 * LiteralManager.LiteralList. NuevoDato keeps the same entity object rather than creating one: it
 * marks it Added, gives it a free code converted to short, and blanks its other fields. Guardar
 * replaces the code of an Added entity with the caller's value and checks for duplicates. Borrar
 * refuses an Added entity. OnClose drops both the entity and the list.
 */
using System;
using System.Linq;
using CalreNix;
using System.Collections.ObjectModel;
using Aplicacion.Extensions;
using Globales;
using BelteFen;

namespace Aplicacion.Model
{
    internal class DenominacionOrigen_OLDModel : BaseModel<Denom_origen, Denom_origen>
    {
        #region Variables Maestro

        private Denom_origen _Entitat;
        public override Denom_origen Entitat { get { return _Entitat; } }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.DenomOrigen; }
        }

        public override ObservableCollection<Denom_origen> ColDatos { get { return this._colDatos; } }
        private ObservableCollection<Denom_origen> _colDatos = new ObservableCollection<Denom_origen>();

        #endregion

        public DenominacionOrigen_OLDModel() : base()
        {
            _Entitat = new Denom_origen();
        }

        public void NuevoDato()
        {
            // The existing instance is reset in place while tracking is stopped, and tracking
            // restarts only after the code and fields are set.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Codigo = fhw.ProxiGetNumeroLibre(Tipo).ToShort();
            ClearDatos();
            Entitat.StartTracking();
        }

        /// <summary>
        /// Blanks the fields of the reused instance. A Descripcion left null is caught later by
        /// validateEntitat.
        /// </summary>
        private void ClearDatos()
        {
            Entitat.Descripcion = null;
            Entitat.Tipo_seccion = null;
            Entitat.Codigo_rvc = null;
        }

        /// <summary>
        /// codigo applies only to an Added entity. On success the shared DO collection is reloaded,
        /// and the proxy is closed after every path, including a caught exception.
        /// </summary>
        public void Guardar(short codigo)
        {
            try
            {
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }
                if (validateEntitat())
                {
                    ObjGlobal obj = new ObjGlobal(Entitat);
                    ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
                    if (!result.Estado)
                    {
                        LiteralManager.LiteralList.AddError(result.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.DenomOrigen, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
            }
            fhw.Close();
        }

        public void Borrar()
        {
            try
            {
                // The else branch runs only when validateDeleteEntitat returns false, which
                // happens solely for an Added entity.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal obj = new ObjGlobal(Entitat);
                    ObjGlobal result = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);

                    if (result.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // First throws if no row in ColDatos has this code. The catch then reports
                        // it and aborts the proxy, even though the service returned success.
                        var delvariedad = _colDatos.Where(d => d.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(delvariedad);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(result.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else { LiteralManager.LiteralList.AddError("La DO tiene registros que la referencian y no puede ser eliminada"); }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                // The proxy is aborted only here; the success and failure paths of Borrar leave it
                // as it is.
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// Valida los datos de la denominación de origen
        /// </summary>
        /// <returns></returns>
        private bool validateEntitat()
        {

            if (string.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique la descripción");
            }

            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (OAS.Servicio.ProxiExisteByIdGlobal(Tipo, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe una DO con el codigo seleccionado");
                }
            }
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Returns false only for an Added entity; any other state may be deleted.
        /// </summary>
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
                return false;

            return true;
        }

        /// <summary>
        /// Replaces the instance with the stored copy for codigo, which drops any unsaved edits.
        /// </summary>
        public void RefreshEntity(short codigo)
        {
            Entitat.StopTracking();
            this._Entitat = fhw.Proxi.Denom_origen_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }


        /// <summary>
        /// Afterwards Entitat and ColDatos are null, so later calls that dereference them throw.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
