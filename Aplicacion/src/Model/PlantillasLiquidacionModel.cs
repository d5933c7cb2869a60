/*
 * Keeps one liquidation price template in memory as a tracked entity, together with its list of
 * rows pairing a "hasta" threshold with a price, and saves or deletes it through
 * fhw.ProxiUpdateObjetoGlobal. NuevoDato or RefreshEntity picks the template to work on. Guardar
 * validates it, rewrites its child rows from the caller's pairs and then sends the whole entity.
 * Errors and confirmations are reported through LiteralManager rather than thrown, and validation
 * reads LiteralManager.HasErrors. ColDatos holds the list rows, and Borrar keeps that list in step
 * with a successful delete.
 */
using CalreNix;
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Extensions;
using BelteFen;
using Globales;
using Aplicacion.Settings;
using System.Collections.ObjectModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Windows.Controls;
using Aplicacion.Classes;
using System.Data;

namespace Aplicacion.Model {
	internal class PlantillasLiquidacionModel : BaseModel<Plantilla_precios_liquidacion, V_PlantillasPreciosLiquidacion> {

		private Plantilla_precios_liquidacion _Entitat;
		public override Plantilla_precios_liquidacion Entitat {
			get { return _Entitat; }
		}


		public override TipoObjeto Tipo {
			get { return TipoObjeto.Plantilla_precios_liquidacion; }
		}

		private ObservableCollection<V_PlantillasPreciosLiquidacion> _colDatos = new ObservableCollection<V_PlantillasPreciosLiquidacion>();
		public override ObservableCollection<V_PlantillasPreciosLiquidacion> ColDatos {
			get { return _colDatos; }
		}

		#region Constructores
		public PlantillasLiquidacionModel() {
			this._Entitat = new Plantilla_precios_liquidacion();
		}
		#endregion

		#region Metodos

		/// <summary>
		/// Stops tracking the previous entity before discarding it, then builds a new one marked as
		/// added with Codigo 0. The defaults are assigned before StartTracking, so they start out
		/// as the entity's baseline values.
		/// </summary>
		public void NuevoDato() {
			if (Entitat != null)
				Entitat.StopTracking();
			this._Entitat = null;
			this._Entitat = new Plantilla_precios_liquidacion();
			this.Entitat.MarkAsAdded();
			this.Entitat.Codigo = 0;
			ClearDatos();
			this.Entitat.StartTracking();
		}

		/// <summary>
		/// Clearing Plantilla_parametros_liq_valor leaves a new template with no price rows until
		/// Guardar fills them from the caller's list.
		/// </summary>
		private void ClearDatos() {
			this.Entitat.Plantilla_parametros_liq_valor.Clear();
			this.Entitat.Valor_porcentaje = false;
			this.Entitat.Fk_seccion = 0;
			this.Entitat.Fk_campana = 0;
			this.Entitat.Fk_articulo = String.Empty;
			this.Entitat.Descripcion = null;
		}

		/// <summary>
		/// Validation runs before savePrecios, so invalid input leaves the child rows untouched.
		/// The rows are rewritten before the ObjGlobal is built, so the entity that is sent already
		/// holds the new prices.
		/// </summary>
		public void Guardar(List<KeyValuePair<decimal, decimal>> precios) {
			try {
				if(this.validateEntitat(precios)) {
					this.savePrecios(precios);
					ObjGlobal objGlobal = new ObjGlobal(this.Entitat);
					ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
					if(!respuesta.Estado)
						LiteralManager.LiteralList.AddError(respuesta.Mensaje);
					else
						LiteralManager.LiteralList.Add("Guardado correctamente");
				}
			}
			catch(Exception ex) {
				// A failure anywhere in the save aborts OAS.Servicio.Proxi, not fhw.Proxi as
				// Borrar does.
				LiteralManager.LiteralList.AddError(ex.Message.ToString());
				OAS.Servicio.Proxi.Abort();
			}
		}

		/// <summary>
		/// Reuses existing child rows by position instead of matching them by key: surplus rows are
		/// deleted, the rest are overwritten in key order, and extra rows are appended. Example:
		/// with 3 existing rows and 2 pairs, row index 2 is deleted and rows 0 and 1 receive the
		/// two sorted pairs. With 2 existing rows and 4 pairs, nothing is deleted and two new rows
		/// are added with Fk_plantilla set to the template's Codigo.
		/// </summary>
		private void savePrecios(List<KeyValuePair<decimal, decimal>> precios) {
			int count = precios.Count;
			// Sorting by threshold stores the rows in ascending "hasta" order. ToList builds a new
			// list, so the caller's list keeps its own order.
			precios = precios.OrderBy(x => x.Key).ToList();
			if(count < this.Entitat.Plantilla_parametros_liq_valor.Count) {
				// Walking down from the last index means each Remove leaves the lower indices that
				// are still to be visited unchanged.
				for(int i = this.Entitat.Plantilla_parametros_liq_valor.Count - 1; i >= count; i--) {//borrar
					Plantilla_parametros_liq_valor obj = this.Entitat.Plantilla_parametros_liq_valor[i];
					obj.MarkAsDeleted();
					this.Entitat.Plantilla_parametros_liq_valor.Remove(obj);
				}
			}
			int item = 0;
			foreach(KeyValuePair<decimal, decimal> kv in precios) {
				Plantilla_parametros_liq_valor row;
				// An index inside the current count reuses that row; past the end, a new row
				// marked as added is created.
				if(item <= this.Entitat.Plantilla_parametros_liq_valor.Count - 1) {
					row = this.Entitat.Plantilla_parametros_liq_valor[item];
				}
				else {
					row = new Plantilla_parametros_liq_valor() { Fk_plantilla = Entitat.Codigo };
					row.MarkAsAdded();
					this.Entitat.Plantilla_parametros_liq_valor.Add(row);
				}
				row.StartTracking();
				row.Valor_parametro_hasta = kv.Key;
				row.Precio = kv.Value;
				item++;
			}
		}

		/// <summary>
		/// Only an entity that is no longer in the Added state gets past validateDeleteEntitat. On
		/// success, the row with the same Codigo is dropped from ColDatos.
		/// </summary>
		public void Borrar() {
			try {
				if(this.validateDeleteEntitat()) {
					this.Entitat.MarkAsDeleted();
					ObjGlobal objGlobal = new ObjGlobal(this.Entitat);
					ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
					if(respuesta.Estado) {
						LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Info);
						V_PlantillasPreciosLiquidacion remover;
						remover = this._colDatos.Where(obj => obj.Codigo == this.Entitat.Codigo).First();
						this._colDatos.Remove(remover);
					}
					else
						LiteralManager.LiteralList.Add(respuesta.Mensaje, TypeLiteralEnum.Error);
				}
				else
					LiteralManager.LiteralList.AddError("La plantilla tiene registros que la referencian y no puede ser eliminada");
			}
			catch(Exception ex) {
				LiteralManager.LiteralList.AddError(ex.Message);
				fhw.Proxi.Abort();
			}
		}

		/// <summary>
		/// Every check runs and adds its own message, so the user sees all problems at once. The
		/// result depends only on whether LiteralManager holds errors afterwards.
		/// </summary>
		private bool validateEntitat(List<KeyValuePair<decimal, decimal>> precios) {
			if(string.IsNullOrEmpty(this.Entitat.Descripcion))
				LiteralManager.LiteralList.AddError("Indique la descripción");
			if(!this.Entitat.Fk_articulo.HasValue())
				LiteralManager.LiteralList.AddError("Indique un artículo");
			if(this.Entitat.Fk_campana <= 0)
				LiteralManager.LiteralList.AddError("Indique una campaña");
			// Detects repeated thresholds: keys 10, 20, 10 give 2 distinct values against 3 in
			// total, which adds the error.
			if(precios.Select(x => x.Key).Distinct().Count() < precios.Select(x => x.Key).Count())
				LiteralManager.LiteralList.AddError("Hay diferentes precios para un mismo valor 'hasta', revise los valores");

			// The base-price uniqueness check applies only to a new template without Fk_parametro,
			// looking up the same section, campaign and article.
			if(this.Entitat.ChangeTracker.State == ObjectState.Added) {
				if(!this.Entitat.Fk_parametro.HasValue) {
					if(this.fhw.Proxi.Plantillas_liquidacion_ExistsPrecioBase(this.Entitat.Fk_seccion, this.Entitat.Fk_campana, this.Entitat.Fk_articulo))
						LiteralManager.LiteralList.AddError("Ya existe un precio base para el artículo en la misma campaña");
					this.fhw.Close();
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
		/// Stops tracking the current entity and replaces it with the one fetched by codigo, which
		/// starts tracking from its loaded values.
		/// </summary>
		public void RefreshEntity(int codigo) {
			this.Entitat.StopTracking();
			this._Entitat = this.fhw.Proxi.Plantilla_precios_liquidacion_GetByIdIncludes_AutoClose(codigo);
			this.Entitat.StartTracking();
		}

		/// <summary>
		/// After this call Entitat and ColDatos return null, so the model must not be used again.
		/// </summary>
		public void OnClose() {
			base.OnClose();
			this._Entitat = null;
			this._colDatos = null;
		}

		public List<Seccione> GetSecciones() {
			return (List<Seccione>)OAS.Servicio.ProxiGetAllGlobal(TipoObjeto.Seccion).DeSerializa<List<Seccione>>();
		}

		/// <summary>
		/// Fetches the campaign combo entries for a section, then closes fhw before returning them.
		/// </summary>
		public List<ColCombo> GetCampañas(int codigoSeccion) {
			List<ColCombo> list = this.fhw.Proxi.Campañas_GetColComboBySeccion(codigoSeccion);
			this.fhw.Close();
			return list;
		}

		public List<ColCombo> GetParametros(string tipoSeccion) {
			List<ColCombo> list = this.fhw.Proxi.GetColComboParametrosBySeccion(tipoSeccion);
			this.fhw.Close();
			return list;
		}
		#endregion
	}
}
