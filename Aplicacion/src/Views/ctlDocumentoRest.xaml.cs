/*
 * Builds and runs the document search of this control. Four tabs (headers, lines, lots and
 * distributions) each pair a grid with an OData count query and a keyset page query against their
 * own entity set, both using _filtroCons plus the document type as a parameter. When the filters
 * change, the query filter is recomposed with the profile's own filter, and tabs whose last search
 * used a different one are marked outdated. Grid layouts adapt to the document type: decimal
 * columns get plain numeric masks, and columns unavailable for Tipo are collapsed both live and in
 * the saved layout XML. Each page query selects only the grid's visible columns plus the
 * always-requested ones, recording them per grid.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using System.Xml.Linq;
using Aplicacion.Controls;
using Aplicacion.Controls.Consulta;
using Aplicacion.Controls.FiltrosPerfil;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using MilaRo.DataModel.Repository;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views
{
	/// <summary>
	/// Lógica de interacción para ctlDocumentoRest.xaml
	/// </summary>
	public partial class ctlDocumentoRest : System.Windows.Controls.UserControl, IProgresoConsulta, IFormDatos, IFormControlBarraPrincipal, IFormControl, IGuardarContinuar, IFormLayoutCampos, IDeca, IAbono, IBotonAnularRestante, IBotonDesAnularRestante, IDocumentoConvertible, IAñadirDocumento, IFirmar, IFirmarDigitalmente, IMailing, IBotonPowerBI, IExportarPdftoPath, IReportePdfPorEmail, IActMasiva, IMenuAccesosDirectos, ILinkFactura, IPuedeCerrarFormulario
	{
		// Conjuntos OData de la consulta de documentos, uno por clase de fila (cabeceras, líneas, lotes y repartos)
		private const string SetCabeceras = "DocConsultaCabecera";
		private const string SetLineas = "DocConsultaLinea";
		private const string SetLotes = "DocConsultaLote";
		private const string SetRepartos = "DocConsultaReparto";
		#region Consultas

		/// <summary>
		/// Wires the search UI once. The cancel button stops every tab's running query, the filter
		/// panel gets the count, progress, state and cancel indicators, and each tab is registered
		/// with a count delegate and a page delegate. The page delegates ignore skip and continue
		/// from the last row received (ultimo) instead.
		/// </summary>
		void IniciarConsulta()
		{
			_consProgreso.Foreground = (System.Windows.Media.Brush)new BrushConverter().ConvertFromString("#3B7DD8");
			_consEstado.Foreground = (System.Windows.Media.Brush)new BrushConverter().ConvertFromString("#2E5C2E");
			//Estilo del botón cancelar propio del tema de la aplicación.
			_consCancelar.SetResourceReference(System.Windows.FrameworkElement.StyleProperty, "RoundedButtonRed");
			_consCancelar.Click += (s, e) =>
			{
				foreach (Aplicacion.Controls.Consulta.Pestana pestana in _pestanasCons)
				{
					pestana.Cancelar();
				}
			};

			filtros.Extras = Aplicacion.Controls.FiltrosPerfil.UCFiltrosPerfil.IndicadoresCarga(_consNumReg,
				_consProgreso, _consEstado, _consCancelar);
			// Dropping the profile clears the results; any other filter change only re-marks tabs
			// as outdated and does not search again.
			filtros.PerfilQuitado += (s, e) => LimpiarConsulta();
			filtros.Cambiado += (s, e) => RefrescarAvisosCons();

			_consNumReg.Text = "Elija los filtros y pulse Buscar";
			// Cabeceras y los tres detalles.
			_pestanasCons.Add(new Aplicacion.Controls.Consulta.Pestana<DocConsultaCabeceraDto>(TabConsDocumentos,
				DataGridCabeceras, "Documentos", c => c.Serie + "/" + c.Numero,
				new ConsultaODataColModel<DocConsultaCabeceraDto>(this, () =>
					ContarCons<DocConsultaCabeceraDto>(SetCabeceras), (skip, top, ultimo) =>
					PaginaCabeceras(top, ultimo), "documentos")));
			// Detail tabs page by Id rather than by series and number, so the last row's Id is
			// enough to ask for the next page.
			_pestanasCons.Add(new Aplicacion.Controls.Consulta.Pestana<DocConsultaLineaDto>(TabConsLineas,
				DataGridLineasCons, "Líneas", l => l.Serie + "/" + l.Numero,
				new ConsultaODataColModel<DocConsultaLineaDto>(this, () =>
					ContarCons<DocConsultaLineaDto>(SetLineas), (skip, top, ultimo) =>
					PaginaPorId(SetLineas, top, ultimo, l => l.Id), "líneas")));
			_pestanasCons.Add(new Aplicacion.Controls.Consulta.Pestana<DocConsultaLoteDto>(TabConsLotes,
				DataGridLotesCons, "Lotes", l => l.Serie + "/" + l.Numero,
				new ConsultaODataColModel<DocConsultaLoteDto>(this, () =>
					ContarCons<DocConsultaLoteDto>(SetLotes), (skip, top, ultimo) =>
					PaginaPorId(SetLotes, top, ultimo, l => l.Id), "lotes")));
			_pestanasCons.Add(new Aplicacion.Controls.Consulta.Pestana<DocConsultaRepartoDto>(TabConsRepartos,
				DataGridRepartosCons, "Repartos", r => r.Serie + "/" + r.Numero,
				new ConsultaODataColModel<DocConsultaRepartoDto>(this, () =>
					ContarCons<DocConsultaRepartoDto>(SetRepartos), (skip, top, ultimo) =>
					PaginaPorId(SetRepartos, top, ultimo, r => r.Id), "repartos")));
			// Puts each tab's header object on its tab and hooks new-column tracking when the grid
			// loads; the closure captures the loop's own grid variable.
			foreach (Aplicacion.Controls.Consulta.Pestana pestana in _pestanasCons)
			{
				pestana.Tab.Header = pestana.Cabecera;
				XamDataGridExtension grid = pestana.Grid;
				grid.Loaded += (s, e) => VigilaColumnasNuevas(grid);
			}

			FormatoSinMoneda(DataGridCabeceras, typeof(DocConsultaCabeceraDto));
			FormatoSinMoneda(DataGridLineasCons, typeof(DocConsultaLineaDto));
			FormatoSinMoneda(DataGridLotesCons, typeof(DocConsultaLoteDto));
			FormatoSinMoneda(DataGridRepartosCons, typeof(DocConsultaRepartoDto));
		}

		/// <summary>
		/// Muestra los campos decimales del DTO como números sencillos (15,40) sin símbolo de moneda,
		/// salvo los que ya tienen un editor propio.
		/// </summary>
		static void FormatoSinMoneda(XamDataGridExtension grid, Type dto)
		{
			// Only the first field layout is adjusted; a grid without layouts is left as it is.
			if (grid.FieldLayouts.Count == 0)
			{
				return;
			}
			foreach (Field campo in grid.FieldLayouts[0].Fields)
			{
				var propiedad = dto.GetProperty(campo.Name);
				// Skipped: columns that aren't DTO properties, non-decimal types (nullable
				// decimals are included) and columns that already set an editor, so an explicit
				// editor always wins.
				if (propiedad == null || (propiedad.PropertyType != typeof(decimal) && propiedad.PropertyType != typeof(decimal?)) || (campo.Settings != null && campo.Settings.EditorType != null))
				{
					continue;
				}
				string mascara = MascaraSinMoneda(campo.Name);
				if (campo.Settings == null)
				{
					campo.Settings = new FieldSettings();
				}
				campo.Settings.EditorType = typeof(XamNumericEditor);
				// Values are edited as double through a numeric editor whose mask sets the number
				// of visible decimals.
				campo.Settings.EditAsType = typeof(double);
				var estilo = new System.Windows.Style(typeof(XamNumericEditor));
				estilo.Setters.Add(new System.Windows.Setter(XamMaskedEditor.MaskProperty, mascara));
				campo.Settings.EditorStyle = estilo;
			}
		}

		/// <summary>Máscara sin símbolo de moneda según naturaleza del campo (cantidades 3, precios 6, porcentajes 2 decimales).</summary>
		static string MascaraSinMoneda(string campo)
		{
			// Tests run in order and the first match wins. For example, Peso_neto misses the first
			// test and matches the second, giving three decimals; Precio_coste reaches the fourth
			// and gets six; an unlisted name falls to the default with two. The number after the
			// dot in each mask is the count of decimals.
			if (campo == "Bultos" || campo.StartsWith("Num_"))
			{
				return "{double:-15.2}";
			}
			if (campo.StartsWith("Cantidad") || campo == "Total_cantidad" || campo == "Litros" || campo.StartsWith("Peso_") || campo.StartsWith("Lectura_"))
			{
				return "{double:-20.3}";
			}
			if (campo.StartsWith("Valor_") || campo.StartsWith("Dto_") || campo.StartsWith("Grado") || campo == "Porcentaje")
			{
				return "{double:-6.2}";
			}
			if (campo.StartsWith("Precio") || campo == "PVP" || campo.StartsWith("Pmp") || campo == "Cambio_divisa_cliente")
			{
				return "{double:-15.6}";
			}
			return "{double:-20.2}";
		}

		/// <summary>Configura los filtros según el perfil, las series activas y el tipo de documento.</summary>
		void ConfigurarFiltros()
		{
			// Supervisors count as administrators here; with no user loaded, the filter panel is
			// configured as non-admin.
			bool admin = OAS.Usuari != null && (OAS.Usuari.Supervisor || OAS.Usuari.Administrador);
			filtros.Configurar(CatalogoFiltrosDocumentos.Pantalla(_perfil.Clave), CatalogoFiltrosDocumentos.Crear(_perfil.SeriesActivas, Tipo), admin, FiltroPorDefecto());
			// Restricts the filters just configured to the columns of the tab that is selected
			// now.
			LimitarAPestanaActiva();
		}

		/// <summary>Filtro por defecto: fecha desde hace tres meses.</summary>
		static BelteFen.PerfilFiltroDatos FiltroPorDefecto()
		{
			var datos = new BelteFen.PerfilFiltroDatos();
			// The date is written as year-month-day with the invariant culture, so the stored
			// value doesn't depend on the machine's regional settings. AddMonths moves to the last
			// day of a shorter month when the same day doesn't exist there.
			datos.Campos.Add(new BelteFen.PerfilFiltroCampo { Clave = "Fecha", Operador = "desde", Valores = new System.Collections.Generic.List<string> { System.DateTime.Today.AddMonths(-3).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) } });
			return datos;
		}

		/// <summary>
		/// Oculta en los grids las columnas de campos que el tipo de documento no lleva y pone
		/// las etiquetas de las columnas de la persona según el perfil.
		/// </summary>
		void AjustaColumnasAlTipo()
		{
			// Only headers and lines have an availability table; lots and distributions get just
			// the person labels below.
			AjustaColumnasAlTipo(DataGridCabeceras, DocConsultaCampos.Cabeceras);
			AjustaColumnasAlTipo(DataGridLineasCons, DocConsultaCampos.Lineas);
			foreach (XamDataGridExtension grid in new[] { DataGridCabeceras, DataGridLineasCons, DataGridLotesCons, DataGridRepartosCons })
			{
				if (grid.FieldLayouts.Count == 0)
				{
					continue;
				}
				var campos = grid.FieldLayouts[0].Fields;
				var codigo = campos.FirstOrDefault(c => c.Name == "Persona");
				var nombre = campos.FirstOrDefault(c => c.Name == "PersonaNombre");
				if (codigo != null)
				{
					codigo.Label = _perfil.EtiquetaPersona;
				}
				if (nombre != null)
				{
					// The name column reuses the same label in lower case after the word Nombre.
					nombre.Label = "Nombre " + _perfil.EtiquetaPersona.ToLower();
				}
			}
		}

		void AjustaColumnasAlTipo(XamDataGridExtension grid, IReadOnlyDictionary<string, TipoDoc[]> disponibilidad)
		{
			if (grid.FieldLayouts.Count == 0)
			{
				return;
			}
			foreach (Field campo in grid.FieldLayouts[0].Fields)
			{
				// A column with no availability entry stays as it is, as does one whose entry
				// lists the current Tipo; only columns listed solely for other types are
				// collapsed.
				if (!disponibilidad.TryGetValue(CampoDeDisponibilidad(campo), out TipoDoc[] tipos) || tipos.Contains(Tipo))
				{
					continue;
				}
				campo.Visibility = System.Windows.Visibility.Collapsed;
				campo.AllowHiding = AllowFieldHiding.Never;
			}
		}

		/// <summary>Campo de disponibilidad de una columna (el propio del DTO, o el de un <see cref="UnboundField"/>).</summary>
		static string CampoDeDisponibilidad(Field campo)
		{
			// Unbound columns are judged by the DTO property they bind to; when the binding or its
			// path is null, the column's own name is used.
			return (campo as UnboundField)?.BindingPath?.Path ?? campo.Name;
		}

		/// <summary>Fija la especialización del perfil en cada grid y adapta la vista guardada al tipo de documento.</summary>
		void EspecializaConfiguracionGrids()
		{
			// All twelve grids, search and edit alike, keep their saved configuration under the
			// profile key, so each profile has its own layouts.
			foreach (XamDataGridExtension grid in new[] { DataGridCabeceras, DataGridLineasCons, DataGridLotesCons, DataGridRepartosCons, grdLineas, grdImpuestosLinea, grdLotes, grdRepartos, grdIvas, grdImpuestos, grdFormasPago, grdVencimientos })
			{
				grid.EspecializaConfiguracion(_perfil.Clave);
			}
			// Only the header and line search grids get the two XML hooks and the post-load
			// adjustment, since only they have availability tables.
			DataGridCabeceras.AdaptarXmlHeredado = xml => QuitaVisibilidadHeredada(DataGridCabeceras, xml, DocConsultaCampos.Cabeceras);
			DataGridLineasCons.AdaptarXmlHeredado = xml => QuitaVisibilidadHeredada(DataGridLineasCons, xml, DocConsultaCampos.Lineas);
			DataGridCabeceras.AdaptarXmlAlCargar = xml => OcultaColumnasDeOtrosTipos(DataGridCabeceras, xml, DocConsultaCampos.Cabeceras);
			DataGridLineasCons.AdaptarXmlAlCargar = xml => OcultaColumnasDeOtrosTipos(DataGridLineasCons, xml, DocConsultaCampos.Lineas);
			// After a saved layout is applied, the profile settings and type-based column
			// visibility run again, so columns the type doesn't use end up collapsed whatever the
			// saved view said.
			DataGridCabeceras.ConfiguracionAplicada += (s, e) =>
			{
				AplicaPerfilAlGridCabeceras();
				AjustaColumnasAlTipo();
			};
			DataGridLineasCons.ConfiguracionAplicada += (s, e) => AjustaColumnasAlTipo();
			grdLineas.ConfiguracionAplicada += (s, e) => AplicaPerfilAlGridLineas();
		}

		/// <summary>Al cargar la vista guardada, deja ocultas las columnas que el tipo de documento no lleva.</summary>
		string OcultaColumnasDeOtrosTipos(XamDataGridExtension grid, string xml, IReadOnlyDictionary<string, TipoDoc[]> disponibilidad)
		{
			if (grid.FieldLayouts.Count == 0)
			{
				return xml;
			}
			// Names come from the columns, while availability is looked up through
			// CampoDeDisponibilidad. An unbound column is therefore hidden under its own name when
			// its bound property is unavailable for Tipo.
			HashSet<string> deOtrosTipos = new HashSet<string>(grid.FieldLayouts[0].Fields
				.Where(c => disponibilidad.TryGetValue(CampoDeDisponibilidad(c), out TipoDoc[] t) && !t.Contains(Tipo))
				.Select(c => c.Name));
			var doc = XDocument.Parse(xml);
			// Only field elements whose name attribute matches are touched. The XML is parsed and
			// re-serialized, so its formatting may change while the other attributes stay.
			foreach (XElement field in doc.Descendants("field").Where(f => deOtrosTipos.Contains(f.Attribute("name")?.Value ?? "")))
			{
				field.SetAttributeValue("Visibility", "Collapsed");
			}
			return doc.ToString();
		}

		/// <summary>
		/// Quita la visibilidad guardada de las columnas visibles cuya disponibilidad no abarca
		/// todos los tipos de documento.
		/// </summary>
		static string QuitaVisibilidadHeredada(XamDataGridExtension grid, string xml, IReadOnlyDictionary<string, TipoDoc[]> disponibilidad)
		{
			if (grid.FieldLayouts.Count == 0)
			{
				return xml;
			}
			var todosLosTipos = disponibilidad.Values.SelectMany(t => t).Distinct().ToList();
			HashSet<string> aMostrar = new HashSet<string>(grid.FieldLayouts[0].Fields
				.Where(c => c.Visibility == System.Windows.Visibility.Visible && disponibilidad.TryGetValue(CampoDeDisponibilidad(c), out TipoDoc[] t) && todosLosTipos.Except(t).Any())
				.Select(c => c.Name));
			var doc = XDocument.Parse(xml);
			foreach (XElement field in doc.Descendants("field").Where(f => aMostrar.Contains(f.Attribute("name")?.Value ?? "")))
			{
				// Removing the attribute drops the inherited saved visibility, so the column keeps
				// the visibility it has in the grid now.
				field.Attribute("Visibility")?.Remove();
			}
			return doc.ToString();
		}

		/// <summary>
		/// Falls back to the first tab when the selected item is not one of the search tabs; this
		/// relies on IniciarConsulta having filled _pestanasCons.
		/// </summary>
		Aplicacion.Controls.Consulta.Pestana ActivaCons => _pestanasCons.FirstOrDefault(p => p.Tab == TabCons.SelectedItem) ?? _pestanasCons[0];

		/// <summary>DTO de la pestaña: cabeceras o uno de los tres detalles.</summary>
		Type DtoDeLaPestana(Aplicacion.Controls.Consulta.Pestana pestana)
		{
			// Any tab other than lines, lots and distributions is treated as the headers tab.
			if (pestana.Tab == TabConsLineas)
			{
				return typeof(DocConsultaLineaDto);
			}
			if (pestana.Tab == TabConsLotes)
			{
				return typeof(DocConsultaLoteDto);
			}
			if (pestana.Tab == TabConsRepartos)
			{
				return typeof(DocConsultaRepartoDto);
			}
			return typeof(DocConsultaCabeceraDto);
		}

		/// <summary>Limita los filtros a las columnas del DTO de la pestaña activa.</summary>
		void LimitarAPestanaActiva()
		{
			filtros.LimitarA(CatalogoFiltrosDocumentos.ColumnasDe(DtoDeLaPestana(ActivaCons)), false);
		}

		/// <summary>Señala las pestañas cuya caché no vale ya (los filtros han cambiado desde su última búsqueda).</summary>
		void RefrescarAvisosCons()
		{
			// The signature is the composed filter text itself, with null read as empty.
			string firma = FirmaCons(ComponerCons(filtros.Construir()));
			foreach (var pestana in _pestanasCons)
			{
				// A tab never searched has no signature and is not flagged; one searched with
				// different filters stays flagged until it searches again.
				pestana.Cabecera.Desactualizado = pestana.Firma != null && pestana.Firma != firma;
			}
		}

		static string FirmaCons(string filtro)
		{
			return filtro ?? string.Empty;
		}

		IDictionary<string, string> ParametrosCons()
		{
			// The document type travels as a separate query parameter rather than inside the
			// filter, so counts and pages both receive it.
			return new Dictionary<string, string> { { "tipo", Tipo.ToString() } };
		}

		/// <summary>Filtro de la consulta: el del perfil activo junto con el de los filtros elegidos.</summary>
		string ComponerCons(FiltroOData filtro)
		{
			// For example, a profile filter P and user filters F give "P and F". With only one of
			// them, it is used alone; with neither, the result is empty.
			var terminos = new List<string>();
			if (!string.IsNullOrEmpty(_perfil.FiltroConsultaOData))
			{
				terminos.Add(_perfil.FiltroConsultaOData);
			}
			if (filtro != null && filtro.Terminos.Count > 0)
			{
				terminos.Add(filtro.Filter);
			}
			return string.Join(" and ", terminos);
		}

		async Task<long> ContarCons<T>(string entitySet) where T : class
		{
			// Asks for zero rows with the count flag set, so only the total is used; a missing
			// total reads as zero.
			return (await OAS.Uow.ODataConsultaAsync<T>(entitySet, _filtroCons, null, null, 0, null, true, ParametrosCons())).Total ?? 0;
		}

		/// <summary>
		/// Keyset paging over the order Serie, Numero. After a last row with series S and number N,
		/// the next page asks for rows with a greater series, or the same series and a number above
		/// N. The caller's filter is wrapped in parentheses before this condition is added. Numero
		/// is written with the invariant culture.
		/// </summary>
		async Task<IEnumerable<BelteFen.DocConsultaCabeceraDto>> PaginaCabeceras(int top, BelteFen.DocConsultaCabeceraDto ultimo)
		{
			string filtro = _filtroCons;
			if (ultimo != null)
			{
				string serie = FiltroOData.Literal(ultimo.Serie);
				string posterior = "((Serie gt " + serie + ") or (Serie eq " + serie + " and Numero gt " + ultimo.Numero.ToString(CultureInfo.InvariantCulture) + "))";
				filtro = string.IsNullOrEmpty(filtro) ? posterior : "(" + filtro + ") and " + posterior;
			}
			return (await OAS.Uow.ODataConsultaAsync<BelteFen.DocConsultaCabeceraDto>(SetCabeceras, filtro, "Serie,Numero", SelectDe(DataGridCabeceras, typeof(BelteFen.DocConsultaCabeceraDto)), top, null, false, ParametrosCons())).Valor;
		}

		async Task<IEnumerable<T>> PaginaPorId<T>(string entitySet, int top, T ultimo, Func<T, Guid> id) where T : class
		{
			// The grid is found by matching the tab's DTO to T, so T must be one of the detail
			// DTOs registered in IniciarConsulta.
			XamDataGridExtension grid = _pestanasCons.First(p => DtoDeLaPestana(p) == typeof(T)).Grid;
			string filtro = _filtroCons;
			if (ultimo != null)
			{
				// Ids are compared as GUIDs written in hyphenated form; ordered by Id, the next
				// page holds rows whose Id sorts after the last one received.
				string posterior = "Id gt " + id(ultimo).ToString("D", CultureInfo.InvariantCulture);
				filtro = string.IsNullOrEmpty(filtro) ? posterior : "(" + filtro + ") and " + posterior;
			}
			return (await OAS.Uow.ODataConsultaAsync<T>(entitySet, filtro, "Id", SelectDe(grid, typeof(T)), top, null, false, ParametrosCons())).Valor;
		}

		string SelectDe(XamDataGridExtension grid, Type dto)
		{
			// The select list starts with the always-requested fields that exist on the DTO, then
			// adds each visible column whose data name is a DTO property; the set keeps each name
			// once.
			var tipoDto = new HashSet<string>(dto.GetProperties().Select(p => p.Name));
			var campos = new HashSet<string>(CamposSiempre.Where(tipoDto.Contains));
			if (grid.FieldLayouts.Count > 0)
			{
				foreach (Field campo in grid.FieldLayouts[0].Fields)
				{
					if (campo.Visibility != System.Windows.Visibility.Visible)
					{
						continue;
					}
					string nombre = NombreDato(campo);
					if (tipoDto.Contains(nombre))
					{
						campos.Add(nombre);
					}
				}
			}
			// The selected fields are stored per grid, replacing the previous set, so the columns
			// requested for the grid's latest page can be looked up later.
			_camposPedidos[grid] = campos;
			return string.Join(",", campos);
		}
		#endregion
	}
}
