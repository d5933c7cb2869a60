/*
 * Edits one Series_liquidaciones_terceros record through fhw.ProxiUpdateObjetoGlobal for the
 * SeriesLiquidacionesTerceros type. NuevoDato resets the working entity to the added state with no
 * series or description. Guardar gives an added entity the code passed in, validates it and sends
 * it. Borrar refuses unsaved entities, sends the rest marked deleted and removes the matching item
 * from ColDatos. After a successful save or delete, OAS.CargaColeccionSiEstaVacia is called for
 * this type with true. RefreshEntity swaps in the server's copy for a given series. Messages are
 * collected in LiteralManager.LiteralList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;


using CalreNix;
using BelteFen;

using Globales;
using Aplicacion.Extensions;


namespace Aplicacion.Model
{
    internal class SeriesLiquidacionesTercerosModel : BaseModel<Series_liquidaciones_terceros, Series_liquidaciones_terceros>
    {
        #region Variables
        private Series_liquidaciones_terceros _Entitat;
        private ObservableCollection<Series_liquidaciones_terceros> _colDatos = new ObservableCollection<Series_liquidaciones_terceros>();
        #endregion

        #region Propietats

        public override Series_liquidaciones_terceros Entitat
        {
            get { return _Entitat; }
        }

        public override Globales.TipoObjeto Tipo
        {
            get { return Globales.TipoObjeto.SeriesLiquidacionesTerceros; }
        }

        
        public override ObservableCollection<Series_liquidaciones_terceros> ColDatos
        {
            get { return _colDatos; }
        }

        #endregion

        #region Constructor
        public SeriesLiquidacionesTercerosModel()
        {
            _Entitat = new Series_liquidaciones_terceros();
        }
        #endregion

        #region Metodos

        public void NuevoDato()
        {
            // Tracking is paused so that clearing Serie and Descripcion is not recorded as a
            // change to the entity now marked added.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.Serie = String.Empty;
            ClearDatos();
            Entitat.StartTracking();
        }

        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }

        public void Guardar(string codigo)
        {
            try
            {
                // Only a new record takes the given code. An existing record keeps its Serie, so
                // codigo has no effect on edits.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Serie = codigo;
                }
                // When validation fails, its errors stay in LiteralList and no server call is
                // made.
                if (validateEntitat())
                {
                    ObjGlobal obj = new ObjGlobal(Entitat);
                    ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
                    if (!res.Estado)
                    {
                        LiteralManager.LiteralList.AddError(res.Mensaje);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.SeriesLiquidacionesTerceros, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, the update or the reload is reported, and the
                // proxy is aborted.
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        public void Borrar()
        {
            try
            {
                // validateDeleteEntitat only refuses entities still in the added state. Any other
                // state goes on to the server.
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal obj = new ObjGlobal(Entitat);
                    ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
                    if (res.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        // Removal matches on Serie. First needs an item with that Serie in
                        // ColDatos and throws when none exists.
                        Series_liquidaciones_terceros rem = _colDatos.Where(x => x.Serie == Entitat.Serie).First();
                        _colDatos.Remove(rem);
                        OAS.CargaColeccionSiEstaVacia(Globales.TipoObjeto.SeriesLiquidacionesTerceros, true);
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

        private bool validateEntitat()
        {
            // The code and duplicate checks apply only to new records. Each check adds its own
            // error, so a new record with no code and no description gets both messages, and the
            // existence query still runs when Serie is empty.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (String.IsNullOrEmpty(Entitat.Serie))
                {
                    LiteralManager.LiteralList.AddError("Indique un código de serie");
                }
                if (fhw.ProxiExisteByIdGlobal(Globales.TipoObjeto.SeriesLiquidacionesTerceros, new Globales.ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe una serie con el codigo seleccionado");
                }
            }
            if (String.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique una descripción");
            }
            // The result comes from LiteralManager.HasErrors rather than from local flags, so it
            // reflects whatever that manager holds at this point.
            return !LiteralManager.HasErrors();
        }

        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
                return false;

            return true;
        }

        public void RefreshEntity(string serie)
        {
            // Tracking is stopped on the old instance and started on the instance loaded by serie,
            // which replaces _Entitat.
            Entitat.StopTracking();
            _Entitat = fhw.Proxi.Series_liquidaciones_terceros_GetById_AutoClose(serie);
            Entitat.StartTracking();
        }
        #endregion

        #region Eventos
        public void OnClose()
        {
            // After base cleanup, the entity and list are dropped, so Entitat and ColDatos return
            // null from then on.
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
        #endregion
    }
}
