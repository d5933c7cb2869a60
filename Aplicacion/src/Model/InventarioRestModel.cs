/*
 * Holds one inventory document, a header with its lines, plus a list of headers found by a search,
 * and moves them to and from the remote service behind OAS.Uow.Inventario as DTOs. Searching takes
 * two calls: GetNumRegistrosFiltrado fetches and caches the matching headers, then
 * GetWPagAsyncFiltrado turns that cache into entities in ColDatos and raises
 * GetWPagCompletedFiltrado. A document is loaded with NuevoDato, RefreshEntity or DuplicarDato,
 * filled through the line methods, and sent by Guardar or ActualizarInventarioDefinitivamente.
 * Entitat is always replaced whole, with change tracking stopped on the old entity first. Most
 * errors go to LiteralManager.LiteralList, while the final update returns them in ErrorList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using BelteFen;
using CalreNix;
using Aplicacion.EventsArgs;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Model
{
	internal class InventarioRestModel
	{
		/// <summary>
		/// Handler type for GetWPagCompletedFiltrado, which is raised here only with a false
		/// BooleanEventArgs.
		/// </summary>
		public delegate void Proxi_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e);

		private const string __STRING_OBSERVACIONES_LINEA = "Ajuste inventario [Serie: {0} / {1}]";

		/// <summary>
		/// Search results shown as a list. GetWPagAsyncFiltrado fills it, BorrarRegistro removes a
		/// deleted header from it, and OnClose clears it.
		/// </summary>
		private readonly ObservableCollection<Inventario_cabecera> _colDatos = new ObservableCollection<Inventario_cabecera>();

		/// <summary>
		/// Count from the last GetNumRegistrosFiltrado call.
		/// </summary>
		public int NumRegistros;

		/// <summary>
		/// Replaced by a new list on each ActualizarInventarioDefinitivamente call, so a list
		/// returned by an earlier call keeps its own results.
		/// </summary>
		public List<string> ErrorList = new List<string>();

		/// <summary>
		/// Headers fetched by the count step and waiting for the load step. Null means nothing is
		/// pending.
		/// </summary>
		private List<InventarioCabeceraAppDto> _pendientesBusqueda;

		private FiltroBusqueda _filtro;

		private List<ExistenciasArticuloFechaLote> _ListExistenciasArticuloLote;

		/// <summary>
		/// Document being edited. Methods replace it rather than copy into it, and OnClose sets it
		/// to null.
		/// </summary>
		private Inventario_cabecera _Entitat;

		public Inventario_cabecera Entitat => _Entitat;

		public ObservableCollection<Inventario_cabecera> ColDatos => _colDatos;

		public FiltroBusqueda Filtro
		{
			get
			{
				// Created on first read, so callers can set filter fields without creating a
				// filter first.
				return _filtro ?? (_filtro = new FiltroBusqueda());
			}
			set
			{
				_filtro = value;
			}
		}

		public List<ExistenciasArticuloFechaLote> ListExistenciasArticuloLote
		{
			get
			{
				return _ListExistenciasArticuloLote ?? (_ListExistenciasArticuloLote = new List<ExistenciasArticuloFechaLote>());
			}
			set
			{
				_ListExistenciasArticuloLote = value;
			}
		}

		/// <summary>
		/// NuevoDato and DuplicarDato set this from the consolidation date, and RefreshEntity from
		/// the closing date. validateEntitat rejects a header Fecha on or before it whenever it is
		/// above DateTime.MinValue.
		/// </summary>
		public DateTime FechaCierreInventario { get; set; }

		public event ProgressChangedEventHandler ProgressChanged;

		public event EventHandler ProgressFinished;

		public event Proxi_GetWPagCompletedFiltrado GetWPagCompletedFiltrado;

		public InventarioRestModel()
		{
			_Entitat = new Inventario_cabecera();
		}

		/// <summary>
		/// Filtro.SerieFacVenta goes into the DTO's Serie field.
		/// </summary>
		private InventarioCabecerasFiltroDto FiltroToDto()
		{
			return new InventarioCabecerasFiltroDto
			{
				FechaInicio = Filtro.FechaInicio,
				FechaFin = Filtro.FechaFin,
				Centro = Filtro.Centro,
				Serie = Filtro.SerieFacVenta,
				Articulo = Filtro.Articulo
			};
		}

		/// <summary>
		/// Runs the whole query at once. A null reply becomes an empty list, so the count is 0 and
		/// the following load step only clears the grid.
		/// </summary>
		public int GetNumRegistrosFiltrado()
		{
			_pendientesBusqueda = OAS.Uow.Inventario.Doc_GetCabeceras(FiltroToDto()) ?? new List<InventarioCabeceraAppDto>();
			NumRegistros = _pendientesBusqueda.Count;
			return NumRegistros;
		}

		/// <summary>
		/// The cache is set to null after use, so a second call without a new count leaves ColDatos
		/// empty. The event is raised even when nothing was pending.
		/// </summary>
		public void GetWPagAsyncFiltrado()
		{
			ColDatos.Clear();
			if (_pendientesBusqueda != null)
			{
				foreach (InventarioCabeceraAppDto i in _pendientesBusqueda)
				{
					ColDatos.Add(CabeceraFromDto(i, incluirLineas: false));
				}
				_pendientesBusqueda = null;
			}
			this.GetWPagCompletedFiltrado?.Invoke(this, new BooleanEventArgs(false));
		}

		public void CancelarBusqueda()
		{
			_pendientesBusqueda = null;
		}

		/// <summary>
		/// incluirLineas is false for search rows, so only loaded documents carry lines, ordered by
		/// Numero_linea. MarkAsUnchanged keeps a copy from the server from counting as a local
		/// edit.
		/// </summary>
		private static Inventario_cabecera CabeceraFromDto(InventarioCabeceraAppDto dto, bool incluirLineas)
		{
			var r = new Inventario_cabecera
			{
				Id = dto.Id,
				Serie = dto.Serie,
				Numero = dto.Numero,
				Fecha = dto.Fecha,
				Observaciones = dto.Observaciones,
				Fk_centro = dto.Fk_centro,
				Usuario_actualizacion_definitiva = dto.Usuario_actualizacion_definitiva,
				Fecha_actualizacion_definitiva = dto.Fecha_actualizacion_definitiva,
				Inventario_completo = dto.Inventario_completo,
				Inventario_completo_negativos = dto.Inventario_completo_negativos,
				Articulos_inicializar = dto.Articulos_inicializar,
				Usuario_borre = dto.Usuario_borre,
				Fecha_borre = dto.Fecha_borre,
				Cantidad_inventario_completo = dto.Cantidad_inventario_completo,
				Lote_inventario_completo = dto.Lote_inventario_completo,
				Id_filtro = dto.Id_filtro,
				ValidadoWeb = dto.ValidadoWeb,
				Inventario_completo_almacen = dto.Inventario_completo_almacen,
				Fecha_modificacion = dto.Fecha_modificacion,
				Usuario_modificacion = dto.Usuario_modificacion,
				Hora = dto.Hora
			};
			Inventario_cabecera inventario_cabecera = r;
			if (incluirLineas && dto.Lineas != null)
			{
				foreach (InventarioLineaAppDto item in dto.Lineas.OrderBy((InventarioLineaAppDto x) => x.Numero_linea))
				{
					inventario_cabecera.Inventario_linea.Add(LineaFromDto(item));
				}
			}
			inventario_cabecera.MarkAsUnchanged();
			return inventario_cabecera;
		}

		/// <summary>
		/// Copies every line field and marks the line unchanged, as CabeceraFromDto does for
		/// headers.
		/// </summary>
		private static Inventario_linea LineaFromDto(InventarioLineaAppDto dto)
		{
			var r = new Inventario_linea
			{
				Id = dto.Id,
				Fk_cabecera = dto.Fk_cabecera,
				Fk_articulo = dto.Fk_articulo,
				Fk_almacen = dto.Fk_almacen,
				Fk_lote = dto.Fk_lote,
				Cantidad_real = dto.Cantidad_real,
				Observaciones = dto.Observaciones,
				Numero_linea = dto.Numero_linea,
				Fk_movimiento = dto.Fk_movimiento,
				Generada_automaticamente = dto.Generada_automaticamente,
				Añada = dto.Añada,
				Lote_etiqueta = dto.Lote_etiqueta,
				Precio = dto.Precio,
				Codigo_barras = dto.Codigo_barras,
				Fk_FT_articulos = dto.Fk_FT_articulos,
				Cantidad_estoc_teorica = dto.Cantidad_estoc_teorica,
				Fecha_caducidad = dto.Fecha_caducidad,
				Fecha_consumo_pref = dto.Fecha_consumo_pref,
				Fk_cliente = dto.Fk_cliente,
				Fk_proveedor = dto.Fk_proveedor,
				Fecha_alta_lote = dto.Fecha_alta_lote,
				ValidadoWeb = dto.ValidadoWeb,
				ValidadoFk_persona = dto.ValidadoFk_persona,
				ValidadoFecha_hora = dto.ValidadoFecha_hora,
				Estoc_actual = dto.Estoc_actual
			};
			r.MarkAsUnchanged();
			return r;
		}

		/// <summary>
		/// Each line's Fk_cabecera is taken from the header Id, not from the line, so every line
		/// sent points at the header being saved. Every line in the collection is sent, whatever
		/// its tracking state.
		/// </summary>
		private InventarioCabeceraAppDto EntitatToDto()
		{
			Inventario_cabecera entitat = Entitat;
			var inventarioCabeceraAppDto = new InventarioCabeceraAppDto
			{
				Id = entitat.Id,
				Serie = entitat.Serie,
				Numero = entitat.Numero,
				Fecha = entitat.Fecha,
				Observaciones = entitat.Observaciones,
				Fk_centro = entitat.Fk_centro,
				Usuario_actualizacion_definitiva = entitat.Usuario_actualizacion_definitiva,
				Fecha_actualizacion_definitiva = entitat.Fecha_actualizacion_definitiva,
				Inventario_completo = entitat.Inventario_completo,
				Inventario_completo_negativos = entitat.Inventario_completo_negativos,
				Articulos_inicializar = entitat.Articulos_inicializar,
				Usuario_borre = entitat.Usuario_borre,
				Fecha_borre = entitat.Fecha_borre,
				Cantidad_inventario_completo = entitat.Cantidad_inventario_completo,
				Lote_inventario_completo = entitat.Lote_inventario_completo,
				Id_filtro = entitat.Id_filtro,
				ValidadoWeb = entitat.ValidadoWeb,
				Inventario_completo_almacen = entitat.Inventario_completo_almacen,
				Fecha_modificacion = entitat.Fecha_modificacion,
				Usuario_modificacion = entitat.Usuario_modificacion,
				Hora = entitat.Hora
			};
			foreach (Inventario_linea item in entitat.Inventario_linea)
			{
				inventarioCabeceraAppDto.Lineas.Add(new InventarioLineaAppDto
				{
					Id = item.Id,
					Fk_cabecera = entitat.Id,
					Fk_articulo = item.Fk_articulo,
					Fk_almacen = item.Fk_almacen,
					Fk_lote = item.Fk_lote,
					Cantidad_real = item.Cantidad_real,
					Observaciones = item.Observaciones,
					Numero_linea = item.Numero_linea,
					Fk_movimiento = item.Fk_movimiento,
					Generada_automaticamente = item.Generada_automaticamente,
					Añada = item.Añada,
					Lote_etiqueta = item.Lote_etiqueta,
					Precio = item.Precio,
					Codigo_barras = item.Codigo_barras,
					Fk_FT_articulos = item.Fk_FT_articulos,
					Cantidad_estoc_teorica = item.Cantidad_estoc_teorica,
					Fecha_caducidad = item.Fecha_caducidad,
					Fecha_consumo_pref = item.Fecha_consumo_pref,
					Fk_cliente = item.Fk_cliente,
					Fk_proveedor = item.Fk_proveedor,
					Fecha_alta_lote = item.Fecha_alta_lote,
					ValidadoWeb = item.ValidadoWeb,
					ValidadoFk_persona = item.ValidadoFk_persona,
					ValidadoFecha_hora = item.ValidadoFecha_hora,
					Estoc_actual = item.Estoc_actual
				});
			}
			return inventarioCabeceraAppDto;
		}

		/// <summary>
		/// Tracking is stopped on the old entity before the swap, and the entity rebuilt from the
		/// server reply, with its lines, starts tracking fresh.
		/// </summary>
		private void AplicarDocRecibido(InventarioCabeceraAppDto dto)
		{
			Entitat.StopTracking();
			_Entitat = CabeceraFromDto(dto, incluirLineas: true);
			Entitat.StartTracking();
		}

		/// <summary>
		/// The Id is generated here on the client and the header is marked Added.
		/// GenerarMovimientosStock starts false.
		/// </summary>
		public void NuevoDato()
		{
			FechaCierreInventario = OAS.Uow.Inventario.Doc_FechaConsolidacionInventario();
			Entitat.StopTracking();
			_Entitat = new Inventario_cabecera();
			Entitat.GenerarMovimientosStock = false;
			Entitat.MarkAsAdded();
			Entitat.Id = Guid.NewGuid();
			Entitat.StartTracking();
		}

		/// <summary>
		/// Loads the source through RefreshEntity. Any error already in LiteralManager, even one
		/// from before this call, aborts the copy. The Id check confirms the load really replaced
		/// Entitat. The copy then gets a free number when it has a series, and its line
		/// observations receive the source series and number.
		/// </summary>
		public void DuplicarDato(Guid idOrigen)
		{
			RefreshEntity(idOrigen);
			if (LiteralManager.HasErrors())
			{
				return;
			}
			Inventario_cabecera inventario_cabecera = Entitat;
			if (inventario_cabecera == null || inventario_cabecera.Id != idOrigen)
			{
				LiteralManager.LiteralList.AddError("No se ha encontrado el inventario a duplicar.");
				return;
			}
			Inventario_cabecera registroBase = InventarioDuplicado.Copiar(inventario_cabecera);
			FechaCierreInventario = OAS.Uow.Inventario.Doc_FechaConsolidacionInventario();
			Entitat.StopTracking();
			_Entitat = registroBase;
			Entitat.StartTracking();
			if (!string.IsNullOrEmpty(Entitat.Serie))
			{
				GetNumeroLibreSeries();
			}
			InventarioDuplicado.ActualizarObservacionesLineas(Entitat, inventario_cabecera.Serie, inventario_cabecera.Numero);
		}

		/// <summary>
		/// Order matters: lot spaces are trimmed, the document is validated, line ids and numbers
		/// are filled in and the list of articles to initialize is serialized before the DTO is
		/// built. On a failed save Entitat keeps the user's edits. On success it is replaced by the
		/// returned document when there is one.
		/// </summary>
		public void Guardar()
		{
			try
			{
				Entitat.LimpiaLotesEspacios();
				if (validateEntitat())
				{
					generarIdsLineas();
					Entitat.ListaArtInicializarToString();
					InventarioDocResultDto inventarioDocResultDto = OAS.Uow.Inventario.Doc_Save(EntitatToDto());
					if (!inventarioDocResultDto.Estado)
					{
						LiteralManager.LiteralList.AddError(inventarioDocResultDto.Mensaje);
						return;
					}
					if (inventarioDocResultDto.Doc != null)
					{
						AplicarDocRecibido(inventarioDocResultDto.Doc);
					}
					LiteralManager.LiteralList.Add("Guardado correctamente");
				}
			}
			catch (Exception ex)
			{
				LiteralManager.LiteralList.AddError(ex.Message);
			}
		}

		/// <summary>
		/// Returns false when validation fails, when the final update reports errors or when an
		/// exception occurs. The collected messages are shown in the first two cases.
		/// </summary>
		public bool GuardarDefinitivamente()
		{
			bool result = true;
			try
			{
				if (validateEntitat())
				{
					List<string> list = ActualizarInventarioDefinitivamente();
					if (list != null && list.Any())
					{
						MyAppCommands.ShowAllMessages(list);
						result = false;
					}
				}
				else
				{
					MyAppCommands.ShowAllMessages();
					result = false;
				}
			}
			catch (Exception ex)
			{
				LiteralManager.LiteralList.AddError(ex.Message);
				return false;
			}
			return result;
		}

		/// <summary>
		/// Merges Hora into Fecha and drops the seconds. For example, day D with Hora 14:30:45
		/// becomes D at 14:30:00. Fecha is left unchanged when either value is invalid.
		/// </summary>
		public bool ValidaFechaHoraCabeceraYAsociaHoraAFecha()
		{
			if (!Entitat.Fecha.EsFechaValida() || !Entitat.Hora.EsHoraValida())
			{
				return false;
			}
			Entitat.Fecha = new DateTime(Entitat.Fecha.ToDateTime().Year, Entitat.Fecha.ToDateTime().Month, Entitat.Fecha.ToDateTime().Day, Entitat.Hora.ToTimeSpan().Hours, Entitat.Hora.ToTimeSpan().Minutes, 0);
			return true;
		}

		/// <summary>
		/// Unlike Guardar this does not call validateEntitat, and GuardarDefinitivamente runs it
		/// first. Progress is reported at 25 before the server call, at 100 on success or at 0 with
		/// "ERROR" on failure, each time followed by Funciones.DoEvents. mensajeOk false skips the
		/// message box. ProgressFinished is raised only on success.
		/// </summary>
		public List<string> ActualizarInventarioDefinitivamente(bool mensajeOk = true)
		{
			try
			{
				Entitat.LimpiaLotesEspacios();
				ErrorList = new List<string>();
				if (!ValidaFechaHoraCabeceraYAsociaHoraAFecha())
				{
					ErrorList.Add("Indique una fecha y hora validas en la cabecera para continuar.");
					return ErrorList;
				}
				generarIdsLineas();
				Entitat.ListaArtInicializarToString();
				this.ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(25, "Actualizando inventario en el servidor"));
				Funciones.DoEvents();
				InventarioDocResultDto inventarioDocResultDto = OAS.Uow.Inventario.Doc_ActualizarDefinitivamente(EntitatToDto());
				if (inventarioDocResultDto.Estado)
				{
					if (inventarioDocResultDto.Doc != null)
					{
						AplicarDocRecibido(inventarioDocResultDto.Doc);
					}
					this.ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(100, "Actualizado correctamente"));
					Funciones.DoEvents();
					if (mensajeOk)
					{
						MessageBox.Show("Actualizado correctamente");
					}
					this.ProgressFinished?.Invoke(this, new EventArgs());
				}
				else
				{
					this.ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(0, "ERROR"));
					Funciones.DoEvents();
					// The server's list of errors is preferred, and Mensaje is used only when that
					// list is null or empty.
					if (inventarioDocResultDto.Errores != null && inventarioDocResultDto.Errores.Any())
					{
						ErrorList.AddRange(inventarioDocResultDto.Errores);
					}
					else if (!string.IsNullOrEmpty(inventarioDocResultDto.Mensaje))
					{
						ErrorList.Add(inventarioDocResultDto.Mensaje);
					}
				}
			}
			catch (Exception ex)
			{
				this.ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(0, "ERROR"));
				Funciones.DoEvents();
				// The inner exception's message is appended when there is one, for example "outer
				// message inner message".
				string item = ((ex.InnerException != null) ? (ex.Message + " " + ex.InnerException.Message) : ex.Message);
				ErrorList.Add(item);
			}
			return ErrorList;
		}

		/// <summary>
		/// Marks the document as deleted on the server. The local Fecha_borre and Usuario_borre are
		/// set only after the server reports success, with the local clock and the current user.
		/// </summary>
		public void MarcaRegistroYBorraMovimientos()
		{
			try
			{
				InventarioDocResultDto inventarioDocResultDto = OAS.Uow.Inventario.Doc_MarcarBorrado(Entitat.Id);
				if (inventarioDocResultDto.Estado)
				{
					Entitat.Fecha_borre = DateTime.Now;
					Entitat.Usuario_borre = OAS.Usuari.Id_usuario;
					LiteralManager.LiteralList.Add(inventarioDocResultDto.Mensaje);
					LiteralManager.LiteralList.Add("Se ha marcado el registro como borrado y se han eliminado todos los movimientos relacionados correctamente.");
				}
				else
				{
					LiteralManager.LiteralList.Add(inventarioDocResultDto.Mensaje, TypeLiteralEnum.Error);
				}
			}
			catch (Exception ex)
			{
				LiteralManager.LiteralList.AddError(ex.Message);
			}
		}

		/// <summary>
		/// After a delete on the server, the header with the same Id is removed from the grid.
		/// Entitat itself is left as it was.
		/// </summary>
		public void BorrarRegistro()
		{
			try
			{
				InventarioDocResultDto inventarioDocResultDto = OAS.Uow.Inventario.Doc_Delete(Entitat.Id);
				if (inventarioDocResultDto.Estado)
				{
					LiteralManager.LiteralList.Add("La operación se ha realizado correctamente");
					Inventario_cabecera inventario_cabecera = _colDatos.Where((Inventario_cabecera obj) => obj.Id == Entitat.Id).FirstOrDefault();
					if (inventario_cabecera != null)
					{
						_colDatos.Remove(inventario_cabecera);
					}
				}
				else
				{
					LiteralManager.LiteralList.Add(inventarioDocResultDto.Mensaje, TypeLiteralEnum.Error);
				}
			}
			catch (Exception ex)
			{
				LiteralManager.LiteralList.AddError(ex.Message);
			}
		}

		/// <summary>
		/// Only removes the line from the header's collection. Nothing is sent until the document
		/// is saved.
		/// </summary>
		public void DeleteLinea(Inventario_linea linea)
		{
			Entitat.Inventario_linea.Remove(linea);
		}

		private void generarIdsLineas()
		{
			if (Entitat.Inventario_linea.Count <= 0)
			{
				return;
			}
			short num = Entitat.Inventario_linea.Max((Inventario_linea x) => x.Numero_linea.GetValueOrDefault());
			foreach (Inventario_linea item in Entitat.Inventario_linea)
			{
				if (item.Id == Guid.Empty)
				{
					item.Id = Guid.NewGuid();
				}
				if (item.Numero_linea.GetValueOrDefault() == 0)
				{
					num++;
					item.Numero_linea = num;
				}
			}
		}

		/// <summary>
		/// Adds every failing check to LiteralManager instead of stopping at the first one. The
		/// result comes from LiteralManager.HasErrors, so errors already present before the call
		/// also make it fail.
		/// </summary>
		private bool validateEntitat()
		{
			if (FechaCierreInventario > DateTime.MinValue && Entitat.Fecha <= FechaCierreInventario)
			{
				LiteralManager.LiteralList.AddError("La fecha debe ser superior al último cierre de inventario");
			}
			if (Entitat.Fecha > DateTime.Now.ToDateTimeHoraMaxima())
			{
				LiteralManager.LiteralList.AddError("La fecha no puede ser superior a la fecha de hoy");
			}
			if (string.IsNullOrEmpty(Entitat.Serie))
			{
				LiteralManager.LiteralList.AddError("Indique una serie");
			}
			if (!Entitat.Numero.HasValue)
			{
				LiteralManager.LiteralList.AddError("Indique un Número de documento");
			}
			if (!Entitat.Fecha.HasValue)
			{
				LiteralManager.LiteralList.AddError("Indique una fecha");
			}
			if (Entitat.Fk_centro <= 0)
			{
				LiteralManager.LiteralList.AddError("Indique un centro");
			}
			if (Entitat.Inventario_linea.Any((Inventario_linea x) => !x.Fk_articulo.HasValue()))
			{
				LiteralManager.LiteralList.AddError("Hay lineas de inventario sin artículo seleccionado");
			}
			if (Entitat.Inventario_linea.Count((Inventario_linea x) => string.IsNullOrEmpty(x.Fk_almacen)) > 0)
			{
				LiteralManager.LiteralList.AddError("Hay lineas de inventario sin almacen seleccionado");
			}
			if (Entitat.Inventario_linea.Any((Inventario_linea x) => string.IsNullOrEmpty(x.Fk_lote)))
			{
				LiteralManager.LiteralList.AddError("Hay lineas de inventario sin lote seleccionado");
			}
			if (Entitat.Inventario_linea.Any((Inventario_linea x) => !x.Cantidad_real.HasValue))
			{
				LiteralManager.LiteralList.AddError("Hay lineas de inventario sin cantidad real seleccionada");
			}
			// The server duplicate check runs only when series, number and date are set, and it
			// gets the document's Id along with the series and number.
			if (!string.IsNullOrEmpty(Entitat.Serie) && Entitat.Numero.HasValue && Entitat.Fecha.HasValue && OAS.Uow.Inventario.Doc_ExistsSerieNumero(Entitat.Id, Entitat.Serie, Entitat.Numero.Value))
			{
				LiteralManager.LiteralList.AddError("Ya existe una cabecera con esta Serie / Numero ");
			}
			// The confirmation box appears only when a full-inventory option is set and no
			// articles to initialize are listed. Choosing Cancel is recorded as an error so the
			// save stops.
			if (!Entitat.ListaArticulosInicializar.Any() && (Entitat.Inventario_completo || Entitat.Inventario_completo_negativos) && MessageBox.Show("Ha marcado una opción de inventario completo sin indicar los articulos que se inicializarán.\nEsto inicializará todos los estocs de todos los lotes que no estén en el inventario.\n¿Quiere continuar?", "Advertencia", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
			{
				LiteralManager.LiteralList.AddError("Operacion cancelada por el usuario");
			}
			return !LiteralManager.HasErrors();
		}

		/// <summary>
		/// FechaCierreInventario is refreshed even when the document is not found, in which case
		/// Entitat stays as it was.
		/// </summary>
		public void RefreshEntity(Guid codigo)
		{
			FechaCierreInventario = OAS.Uow.Inventario.Doc_FechaCierreInventario();
			InventarioCabeceraAppDto inventarioCabeceraAppDto = OAS.Uow.Inventario.Doc_Get(codigo);
			if (inventarioCabeceraAppDto == null)
			{
				LiteralManager.LiteralList.AddError("No se ha encontrado el inventario.");
			}
			else
			{
				AplicarDocRecibido(inventarioCabeceraAppDto);
			}
		}

		/// <summary>
		/// Same as the Guid overload, but looks the document up by series and number.
		/// </summary>
		public void RefreshEntity(string serie, long numero)
		{
			FechaCierreInventario = OAS.Uow.Inventario.Doc_FechaCierreInventario();
			InventarioCabeceraAppDto inventarioCabeceraAppDto = OAS.Uow.Inventario.Doc_GetBySerieNumero(serie, numero);
			if (inventarioCabeceraAppDto == null)
			{
				LiteralManager.LiteralList.AddError("No se ha encontrado el inventario.");
			}
			else
			{
				AplicarDocRecibido(inventarioCabeceraAppDto);
			}
		}

		/// <summary>
		/// Asks the server for the next free number in the header's current series and overwrites
		/// Numero.
		/// </summary>
		public void GetNumeroLibreSeries()
		{
			Entitat.Numero = OAS.Uow.Inventario.Doc_NumeroLibre(Entitat.Serie);
		}

		/// <summary>
		/// Afterwards Entitat is null, and every method here that touches it, including NuevoDato
		/// through StopTracking, dereferences it, so the instance cannot load another document.
		/// </summary>
		public void OnClose()
		{
			ColDatos.Clear();
			_Entitat = null;
		}

		public LoteInfoAppDto GetLoteByArticuloLote(string codigoArticulo, string lote)
		{
			return OAS.Uow.Inventario.Doc_GetLote(codigoArticulo, lote);
		}

		/// <summary>
		/// Adds an error only when the lot exists and its stored label differs. An unknown lot
		/// passes without a message.
		/// </summary>
		public void CheckLoteEtiquetaEtrado(string codigoArticulo, string lote, string lote_etiqueta)
		{
			LoteInfoAppDto loteInfoAppDto = OAS.Uow.Inventario.Doc_GetLote(codigoArticulo, lote);
			if (loteInfoAppDto != null && loteInfoAppDto.Lote_etiqueta != lote_etiqueta)
			{
				LiteralManager.LiteralList.AddError("Lote " + codigoArticulo + "-" + lote + " con lote etiqueta " + loteInfoAppDto.Lote_etiqueta + " diferente. En el excel se ha entrado lote etiqueta " + lote_etiqueta);
			}
		}

		/// <summary>
		/// Adds one line and then fetches its stock in a one-line batch request. The inventory date
		/// falls back to now when the header has no Fecha. Stock rows are matched with
		/// Funciones.IgualSql on article, warehouse and lot, and no match gives 0. A null result
		/// leaves both stock fields unset.
		/// </summary>
		public void NuevaLinea(string codigoArticulo, string codigoAlmacen, string lote, decimal cantidad, string lote_etiqueta, int? añada, string observaciones, decimal? precio, DateTime? fecha_consumo_pref, DateTime? fecha_caducidad, string fk_cliente, string fk_proveedor, DateTime? fecha_alta_lote)
		{
			Inventario_linea inventario_linea = NuevaLineaSinEstoc(codigoArticulo, codigoAlmacen, lote, cantidad, lote_etiqueta, añada, observaciones, precio, fecha_consumo_pref, fecha_caducidad, fk_cliente, fk_proveedor, fecha_alta_lote);
			EstocBatchResult estocBatchResult = OAS.Uow.Inventario.EstocAFechaBatch(new EstocBatchRequest
			{
				Centro = Entitat.Fk_centro,
				FechaInventario = Entitat.Fecha.GetValueOrDefault(DateTime.Now),
				FechaActual = DateTime.Now,
				Lineas = new List<LineaLoteGenerica>
				{
					new LineaLoteGenerica
					{
						Articulo = inventario_linea.Fk_articulo,
						Almacen = inventario_linea.Fk_almacen,
						Lote = inventario_linea.Fk_lote
					}
				}
			});
			if (estocBatchResult != null)
			{
				inventario_linea.Cantidad_estoc_teorica = estocBatchResult.EstocTeorico?.FirstOrDefault((VEstocLote e) => Funciones.IgualSql(e.Articulo, inventario_linea.Fk_articulo) && Funciones.IgualSql(e.Almacen, inventario_linea.Fk_almacen) && Funciones.IgualSql(e.Lote, inventario_linea.Fk_lote))?.Cantidad ?? 0m;
				inventario_linea.Estoc_actual = estocBatchResult.EstocActual?.FirstOrDefault((VEstocLote e) => Funciones.IgualSql(e.Articulo, inventario_linea.Fk_articulo) && Funciones.IgualSql(e.Almacen, inventario_linea.Fk_almacen) && Funciones.IgualSql(e.Lote, inventario_linea.Fk_lote))?.Cantidad ?? 0m;
			}
		}

		public Inventario_linea NuevaLineaSinEstoc(string codigoArticulo, string codigoAlmacen, string lote, decimal cantidad, string lote_etiqueta = null, int? añada = null, string observaciones = null, decimal? precio = null, DateTime? fecha_consumo_pref = null, DateTime? fecha_caducidad = null, string fk_cliente = null, string fk_proveedor = null, DateTime? fecha_alta_lote = null)
		{
			var inventario_linea = new Inventario_linea
			{
				Id = Guid.NewGuid()
			};
			inventario_linea.MarkAsAdded();
			inventario_linea.StartTracking();
			short? maxNumeroLinea = Entitat.Inventario_linea.Max((Inventario_linea x) => x.Numero_linea);
			inventario_linea.Numero_linea = maxNumeroLinea.HasValue ? (short)(maxNumeroLinea.Value + 1) : (short)1;
			inventario_linea.Fk_articulo = codigoArticulo;
			inventario_linea.Fk_almacen = codigoAlmacen;
			inventario_linea.Fk_lote = lote;
			inventario_linea.Lote_etiqueta = lote_etiqueta;
			inventario_linea.Añada = añada;
			inventario_linea.Precio = precio;
			inventario_linea.Cantidad_real = cantidad;
			inventario_linea.Fecha_consumo_pref = fecha_consumo_pref;
			inventario_linea.Fecha_caducidad = fecha_caducidad;
			inventario_linea.Fecha_alta_lote = fecha_alta_lote;
			inventario_linea.Fk_cliente = fk_cliente;
			inventario_linea.Fk_proveedor = fk_proveedor;
			inventario_linea.Observaciones = observaciones;
			Entitat.Inventario_linea.Add(inventario_linea);
			return inventario_linea;
		}

		/// <summary>
		/// Used after several NuevaLineaSinEstoc calls: one stock result is applied to all lines
		/// still in the Added state, with the same IgualSql matching and 0 fallback as NuevaLinea.
		/// A null result changes nothing.
		/// </summary>
		public void AsignarEstocBatch(EstocBatchResult estocResult)
		{
			if (estocResult == null)
			{
				return;
			}
			foreach (Inventario_linea linea in from l in Entitat.Inventario_linea
				where l.ChangeTracker.State == ObjectState.Added
				select l)
			{
				linea.Cantidad_estoc_teorica = estocResult.EstocTeorico?.FirstOrDefault((VEstocLote e) => Funciones.IgualSql(e.Articulo, linea.Fk_articulo) && Funciones.IgualSql(e.Almacen, linea.Fk_almacen) && Funciones.IgualSql(e.Lote, linea.Fk_lote))?.Cantidad ?? 0m;
				linea.Estoc_actual = estocResult.EstocActual?.FirstOrDefault((VEstocLote e) => Funciones.IgualSql(e.Articulo, linea.Fk_articulo) && Funciones.IgualSql(e.Almacen, linea.Fk_almacen) && Funciones.IgualSql(e.Lote, linea.Fk_lote))?.Cantidad ?? 0m;
			}
		}

		/// <summary>
		/// Replaces the list with the service rows, dropping zero quantities unless mostrarCeros is
		/// set, and orders them by Fecha_lote and then Lote. Cantidad_modificada starts equal to
		/// Cantidad.
		/// </summary>
		public void GetListExistenciasArticuloFechaLote(string articuloCodigo, DateTime fecha, int fkCentro, bool mostrarCeros)
		{
			ListExistenciasArticuloLote.Clear();
			ListExistenciasArticuloLote = (from x in OAS.Uow.Inventario.Doc_ExistenciasArticuloFechaLote(articuloCodigo, fecha, fkCentro).Where((ExistenciasArticuloLoteAppDto x) => mostrarCeros || x.Cantidad != decimal.Zero)
				select new ExistenciasArticuloFechaLote
				{
					Fk_articulo = x.Fk_articulo,
					Fk_centro = x.Fk_centro,
					Fk_almacen = x.Fk_almacen,
					Lote = x.Lote,
					Añada = x.Añada,
					Lote_etiqueta = x.Lote_etiqueta,
					Cantidad = x.Cantidad,
					Cantidad_modificada = x.Cantidad,
					Fecha_caducidad_lote = x.Fecha_caducidad_lote,
					Fecha_lote = x.Fecha_lote,
					Fecha_ultimo_movimiento = x.Fecha_ultimo_movimiento
				} into x
				orderby x.Fecha_lote, x.Lote
				select x).ToList();
		}

		/// <summary>
		/// Validation also writes the header's hour into Entitat.Fecha before that date is used as
		/// the stock date. Invalid header data shows a message and returns an empty list, and a
		/// null reply from the service also becomes an empty list.
		/// </summary>
		public List<VEstocLote> EstocAFecha(int centro, string codigoAlmacen, string codigoArticulo, string lote, bool IncluirEstoc0, DateTime? fechaDesdeParaMovimientosConEstoc0)
		{
			if (!ValidaFechaHoraCabeceraYAsociaHoraAFecha())
			{
				MessageBox.Show("Indique una fecha y hora validas en la cabecera para continuar.");
				return new List<VEstocLote>();
			}
			return OAS.Uow.Estoc.AFecha(centro, codigoAlmacen, codigoArticulo, lote, Entitat.Fecha.GetValueOrDefault(DateTime.Now), IncluirEstoc0, fechaDesdeParaMovimientosConEstoc0, null, false) ?? new List<VEstocLote>();
		}
	}
}
