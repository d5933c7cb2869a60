/*
 * Edits one liquidation series entity, keyed by the string Serie, and saves or deletes it through
 * fhw.ProxiUpdateObjetoGlobal. Guardar sets the key from the caller only while the entity is
 * marked as added, then validates it. After a successful save or delete, it calls
 * OAS.CargaColeccionSiEstaVacia for the series type with true. Failures are reported through
 * LiteralManager and abort fhw.Proxi.
 */
using CalreNix;
using System;
using Aplicacion.Extensions;
using Globales;
using System.Linq;
using System.Collections.ObjectModel;

namespace Aplicacion.Model {
	internal class SeriesLiquidacionesModel : BaseModel<Series_liquidaciones, Series_liquidaciones> {

		private Series_liquidaciones _Entitat;
		public override Series_liquidaciones Entitat {
			get { return _Entitat; }
		}

		public override TipoObjeto Tipo {
			get { return TipoObjeto.Series_liquidaciones; }
		}

		private ObservableCollection<Series_liquidaciones> _colDatos = new ObservableCollection<Series_liquidaciones>();
		public override ObservableCollection<Series_liquidaciones> ColDatos {
			get { return _colDatos; }
		}

		#region Constructores
		public SeriesLiquidacionesModel() {
			this._Entitat = new Series_liquidaciones();
		}
		#endregion

		#region Metodos

		/// <summary>
		/// Reuses the same entity instance instead of creating one. Tracking is stopped while it is
		/// marked as added and its Serie and Descripcion are blanked, then started again.
		/// </summary>
		public void NuevoDato() {
			this.Entitat.StopTracking();
			this.Entitat.MarkAsAdded();
			this.Entitat.Serie = string.Empty;
			ClearDatos();
			this.Entitat.StartTracking();
		}

		private void ClearDatos() {
			this.Entitat.Descripcion = null;
		}

		/// <summary>
		/// The caller's code becomes the Serie only for a new entity, and this happens before
		/// validation, so the empty-key and duplicate-key checks see it.
		/// </summary>
		public void Guardar(string codigo) {
			try {
				//asignamos código
				if(this.Entitat.ChangeTracker.State == ObjectState.Added) {
					this.Entitat.Serie = codigo;
				}
				if(this.validateEntitat()) {
					ObjGlobal objGlobal = new ObjGlobal(this.Entitat);
					ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
					if(!respuesta.Estado)
						LiteralManager.LiteralList.AddError(respuesta.Mensaje);
					else {
						LiteralManager.LiteralList.Add("Guardado correctamente");
						// Runs only after the server reports success, passing true for the
						// liquidation series type.
						OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_liquidaciones, true);
					}
				}
			}
			catch(Exception ex) {
				LiteralManager.LiteralList.AddError(ex.Message);
				fhw.Proxi.Abort();
			}
		}

		public void Borrar() {
			try {
				if(this.validateDeleteEntitat()) {
					this.Entitat.MarkAsDeleted();
					ObjGlobal objGlobal = new ObjGlobal(this.Entitat);
					ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
					if(respuesta.Estado) {
						LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", BelteFen.TypeLiteralEnum.Information);
						Series_liquidaciones remover;
						// Matches the list row by Serie, the key of this entity, and removes it
						// before the collection call that follows.
						remover = this._colDatos.Where(obj => obj.Serie == this.Entitat.Serie).First();
						this._colDatos.Remove(remover);
						OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_liquidaciones, true);
					}
					else
						LiteralManager.LiteralList.Add(respuesta.Mensaje, BelteFen.TypeLiteralEnum.Error);
				}
				else
					LiteralManager.LiteralList.AddError("El parámetro tiene registros que la referencian y no puede ser eliminada");
			}
			catch(Exception ex) {
				LiteralManager.LiteralList.AddError(ex.Message);
				fhw.Proxi.Abort();
			}
		}

		/// <summary>
		/// Checks for an empty Serie and a duplicate Serie only while the entity is new.
		/// Descripcion is required in every state, and all messages accumulate before HasErrors
		/// decides the result.
		/// </summary>
		private bool validateEntitat() {
			if(this.Entitat.ChangeTracker.State == ObjectState.Added) {
				if(string.IsNullOrEmpty(this.Entitat.Serie))
					LiteralManager.LiteralList.AddError("Indique un código de serie");
				if(fhw.ProxiExisteByIdGlobal(Tipo, new ObjGlobal(this.Entitat))) {
					LiteralManager.LiteralList.AddError("Ya existe una serie con el codigo seleccionado");
				}
			}
			if(string.IsNullOrEmpty(this.Entitat.Descripcion))
				LiteralManager.LiteralList.AddError("Indique una descripción");
			return !LiteralManager.HasErrors();
		}
		/// <summary>
		/// Returns false only for an entity still marked as added, and Borrar then reports that it
		/// cannot be deleted.
		/// </summary>
		private bool validateDeleteEntitat() {
			if(this.Entitat.ChangeTracker.State == ObjectState.Added) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Swaps in the series loaded by its Serie key, with tracking stopped on the old instance
		/// and started on the new one.
		/// </summary>
		public void RefreshEntity(string serie) {
			this.Entitat.StopTracking();
			this._Entitat = this.fhw.Proxi.Series_liquidaciones_GetById_AutoClose(serie);
			this.Entitat.StartTracking();
		}

		/// <summary>
		/// Leaves Entitat and ColDatos null after the base cleanup.
		/// </summary>
		public void OnClose() {
			base.OnClose();
			this._Entitat = null;
			this._colDatos = null;
		}
		#endregion
	}
}
