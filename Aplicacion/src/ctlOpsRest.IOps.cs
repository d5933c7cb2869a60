using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

using BelteFen;
using Globales;

using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
namespace Aplicacion
{
	public partial class ctlOpsRest : UserControl, IOps, IFormControlBarraPrincipal, IMenuAccesosDirectos, IBotonPowerBI, IFirmar, IFirmarDigitalmente, IMantenimientosPagFiltrado, IExportarPdftoPath, Aplicacion.Model.IProgresoConsulta, IFormDatos, IFormLayoutCampos
	{
		/// <summary>
		/// Diseño de campos del formulario (user="ctlOpsRest") y perfiles de campos
		/// guardados ("OpsRest.Ficha").
		/// </summary>
		private void IniciarDisenoCampos()
		{
			// AlRecolocar is set before Inicializar, so any relocation triggered during
			// initialisation already runs through RecolocarSinEventos.
			_layoutCampos = new Aplicacion.Controls.LayoutCamposManager(this, "ctlOpsRest");
			_layoutCampos.AlRecolocar = RecolocarSinEventos;
			_layoutCampos.Inicializar();

			_perfilesCampos = new Aplicacion.Controls.PerfilesCampos(
				_layoutCampos, "OpsRest.Ficha", () => { });
			// Avisa de los cambios de perfil a quien escuche PerfilesCamposCambiados.
			_perfilesCampos.Cambiado += (s, e) => PerfilesCamposCambiados?.Invoke(this, EventArgs.Empty);
			// Iniciar runs after Cambiado is subscribed, so a profile change raised while starting
			// also reaches PerfilesCamposCambiados.
			_perfilesCampos.Iniciar();
		}

		/// <summary>Los perfiles de campos de este formulario.</summary>
		public Aplicacion.Controls.PerfilesCampos PerfilesCampos
		{
			get { return _perfilesCampos; }
		}

		/// <summary>
		/// Ejecuta la recolocación con el estado en "layout", para que las respuestas de
		/// los controles mientras dura no se traten como cambios de la pantalla.
		/// </summary>
		private void RecolocarSinEventos(Action recolocar)
		{
			// In a nested call, the state is left alone, so only the outermost call saves and
			// restores it.
			if (ESTADO.Flag == EnumFlagsEstadoMantenimiento.CARGANDO)
			{
				// Hay una recolocación en marcha: la original es la que devuelve el estado.
				recolocar();
				return;
			}
			var anterior = ESTADO.Flag;
			ESTADO.Flag = EnumFlagsEstadoMantenimiento.CARGANDO;
			try
			{
				recolocar();
			}
			finally
			{
				// Se devuelve el estado con prioridad ContextIdle, cuando ya se han
				// procesado los eventos encolados.
				Dispatcher.BeginInvoke(new Action(() =>
				{
					// The state is restored only if it is still "layout". A state set by something
					// else in the meantime is kept.
					if (ESTADO.Flag == EnumFlagsEstadoMantenimiento.CARGANDO)
						ESTADO.Flag = anterior;
				}), System.Windows.Threading.DispatcherPriority.ContextIdle);
			}
		}

		public event EventHandler PerfilesCamposCambiados;



		#region Consulta paginada (filtro + barra de progreso)

		private void IniciarConsulta()
		{
			// The numbers 0 to 3 passed here are tab indexes. They must match PestanaConsulta,
			// DtoDePestana and the keys of _filtroPestana and _firmaPestana.
			_consOp = new Aplicacion.Model.ConsultaODataColModel<V_OpConsultaDto>(this,
				() => Contar<V_OpConsultaDto>(EntitySetOp, 0),
				(skip, top, ultimo) => PaginaOp(top, ultimo),
				"órdenes de producción");
			_consComponentes = new Aplicacion.Model.ConsultaODataColModel<V_OpConsultaComponentesDto>(this,
				() => Contar<V_OpConsultaComponentesDto>(EntitySetComponentes, 1),
				(skip, top, ultimo) => PaginaPorId<V_OpConsultaComponentesDto>(EntitySetComponentes, 1, top, ultimo, x => x.Id),
				"componentes de OP");
			_consLotes = new Aplicacion.Model.ConsultaODataColModel<V_OpConsultaLotesRealesDto>(this,
				() => Contar<V_OpConsultaLotesRealesDto>(EntitySetLotes, 2),
				(skip, top, ultimo) => PaginaPorId<V_OpConsultaLotesRealesDto>(EntitySetLotes, 2, top, ultimo, x => x.Id),
				"lotes consumidos");
			_consCierres = new Aplicacion.Model.ConsultaODataColModel<V_OpConsultaCierresDto>(this,
				() => Contar<V_OpConsultaCierresDto>(EntitySetCierres, 3),
				(skip, top, ultimo) => PaginaPorId<V_OpConsultaCierresDto>(EntitySetCierres, 3, top, ultimo, x => x.Id),
				"cierres de OP");

			// Cada grid pinta su propia colección.
			xamDataGrid1.DataContext = _consOp.ColDatos;
			DataGridConsComponentes.DataContext = _consComponentes.ColDatos;
			DataGridConsLotes.DataContext = _consLotes.ColDatos;
			DataGridConsCierres.DataContext = _consCierres.ColDatos;
			Presenter.ColDatos = _consOp.ColDatos;

			pbCarga.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFromString("#3B7DD8");
			txtEstado.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFromString("#2E5C2E");
			btnCancelarCarga.SetResourceReference(FrameworkElement.StyleProperty, "RoundedButtonRed");
			// Cancel stops all four queries, not only the one of the visible tab.
			btnCancelarCarga.Click += (s, e) => { _consOp.Cancelar(); _consComponentes.Cancelar(); _consLotes.Cancelar(); _consCierres.Cancelar(); };
			filtros.Extras = Aplicacion.Controls.FiltrosPerfil.UCFiltrosPerfil.IndicadoresCarga(txtNumReg, pbCarga, txtEstado, btnCancelarCarga);
			filtros.PerfilQuitado += (s, e) => LimpiarConsulta();
			filtros.Configurar("OpsRest.Consulta", Aplicacion.Model.CatalogoFiltrosOp.Crear(),
				OAS.Usuari != null && (OAS.Usuari.Supervisor || OAS.Usuari.Administrador),
				Aplicacion.Model.CatalogoFiltrosOp.PorDefecto());
			LimitarFiltrosALaPestana();
			txtNumReg.Text = "Elija los filtros y pulse Buscar";
		}

		/// <summary>Pestaña de la consulta que está activa (0 Ordenes, 1 Componentes, 2 Lotes, 3 Cierres).</summary>
		private int PestanaConsulta
		{
			// Without TabCons, the orders tab (0) is used.
			get { return TabCons?.SelectedIndex ?? 0; }
		}

		/// <summary>
		/// DTO de cada pestaña de la consulta. La barra de filtros es única para todas
		/// las pestañas; con él se sabe qué campos pertenecen a la tabla visible.
		/// </summary>
		private static Type DtoDePestana(int pestana)
		{
			switch (pestana)
			{
				case 1: return typeof(V_OpConsultaComponentesDto);
				case 2: return typeof(V_OpConsultaLotesRealesDto);
				case 3: return typeof(V_OpConsultaCierresDto);
				// Any index outside 1 to 3 is treated as the orders tab.
				default: return typeof(V_OpConsultaDto);
			}
		}

		/// <summary>Limita los filtros ($filter) a los campos de la pestaña visible.</summary>
		private void LimitarFiltrosALaPestana()
		{
			filtros.LimitarA(Aplicacion.Model.CatalogoFiltrosOp.Columnas(DtoDePestana(PestanaConsulta)), true);
		}

		private void Filtros_Buscar(object sender, FiltroOData filtro)
		{
			BuscarAsync();
		}

		private async Task BuscarAsync()
		{
			var pestana = PestanaConsulta;
			// Se guarda el filtro (y su firma) de la pestaña visible y solo se consulta esa.
			var filtro = Aplicacion.Model.CatalogoFiltrosOp.Construir(
				filtros.Fijos.Concat(filtros.Filtros), DtoDePestana(pestana));
			// The filter is stored before refreshing, because the count and page delegates read it
			// back through FiltroDe(pestana).
			_filtroPestana[pestana] = filtro;
			_firmaPestana[pestana] = Firma(filtro);
			switch (pestana)
			{
				case 1:
					await _consComponentes.RefrescarAsync(DataGridConsComponentes, 5000);
					break;
				case 2:
					await _consLotes.RefrescarAsync(DataGridConsLotes, 5000);
					break;
				case 3:
					await _consCierres.RefrescarAsync(DataGridConsCierres, 5000);
					break;
				default:
					await _consOp.RefrescarAsync(xamDataGrid1, 5000);
					break;
			}
			RefrescarContador();
		}

		/// <summary>Firma del filtro tal como se mandará a $filter; sirve para saber
		/// si los datos de una pestaña aún corresponden a los filtros actuales.</summary>
		private static string Firma(FiltroOData filtro)
		{
			// Parameters are sorted by key, so dictionary order does not change the signature. For
			// example, filter "Estado eq 1" with {b=2, a=1} gives "Estado eq 1|a=1&b=2", and a
			// null filter gives "|".
			return (filtro?.Filter ?? string.Empty) + "|"
				+ string.Join("&", (filtro?.Parametros ?? new System.Collections.Generic.Dictionary<string, string>())
					.OrderBy(p => p.Key).Select(p => p.Key + "=" + p.Value));
		}

		private void LimpiarConsulta()
		{
			// The queries are cancelled before their collections are cleared, so pages still
			// arriving are not added after the clear.
			_consOp.Cancelar();
			_consComponentes.Cancelar();
			_consLotes.Cancelar();
			_consCierres.Cancelar();
			_consOp.ColDatos.Clear();
			_consComponentes.ColDatos.Clear();
			_consLotes.ColDatos.Clear();
			_consCierres.ColDatos.Clear();
			_firmaPestana.Clear();
			_filtroPestana.Clear();
			txtNumReg.Text = string.Empty;
			txtEstado.Text = string.Empty;
		}

		/// <summary>
		/// Cambiar de pestaña no vuelve a consultar: se usan los registros ya recibidos
		/// (cada pestaña guarda su filtro) hasta que el usuario pulse "Buscar" de nuevo.
		/// Avisa si esos registros corresponden a otros filtros.
		/// </summary>
		private async void TabCons_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// SelectionChanged bubbles up from inner selectors such as combos and grids. Only
			// changes of TabCons itself are handled.
			if (e.OriginalSource != TabCons)
				return;
			LimitarFiltrosALaPestana();
			RefrescarContador();
			string firma;
			// The warning appears only when the tab was already searched and its stored signature
			// differs from the current filters.
			if (_firmaPestana.TryGetValue(PestanaConsulta, out firma)
				&& firma != Firma(Aplicacion.Model.CatalogoFiltrosOp.Construir(filtros.Fijos.Concat(filtros.Filtros), DtoDePestana(PestanaConsulta))))
				txtEstado.Text = "El resultado no corresponde a los filtros actuales: pulse Buscar";
			await Task.CompletedTask;
		}

		/// <summary>Registros ya recibidos de la pestaña visible.</summary>
		private void RefrescarContador()
		{
			long? total;
			total = null;
			switch (PestanaConsulta)
			{
				case 1:
					if (_firmaPestana.ContainsKey(1)) { total = _consComponentes.ColDatos.Count; }
					break;
				case 2:
					if (_firmaPestana.ContainsKey(2)) { total = _consLotes.ColDatos.Count; }
					break;
				case 3:
					if (_firmaPestana.ContainsKey(3)) { total = _consCierres.ColDatos.Count; }
					break;
				default:
					if (_firmaPestana.ContainsKey(0)) { total = _consOp.ColDatos.Count; }
					break;
			}
			// A tab with no stored signature shows "not searched" instead of a count of zero. With
			// a count, 1234 shows as "1,234" or "1.234" depending on the culture.
			txtNumReg.Text = total == null ? "Sin buscar en esta pestaña" : string.Format("{0:N0} registros", total);
			if (total != null)
				txtEstado.Text = string.Empty;
		}

		/// <summary>Filtro con el que se buscó en la pestaña; si no hay, uno vacío.</summary>
		private FiltroOData FiltroDe(int pestana)
		{
			FiltroOData filtro;
			// A tab that was never searched gets an empty filter, so it is counted and paged
			// without conditions.
			return _filtroPestana.TryGetValue(pestana, out filtro) ? filtro : new FiltroOData();
		}

		private async Task<long> Contar<T>(string entitySet, int pestana) where T : class
		{
			var filtro = FiltroDe(pestana);
			// The order key matches the paging key of each tab: Fk_serie,Numero for orders, Id for
			// the other tabs.
			return (await OAS.Uow.ODataConsultaAsync<T>(entitySet, filtro.Filter, null,
				pestana == 0 ? "Fk_serie,Numero" : "Id", 0, null, true, filtro.Parametros)).Total ?? 0;
		}

		/// <summary>Añade una condición más al filtro existente ("(f) and (c)").</summary>
		private static string Y(string filtro, string condicion)
		{
			// Y("", "x") gives "x", and Y("a", "b") gives "(a) and (b)". The parentheses keep an
			// "or" inside either part from binding across the "and".
			return string.IsNullOrEmpty(filtro) ? condicion : "(" + filtro + ") and (" + condicion + ")";
		}

		/// <summary>
		/// Columnas visibles de un grid de consulta que existen en el DTO, más las
		/// indicadas como imprescindibles, para no traer todas las de la tabla.
		/// </summary>
		private static string SelectDe(Infragistics.Windows.DataPresenter.XamDataGrid grid, Type dto, params string[] siempre)
		{
			// Names are compared ordinally, so a field must match the property's exact case to be
			// selected.
			var propiedades = new System.Collections.Generic.HashSet<string>(dto.GetProperties().Select(p => p.Name), System.StringComparer.Ordinal);
			var columnas = new System.Collections.Generic.List<string>(siempre);
			foreach (var layout in grid.FieldLayouts)
				foreach (var campo in layout.Fields)
				{
					if (campo.Visibility != System.Windows.Visibility.Visible)
						continue;
					// Unbound fields are matched by their binding path, and the others by field
					// name.
					string path = (campo as Infragistics.Windows.DataPresenter.UnboundField)?.BindingPath?.Path ?? campo.Name;
					if (path != null && propiedades.Contains(path))
						columnas.Add(path);
				}
			// Distinct removes a mandatory column that is also visible, so it is requested only
			// once.
			return string.Join(",", columnas.Distinct());
		}

		private async Task<System.Collections.Generic.IEnumerable<V_OpConsultaDto>> PaginaOp(int top, V_OpConsultaDto ultimo)
		{
			var filtro = FiltroDe(0);
			String f = filtro.Filter;
			// This is keyset paging after the last row received. With Fk_serie 'A' and Numero 7,
			// the next page takes series after 'A', or 'A' with a Numero above 7. It depends on
			// the Fk_serie,Numero ordering below.
			if (ultimo != null)
				f = Y(f, "Fk_serie gt " + FiltroOData.Literal(ultimo.Fk_serie)
					+ " or (Fk_serie eq " + FiltroOData.Literal(ultimo.Fk_serie) + " and Numero gt " + ultimo.Numero + ")");
			// Solo se piden las columnas visibles del grid y las imprescindibles.
			var select = SelectDe(xamDataGrid1, typeof(V_OpConsultaDto), "Id", "Fk_serie", "Numero", "Estado", "Pdte_supervision", "Fk_ficha_tecnica", "Fk_centro", "Prioridad", "Fecha_inicio", "Fecha_fin", "Fk_ped_venta_linea");
			return (await OAS.Uow.ODataConsultaAsync<V_OpConsultaDto>(EntitySetOp, f, "Fk_serie,Numero",
				select, top, null, false, filtro.Parametros)).Valor;
		}

		#endregion
	}
}
