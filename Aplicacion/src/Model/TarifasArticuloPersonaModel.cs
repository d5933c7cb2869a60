/*
 * Edits per-person article tariffs. Entitat is a Tarifas_articulo_persona, while ColDatos lists
 * V_Tarifas_articulo_persona rows, so after a save the listed row is read again by Id from the
 * service rather than copied from Entitat. Saves and deletes name Tarifas_articulo_persona in the
 * update call, while Tipo reports the view type. ValidateEntitat checks the article and both dates
 * and returns false when errors are present; Guardar does not call it itself. CopiarTarifas passes
 * an origin and a destination person to a special operation.
 */
namespace Aplicacion.Model
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using CalreNix;
    using Globales;
    using Aplicacion.Extensions;
    using BelteFen;


	internal class TarifasArticuloPersonaModel : BaseModel<Tarifas_articulo_persona, V_Tarifas_articulo_persona>
	{
		private Tarifas_articulo_persona _Entitat;

		public override Tarifas_articulo_persona Entitat
		{
			get { return _Entitat; }
		}

		public override TipoObjeto Tipo
		{
			// Tipo names the view type used by ColDatos; Guardar and BorrarDato pass
			// Tarifas_articulo_persona explicitly instead.
			get { return TipoObjeto.V_Tarifas_articulo_persona; }
		}

		public override ObservableCollection<V_Tarifas_articulo_persona> ColDatos
		{
			get { return _colDatos; }
		}
		private ObservableCollection<V_Tarifas_articulo_persona> _colDatos = new ObservableCollection<V_Tarifas_articulo_persona>();

		public TarifasArticuloPersonaModel() {
			_Entitat = new Tarifas_articulo_persona();
		}

		public void Guardar() {
			ObjGlobal datos = new ObjGlobal(Entitat);
			ObjGlobal oRes = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Tarifas_articulo_persona, datos);
			if (oRes.Estado) {
				LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Information);

				// aux holds the saved record so the lookup and the read-back use its Id.
				Tarifas_articulo_persona aux = this.Entitat;

				V_Tarifas_articulo_persona aux2 = this.ColDatos.Where(p => p.Id == aux.Id).FirstOrDefault();
				if (aux2 == null)
				{
					this.ColDatos.Add(this.GetDescuentoById(this.Entitat.Id));
				}
				else
				{
					aux2.StopTracking();
					Globales.Funciones.CopiaObj(this.GetDescuentoById(aux.Id), aux2);
					aux2.StartTracking();
				}
                
				// After a successful save, Entitat is reset to a new record with a fresh Id and
				// default dates; after a failure it stays as it was.
				NuevoDato();
			}
			else {
				LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Error);
			}
		}

		public void NuevoDato() {
			_Entitat = new Tarifas_articulo_persona();
			Entitat.Id = Guid.NewGuid();
			// A new tariff runs from now until the largest value SQL Server's datetime accepts,
			// converted through Globales.Extensores.ToDateTime.
			Entitat.Fecha_desde = DateTime.Now;
            Entitat.Fecha_hasta = Globales.Extensores.ToDateTime(System.Data.SqlTypes.SqlDateTime.MaxValue);
		}

		public bool CopiarTarifas(string personaOrigen, string personaDestino)
		{
			// Origin and destination go into a two-element list in that order; on success a fixed
			// message is shown instead of oRes.Mensaje.
			System.Collections.Generic.List<string> data = new System.Collections.Generic.List<string> { personaOrigen, personaDestino };
			ObjGlobal oRes = fhw.ProxiOperacionesEspeciales(OperacionEspecial.DupTarifasClienteByProveedor, new ObjGlobal(data));
			if (oRes.Estado)
			{
				LiteralManager.LiteralList.Add("Tarifas copiadas correctamente", TypeLiteralEnum.Information);
				return true;
            }

            LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Error);
            return false;
		}

		public void BorrarDato() {
			// Primero eliminamos
			Entitat.MarkAsDeleted();
			ObjGlobal oGlob = new ObjGlobal(Entitat);
			ObjGlobal oRes = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Tarifas_articulo_persona, oGlob);
			if (oRes.Estado) {
				LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Information);
				// Quitamos elemento de la colección
				V_Tarifas_articulo_persona itemEliminar = this.ColDatos.Where(obj => obj.Id == Entitat.Id).First();
				this.ColDatos.Remove(itemEliminar);
			}
			else {
				LiteralManager.LiteralList.Add(oRes.Mensaje, TypeLiteralEnum.Error);
			}
		}

		internal void RefreshEntity(Guid codigo)
		{
			// Replaces Entitat with the stored record for codigo and leaves ColDatos unchanged.
			_Entitat = fhw.Proxi.Tarifas_articulo_persona_GetById_AutoClose(codigo);
		}

		public void OnClose() {
			base.OnClose();
			_Entitat = null;
			_colDatos = null;
		}

        public void AddDescuentoById(System.Guid codigo)
        {
            ColDatos.Add(GetDescuentoById(codigo));
        }

        public V_Tarifas_articulo_persona GetDescuentoById(System.Guid codigo)
        {
            return fhw.Proxi.V_Tarifas_articulo_persona_GetById_AutoClose(codigo);
        }

        public bool ValidateEntitat()
        {
            // Each failed check adds its own error, so all three can be reported together.
            if (!fhw.Proxi.Articulo_ExisteById_AutoClose(this.Entitat.Fk_articulo))
            {
                LiteralManager.LiteralList.AddError("Debe especificar artículo");
            }

            if (!Globales.Funciones.IsDate(Entitat.Fecha_desde))
            {
                LiteralManager.LiteralList.AddError("Debe especificar fecha desde");
            }

            if (!Globales.Funciones.IsDate(Entitat.Fecha_hasta))
            {
                LiteralManager.LiteralList.AddError("Debe especificar fecha hasta");
            }

            // Returns false if LiteralManager holds any error, including errors added before this
            // call.
            return !LiteralManager.HasErrors();
        }
    }
}
