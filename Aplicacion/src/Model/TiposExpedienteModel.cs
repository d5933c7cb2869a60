/*
 * Edits a Tipos_expediente record together with its ordered Tipos_expediente_tareas rows, the
 * Tipo_expediente_tarea_seccion rows under each task and the Tipo_expediente_accion rows under
 * each section. The whole graph is saved in one fhw.ProxiUpdateObjetoGlobal call. Child rows are
 * built in memory. The Add methods skip duplicates and, for tasks and sections, append with Orden
 * set to count + 1. The Delete methods close the gap by decrementing later Orden values and mark
 * rows Deleted only if they were already saved. NuevoDato takes a free Id from the service, and
 * Guardar may replace it with a caller-chosen code, which is then checked for duplicates.
 * Selectable actions are loaded into ColDatosAcciones page by page by a self-repeating async call.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class TiposExpedienteModel : BaseModel<Tipos_expediente, Tipos_expediente>
    {
        CalreNix.Tipos_expediente _Entitat;
        public override CalreNix.Tipos_expediente Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.TiposExped; } }
        public override ObservableCollection<CalreNix.Tipos_expediente> ColDatos { get { return _colDatos; } }
        /// <summary>
        /// Filled only by model_GetWPagCompletedAcciones.
        /// </summary>
        public ObservableCollection<CalreNix.Accion> ColDatosAcciones { get { return _colDatosAcciones; } }
        private ObservableCollection<CalreNix.Tipos_expediente> _colDatos = new ObservableCollection<CalreNix.Tipos_expediente>();
        /// <summary>
        /// A separate service wrapper, so action paging runs on its own proxy rather than on fhw.
        /// </summary>
        protected ServicioClase ServicioAcciones = new ServicioClase();
        /// <summary>
        /// Index of the next action page to request. It is reset to 0 when an empty page arrives,
        /// and page 0 clears the list before adding.
        /// </summary>
        public ushort _nPagAcciones;

        private ObservableCollection<CalreNix.Accion> _colDatosAcciones = new ObservableCollection<CalreNix.Accion>();

        public TiposExpedienteModel() : base()
        {
            _Entitat = new CalreNix.Tipos_expediente();
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.ExpedeTareaGeneral, false);
            OAS.CargaColeccionSiEstaVacia(TipoObjeto.TiposExpedeTarea, false);
        }
        public void NuevoDato()
        {
            Entitat.StopTracking();
            _Entitat = new CalreNix.Tipos_expediente();
            // The service's free number is cast to short to fit Id.
            Entitat.Id = (short)fhw.ProxiGetNumeroLibre(TipoObjeto.TiposExped);
            Entitat.MarkAsAdded();
            Entitat.StartTracking();
            Entitat.PuedeCerrar = true;
        }
        public void Guardar(short codigo)
        {
            try
            {
                // Only a new record takes the caller's code; a saved record keeps its Id whatever
                // codigo is passed.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Id = codigo;
                }
                if (validateEntitat())
                {
                    ObjGlobal o = new ObjGlobal(Entitat);
                    ObjGlobal r = fhw.ProxiUpdateObjetoGlobal(Tipo, o);
                    if (r.Estado == false)
                        LiteralManager.LiteralList.AddError(r.Mensaje);
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.TiposExped, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort(); //resetea el servicio
            }
        }
        public void Borrar()
        {
            try
            {
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();
                    ObjGlobal objGlobal = new ObjGlobal(Entitat);
                    ObjGlobal obj = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
                    if (obj.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                        CalreNix.Tipos_expediente obj2 = _colDatos.Where<Tipos_expediente>((x) => x.Id == Entitat.Id).First();
                        _colDatos.Remove(obj2);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.TiposExped, true);
                    }
                    else
                        LiteralManager.LiteralList.Add(obj.Mensaje, TypeLiteralEnum.Error);
                }
                else
                    LiteralManager.LiteralList.AddError("El Tipos_expediente tiene registros que lo referencian y no puede ser eliminado");
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
            }
            fhw.Close();
        }
        private bool validateEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                // The duplicate-code check applies only to new records, since a saved record's Id
                // is not changed here.
                if (fhw.ProxiExisteByIdGlobal(TipoObjeto.TiposExped, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe un Tipo de expediente con el codigo seleccionado");
                }
            }
            if (string.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique una descripción para el tipo de expediente");
            }
            return !LiteralManager.HasErrors();
        }
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added) //tiene la misma referencia que hay en lr servicio y no interesa madnarlo
                return false;
            return true;
        }
        public void RefreshEntity(short codigo)
        {
            Entitat.StopTracking();
            _Entitat = fhw.ProxiGetByIdIncludesGlobal(TipoObjeto.TiposExped, new ObjGlobal(codigo)).DeSerializa<Tipos_expediente>();
            Entitat.StartTracking();
            Entitat.StartTracking();
        }

        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }

        public void AddTareaGeneral(CalreNix.Expediente_tareas_generales tarea)
        {
            // Skips a general task already linked to this type. Otherwise, with 3 linked tasks the
            // new row gets Orden 4.
            if (Entitat.Tipos_expediente_tareas.All(x => x.Fk_expediente_tarea != tarea.Id))
            {
                CalreNix.Tipos_expediente_tareas tareaTipo = new CalreNix.Tipos_expediente_tareas();
                tareaTipo.Fk_expediente_tarea = tarea.Id;
                tareaTipo.Fk_tipo_expediente = Entitat.Id;
                tareaTipo.Orden = (short)(Entitat.Tipos_expediente_tareas.Count + 1);
                Entitat.Tipos_expediente_tareas.Add(tareaTipo);
            }
        }

        public void DeleteTarea(CalreNix.Tipos_expediente_tareas tarea)
        {
            // Renumbers later rows so Orden stays 1..Count. For example, removing Orden 2 from
            // 1,2,3,4 turns 3 and 4 into 2 and 3, so the next added task gets Orden 4 again.
            foreach (var item in Entitat.Tipos_expediente_tareas.Where(x => x.Orden > tarea.Orden))
            {
                item.Orden -= 1;
            }

            // Unsaved rows are just removed; saved rows are marked Deleted first so the removal is
            // sent on the next Guardar.
            if (tarea.ChangeTracker.State != ObjectState.Added)
                tarea.MarkAsDeleted();

            Entitat.Tipos_expediente_tareas.Remove(tarea);
        }

        public List<Accion> GetAccionesBySeccion(short codigo)
        {
            // Asks the service for the actions of the section with this code through a special
            // operation and deserializes the list.
            return fhw.ProxiOperacionesEspeciales(OperacionEspecial.GetAccionesBySeccion, new ObjGlobal(codigo)).DeSerializa<List<Accion>>();
        }

        /// <summary>
        /// Returns without a message when the section Id is not under this task or the action is
        /// already in that section. Orden_accion and Orden_texto come from the caller and are not
        /// computed here.
        /// </summary>
        public void AddAccion(CalreNix.Tipos_expediente_tareas tareaActiva, long accion, Guid TipoExpedienteSeccion, short orden, string ordentexto)
        {
            CalreNix.Tipo_expediente_tarea_seccion expedienteSeccion = tareaActiva.Tipo_expediente_tarea_seccion.FirstOrDefault(x=>x.Id== TipoExpedienteSeccion);
            if (expedienteSeccion==null)
                return;

            if (expedienteSeccion.Tipo_expediente_accion.Any(x => x.Fk_accion == accion))
                return;

            CalreNix.Tipo_expediente_accion expAccion = new CalreNix.Tipo_expediente_accion
            {
                Fk_accion = accion,
                Fk_tipo_expediente_tarea_seccion = TipoExpedienteSeccion,
                Orden_accion = orden,
                Orden_texto = ordentexto
            };

            expedienteSeccion.Tipo_expediente_accion.Add(expAccion);
        }

        public void GetWPagAsyncAcciones()
        {
            // The handler unsubscribes itself on completion, so each request adds exactly one
            // subscription. To reload from the start, callers rely on _nPagAcciones being 0.
            ServicioAcciones.Proxi.GetWPagCompleted += new EventHandler<Aplicacion.SolrelorService.GetWPagCompletedEventArgs>(model_GetWPagCompletedAcciones);
            ServicioAcciones.Proxi.GetWPagAsync(TipoObjeto.Accion, _nPagAcciones, string.Empty, string.Empty);
        }

        public int GetNumPages()
        {
            // Counts pages of Tipos_expediente using the _busqueda and sqlAnd filters, not pages
            // of actions.
            return fhw.Proxi.GetWNumPages(Tipo, _busqueda, sqlAnd);
        }

        public void model_GetWPagCompletedAcciones(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            ServicioAcciones.Proxi.GetWPagCompleted -= new EventHandler<Aplicacion.SolrelorService.GetWPagCompletedEventArgs>(model_GetWPagCompletedAcciones);

            // Each non-empty page is appended, the index advances and the next page is requested;
            // a null or empty page ends the chain and resets the index. For example, if pages 0
            // and 1 have rows and page 2 is empty, the list holds both pages and _nPagAcciones
            // returns to 0.
            List<Accion> cols = e.Result.DeSerializa<List<Accion>>();
            if (cols != null && cols.Any())
            {
                if (_nPagAcciones == 0)
                {
                    ColDatosAcciones.Clear();
                    ColDatosAcciones.AddRange(cols);
                }
                else
                    ColDatosAcciones.AddRange(cols);

                _nPagAcciones++;
                GetWPagAsyncAcciones();
            }
            else
                _nPagAcciones = 0;
        }

        public void DeleteExpedienteSeccion(CalreNix.Tipos_expediente_tareas tareaActiva, CalreNix.Tipo_expediente_tarea_seccion seccion)
        {
            // Same renumbering as DeleteTarea, applied to the sections of one task.
            foreach (var item in tareaActiva.Tipo_expediente_tarea_seccion.Where(x => x.Orden > seccion.Orden))
            {
                item.Orden -= 1;
            }

            if (seccion.ChangeTracker.State != ObjectState.Added)
                seccion.MarkAsDeleted();

            tareaActiva.Tipo_expediente_tarea_seccion.Remove(seccion);
        }

        public void AddSeccionToTareaExpediente(CalreNix.Tipos_expediente_tareas tareaActiva, CalreNix.Expediente_seccion seccion)
        {
            if (tareaActiva.Tipo_expediente_tarea_seccion.All(x => x.Fk_expediente_seccion != seccion.Codigo))
            {
                CalreNix.Tipo_expediente_tarea_seccion tareaSeccion = new CalreNix.Tipo_expediente_tarea_seccion();
                // The Id is set here because AddAccion later finds this section by it, before the
                // service ever sees the row.
                tareaSeccion.Id = Guid.NewGuid();
                tareaSeccion.Fk_expediente_seccion = seccion.Codigo;
                tareaSeccion.Fk_tipo_expediente = Entitat.Id;
                // Duplicates are detected by comparing Fk_expediente_seccion with the section's
                // Codigo; Orden follows the same count + 1 rule as tasks.
                tareaSeccion.Orden = (short)(tareaActiva.Tipo_expediente_tarea_seccion.Count + 1);
                tareaActiva.Tipo_expediente_tarea_seccion.Add(tareaSeccion);
            }
        }
    }
}
