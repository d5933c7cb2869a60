/*
 * Edits one accounting period (Asientos_ejercicio_contable) defined by a start and an end date.
 * NuevoDato resets the tracked entity to Added. Guardar and Borrar send it through the fhw proxy
 * and then ask OAS to reload the shared collection. Validation rejects missing dates, a start
 * after the end, an overlap with another period in OAS.colEjercicios and a duplicate code for a
 * new period. RefreshEntity and ChangeEntitat swap the edited entity while keeping tracking on the
 * current one.
 */
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    public class EjerciciosContablesModel : BaseModel<Asientos_ejercicio_contable, Asientos_ejercicio_contable>
    {
        #region Propiedades
        private Asientos_ejercicio_contable _Entitat;
        public override Asientos_ejercicio_contable Entitat
        {
            get
            {
                return _Entitat;
            }
        }
        public override Globales.TipoObjeto Tipo
        {
            get { return TipoObjeto.Asientos_ejercicio_contable; }
        }
        public override ObservableCollection<Asientos_ejercicio_contable> ColDatos
        {
            get { return _colDatos; }
        }
        private ObservableCollection<Asientos_ejercicio_contable> _colDatos = new ObservableCollection<Asientos_ejercicio_contable>();
        #endregion

        #region Constructor
        public EjerciciosContablesModel()
        {
            this._Entitat = new Asientos_ejercicio_contable();
        }
        #endregion

        #region Crud
        /// <summary>
        /// Tracking is paused while the state, code and dates are reset, so the reset is not
        /// recorded as changes; Guardar assigns the real code later.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.codigo = 0;
            ClearDatos();
            Entitat.StartTracking();
        }

        private void ClearDatos()
        {
            Entitat.fecha_fin = null;
            Entitat.fecha_inicio = null;
        }

        /// <summary>
        /// The code argument is used only for a new period; an existing one keeps its own.
        /// </summary>
        public void Guardar(short codigo)
        {
            try
            {
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.codigo = codigo;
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
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.Asientos_ejercicio_contable, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Tracking stops on the old entity and starts on the one passed in, which becomes the
        /// edited entity.
        /// </summary>
        public void ChangeEntitat(Asientos_ejercicio_contable asiento)
        {
            Entitat.StopTracking();
            this._Entitat = asiento;
            Entitat.StartTracking();
        }

        /// <summary>
        /// The collection reload runs before Estado is checked, so it happens even when deletion
        /// fails.
        /// </summary>
        public void Borrar()
        {
            try
            {
                if (validateDeleteAsiento())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal obj = new ObjGlobal(Entitat);
                    ObjGlobal devolutor = fhw.ProxiUpdateObjetoGlobal(Tipo, obj);
                    OAS.CargaColeccionSiEstaVacia(TipoObjeto.Asientos_ejercicio_contable, true);
                    if (!devolutor.Estado)
                    {
                        LiteralManager.LiteralList.AddError(devolutor.Mensaje);
                    }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
            }
        }

        private bool validateEntitat()
        {

            if (Entitat.fecha_inicio == null || Entitat.fecha_fin == null)
            {
                LiteralManager.LiteralList.AddError("Debe indicar una fecha de inicio y una fecha de fin");
            }

            if (Entitat.fecha_fin != null && Entitat.fecha_inicio != null)
            {
                if (Entitat.fecha_inicio > Entitat.fecha_fin)
                {
                    LiteralManager.LiteralList.AddError("La fecha de inicio no puede ser superior a la fecha de fin");
                       
                }
                // A period clashes if it contains the new start, contains the new end, or lies
                // wholly inside the new range. The bounds are inclusive: an existing period of
                // days 1–10 blocks a new one of days 10–20 but not one of days 11–20. Excluding
                // the same code lets an edited period pass against itself.
                if (OAS.colEjercicios.Where(x =>
                (x.codigo != Entitat.codigo) &&
                ((x.fecha_inicio.Value <= Entitat.fecha_inicio.Value && x.fecha_fin.Value >= Entitat.fecha_inicio.Value) ||
                (x.fecha_inicio.Value <= Entitat.fecha_fin.Value && x.fecha_fin.Value >= Entitat.fecha_fin.Value) ||
                (x.fecha_inicio.Value >= Entitat.fecha_inicio.Value && x.fecha_fin.Value <= Entitat.fecha_fin.Value))).Count() > 0)
                {
                    LiteralManager.LiteralList.AddError("El ejercicio no puede solaparse con otro ejercicio contable");
                }

            }
            if (Entitat.ChangeTracker.State == ObjectState.Added && OAS.colEjercicios.Where(x => x.codigo == Entitat.codigo).Count() > 0)
            {
                LiteralManager.LiteralList.AddError("Ya existe un ejercicio contable con el codigo seleccionado");
            }
            return (!LiteralManager.HasErrors());
        }
        /// <summary>
        /// Adds no checks of its own; deletion is blocked only by errors already in the literal
        /// list.
        /// </summary>
        private bool validateDeleteAsiento()
        {

            return (!LiteralManager.HasErrors());
        }
        /// <summary>
        /// Loads the period by code through a different proxy call than Guardar and Borrar use.
        /// </summary>
        public void RefreshEntity(short codigo)
        {
            Entitat.StopTracking();
            _Entitat = OAS.Servicio.Proxi.Asientos_ejercicio_contable_GetByIdIncludes_AutoClose(codigo);
            Entitat.StartTracking();
        }
        /// <summary>
        /// Loads the periods only when the shared collection is empty, passing false.
        /// </summary>
        public void InitializeCollections()
        {
            if (OAS.colEjercicios.Count == 0)
            {
                OAS.CargaColeccionSiEstaVacia(TipoObjeto.Asientos_ejercicio_contable, false);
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
