using Aplicacion.Model;
using Aplicacion.Views;
using BelteFen;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Editors;
using Infragistics.Windows;
using Infragistics.Windows.Editors;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using RestSharp;

namespace Aplicacion.Views
{
    public partial class ctlDocumentoRest : System.Windows.Controls.UserControl, Model.IProgresoConsulta, Aplicacion.Interfaces.IFormDatos,
        IFormControlBarraPrincipal, IFormControl, IGuardarContinuar, Aplicacion.Interfaces.IFormLayoutCampos, Aplicacion.Interfaces.IDeca,
        IAbono, IBotonAnularRestante, IBotonDesAnularRestante, Aplicacion.Interfaces.IDocumentoConvertible, Aplicacion.Interfaces.IAñadirDocumento,
        IFirmar, IFirmarDigitalmente, IMailing, IBotonPowerBI, IExportarPdftoPath, IReportePdfPorEmail, IActMasiva,
        GlobalesClientes.IMenuAccesosDirectos, ILinkFactura, IPuedeCerrarFormulario
    {
        private bool _calculandoReparto;
        private int _peticionCargaPersona;
        private string _ultimaPersonaCargada;

        /// <summary>Todos los lotes ya cargados en el documento, salvo los de una línea.</summary>
        List<ArticuloLoteCantidadDTO> LotesEnMemoriaDelDocumento(Doc_lineasDto excepto)
        {
            return doc.Docs_lineas
                .Where(l => l != excepto && !l.EsTexto && !string.IsNullOrEmpty(l.Fk_articulo))
                .SelectMany(l => l.Docs_lineas_lotes.Select(lt => new ArticuloLoteCantidadDTO
                {
                    Articulo = l.Fk_articulo,
                    Centro = doc.Fk_centro,
                    Almacen = lt.Almacen,
                    Lote = lt.Lote,
                    Cantidad = lt.Cantidad
                }))
                .ToList();
        }

        #region Lotes

        private void BtnConsultaLotes_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta f = new frmConsulta();

            string[] datos;
            if (string.IsNullOrEmpty(_LineaActiva?.Fk_articulo))
            {
                //Sin artículo en la línea todavía: consulta de lotes del almacén
                datos = f.ConsultaLoteTemporal(
                    TipoSerie.NINGUNA,
                    OAS.Usuari.Id_usuario,
                    UCAlmacenLote.txtAlmacen.Text,
                    null,
                    doc.Fk_centro,
                    true);
            }
            else
            {
                EstocDisponibleParams p = new EstocDisponibleParams
                {
                    Articulos = new List<string> { _LineaActiva.Fk_articulo },
                    Centro = doc.Fk_centro,
                    Almacen = UCAlmacenLote.txtAlmacen.Text,
                    FechaHasta = doc.Fecha_hora,
                    DocAValidar = DocAValidarActual(),
                    DocsAsociados = DocsAsociadosDelDocumento(),
                    LotesEnMemoria = LotesEnMemoriaDelDocumento(null),
                    IncluirNegativos = OAS.ParametrosGenerales != null && OAS.ParametrosGenerales.Mostrar_negativos_en_f12.ToBool(),
                    IncluirEtiquetas = true
                };
                datos = f.ConsultaEstocDisponible(p);
            }

            // The consultation returns a positional array; index 1 must hold a value for the
            // selection to count. Indexes 3, 5, 6 and 21 are warehouse, lot, label and quality.
            if (datos != null && datos.Any() && !string.IsNullOrEmpty(datos[1]))
            {
                // A warehouse outside the document's centre is rejected and the lot fields are
                // left as they were.
                if (!AlmacenDelCentroDoc(datos[3], "Lote"))
                {
                    return;
                }
                UCAlmacenLote.txtAlmacen.Text = datos[3];
                txtLote.Text = datos[5];
                txtLoteEtiqueta.Text = datos[6];
                //#7C130 la calidad viene del propio lote
                chkKm0.IsChecked = datos[21].ToBoolNullable();
            }
        }

        private void TxtLote_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Focus is still inside the lot editor, for example moving between its inner parts, so
            // the lot has not been committed yet.
            if (txtLote.IsKeyboardFocusWithin)
            {
                return;
            }

            // Purchases can bring in new lots, so the label and quality are not looked up.
            if (_perfil.EsCompra)
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(txtLote.Text))
            {
                txtLoteEtiqueta.Text = null;
                //#7C130 sin lote no hay calidad asociada
                chkKm0.IsChecked = false;
                return;
            }

            //Sin artículo en la línea no hay lote que buscar
            if (string.IsNullOrEmpty(_LineaActiva?.Fk_articulo))
            {
                return;
            }

            try
            {
                LotesDto lote = OAS.Uow.Lotes.GetByArticuloLote(
                    _LineaActiva.Fk_articulo,
                    txtLote.Text);

                if (lote == null)
                {
                    //Lote nuevo: no tiene calidad
                    chkKm0.IsChecked = false;
                    return;
                }

                txtLoteEtiqueta.Text = lote.Lote_etiqueta;
                //#7C130 la calidad viene del propio lote
                chkKm0.IsChecked = lote.Km0;
            }
            catch (Exception ex)
            {
                Mensajes.Dialogos.Error("No se ha podido leer el lote: " + ex.Message);
            }
        }

        private void BtnBorrarLote_Click(object sender, RoutedEventArgs e)
        {
            Doc_lineas_lotesDto lote = DataItemDesdeBoton(sender) as Doc_lineas_lotesDto;
            if (lote == null)
            {
                return;
            }

            _LineaActiva.Docs_lineas_lotes.Remove(lote);

            // Drops the reference to the lot being edited so it is not saved back into the line
            // after removal.
            if (lote == _loteEnEdicion)
            {
                _loteEnEdicion = null;
            }

            //Con la línea ya sin ese lote, la propuesta refleja la cantidad que queda por asignar
            ProponeCantidadLotePendiente();

            if (PaletsPorLote)
            {
                RefrescaPaletsLinea(_LineaActiva);
            }
        }
        #endregion

        #region Repartos de costes

        /// <summary>Filtra por tipo de reparto el catálogo que ya está en memoria (sin viaje al servidor).</summary>
        private void CboTipoReparto_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            short? tipo = TipoRepartoSeleccionado();

            cboCodigoReparto.ItemsSource = tipo == null
                ? null
                : OAS.colCodigosReparto.Where(c => c.Activo && c.fk_tipo_reparto == tipo.Value).ToList();
            cboCodigoReparto.SelectedValue = null;

            PreparaRepartoPendiente(tipo);
        }

        private short? TipoRepartoSeleccionado()
        {
            if (cboTipoReparto.SelectedValue == null)
            {
                return null;
            }

            return Convert.ToInt16(cboTipoReparto.SelectedValue);
        }

        /// <summary>El tipo de reparto de un código, buscado en el catálogo que ya está en memoria.</summary>
        private static short? TipoDelCodigoReparto(short codigo)
        {
            return OAS.colCodigosReparto.FirstOrDefault(c => c.codigo == codigo)?.fk_tipo_reparto;
        }

        /// <summary>Porcentaje ya repartido de la línea para un tipo de reparto.</summary>
        private decimal PorcentajeRepartidoDelTipo(short tipo)
        {
            if (_LineaActiva == null)
            {
                return 0m;
            }

            // Splits whose code is not in the in-memory catalogue have a null type and do not
            // count towards any type.
            return _LineaActiva.Docs_repartos
                .Where(r => TipoDelCodigoReparto(r.fk_codigo_reparto) == tipo)
                .Sum(r => r.Porcentaje ?? 0m);
        }

        /// <summary>
        /// El porcentaje que falta hasta el 100% del tipo de reparto seleccionado
        /// y su parte correspondiente del importe base.
        /// </summary>
        private void PreparaRepartoPendiente(short? tipo)
        {
            // The two fields feed each other through ValueChanged; the flag stops each
            // programmatic set from bouncing back into the other handler.
            _calculandoReparto = true;
            try
            {
                if (tipo == null || _LineaActiva == null)
                {
                    dblPorcentajeReparto.Value = null;
                    dblImporteReparto.Value = null;
                    return;
                }

                // What is left to reach 100% for this type, never below zero. Example: 60% already
                // split leaves 40%, and with a base of 250.00 the amount is 100.00.
                decimal pendiente = 100m - PorcentajeRepartidoDelTipo(tipo.Value);
                if (pendiente < 0)
                {
                    pendiente = 0m;
                }

                dblPorcentajeReparto.Value = pendiente;
                dblImporteReparto.Value = Math.Round(_LineaActiva.Importe_base.ToDecimal() * pendiente / 100m, 2);
            }
            finally
            {
                _calculandoReparto = false;
            }
        }

        private void DblPorcentajeReparto_ValueChanged(object sender, EventArgs e)
        {
            if (_calculandoReparto || _LineaActiva == null)
            {
                return;
            }

            // The flag is set around the write so the amount handler does not recompute the
            // percentage and round it off.
            _calculandoReparto = true;
            decimal porcentaje = dblPorcentajeReparto.Value.ToDecimal();
            dblImporteReparto.Value = Math.Round(_LineaActiva.Importe_base.ToDecimal() * porcentaje / 100m, 2);
            _calculandoReparto = false;
        }

        /// <summary>Si se escribe el importe se calcula el porcentaje.</summary>
        private void DblImporteReparto_ValueChanged(object sender, EventArgs e)
        {
            if (_calculandoReparto || _LineaActiva == null)
            {
                return;
            }

            _calculandoReparto = true;
            decimal importe = dblImporteReparto.Value.ToDecimal();
            decimal baseImporte = _LineaActiva.Importe_base.ToDecimal();
            // With a zero base any amount gives 0% instead of dividing by zero. Example: 30.00 out
            // of a 120.00 base gives 25%.
            dblPorcentajeReparto.Value = baseImporte == 0 ? 0m : Math.Round(importe * 100m / baseImporte, 2);
            _calculandoReparto = false;
        }

        private void BtnAnadirReparto_Click(object sender, RoutedEventArgs e)
        {
            if (_LineaActiva == null)
            {
                return;
            }

            short? tipo = TipoRepartoSeleccionado();
            if (tipo == null)
            {
                Mensajes.Dialogos.Aviso("Indica el tipo de reparto.", "Repartos");
                return;
            }

            if (cboCodigoReparto.SelectedValue == null)
            {
                Mensajes.Dialogos.Aviso("Indica el código de reparto.", "Repartos");
                return;
            }

            short codigo = Convert.ToInt16(cboCodigoReparto.SelectedValue);
            // A code can appear only once per line, whatever its percentage.
            if (_LineaActiva.Docs_repartos.Any(r => r.fk_codigo_reparto == codigo))
            {
                Mensajes.Dialogos.Aviso("Ya existe un reparto con ese código en la línea.", "Repartos");
                return;
            }

            decimal porcentaje = dblPorcentajeReparto.Value.ToDecimal();
            if (porcentaje <= 0)
            {
                Mensajes.Dialogos.Aviso("Indica el porcentaje (o el importe) que se reparte.", "Repartos");
                return;
            }

            //Por tipo, no por código: el total del tipo no puede pasar del 100%
            decimal yaRepartido = PorcentajeRepartidoDelTipo(tipo.Value);
            // The cap applies to the sum of all codes of the same type. Example: 70% already split
            // plus 40% more gives 110% and is refused.
            if (yaRepartido + porcentaje > 100)
            {
                Mensajes.Dialogos.Aviso(
                    $"El tipo de reparto ya tiene repartido el {yaRepartido:0.##}%. No puedes añadir otro {porcentaje:0.##}%: el total de cada tipo no puede pasar del 100%.",
                    "Repartos");
                return;
            }

            _LineaActiva.Docs_repartos.Add(new Doc_repartosDto
            {
                id = Guid.NewGuid(),
                fk_codigo_reparto = codigo,
                fk_linea = _LineaActiva.Id,
                importe = dblImporteReparto.Value.ToDecimal(),
                Porcentaje = porcentaje
            });

            // After adding, the amounts of every split are recomputed from their percentages so
            // they match the current base amount.
            _LineaActiva.ActualizaImporteRepartosSegunPorcentaje();
            cboCodigoReparto.SelectedValue = null;
            PreparaRepartoPendiente(tipo);
            RefrescaEstadoRepartos();
        }

        private void BtnBorrarReparto_Click(object sender, RoutedEventArgs e)
        {
            Doc_repartosDto reparto = DataItemDesdeBoton(sender) as Doc_repartosDto;
            if (reparto == null)
            {
                return;
            }

            _LineaActiva.Docs_repartos.Remove(reparto);
            RefrescaEstadoRepartos();
        }

        /// <summary>
        /// Elegida la cuenta contable de la línea se ponen sus repartos por defecto si todavía no hay ninguno.
        /// Solo reacciona cuando el combo lo cambia la usuaria (tiene el foco), no en la carga de la línea,
        /// que dispara este mismo evento al poblar las celdas y sobrescribiría los repartos que ya trae.
        /// </summary>
        private void CboCuentaLinea_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (_LineaActiva == null)
            {
                return;
            }

            // While loading, the same event fires as the cells are filled; the template is applied
            // only on a user change, but incidents and status are always refreshed.
            if (!_cargandoDatos)
            {
                if (sender is UIElement g && g.IsKeyboardFocusWithin)
                {
                    AplicaPlantillaRepartos(_LineaActiva);
                }
            }

            Model.IncidenciasLinea.Revisa(_LineaActiva, Tipo);
            RefrescaEstadoRepartos();
        }

        /// <summary>Copia la plantilla de reparto de la cuenta contable elegida, si la línea todavía no tiene repartos.</summary>
        void AplicaPlantillaRepartos(Doc_lineasDto lin)
        {
            if (lin == null || lin.EsTexto)
            {
                return;
            }

            if (docModel.AplicaPlantillaRepartos(lin) && lin == _LineaActiva)
            {
                RefrescaEstadoRepartos();
            }
        }

        void RefrescaEstadoRepartos()
        {
            if (txtEstadoRepartos == null)
            {
                return;
            }

            bool obligatorio = ValidacionRepartos.RepartoObligatorio(_LineaActiva, Tipo);
            string prefijo = obligatorio ? "Reparto obligatorio" : "Reparto opcional";

            if (_LineaActiva == null || _LineaActiva.Docs_repartos.Count == 0)
            {
                txtEstadoRepartos.Text = obligatorio
                    ? $"{prefijo}: falta, la cuenta contable de la línea lo exige."
                    : $"{prefijo}: sin repartos.";
                txtEstadoRepartos.Foreground = obligatorio ? Brushes.Firebrick : Brushes.Gray;
                return;
            }

            //Un resumen por tipo, con su total y el aviso si no llega al 100%
            List<string> partes = new List<string>();
            bool todos100 = true;
            // Codes missing from the catalogue end up in a group whose key is null.
            foreach (IGrouping<short?, Doc_repartosDto> grupo in _LineaActiva.Docs_repartos.GroupBy(r => TipoDelCodigoReparto(r.fk_codigo_reparto)))
            {
                decimal total = grupo.Sum(r => r.Porcentaje ?? 0m);
                if (total < 100m)
                {
                    todos100 = false;
                }

                partes.Add($"{ValidacionRepartos.DescripcionTipo(grupo.Key)}: {total:0.##}%{(total < 100m ? $" (faltan {100 - total:0.##}%)" : " ✓")}");
            }

            txtEstadoRepartos.Text = prefijo + ":   " + string.Join("   ·   ", partes);
            txtEstadoRepartos.Foreground = todos100 ? Brushes.Green : Brushes.Firebrick;
        }
        #endregion

        #region Serie
        
        private void CboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            //No se dispara mientras se cargan datos ni fuera de la edición del documento
            if (_cargandoDatos || ESTADO.Flag != EnumFlagsEstadoMantenimiento.NUEVO || string.IsNullOrEmpty(doc.Serie))
            {
                return;
            }

            TipoSerie? tipoSerie = BelteFen.DocModel.GetTipoSerie(doc.Tipo);
            if (tipoSerie != null)
            {
                //Primer número libre de la serie
                doc.Numero = docModel.GetNumeroLibreSeries(doc.Serie, tipoSerie.Value) ?? 0;
            }

            //La serie puede fijar la empresa que expide el documento
            int? empresaSerie = ControlEmpresaSeries.EmpresaAlElegirSerie(doc.Tipo, doc.Serie, doc.Fk_empresa);
            // Only when the series actually changes the company: the company account and the
            // prompt payment discount are looked up again.
            if (empresaSerie != doc.Fk_empresa)
            {
                doc.Fk_empresa = empresaSerie;
                docModel.RebuscaCuentaEmpresa();

                //#853B2: la empresa puede llevar su propio dto de pronto pago; si cambia, se recalcula
                decimal? dtoPpAntes = doc.Dto_pp;
                if (docModel.ResuelveDtoPpEmpresa())
                {
                    RecalculaTrasCambioDtoCabecera(dtoPpAntes);
                }
            }
        }
        #endregion

        #region Abrir documento desde la pantalla

        /// <summary>
        /// El tipo de documento del panel, tal como lo leen la búsqueda de número y la carga del documento.
        /// Las cestas se buscan como facturas (FS).
        /// </summary>
        private string SerieTipoDocDeLaFicha
        {
            get { return Tipo == TipoDoc.Factura_simplificada ? "FS" : ConversorDocumentos.SerieTipoDocDe(Tipo); }
        }

        /// <summary>
        /// Recuadro de serie y número: muestra si el documento abierto ya está guardado o es nuevo.
        /// </summary>
        private void RefrescaEstadoDocumento()
        {
            // A saved document is already open, so opening another one by number is disabled.
            btnAbrirDocumento.IsEnabled = !doc.MODIFICACION;

            if (doc.MODIFICACION)
            {
                ucEstadoDocumento.MuestraGuardado(doc.Serie, doc.Numero, doc.Usuario_creacion, doc.Fecha_creacion);
            }
            else
            {
                ucEstadoDocumento.MuestraNuevo();
            }
        }

        /// <summary>
        /// Trae de base de datos el documento de la serie y el número escritos, igual que el botón Consulta.
        /// Nada hasta confirmarlo, y nada si el documento abierto ya está guardado.
        /// </summary>
        private void AbrirDocumentoPorNumero()
        {
            // Opening by number is allowed only on a new, editable document, and never while it is
            // loading or before the panel has started.
            if (_cargandoDatos || doc == null || doc.MODIFICACION || lngNumero.IsReadOnly || ESTADO.Flag == EnumFlagsEstadoMantenimiento.NULO)
            {
                return;
            }

            long numero = Model.AbrirDocumentoUI.LeeNumero(lngNumero);
            string serie = doc.Serie;

            // With a person or lines already entered, the confirmation can warn that this work
            // will be replaced.
            bool haYaAlgoEscrito = !string.IsNullOrEmpty(doc.Codigo_persona) || doc.Docs_lineas.Any();
            if (!Model.AbrirDocumentoUI.Confirma(SerieTipoDocDeLaFicha, serie, numero, haYaAlgoEscrito))
            {
                return;
            }

            EditarDesdeConsultaConEspera(serie, numero);
        }

        private void BtnAbrirDocumento_Click(object sender, RoutedEventArgs e)
        {
            AbrirDocumentoPorNumero();
        }

        private void LngNumero_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (!Model.AbrirDocumentoUI.EsAtajo(e))
            {
                return;
            }

            // The shortcut is marked as handled so the number field does not process the key as
            // well.
            e.Handled = true;
            AbrirDocumentoPorNumero();
        }
        #endregion

        #region Cliente-proveedor

        /// <summary>Enseña u oculta el dibujo de carga y el texto «Cargando…».</summary>
        private void MuestraCargandoCliente(bool visible)
        {
            spinnerCliente.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            lblCargandoCliente.Visibility = spinnerCliente.Visibility;
        }

        private async void UCCliente_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            //Solo se lanza la carga cuando el cliente es distinto al ya cargado
            if (_cargandoDatos || doc.Codigo_persona == _ultimaPersonaCargada)
            {
                return;
            }

            string codigo = doc.Codigo_persona;
            var documento = doc;
            bool habiaPersona = !string.IsNullOrEmpty(_ultimaPersonaCargada);
            //La tarifa y el indicador del cliente anterior, para comparar con lo que deja aplicado este
            byte? tarifaAntes = doc.Tarifa;
            bool ivaIncluidoAntes = doc.Tarifa_iva_incluido;
            // Recorded before loading so a second focus loss with the same person returns at once
            // instead of starting a duplicate load.
            _ultimaPersonaCargada = codigo;

            // The counter is bumped before any await, so each focus loss owns a number; a later
            // load makes this one stale and it then leaves the shared state alone.
            int peticionCarga = ++_peticionCargaPersona;
            // Other code can await _cargaPersona to know when the person's data has been applied;
            // the finally always completes it, even on error or when superseded.
            TaskCompletionSource<bool> carga = new TaskCompletionSource<bool>();
            _cargaPersona = carga.Task;

            //Hasta terminar la carga, los cambios de tarifa no recalculan las líneas
            _ignoraCambioTarifa = true;

            //La carga sigue vigente si no la ha relevado otra ni ha cambiado el documento o la persona
            bool CargaVigente()
            {
                // Three checks: no newer load has started, the panel still shows the same document
                // object, and the person code has not been edited while the data was being
                // fetched.
                return peticionCarga == _peticionCargaPersona && ReferenceEquals(documento, doc) && doc.Codigo_persona == codigo;
            }

            try
            {
                docModel.LimpiaDatosPersona();
                cboDireccionEnvio.ItemsSource = docModel.ListDirecciones;
                CargaContactosRopo(new List<V_ContactosDto>());

                if (string.IsNullOrEmpty(codigo))
                {
                    RefrescaIndicadorMinimos();
                    return;
                }

                if (lblIndicadorMinimos != null)
                {
                    lblIndicadorMinimos.Text = string.Empty;
                }

                MuestraCargandoCliente(true);
                bool conContactosRopo = _perfil.Tiene(Aplicacion.Model.SeccionesDoc.Fitosanitarios);

                // The person's data is fetched on a worker thread; everything after the await runs
                // back on the UI thread and must first check that this load is still current.
                DatosPersonaDoc datos = await Task.Run(() => docModel.ConsultaDatosPersona(codigo, conContactosRopo));

                // A superseded load drops its result so it cannot overwrite the data of the person
                // chosen later.
                if (!CargaVigente())
                {
                    return;
                }

                decimal? dtoPpAntes = doc.Dto_pp;
                docModel.AplicaDatosPersona(datos);

                //#853B2: con importes manuales, se ofrece el recálculo si cambia la tarifa o el dto de pronto pago
                if (doc.Importes_linea_manuales && (doc.MotivoSinImportesManuales() != null || doc.Dto_pp.GetValueOrDefault() != dtoPpAntes.GetValueOrDefault()))
                {
                    RecalculaTrasCambioDtoCabecera(dtoPpAntes);
                }

                cboDireccionEnvio.ItemsSource = docModel.ListDirecciones;
                docModel.GetPersonasDireccionesPorDefecto();
                docModel.RefrescaCambioDirecciones();
                _envioCopiado = doc.Codigo_direccion_envio;
                // The tariff now applied becomes the lines' reference, so later changes are
                // compared with it.
                _tarifaLineas = doc.Tarifa;
                RefrescaTarifaIvaIncluido();
                CargaContactosRopo(datos.ContactosRopo);

                _proveedorMinimosCodigo = codigo;
                _proveedorMinimos = datos.Persona;
                RefrescaIndicadorMinimos();
                ComprobarDireccionFiscal(codigo, datos.Persona);

                //Las líneas que se añadieron antes de elegir la persona se crearon sin IVA: se completan ahora
                List<Doc_lineasDto> sinIva = doc.Docs_lineas.Where(l => !l.EsTexto && !string.IsNullOrEmpty(l.Fk_articulo) && l.Codigo_iva == null).ToList();

                foreach (Doc_lineasDto lin in sinIva)
                {
                    string indicadorAntes;
                    // The line keeps its birth snapshot only if it had not changed since; filling
                    // in the VAT must not mark the line as edited.
                    bool conservaIndicador = _fotosNacimiento.TryGetValue(lin.Id, out indicadorAntes) && FotoNacimiento(lin) == indicadorAntes;

                    docModel.AplicaCondicionesLadoDocumentoALinea(lin);
                    RecalculaLinea(lin, true, false);

                    if (conservaIndicador)
                    {
                        //Rellenar el IVA de una línea que se iba a mantener no es un cambio
                        _fotosNacimiento[lin.Id] = FotoNacimiento(lin);
                    }
                }
                if (sinIva.Count > 0)
                {
                    // Totals are recalculated once, after all lines, and only if some line was
                    // completed.
                    RecalculaTotalesDoc();
                }
            }
            catch (Exception exc)
            {
                //Una carga ya relevada por otra no avisa de nada
                if (!CargaVigente())
                {
                    return;
                }

                //Se olvida la persona para que volver a elegirla la cargue de nuevo
                _ultimaPersonaCargada = null;

                OAS.LogMessageToFile($"Carga de datos de la persona {codigo}: {exc}");
                Mensajes.Dialogos.Error("No se han podido cargar los datos de la persona: " + exc.Message);
                return;
            }
            finally
            {
                //Una carga abandonada no toca el estado de la que la ha relevado
                if (CargaVigente())
                {
                    _ignoraCambioTarifa = false;
                    MuestraCargandoCliente(false);
                }

                carga.TrySetResult(true);
            }

            // The first person on a document recalculates the lines without asking; a change of
            // person asks, and a switch between prices with and without VAT gets its own question.
            if (!habiaPersona)
            {
                RecalculaTarifaLineas(false);
            }
            else if (doc.Tarifa_iva_incluido != ivaIncluidoAntes && HayLineasConTarifa())
            {
                RecalculaPorCambioIvaIncluido(tarifaAntes, ivaIncluidoAntes);
            }
            else
            {
                OfreceRecalculoTarifa($"Ha cambiado el {_perfil.EtiquetaPersona.ToLower()}");
            }
        }

        /// <summary>
        /// La persona nueva lleva los precios con o sin IVA incluido al revés que la anterior: pregunta si se recalculan
        /// las líneas y, si no, el documento se queda con la tarifa que tenía.
        /// </summary>
        private void RecalculaPorCambioIvaIncluido(byte? tarifaAntes, bool ivaIncluidoAntes)
        {
            if (Mensajes.Dialogos.Pregunta(
                $"Ha cambiado el {_perfil.EtiquetaPersona.ToLower()} y los precios pasan a ir {(doc.Tarifa_iva_incluido ? "con" : "sin")} IVA incluido.{AvisoImportesManualesRecalculo()} ¿Recalcular los precios y descuentos de todas las líneas (excepto promociones)?\n\nSi no, el documento se queda con la tarifa que tenía.",
                "Recálculo de tarifa"))
            {
                RecalculaTarifaLineas(true);
                return;
            }

            //El documento se queda con la tarifa que tenía, sin que el cambio dispare recálculos
            _ignoraCambioTarifa = true;

            try
            {
                doc.Tarifa = tarifaAntes;
                doc.Tarifa_iva_incluido = ivaIncluidoAntes;
            }
            finally
            {
                _ignoraCambioTarifa = false;
            }

            // The lines keep the previous tariff too, so later tariff comparisons start from the
            // value actually in force.
            _tarifaLineas = tarifaAntes;
            doc.ActualizaImportesLineas();
            RecalculaTotalesDoc();
        }
        #endregion
    }
}
