/*
 * Edits Series_op records keyed by Serie, holding the current record in Entitat and the listed
 * ones in ColDatos. Saves and deletes send Entitat through one update call; for a delete, Entitat
 * is marked as deleted first. ColDatos changes only when the result's Estado is true, and OAS is
 * asked to force a reload of its Series_op collection after each successful save or delete.
 * Guardar rejects a blank Serie before any service call.
 */
namespace Aplicacion.Model
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using CalreNix;
    using Globales;
    using Aplicacion.Extensions;
	using BelteFen;
    using Aplicacion.SolrelorService;

	internal class SeriesOpModel : BaseModel<Series_op, Series_op>
	{
		private Series_op _Entitat;

		public override Series_op Entitat
		{
			get { return _Entitat; }
		}

		public override TipoObjeto Tipo
		{
			get { return TipoObjeto.Series_op; }
		}

		public override ObservableCollection<Series_op> ColDatos
		{
			get { return _colDatos; }
		}
		private ObservableCollection<Series_op> _colDatos = new ObservableCollection<Series_op>();
		
		public SeriesOpModel() {
			_Entitat = new Series_op();
		}

		public void Guardar() {
			// When HasValue is false for Serie, an error is added and the method returns without
			// calling the service.
			if (!Entitat.Serie.HasValue()) {
				LiteralManager.LiteralList.AddError("Serie en blanco");
				return;
			}

			ObjGlobal datos = new ObjGlobal(Entitat);
			ObjGlobal oRes = fhw.ProxiUpdateObjetoGlobal(Tipo, datos);
			if (oRes.Estado) {
				LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Information);

				OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_op, flagForzarCarga: true);

				// A new Serie adds Entitat itself to ColDatos; an existing one gets Entitat's
				// values copied in while tracking is stopped.
				Series_op aux = this.ColDatos.Where(p => p.Serie == this.Entitat.Serie).FirstOrDefault();
				if (aux == null)
				{
					this.ColDatos.Add(this.Entitat);
				}
				else
				{
					aux.StopTracking();
					Globales.Funciones.CopiaObj(this.Entitat, aux);
					aux.StartTracking();
				}

				OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_op, flagForzarCarga: true);
			}
			else {
				LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Error);
			}
		}
        
        public void NuevoDato()
        {
            this.Entitat.StopTracking();

            _Entitat = new Series_op();
            // NuevoDato starts Serie as an empty string, while NuevoDatoTotal leaves it at the
            // type's default.
            this.Entitat.Serie = "";

            this.Entitat.StartTracking();
        }

        public void NuevoDatoTotal() {
            this.Entitat.StopTracking();

            _Entitat = new Series_op();

            this.Entitat.StartTracking();
        }

        public void BorrarDato() {
			// Primero eliminamos
			Entitat.MarkAsDeleted();
			ObjGlobal oGlob = new ObjGlobal(Entitat);
			ObjGlobal oRes = fhw.ProxiUpdateObjetoGlobal(Tipo, oGlob);
			if (oRes.Estado) {
				LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Information);
				// Quitamos elemento de la colección
				Series_op itemEliminar = this.ColDatos.Where(obj => obj.Serie == Entitat.Serie).First();
				this.ColDatos.Remove(itemEliminar);

				// Se llama a recargar en caso de que se este usando el TPaginador
				OAS.CargaColeccionSiEstaVacia(TipoObjeto.Series_op, true);
			}
			else {
				LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Error);
			}
		}

		/// <summary>
		/// Sets both fields to null, so Entitat and ColDatos return null afterwards.
		/// </summary>
		public void OnClose() {
			_Entitat = null;
			_colDatos = null;
		}
	}
}
