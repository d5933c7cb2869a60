/*
 * Edits one Expediente_tareas_generales record at a time and sends it to the remote service
 * wrapped in an ObjGlobal. Results are reported as LiteralManager messages rather than return
 * values. Callers first call NuevoDato for a new record or RefreshEntity to load an existing one.
 * Both pause change tracking, swap in the new entity and restart tracking, so later edits are
 * recorded. Guardar and Borrar then push that tracked state through fhw.ProxiUpdateObjetoGlobal
 * and, on success, call OAS to reload the shared collection. OnClose nulls the entity, so any
 * member that touches Entitat afterwards hits a null reference.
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
	class ExpedienteTareasGeneralesModel : BaseModel<CalreNix.Expediente_tareas_generales, CalreNix.Expediente_tareas_generales>
	{
		/// <summary>
		/// Backing field that NuevoDato and RefreshEntity replace with a new object rather than
		/// modify.
		/// </summary>
		CalreNix.Expediente_tareas_generales _Entitat;
		public override CalreNix.Expediente_tareas_generales Entitat { get { return _Entitat; } }
		public override TipoObjeto Tipo { get { return TipoObjeto.ExpedeTareaGeneral; } }
		public override ObservableCollection<CalreNix.Expediente_tareas_generales> ColDatos { get { return _colDatos; } }
        /// <summary>
        /// Local list that Borrar removes the deleted record from by Id; Guardar does not add to
        /// it.
        /// </summary>
        private ObservableCollection<CalreNix.Expediente_tareas_generales> _colDatos = new ObservableCollection<CalreNix.Expediente_tareas_generales>();		
		public ExpedienteTareasGeneralesModel() : base()
        {
            _Entitat = new CalreNix.Expediente_tareas_generales();
        }
        public void NuevoDato()
        {
            Entitat.StopTracking();
            _Entitat = new CalreNix.Expediente_tareas_generales();
            // The new entity is marked Added before tracking starts. validateDeleteEntitat reads
            // that state to refuse deleting a record that was never saved.
            Entitat.MarkAsAdded();
            Entitat.StartTracking();
            Entitat.PuedeCerrar = true;
    	}
        public void Guardar()
        {
            try
            {
                // Validation only adds error messages; when it fails, nothing is sent to the
                // service.
                if (validateEntitat())
                {
                    ObjGlobal o = new ObjGlobal(Entitat);
                    ObjGlobal r = fhw.ProxiUpdateObjetoGlobal(Tipo, o);
                    // The service reports failure through Estado and Mensaje instead of throwing.
                    if (r.Estado == false)
                        LiteralManager.LiteralList.AddError(r.Mensaje);
                    else
                    {
                        LiteralManager.LiteralList.Add("Guardado correctamente");
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.ExpedeTareaGeneral, true);
                    }
                }
            }
            catch(Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                // The proxy is aborted only on the exception path; Guardar, unlike Borrar, never
                // calls fhw.Close.
                fhw.Proxi.Abort(); //resetea el servicio
            }
        }
        public void Borrar()
        {
            try
            {
                if (validateDeleteEntitat())
                {
                    // The Deleted mark travels inside the ObjGlobal, so the same update call
                    // performs the delete.
                    Entitat.MarkAsDeleted();
                    ObjGlobal objGlobal = new ObjGlobal(Entitat);
                    ObjGlobal obj = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
                    if (obj.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Info);
                        // If no local item has this Id, First throws, and the catch below reports
                        // that exception's message.
                        CalreNix.Expediente_tareas_generales obj2 = _colDatos.Where<Expediente_tareas_generales>((x) => x.Id == Entitat.Id).First();
				        _colDatos.Remove(obj2);
                        OAS.CargaColeccionSiEstaVacia(TipoObjeto.ExpedeTareaGeneral, true);
                    }
                    else
                        LiteralManager.LiteralList.Add(obj.Mensaje, TypeLiteralEnum.Error);
                }
                else
                    LiteralManager.LiteralList.AddError("El Expediente_tareas_generales tiene registros que lo referencian y no puede ser eliminado");
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
            }
            // Runs after every path, including validation failure and caught exceptions.
            fhw.Close();
        }
        private bool validateEntitat()
        {
			if (string.IsNullOrEmpty(Entitat.Descripcion))
			{
				LiteralManager.LiteralList.AddError("Indique una descripción para la tarea");
			}
			// The result is read from LiteralManager.HasErrors rather than from a local flag.
			return !LiteralManager.HasErrors();
		}
		private bool validateDeleteEntitat()
		{
			if (Entitat.ChangeTracker.State == ObjectState.Added) //tiene la misma referencia que hay en lr servicio y no interesa madnarlo
				return false;
			return true;
		}
        public void RefreshEntity(long codigo)
        {
            Entitat.StopTracking();
            // Loads the record by its numeric code through the generic get-by-id call, then
            // deserializes the returned ObjGlobal into the entity type.
            _Entitat = fhw.ProxiGetByIdIncludesGlobal(TipoObjeto.ExpedeTareaGeneral, new ObjGlobal(codigo)).DeSerializa<Expediente_tareas_generales>();
			Entitat.StartTracking();
        }
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
			_colDatos = null;
        }

        /// <summary>
        /// The new template row only joins the entity's child collection; it reaches the service
        /// when Guardar next sends the entity.
        /// </summary>
        public void AddDocumento(string tipoDoc, string ruta)
        {
            CalreNix.Expediente_tarea_general_plantilla plantilla = new CalreNix.Expediente_tarea_general_plantilla();
            plantilla.Tipo_documento = tipoDoc;
            plantilla.Ruta_documento = ruta;
            Entitat.Expediente_tarea_general_plantilla.Add(plantilla);
        }

        public void DeleteDocumento(CalreNix.Expediente_tarea_general_plantilla doc)
        {
            // Rows still in Added state were never saved, so they are just dropped; saved rows are
            // marked Deleted first so the tracker records the removal.
            if (doc.ChangeTracker.State != ObjectState.Added)
                doc.MarkAsDeleted();

            Entitat.Expediente_tarea_general_plantilla.Remove(doc);
        }
    }
}
