/*
 * Edits Tipos_mov_inmovilizado records keyed by Codigo. On success, Guardar marks Entitat
 * unchanged, forces OAS to reload this type's collection, and copies the values into the matching
 * ColDatos item or into a new object that is then added. It finally resets Entitat with NuevoDato.
 * BorrarDato marks Entitat as deleted, sends it through the same update call and removes the
 * listed item only on success. OnClose sets both fields to null.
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

	internal class TiposMovimientosInmovilizadoModel : BaseModel<Tipos_mov_inmovilizado, Tipos_mov_inmovilizado>
	{
		private Tipos_mov_inmovilizado _Entitat;

		public override Tipos_mov_inmovilizado Entitat
		{
			get { return _Entitat; }
		}

		public override TipoObjeto Tipo
		{
			get { return TipoObjeto.Tipos_mov_inmovilizado; }
		}

		public override ObservableCollection<Tipos_mov_inmovilizado> ColDatos
		{
			get { return _colDatos; }
		}
		private ObservableCollection<Tipos_mov_inmovilizado> _colDatos = new ObservableCollection<Tipos_mov_inmovilizado>();
		
		public TiposMovimientosInmovilizadoModel() {
			_Entitat = new Tipos_mov_inmovilizado();
		}

		public void Guardar() {
			ObjGlobal datos = new ObjGlobal(Entitat);
			ObjGlobal oRes = fhw.ProxiUpdateObjetoGlobal(Tipo, datos);
			if (oRes.Estado) {
				Entitat.MarkAsUnchanged();
				LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Information);

				OAS.CargaColeccionSiEstaVacia(TipoObjeto.Tipos_mov_inmovilizado, flagForzarCarga: true);

				Tipos_mov_inmovilizado aux = this.ColDatos.Where(p => p.Codigo == this.Entitat.Codigo).FirstOrDefault();
				if (aux == null)
				{
                    // A separate copy is added, so ColDatos never holds the Entitat object that
                    // NuevoDato replaces right after.
                    aux = new Tipos_mov_inmovilizado();
                    Funciones.CopiaObj(this.Entitat, aux);
                    this.ColDatos.Add(aux);
				}
				else
				{
					aux.StopTracking();
					Funciones.CopiaObj(this.Entitat, aux);
					aux.StartTracking();
				}

				NuevoDato();
			}
			else {
				LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Error);
			}
		}
        
        /// <summary>
        /// Swaps in a blank record without touching tracking; NuevoDatoTotal stops tracking on the
        /// old record and starts it on the new one.
        /// </summary>
        public void NuevoDato()
        {
            _Entitat = new Tipos_mov_inmovilizado();
        }

        public void NuevoDatoTotal() {
            Entitat.StopTracking();

            _Entitat = new Tipos_mov_inmovilizado();
            
            Entitat.StartTracking();
        }

        public void BorrarDato() {
			// Primero eliminamos
			Entitat.MarkAsDeleted();
			ObjGlobal oGlob = new ObjGlobal(Entitat);
			ObjGlobal oRes = fhw.ProxiUpdateObjetoGlobal(Tipo, oGlob);
			if (oRes.Estado) {
				LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Information);
				// Quitamos elemento de la colección
				Tipos_mov_inmovilizado itemEliminar = this.ColDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
				this.ColDatos.Remove(itemEliminar);

				// Se llama a recargar en caso de que se este usando el TPaginador
				OAS.CargaColeccionSiEstaVacia(TipoObjeto.Tipos_mov_inmovilizado, true);
			}
			else {
				LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Error);
			}
		}

		/// <summary>
		/// After this, Entitat and ColDatos return null.
		/// </summary>
		public void OnClose() {
			base.OnClose();
			_Entitat = null;
			_colDatos = null;
		}
	}
}
