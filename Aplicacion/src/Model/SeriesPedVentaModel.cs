/*
 * Edits one sales-order series entity keyed by Serie and saves or deletes it through
 * fhw.ProxiUpdateObjetoGlobal, with no try/catch. Each path that reaches the server call ends with
 * fhw.Close. After a successful save, ColDatos is brought into line with the saved entity. After a
 * successful delete, the matching row is removed, and in both cases OAS.CargaColeccionSiEstaVacia
 * is called for this type.
 */
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using CalreNix;
using Aplicacion.Extensions;
using BelteFen;
using Globales;

namespace Aplicacion.Model {
	internal class SeriesPedVentaModel : BaseModel<Series_pedidos_venta, Series_pedidos_venta> {

		private Series_pedidos_venta _Entitat;
		public override Series_pedidos_venta Entitat {
			get { return this._Entitat; }
		}

		public override TipoObjeto Tipo {
			get { return TipoObjeto.Series_pedidos_venta; }
		}

		private ObservableCollection<Series_pedidos_venta> _colDatos = new ObservableCollection<Series_pedidos_venta>();
		public override ObservableCollection<Series_pedidos_venta> ColDatos {
			get { return _colDatos; }
		}

		#region Constructores
		public SeriesPedVentaModel() {
			this._Entitat = new Series_pedidos_venta();
		}
		#endregion

		#region Metodos
		/// <summary>
		/// An empty Serie stops the save before any server call, so fhw is neither used nor closed
		/// on that path.
		/// </summary>
		public void Guardar() {
			if(!this.Entitat.Serie.HasValue()) {
				LiteralManager.LiteralList.AddError("Serie en blanco");
				return;
			}

			ObjGlobal objGlobal = new ObjGlobal(this.Entitat);
			ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
			if(respuesta.Estado) {
				LiteralManager.LiteralList.Add(respuesta.Mensaje, BelteFen.TypeLiteralEnum.Information);
				OAS.CargaColeccionSiEstaVacia(Tipo, true);
				// Looks for an existing list row with the same Serie. If there is none, the edited
				// entity itself is added, so ColDatos and Entitat then share that instance.
				Series_pedidos_venta reCalculado = ColDatos.Where(r => r.Serie == Entitat.Serie).FirstOrDefault();
				if(reCalculado == null) {
					ColDatos.Add(this.Entitat);
				}
				else {
					// An existing row receives the saved values through Funciones.CopiaObj while
					// its tracking is stopped, then tracking starts again with those values.
					reCalculado.StopTracking();
					Funciones.CopiaObj(Entitat, reCalculado);
					reCalculado.StartTracking();
				}
			}
			else {
				LiteralManager.LiteralList.Add(respuesta.Mensaje, BelteFen.TypeLiteralEnum.Error);
			}
			this.fhw.Close();
		}

		/// <summary>
		/// Stops tracking the current entity and replaces it with a new, tracked one.
		/// </summary>
		public void NuevoDato() {
			this.Entitat.StopTracking();
			this._Entitat = new Series_pedidos_venta();
			this.Entitat.StartTracking();
		}

		/// <summary>
		/// Has the same body as NuevoDato: stop tracking, replace the entity, start tracking.
		/// </summary>
		public void NuevoDatoTotal() {
			this.Entitat.StopTracking();
			this._Entitat = new Series_pedidos_venta();
			this.Entitat.StartTracking();
		}

		/// <summary>
		/// Marks the entity deleted and sends it with no prior checks. On success, the row with the
		/// same Serie is removed from ColDatos before the collection call.
		/// </summary>
		public void BorrarDato() {
			this.Entitat.MarkAsDeleted();
			ObjGlobal objGlobal = new ObjGlobal(this.Entitat);
			ObjGlobal respuesta = fhw.ProxiUpdateObjetoGlobal(Tipo, objGlobal);
			if(respuesta.Estado) {
				LiteralManager.LiteralList.Add(respuesta.Mensaje, BelteFen.TypeLiteralEnum.Information);
				Series_pedidos_venta remover;
				remover = this._colDatos.Where(obj => obj.Serie == this.Entitat.Serie).First();
				this._colDatos.Remove(remover);
				OAS.CargaColeccionSiEstaVacia(Tipo, true);
			}
			else {
				LiteralManager.LiteralList.Add(respuesta.Mensaje, BelteFen.TypeLiteralEnum.Error);
			}
			this.fhw.Close();
		}

		/// <summary>
		/// Leaves Entitat and ColDatos null, so no further calls can use this model.
		/// </summary>
		public void OnClose() {
			base.OnClose();
			this._Entitat = null;
			this._colDatos = null;
		}
		#endregion
	}
}
