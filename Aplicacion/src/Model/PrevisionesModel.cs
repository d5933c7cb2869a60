/*
 * Holds one forecast document (Previsione) being edited, plus an observable list of forecast view
 * rows, and sends it to the service through fhw. New documents come from NuevoDato or from copying
 * an existing one through RefreshNewEntitatByIdIncludes, which re-keys the copy so it saves as
 * new. Lines and their distribution entries (repartos) are edited through validated add and delete
 * methods. Guardar sends the document, replaces the edited entity with the server's answer on
 * success, and reports results or errors through LiteralManager. DuplicaFactura repeats the
 * copy-and-save path once per client.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using GalaSoft.MvvmLight.Messaging;
using RestSharp.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model
{
	public class PrevisionesModel : BaseModel<Previsione, V_Previsiones>
	{
		Previsione _Entitat;
		public override Previsione Entitat
		{
			get { return _Entitat; }
		}

		public override System.Collections.ObjectModel.ObservableCollection<V_Previsiones> ColDatos
		{
			get { return _colDatos; }
		}

		System.Collections.ObjectModel.ObservableCollection<V_Previsiones> _colDatos = new System.Collections.ObjectModel.ObservableCollection<V_Previsiones>();

		public override Globales.TipoObjeto Tipo
		{
			get { return TipoObjeto.TipoV_Previsiones; }
		}



		public PrevisionesModel()
		{

		}

		protected override DateTime? DoGetFechaBeforeFiltro()
		{
			// Earliest Fecha_hora among the rows currently loaded into the list.
			return _colDatos.Min(x => x.Fecha_hora);
		}

		public void RefrescaEntidades()
		{
		}

		public void Guardar()
		{
			try
			{
				// For a document not yet saved, line series and numbers are aligned with the
				// header first, so copied lines follow any header renumbering.
				if (Entitat.ChangeTracker.State == ObjectState.Added)
				{
					ComprobarSeriesNumeros();
				}

				// A new document gets an Id only if none has been assigned.
				if (Entitat.Id == Guid.Empty) Entitat.Id = Guid.NewGuid();
				ObjGlobal objGlobal = new ObjGlobal(_Entitat);
				ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.TipoPrevision, objGlobal);
				if (res.Estado)
				{
					LiteralManager.LiteralList.Add("Guardado correctamente");
					// The deserialized server copy replaces the edited entity, so later edits
					// start from the saved state.
					_Entitat = res.DeSerializa<Previsione>();
				}
				else
				{
					switch (res.Mensaje)
					{
						case "Concurrencia":
							// A concurrency failure is offered as a yes/no question, and
							// ForzarActualizacion is the matching follow-up.
							LiteralManager.LiteralList.Add("Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?", TypeLiteralEnum.YesNo);
							break;
						default:
							LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Error);
							break;
					}
				}
			}
			catch (Exception ex)
			{
				LiteralManager.LiteralList.Add(ex.Message.ToString(), TypeLiteralEnum.Error);
			}
		}

		private void ComprobarSeriesNumeros()
		{
			// Only lines whose series or number differ from the header are rewritten.
			foreach (var lin in Entitat.Previsiones_lineas.Where(x => x.Serie != Entitat.Serie || x.Numero != Entitat.Numero))
			{
				lin.Serie = Entitat.Serie;
				lin.Numero = Entitat.Numero;
			}
		}

		public void ForzarActualizacion()
		{
			// Reloads the stored document only to read its current Bloqueo value.
			var entOriginal = fhw.Proxi.Previsione_GetByIdIncludes_AutoClose(_Entitat.Serie, _Entitat.Numero);

			// The Bloqueo value is copied while tracking is paused and tracking is resumed
			// afterwards, so the local edits can be saved again over the newer record.
			_Entitat.StopTracking();
			_Entitat.Bloqueo = entOriginal.Bloqueo;
			_Entitat.StartTracking();
		}

		public void NuevoDato(bool mantenerSerie = false, bool DarNuevoNumeroSiMantieneSerie = true)
		{
			string serie = "";
			// The previous series is captured before the entity is replaced. For example, after
			// working on series "A", NuevoDato(true) starts a new document in "A" and asks the
			// service for the next free number.
			if (this._Entitat != null && this._Entitat.Serie != null)
			{
				serie = this._Entitat.Serie;
			}
			this._Entitat = new Previsione();
			this._Entitat.Id = Guid.NewGuid();
			if (mantenerSerie)
			{
				_Entitat.Serie = serie;
				if (DarNuevoNumeroSiMantieneSerie)
				{
					GetNumeroLibreSeries(_Entitat.Serie, TipoSerie.SERIE_PREVISIONES);
				}
			}
			_Entitat.Fecha_hora = DateTime.Now;

			// Marking the entity as added makes Guardar treat it as an insert and run
			// ComprobarSeriesNumeros.
			this._Entitat.MarkAsAdded();


			_Entitat.PuedeCerrar = true;
		}

		public void RefreshNewEntitatByIdIncludes(string serie, long numero, bool abono = false)
		{
			RefreshNewEntitatByIdIncludes(ref _Entitat, serie, numero, abono);
		}

		public void RefreshNewEntitatByIdIncludes(ref Previsione destino, string serie, long numero, bool abono = false)
		{
			// The recalculation on the next lines runs on Entitat. This is the loaded copy when
			// the method is reached through the overload without ref.
			destino = fhw.Proxi.Previsione_GetByIdIncludesPersonalizado_AutoClose(serie, numero);
			GenerateCamposDuplicados(destino, abono);
			Entitat.ActualizaImportesLineas();
		}

		public void GenerateCamposDuplicados(Previsione destino, bool abono = false)
		{
			// Turns a loaded document into an unsaved copy: it gets new Ids, the series is blank,
			// the number is zero, and every line and reparto is marked as added. With abono, a
			// line quantity of 3 becomes -3 and a reparto importe of 12.50 becomes -12.50.
			destino.MarkAsAdded();
			destino.Id = Guid.NewGuid();
			destino.Serie = "";
			destino.Numero = 0;
			foreach (var linea in destino.Previsiones_lineas)
			{
				linea.MarkAsAdded();
				linea.Id = Guid.NewGuid();
				if (abono)
				{
					linea.Cantidad = -linea.Cantidad;
				}

				foreach (var id_reparto in linea.Previsiones_repartos)
				{
					id_reparto.MarkAsAdded();
					id_reparto.id = Guid.NewGuid();
					if (abono)
					{
						id_reparto.importe = -id_reparto.importe;
					}
				}
			}
		}

		public void RefreshEntitatById(string serie, long numero)
		{
			// Loads through the service's special-operation call rather than the direct proxy
			// getter, then recomputes totals on success.
			ObjGlobal res = fhw.ProxiOperacionesEspeciales(OperacionEspecial.PrevisionGetById, new ObjGlobal(new SerieNumero { Serie = serie, Numero = numero }));

			if (res.Estado)
			{
				this._Entitat = res.DeSerializa<Previsione>();
				this._Entitat.ActualizaTotalesFactura();
			}
			else
			{
				LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Error);
			}
		}

		public void RefreshEntitatByEntitat(Previsione obj)
		{
			this._Entitat = obj;
		}

		public bool ExisteFactura(string serie, int numero)
		{
			return true;
		}

		public void RefreshEntitatByIdIncludes(string serie, int numero)
		{
			_Entitat = fhw.Proxi.Previsione_GetByIdIncludes_AutoClose(serie, numero);
		}

		public void BorrarDato()
		{
			try
			{
				ObjGlobal objGlobal = new ObjGlobal(_Entitat);
				ObjGlobal res = fhw.ProxiDeleteObjetoGlobal(TipoObjeto.TipoPrevision, objGlobal);

				// The proxy is closed before the result is inspected.
				fhw.Close();
				if (res.Estado)
				{
					LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Information);
					// The matching list row is found by Serie and Numero, because the view rows
					// are separate objects from the entity.
					if (_colDatos.Any(x => x.Serie == this._Entitat.Serie && x.Numero == this._Entitat.Numero))
					{
						ColDatos.Remove(_colDatos.First(x => x.Serie == this._Entitat.Serie && x.Numero == this._Entitat.Numero));
					}
					// After a delete, the model moves straight to a fresh blank document with no
					// series.
					NuevoDato(mantenerSerie: false, DarNuevoNumeroSiMantieneSerie: true);
				}
				else
				{
					LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Error);
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		public void InitializeCollections()
		{
		}

		public void GetNumeroLibreSeries(string serie, TipoSerie tipoSerie)
		{
			// Writes the next free number for the series into the current entity.
			Entitat.Numero = fhw.ProxiGetNumeroLibreSeries(serie, tipoSerie);
		}

		public List<Previsiones_lineas> GetVentaLineasByAlbaran(string serie, int numero)
		{
			return null;
		}

		private decimal getCantidad(Dictionary<Guid, decimal> cantidades, Guid id)
		{
			// An id with no entry counts as a quantity of zero.
			if (cantidades.ContainsKey(id)) return cantidades[id];
			else return 0;
		}

		/// <summary>
		/// Elimina la línea de la lista de líneas y, si no es nueva, la marca como eliminada para que en la llamada a 'Guardar' se realicen las acciones de eliminación
		/// </summary>
		/// <param name="id"></param>
		public void DeleteLinea(Guid id)
		{
			var linea = Entitat.Previsiones_lineas.SingleOrDefault(x => x.Id == id);
			if (linea != null)
			{
				// A line created in this session is only dropped from the collection. A line that
				// was already stored is marked deleted and its linked accounting entries are
				// cleared, so that Guardar issues the delete.
				if (linea.ChangeTracker.State != ObjectState.Added)
				{
					linea.Asientos_cuentas_contables = null;
					linea.MarkAsDeleted();
				}
				Entitat.Previsiones_lineas.Remove(linea);
			}
		}

		public override void OnClose()
		{
			base.OnClose();
			// After closing, ColDatos returns null.
			_Entitat = null;
			_colDatos = null;
		}

		public ObjGlobal ValidaFactura()
		{
			return fhw.ProxiValidaObjetoGlobal(TipoObjeto.TipoPrevision, new ObjGlobal(Entitat));
		}
		/// <summary>
		/// Carga los datos propios de esta entidad para una persona dada
		/// </summary>
		public void CargaDatosPersona()
		{
			// The person is looked up by the document's client code, and its first representative
			// is copied onto the document.
			_Entitat.Persona = fhw.Proxi.Persona_GetById_AutoClose(_Entitat.Codigo_cliente);
			if (_Entitat.Persona != null)
			{
				this._Entitat.Representante1 = this._Entitat.Persona.Fk_representante1;
			}
		}

		public void CompruebaPlantillaRepartos(Previsiones_lineas lineaActiva)
		{
		}

		private void deleteRepartos(Previsiones_lineas linea)
		{
			if (linea.Previsiones_repartos != null && linea.Previsiones_repartos.Count > 0)
			{
				Previsiones_repartos reparto;
				// The loop walks backwards, so removing an item does not shift the entries still
				// to be visited.
				for (int index = linea.Previsiones_repartos.Count - 1; index >= 0; index--)
				{
					reparto = linea.Previsiones_repartos[index];
					reparto.MarkAsDeleted();
					linea.Previsiones_repartos.Remove(reparto);
				}
			}
		}

		/// <summary>
		/// Añade a la línea un reparto con los datos indicados
		/// </summary>
		/// <returns>el id del reparto añadido, o Guid.Empty si no se ha podido añadir</returns>
		public Guid AddReparto(Previsiones_lineas linea, short codigo, decimal importe, decimal porcentaje)
		{
			if (validateReparto(linea, codigo, importe))
			{
				Previsiones_repartos reparto = new Previsiones_repartos
				{
					id = Guid.NewGuid(),
					fk_codigo_reparto = codigo,
					fk_linea = linea.Id,
					importe = importe,
					Porcentaje = porcentaje,
				};
				reparto.MarkAsAdded();
				linea.Previsiones_repartos.Add(reparto);
				return reparto.id;
			}
			else return Guid.Empty;
		}

		/// <summary>
		/// Comprueba que los datos sean correctos para añadir un reparto nuevo
		/// </summary>
		/// <returns></returns>
		private bool validateReparto(Previsiones_lineas linea, short codigo, decimal importe)
		{
			// short.MinValue is treated as "no code chosen" and rejects the reparto at once.
			if (codigo == -32768)
			{
				LiteralManager.LiteralList.AddError("Debe especificar un código de reparto");
				return false;
			}
			// These checks add errors but do not return early. The result depends on whether
			// LiteralManager holds any errors after they run.
			if (importe > 0 && importe > linea.Importe_base) LiteralManager.LiteralList.AddError("El importe del reparto no puede ser superior al de la línea");
			if (linea.Previsiones_repartos.Any(x => x.fk_codigo_reparto == codigo)) LiteralManager.LiteralList.AddError("Ya existe un reparto con el mismo código para esta línea");

			return !LiteralManager.HasErrors();
		}

		/// <summary>
		/// Comprueba que los datos sean correctos para añadir una línea nueva
		/// </summary>
		/// <returns></returns>
		public bool ValidaLineaParaAñadir(Previsiones_lineas linea)
		{
			// The article is checked for existence on the service, not just for being set.
			if (!fhw.Proxi.Articulo_ExisteById_AutoClose(linea.Fk_articulo))
			{
				LiteralManager.LiteralList.AddError("Debe especificar artículo");
				return false;
			}

			// A quantity that is missing or zero is rejected. Negative quantities pass.
			if (!linea.Cantidad.HasValue || linea.Cantidad == 0)
			{
				LiteralManager.LiteralList.AddError("Debe especificar cantidad");
				return false;
			}
			return !LiteralManager.HasErrors();
		}

		/// <summary>
		/// Comprueba que los datos de las líneas existentes sean correctos
		/// </summary>
		/// <returns></returns>
		public bool ValidaLineasExistentes()
		{
			// Existing messages are cleared first. The check stops at the first line whose article
			// does not exist and names that line's number.
			LiteralManager.LiteralList.Clear();
			foreach (var linea in Entitat.Previsiones_lineas)
			{
				if (!fhw.Proxi.Articulo_ExisteById_AutoClose(linea.Fk_articulo))
				{
					LiteralManager.LiteralList.AddError("Linea " + linea.Linea + ": Debe especificar artículo");
					return false;
				}
			}
			return !LiteralManager.HasErrors();
		}

		public void DuplicaFactura(string serie, int numeroorigen, string serieDestino, DateTime fechaDestino, List<string> clientes)
		{
			LiteralList literales = ValidateCampos(serie, numeroorigen, serieDestino, fechaDestino, clientes);
			if (!literales.Any())
			{
				// A free number is fetched once and then incremented for each client. For example,
				// with free number 50 and clients A and B, the copies are saved as serieDestino/50
				// and serieDestino/51.
				long numero = OAS.Servicio.ProxiGetNumeroLibreSeries(serieDestino, TipoSerie.SERIE_PREVISIONES);
				foreach (var nombreCliente in clientes)
				{
					// The source is reloaded for every client, so each copy starts from the stored
					// original and not from the previous copy.
					RefreshNewEntitatByIdIncludes(serie, numeroorigen);
					Entitat.Serie = serieDestino;
					Entitat.Numero = numero;
					Entitat.Codigo_cliente = nombreCliente;
					Entitat.Fecha_hora = fechaDestino;
					Guardar();
					numero = numero + 1;
				}
			} else
            {
				// Validation messages are broadcast through the MVVM Light messenger instead of
				// being added to LiteralManager.
				Messenger.Default.Send(literales);
            }
		}

        private LiteralList ValidateCampos(string serie, long numero, string serieDestino, DateTime fechaDestino, IEnumerable<string> clientes)
		{
			// All failed checks are collected into a new list, so the caller sees every problem at
			// once.
			LiteralList literales = new LiteralList();
			if (string.IsNullOrEmpty(serie) || numero < 0) literales.AddError("Indique una serie y un número de previsión origen");
			if (string.IsNullOrEmpty(serieDestino) || numero < 0) literales.AddError("Indique una serie de destino");
			if (fechaDestino == DateTime.MinValue) literales.AddError("Indique una fecha correcta");
			if (!clientes.Any()) literales.AddError("Indique al menos un cliente");
			return literales;
		}

		public void RefrescaEntidadArticulo(Previsiones_lineas lin)
		{
			// The article is loaded only when the line has an article key, and the proxy is closed
			// afterwards.
			if (lin.Fk_articulo != null)
			{
				lin.Articulo = fhw.Proxi.Articulos_GetByIdIncludeDefault(lin.Fk_articulo);
				fhw.Close();
			}
		}

	}
}
