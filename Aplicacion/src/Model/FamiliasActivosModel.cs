/*
 * Maintains Familias_activos records keyed by a string Codigo and edits one instance in Entitat at
 * a time. NuevoDato turns the current instance into a new record with a server-supplied free
 * number. Guardar validates that record and sends it through fhw.ProxiUpdateObjetoGlobal. Borrar
 * marks it deleted, sends it the same way and, on success, removes the matching item from
 * ColDatos. Validation and service messages go to LiteralManager.LiteralList, and an exception
 * during save or delete aborts OAS.Servicio.Proxi.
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
    class FamiliasActivosModel : BaseModel<Familias_activos, Familias_activos>
    {
        #region PROPIEDADES
        Familias_activos _Entitat;
        public override Familias_activos Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.FamiliasActivos; } }
        public override ObservableCollection<Familias_activos> ColDatos { get { return _colDatos; } }
        ObservableCollection<Familias_activos> _colDatos = new ObservableCollection<Familias_activos>();
        #endregion

        #region CONSTRUCTOR
        public FamiliasActivosModel()
        {
            _Entitat = new Familias_activos();            
        }
        #endregion

        #region MANTENIMIENTOS

        #region NUEVO DATO
        public void NuevoDato()
        {
            // The same instance is reused. Tracking is paused while it is marked added and its
            // fields are reset, so these assignments are not tracked as edits.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            // The number from ProxiGetNumeroLibre is stored as text because Codigo is a string.
            Entitat.Codigo =  OAS.Servicio.ProxiGetNumeroLibre(TipoObjeto.FamiliasActivos).ToString();
            ClearDatos();
            Entitat.StartTracking();
        }
        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }
        #endregion

        #region GUARDAR / BORRAR
        public void Guardar(String Codigo)
        {
            try
            {
                // For a new record the caller's Codigo replaces the one NuevoDato proposed; an
                // existing record keeps its key.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                    Entitat.Codigo = Codigo;

                if (validateEntitat())
                {
                    var objeto = new ObjGlobal(Entitat);
                    var resultado = fhw.ProxiUpdateObjetoGlobal(Tipo, objeto);
                    if (!resultado.Estado)
                        LiteralManager.LiteralList.AddError(resultado.Mensaje);
                    else
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                OAS.Servicio.Proxi.Abort();
            }
        }

        public void Borrar()
        {
            try
            {
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    var objGlobal = new ObjGlobal(Entitat);
                    var resultado = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
                    if (resultado.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // First throws if ColDatos has no item with this Codigo; the catch below
                        // then reports the message and aborts the proxy.
                        var obj = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(obj);
                    }
                    else
                        LiteralManager.LiteralList.Add(resultado.Mensaje, TypeLiteralEnum.Error);
                }
                else
                    LiteralManager.LiteralList.AddError("El tipo de reparto tiene registros que lo referencian y no puede ser eliminada");
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                OAS.Servicio.Proxi.Abort();
            }
        }

        private bool validateEntitat()
        {
            if (string.IsNullOrEmpty(Entitat.Descripcion))
                LiteralManager.LiteralList.AddError("Indique la descripción");
            // The duplicate-key lookup runs only for new records, because a stored record would
            // always find itself.
            if (Entitat.ChangeTracker.State == ObjectState.Added && fhw.ProxiExisteByIdGlobal(TipoObjeto.FamiliasActivos, new ObjGlobal(Entitat)))
                LiteralManager.LiteralList.AddError("Ya existe una familia de activo con el Codigo seleccionado");
            return !LiteralManager.HasErrors();

        }

        /// <summary>
        /// Returns false only for a record still in the Added state, that is, one not yet saved;
        /// Borrar then reports the referenced-records message.
        /// </summary>
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
                return false;
            return true;
        }
        #endregion

        #region ESTANDAR
        public void RefreshEntity(String Codigo)
        {
            // StopTracking applies to the old instance and StartTracking to the newly loaded one.
            Entitat.StopTracking();
            _Entitat = OAS.Servicio.Proxi.Familias_activos_GetById_AutoClose(Codigo);
            Entitat.StartTracking();
        }
        #endregion

        #endregion
        #region ESTANDAR
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
        #endregion
    }
}
