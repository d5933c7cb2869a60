/*
 * Maintains Asientos_tipo_reparto records keyed by a short codigo, and can also start a
 * server-side code generation operation. NuevoDato reuses the current instance as a new record
 * numbered with ProxiGetNumeroLibre. For a new record, Guardar lets the caller override that
 * number; it then validates, saves through fhw.ProxiUpdateObjetoGlobal and reloads the OAS cached
 * collection. Borrar marks the record deleted, saves it and removes the item with the same codigo
 * from ColDatos. Validation, service and exception messages are collected in
 * LiteralManager.LiteralList.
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
    class TiposRepartoModel : BaseModel<Asientos_tipo_reparto, Asientos_tipo_reparto>
    {
        #region PROPIEDADES
        Asientos_tipo_reparto _Entitat;
        public override Asientos_tipo_reparto Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.TiposReparto; } }
        public override ObservableCollection<Asientos_tipo_reparto> ColDatos { get { return _colDatos; } }
        ObservableCollection<Asientos_tipo_reparto> _colDatos = new ObservableCollection<Asientos_tipo_reparto>();
        #endregion

        #region CONSTRUCTOR
        public TiposRepartoModel()
        {
            _Entitat = new Asientos_tipo_reparto();            
        }
        #endregion

        #region MANTENIMIENTOS

        #region NUEVO DATO
        public void NuevoDato()
        {
            // Tracking is paused while the reused instance is marked added, renumbered and
            // cleared, so these changes are not tracked as edits.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            // The free number is cast to short. In the default unchecked context a value above
            // 32767 wraps; for example, 40000 becomes -25536.
            Entitat.codigo = (short)OAS.Servicio.ProxiGetNumeroLibre(TipoObjeto.TiposReparto);
            ClearDatos();
            Entitat.StartTracking();
        }
        private void ClearDatos()
        {
            Entitat.descripcion = null;
        }
        #endregion

        #region GUARDAR / BORRAR
        public void Guardar(short codigo)
        {
            try
            {
                // Only a new record takes the passed codigo; an existing record keeps its key.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                    Entitat.codigo = codigo;

                if (validateEntitat())
                {
                    var objeto = new ObjGlobal(Entitat);
                    var resultado = fhw.ProxiUpdateObjetoGlobal(Tipo, objeto);
                    if (!resultado.Estado)
                        LiteralManager.LiteralList.AddError(resultado.Mensaje);
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        // The cached collection is reloaded after the success message, and a save
                        // does not update ColDatos.
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.TiposReparto, true);
                    }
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
                        // First throws when no item has this codigo; the catch then reports the
                        // message and aborts OAS.Servicio.Proxi.
                        var obj = _colDatos.Where(obj => obj.codigo == Entitat.codigo).First();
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
            if (string.IsNullOrEmpty(Entitat.descripcion))
                LiteralManager.LiteralList.AddError("Indique la descripción");
            // The existence check goes through OAS.Servicio and runs only for new records; the
            // description check applies to every record.
            if (Entitat.ChangeTracker.State == ObjectState.Added && OAS.Servicio.ProxiExisteByIdGlobal(TipoObjeto.TiposReparto, new ObjGlobal(Entitat)))
                LiteralManager.LiteralList.AddError("Ya existe un tipo de reparto con el codigo seleccionado");
            return !LiteralManager.HasErrors();

        }

        /// <summary>
        /// Returns false only for a record not yet saved, which makes Borrar report the
        /// referenced-records message.
        /// </summary>
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
                return false;
            return true;
        }
        #endregion

        #region ESTANDAR
        public void RefreshEntity(short codigo)
        {
            // StopTracking acts on the old instance and StartTracking on the one just loaded.
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.Asientos_tipo_reparto_GetById_AutoClose(codigo);
            Entitat.StartTracking();
        }
        #endregion

        #endregion
        #region ESTANDAR
        /// <summary>
        /// Drops the references to the entity and the list; this method does not call base.OnClose.
        /// </summary>
        public void OnClose()
        {
            _Entitat = null;
            _colDatos = null;
        }
        #endregion

        #region GENERAR CÓDIGOS REPARTO DISTA

        /// <summary>
        /// Runs the server operation Generar_codigos_reparto_alralia with a null argument. On
        /// failure, every literal returned by the service is appended, not just a single message.
        /// </summary>
        public void GeneraCodigosRepartoIntegracionAlralia()
        {
            var resultado = fhw.ProxiOperacionesEspeciales(OperacionEspecial.Generar_codigos_reparto_alralia, null);
            if (resultado.Estado)
            {
                LiteralManager.LiteralList.Add("Geración realizada correctamente");
            }
            else
                LiteralManager.LiteralList.AddList(resultado.LiteralList);
        }

        #endregion
    }
}
