/*
 * Edits one section entity and saves or deletes it through fhw.ProxiUpdateObjetoGlobal, reporting
 * the outcome through LiteralManager. NuevoDato takes a starting code from
 * fhw.ProxiGetNumeroLibre, but for a new entity Guardar replaces it with the code the caller
 * passes, before validation. Validation checks the required fields and, for new entities only,
 * whether the code already exists. A successful delete also removes the matching row from
 * ColDatos.
 */
using CalreNix;
using System;
using System.Linq;
using Aplicacion.Extensions;
using BelteFen;
using Globales;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Data;

namespace Aplicacion.Model {
	internal class SeccionesModel : BaseModel<Seccione, Seccione> {

		private Seccione _Entitat;
		public override Seccione Entitat {
			get { return _Entitat; }
		}


		public override TipoObjeto Tipo {
			get { return TipoObjeto.Secciones; }
		}

		private ObservableCollection<Seccione> _colDatos = new ObservableCollection<Seccione>();
		public override ObservableCollection<Seccione> ColDatos {
			get { return _colDatos; }
		}

		#region Constructores
		public SeccionesModel() {
			this._Entitat = new Seccione();
		}
		#endregion

		#region Metodos

		/// <summary>
		/// The code from ProxiGetNumeroLibre is only a starting value: Guardar overwrites it while
		/// the entity is still marked as added.
		/// </summary>
		public void NuevoDato() {
			this._Entitat = new Seccione();
			this.Entitat.MarkAsAdded();
			this.Entitat.Codigo = (int)fhw.ProxiGetNumeroLibre(TipoObjeto.Secciones);
			ClearDatos();
			this.Entitat.StartTracking();
		}

		private void ClearDatos() {
			this.Entitat.Descripcion = null;
		}

		/// <summary>
		/// For a new entity the caller's code is assigned first, so the duplicate-code lookup in
		/// validateEntitat checks the code that will actually be saved. Existing entities keep
		/// their Codigo.
		/// </summary>
		public void Guardar(int codigo) {
			try {
				//asignamos código
				if(this.Entitat.ChangeTracker.State == ObjectState.Added) {
					this.Entitat.Codigo = codigo;
				}
				if(this.validateEntitat()) {
					ObjGlobal objGlobal = new ObjGlobal(this.Entitat);
					ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
					if(!respuesta.Estado)
						LiteralManager.LiteralList.AddError(respuesta.Mensaje);
					else
						LiteralManager.LiteralList.Add("Guardado correctamente");
				}
			}
			catch(Exception ex) {
				LiteralManager.LiteralList.AddError(ex.Message.ToString());
				fhw.Proxi.Abort();
			}
		}

		public void Borrar() {
			try {
				// Deletion is refused only while the entity is still in the Added state.
				if(this.validateDeleteEntitat()) {
					this.Entitat.MarkAsDeleted();
					ObjGlobal objGlobal = new ObjGlobal(this.Entitat);
					ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
					if(respuesta.Estado) {
						LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
						Seccione remover;
						// The list row to drop is found by the Codigo of the entity just deleted.
						remover = this._colDatos.Where(obj => obj.Codigo == this.Entitat.Codigo).First();
						this._colDatos.Remove(remover);
					}
					else
						LiteralManager.LiteralList.Add(respuesta.Mensaje, TypeLiteralEnum.Error);
				}
				else
					LiteralManager.LiteralList.AddError("La sección tiene registros que la referencian y no puede ser eliminada");
			}
			catch(Exception ex) {
				LiteralManager.LiteralList.AddError(ex.Message);
				fhw.Proxi.Abort();
			}
		}

		/// <summary>
		/// Every check adds its own error message, and the result is read afterwards from
		/// LiteralManager.HasErrors.
		/// </summary>
		private bool validateEntitat() {
			if(string.IsNullOrEmpty(this.Entitat.Descripcion))
				LiteralManager.LiteralList.AddError("Indique la descripción");

			if(string.IsNullOrEmpty(this.Entitat.Tipo_seccion))
				LiteralManager.LiteralList.AddError("Indique un tipo de sección");

			// Only new entities are checked against the server for an existing Codigo.
			if(this.Entitat.ChangeTracker.State == ObjectState.Added) {
				if(fhw.ProxiExisteByIdGlobal(Tipo, new ObjGlobal(this.Entitat))) {
					LiteralManager.LiteralList.AddError("Ya existe una sección con el codigo seleccionado");
				}
			}

			return !LiteralManager.HasErrors();
		}
		private bool validateDeleteEntitat() {
			if(this.Entitat.ChangeTracker.State == ObjectState.Added) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Stops tracking the old entity, loads the one with the given code and starts tracking
		/// that instance.
		/// </summary>
		public void RefreshEntity(int codigo) {
			this.Entitat.StopTracking();
			this._Entitat = this.fhw.Proxi.Seccione_GetById_AutoClose(codigo);
			this.Entitat.StartTracking();
		}

		/// <summary>
		/// Leaves Entitat and ColDatos null, so the model is unusable afterwards.
		/// </summary>
		public void OnClose() {
			base.OnClose();
			this._Entitat = null;
			this._colDatos = null;
		}
		#endregion
	}
}
