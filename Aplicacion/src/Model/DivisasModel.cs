/*
 * Edits one currency (Divisa) together with its exchange rates, each rate kept in both directions.
 * NuevoDato resets the tracked entity to Added. Guardar then gives it its code, validates it and
 * sends it through the fhw proxy. Borrar first marks the inverse rates deleted and then deletes
 * the currency. Validation reports through LiteralManager and then asks HasErrors, so any error
 * already in that list blocks the operation, including one from elsewhere. RefreshEntity replaces
 * the edited entity with a fresh copy loaded by code.
 */
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class DivisasModel : BaseModel<Divisa, Divisa>
    {
        #region Propiedades
        /// <summary>
        /// The entity being edited; RefreshEntity replaces it and OnClose sets it to null.
        /// </summary>
        private Divisa _Entitat;
        public override Divisa Entitat
        {
            get
            {
                return _Entitat;
            }
        }
        public override Globales.TipoObjeto Tipo
        {
            get { return TipoObjeto.Divisas; }
        }
        public override ObservableCollection<Divisa> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }
        private ObservableCollection<Divisa> _colDatos = new ObservableCollection<Divisa>();
        #endregion

        #region Constructor
        public DivisasModel()
        {
            this._Entitat = new Divisa();
        }
        #endregion

        #region Crud
        /// <summary>
        /// Tracking is stopped while the state and fields are reset, so the reset is not recorded
        /// as changes; code 0 stays until Guardar assigns the real one.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Codigo = 0;
            ClearDatos();
            Entitat.StartTracking();
            Entitat.PuedeCerrar = true;
        }

        /// <summary>
        /// Both rate collections are emptied as well, so a new currency starts with no rates in
        /// either direction.
        /// </summary>
        private void ClearDatos()
        {
            Entitat.Descripcion = null;
            Entitat.Decimales_importes = null;
            Entitat.Decimales_precio = null;
            Entitat.Decimales_total_doc = null;
            Entitat.Descripcion_breve = null;
            Entitat.ISO4217 = null;
            Entitat.Divisas_cambios.Clear();
            Entitat.Divisas_cambios1.Clear();
        }

        /// <summary>
        /// The supplied code is applied only to an Added entity, so an existing currency keeps its
        /// code. fhw.Close runs after success, a rejected save and a caught exception alike.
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
                    ObjGlobal devolutor = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
                    if (!devolutor.Estado)
                    {
                        LiteralManager.LiteralList.AddError(devolutor.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        refreshColDivisas();
                    }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
            }
            fhw.Close();
        }

        private void refreshColDivisas()
        {
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.Divisas, true);
        }

        /// <summary>
        /// Only an entity still in Added state is refused. The inverse rates are removed before
        /// MarkAsDeleted, and the currency is then taken out of _colDatos.
        /// </summary>
        public void Borrar()
        {
            try
            {
                if (validateDeleteEntitat())
                {
                    eliminaCambios();
                    Entitat.MarkAsDeleted();
                    ObjGlobal obj = new ObjGlobal(Entitat);
                    ObjGlobal devolutor = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
                    if (devolutor.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // First needs the currency to be in _colDatos; if it is not, the exception
                        // is caught below, reported and the proxy aborted.
                        var e = _colDatos.Where(obj2 => obj2.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(e);
                        refreshColDivisas();
                    }
                    else
                        LiteralManager.LiteralList.Add(devolutor.Mensaje, TypeLiteralEnum.Error);
                }
                else
                {
                    LiteralManager.LiteralList.AddError("La plantilla tiene registros que la referencian y no puede ser eliminada");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// The loop runs backwards so that removing by index does not skip entries; with three
        /// rates it visits 2, 1, 0. Only Divisas_cambios1 is handled here.
        /// </summary>
        private void eliminaCambios()
        {
            if (Entitat.Divisas_cambios1 != null && Entitat.Divisas_cambios1.Count > 0)
            {
                Divisas_cambios obj;
                for (int i = Entitat.Divisas_cambios1.Count - 1; i >= 0; i--)
                {
                    obj = Entitat.Divisas_cambios1[i];
                    obj.MarkAsDeleted();
                    Entitat.Divisas_cambios1.Remove(obj);
                }
            }
        }

        /// <summary>
        /// The duplicate-code check runs only for new currencies and compares against
        /// OAS.colDivisas.
        /// </summary>
        private bool validateEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added && OAS.colDivisas.Where(x => x.Codigo == Entitat.Codigo).Count() > 0)
            {
                LiteralManager.LiteralList.AddError("Ya existe una divisa con el codigo seleccionado");
            }
            return (!LiteralManager.HasErrors());
        }
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
                return false;
            return true;
        }
        /// <summary>
        /// Tracking stops on the old entity and starts on the freshly loaded one, which replaces
        /// _Entitat.
        /// </summary>
        public void RefreshEntity(short codigo)
        {
            Entitat.StopTracking();
            _Entitat = fhw.ProxiGetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto.Divisas, new ObjGlobal(codigo)).DeSerializa<Divisa>();
            Entitat.StartTracking();
        }
        /// <summary>
        /// Each rate is stored twice: origin to destination in Divisas_cambios and the inverse in
        /// Divisas_cambios1, e.g. a rate of 2 also adds 0.5 the other way. A zero rate is reported
        /// as an error and nothing is added.
        /// </summary>
        public void AddCambio(short idDivisaDestino, decimal cambio, DateTime fechaDesde)
        {
            if (cambio == 0)
            {
                LiteralManager.LiteralList.AddError("El cambio no puede ser cero");
            }
            else if (validateCambio(idDivisaDestino, fechaDesde))
            {
                Divisas_cambios c = new Divisas_cambios();
                c.MarkAsAdded();
                c.Cambio = cambio;
                c.Desde_fecha = fechaDesde;
                c.Fk_divisa_origen = Entitat.Codigo;
                c.Fk_divisa_destino = idDivisaDestino;
                Entitat.Divisas_cambios.Add(c);
                c = new Divisas_cambios();
                c.MarkAsAdded();
                // Decimal division gives the inverse; for a rate of 3 this stores
                // 0.3333333333333333333333333333 (28 digits).
                c.Cambio = 1 / cambio;
                c.Desde_fecha = fechaDesde;
                c.Fk_divisa_origen = idDivisaDestino;
                c.Fk_divisa_destino = Entitat.Codigo;
                Entitat.Divisas_cambios1.Add(c);
            }
        }
        /// <summary>
        /// Both checks can add errors in one call. Duplicates are looked for only among
        /// Divisas_cambios, by destination plus start date.
        /// </summary>
        public bool validateCambio(short idDivisaDestino, DateTime fechaDesde)
        {
            if (idDivisaDestino == Entitat.Codigo)
            {
                LiteralManager.LiteralList.AddError("Ha especificado la misma divisa de origen y destino");
            }
            if (Entitat.Divisas_cambios.Where(x => x.Fk_divisa_destino == idDivisaDestino && x.Desde_fecha == fechaDesde).Count() > 0)
            {
                LiteralManager.LiteralList.AddError("Ya existe un cambio para la misma divisa con la misma fecha");
            }

            return (!LiteralManager.HasErrors());

        }
        /// <summary>
        /// The inverse is matched by the same date and swapped origin and destination; if none is
        /// found, only the direct rate is removed.
        /// </summary>
        public void DeleteCambio(Divisas_cambios c)
        {
            c.MarkAsDeleted();
            var complementario = Entitat.Divisas_cambios1.Where(x => x.Desde_fecha == c.Desde_fecha && x.Fk_divisa_destino == c.Fk_divisa_origen && x.Fk_divisa_origen == c.Fk_divisa_destino).FirstOrDefault();
            Entitat.Divisas_cambios.Remove(c);
            if (complementario != null)
            {
                complementario.MarkAsDeleted();
                Entitat.Divisas_cambios1.Remove(complementario);
            }
        }
        /// <summary>
        /// Both fields are set to null, so the model cannot be used after closing.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
        #endregion
    }
}
