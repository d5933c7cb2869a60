/*
 * Lets the user choose one of several article reports and print it, passing along filters taken
 * from the form's controls. When Generar is clicked, AñadirCodicion copies every filter, option
 * and flag into a new ArticulosCondicion held on the model. The click handler then turns that
 * condition into a dictionary for the selected report type and passes it to an ImpresorDocumentos.
 * RefrescaFormularioSeleccion runs when the report type or tariff changes, and enables, clears or
 * locks options so that they match that choice. The remaining members are the hooks the main
 * toolbar host calls through IFormControlBarraPrincipal.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Model;
using Aplicacion.Views.Impresion;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Globales;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlInformesArticulo.xaml
    /// </summary>
    public partial class ctlInformesArticulo : UserControl, IFormControlBarraPrincipal
    {
        private string _menuName;
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            // Each assignment also notifies ESTADO that its state changed, so anything that
            // depends on the menu name gets refreshed.
            set
            {
                _menuName = value;
                this.ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Sets MenuName first, which raises the state-change notice, and then has ESTADO apply the
        /// permissions for that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Holds the maintenance state that MenuName and AplicaSeguridad update.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        /// <summary>
        /// Holds the ArticulosCondicion that AñadirCodicion rebuilds on each generate and that
        /// every report branch reads.
        /// </summary>
        private InformesArticuloModel Model = new InformesArticuloModel();
        public ctlInformesArticulo()
        {
            InitializeComponent();

        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Enfoca()
        {
        }

        /// <summary>
        /// Fills the tariff combo. RefrescaFormularioSeleccion and the tariff-listing check both
        /// depend on this combo.
        /// </summary>
        public void IniciaDatos()
        {
                cboTarifa.ItemsSource = OAS.colTarifasDesc;
        }

        public void ConfiguraBarraHerramientas() => MyAppCommands.ConfiguraBarraHerramientas(this);

        /// <summary>
        /// Passes six false flags to the main toolbar when this control becomes active.
        /// </summary>
        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        /// <summary>
        /// Releases the data context, lets the model and the article tag control clean up, and then
        /// drops the tag control reference. Nothing should touch UCArticulosTags after this call.
        /// </summary>
        public void OnClose()
        {
            DataContext = null;
            Model.OnClose();
            this.UCArticulosTags.OnClose();
            this.UCArticulosTags = null;
            this.DataContext = null;
        }

        /// <summary>
        /// Rebuilds the condition from the current form values before any report reads it, so the
        /// printout always matches what is on screen.
        /// </summary>
        private void btnGenerar_Click(object sender, RoutedEventArgs e)
        {
            AñadirCodicion(false);
            var condicion = Model.ArticulosCondicion;
            string titulo = txtTitulos.Text;
            // Each report branch follows the same steps: get the dictionary for its report type
            // from the condition, put the typed title under "TITULO_LISTADO", and print through a
            // new ImpresorDocumentos.
            if (rbApli01276_21_x_pag.IsChecked.GetValueOrDefault())
            {
                var oCondicioImpresionPaginasFooter = ImpresionInformesArticuloBehavior.GetDictionary(Model.ArticulosCondicion, TipoInformeArticuloEnum.APLI_01276_21_por_pag);
                oCondicioImpresionPaginasFooter["TITULO_LISTADO"] = titulo;

                ImpresorDocumentos opnuevo = new ImpresorDocumentos(TipoImpresionBehaviorEnum.InformesArticulo,
                                                                    oCondicioImpresionPaginasFooter);

                opnuevo.Imprimir(false, false);
            }

            // This branch and the next two return after printing, so the checks that follow them
            // do not run.
            if (rb_4_11.IsChecked.GetValueOrDefault())
            {
                var oCondicioImpresionPaginasFooter = ImpresionInformesArticuloBehavior.GetDictionary(Model.ArticulosCondicion, TipoInformeArticuloEnum.Etiquetas_4_x_11_opcional_persona);
                oCondicioImpresionPaginasFooter["TITULO_LISTADO"] = titulo;
                ImpresorDocumentos opnuevo = new ImpresorDocumentos(TipoImpresionBehaviorEnum.InformesArticulo,
                                                                    oCondicioImpresionPaginasFooter);

                opnuevo.Imprimir(false, false);
                return;
            }

            if (rbListGralTarifVenta.IsChecked.GetValueOrDefault())
            {
                // The general tariff listing needs a tariff. Without one, the user is warned,
                // focus moves to the combo, and nothing prints.
                if (cboTarifa.SelectedItem == null)
                {
                    MessageBox.Show("Falta la tarifa", "Atención", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    cboTarifa.Focus();
                    return;
                }

                var oCondicioImpresionPaginasFooter = ImpresionInformesArticuloBehavior.GetDictionary(Model.ArticulosCondicion, TipoInformeArticuloEnum.Listado_general_tarifas_venta);
                oCondicioImpresionPaginasFooter["TITULO_LISTADO"] = titulo;
                ImpresorDocumentos opnuevo = new ImpresorDocumentos(TipoImpresionBehaviorEnum.InformesArticulo,
                                                                    oCondicioImpresionPaginasFooter);

                opnuevo.Imprimir(false, false);
                return;
            }

            if (rbListGralTarifVentaComparadas.IsChecked.GetValueOrDefault())
            {
                var oCondicioImpresionPaginasFooter = ImpresionInformesArticuloBehavior.GetDictionary(Model.ArticulosCondicion, TipoInformeArticuloEnum.Listado_general_tarifas_venta_comparadas);
                oCondicioImpresionPaginasFooter["TITULO_LISTADO"] = titulo;
                ImpresorDocumentos opnuevo = new ImpresorDocumentos(TipoImpresionBehaviorEnum.InformesArticulo,
                                                                    oCondicioImpresionPaginasFooter);

                opnuevo.Imprimir(false, false);
                return;
            }

            if (rbEtiquetasEstanteria.IsChecked.GetValueOrDefault())
            {
                var oCondicioImpresionPaginasFooter = ImpresionInformesArticuloBehavior.GetDictionary(Model.ArticulosCondicion, TipoInformeArticuloEnum.Etiqueta_estanteria);
                oCondicioImpresionPaginasFooter["TITULO_LISTADO"] = titulo;
                ImpresorDocumentos opnuevo = new ImpresorDocumentos(TipoImpresionBehaviorEnum.InformesArticulo,
                                                                    oCondicioImpresionPaginasFooter);

                opnuevo.Imprimir(false, false);
            }


        }

        private void btnAtras_Click(object sender, RoutedEventArgs e)
        {
            SetVisibility(false);
        }
        /// <summary>
        /// When generado is true, the report group is shown, the options group is hidden and
        /// Generar is disabled. When it is false, the reverse happens, which is what the back
        /// button uses.
        /// </summary>
        private void SetVisibility(bool generado)
        {
            grpInforme.Visibility = generado ? Visibility.Visible : Visibility.Hidden;
            grpOpciones.Visibility = generado ? Visibility.Hidden : Visibility.Visible;
            btnGenerar.IsEnabled = !generado;
        }

        private void AñadirCodicion(bool clearDatos)
        {
            // A fresh condition is created on each call, so values from an earlier generate never
            // carry over into this one.
            Model.ArticulosCondicion = new ArticulosCondicion();
            Model.ArticulosCondicion.ArticuloEmpiezaPor = txtArticuloEmpiezaPor.Text;
            if (cboTarifa.SelectedItem != null)
                Model.ArticulosCondicion.NumeroTarifa = (cboTarifa.SelectedItem as ColCombo)?.byteCodigo;

            // An empty or missing label count becomes 1. For example, a blank field gives one
            // label per article.
            Model.ArticulosCondicion.NumeroEtiquetasPorArticulo = lngNumeroEtiquetas.Value.ToShortNullable().GetValueOrDefault(1);

            Model.ArticulosCondicion.Fk_persona = UcPersona.PersonaCodigo;
            Model.ArticulosCondicion.NombreCompleto = this.UcPersona.PersonaDescripcion;
            Model.ArticulosCondicion.ListArticulos = UCArticulosTags.ListCodigosArticulo;
            Model.ArticulosCondicion.FechaInicio = this.dteFechaDesde.Value.ToDateTimeNullable();
            Model.ArticulosCondicion.FechaFin = this.dteFechaHasta.Value.ToDateTimeNullable();

            Model.ArticulosCondicion.FechaAplicaciondescuentos = this.dtoFechaAplicarDtos.Value.ToDateTimeNullable();
            Model.ArticulosCondicion.AplicarDescuentosATarifa = chkAplicarDtos.IsChecked.ToBool();


            Model.ArticulosCondicion.Fecha_act_tarifa_inicio = this.dteFechaActTarifaDesde.Value.ToDateTimeNullable();
            Model.ArticulosCondicion.Fecha_act_tarifa_fin = this.dteFechaActTarifaHasta.Value.ToDateTimeNullable();

            // With no status selected, the value 0 cast to the enum is used. Otherwise the byte
            // code of the chosen ColCombo is used.
            Model.ArticulosCondicion.EstadoArticulo = (TiposEstadosConsultaArticulosEnum)(cboEstadoArticulos.SelectedItem == null ? 0 : ((ColCombo)(cboEstadoArticulos.SelectedItem)).byteCodigo.ToByte());

            if (cboGrupoIvaVenta.SelectedItem != null)
                Model.ArticulosCondicion.GrupoIvaVentaCliente = (cboGrupoIvaVenta.SelectedItem as Ivas_grupos_personasDto).Codigo;
            // The sort order is set only when the selected item is a ColCombo that has a code.
            // Otherwise the condition keeps its default order.
            var orden = (cboOrden.SelectedItem as ColCombo)?.byteCodigo;
            if (orden.HasValue)
            {
                Model.ArticulosCondicion.Orden = (TipoOrdenInformeArticulos)orden.Value;
            }
            if (CboIdiomaReporte.SelectedItem != null)
                Model.ArticulosCondicion.IdiomaListado = (CboIdiomaReporte.SelectedItem as ColCombo).byteCodigo;
            if (CboIdiomaArticulos.SelectedItem != null)
                Model.ArticulosCondicion.IdiomaArticulos = (CboIdiomaArticulos.SelectedItem as IdiomasDto).Codigo;

            Model.ArticulosCondicion.NoImprimirPrecio = chkNoImprimirPrecio.IsChecked.ToBool();
            Model.ArticulosCondicion.NoImprimirTarifaEnCabecera = chkNoImprimirTarifaCabecera.IsChecked.ToBool();


            Model.ArticulosCondicion.NoImprimirGrupoIvaCabecera = chkNoImprimirGrupoIvaCabecera.IsChecked.ToBool();
            Model.ArticulosCondicion.NoImprimirUltimoPrecioCompra = chkNoImprimirUltimoPrecioCompra.IsChecked.ToBool();
            Model.ArticulosCondicion.NoImprimirEstadoArticulos = chkNoImprimirEstadosArticulos.IsChecked.ToBool();
            Model.ArticulosCondicion.NoImprimirPcIVA = chkNoImprimirPcIva.IsChecked.ToBool();
            Model.ArticulosCondicion.AñadirIvaATarifa = chkAñadirIvaATarifa.IsChecked.ToBool();
            Model.ArticulosCondicion.SoloUnCodigoDeBarras = chkSoloUnCodigoDeBarras.IsChecked.ToBool();

            // Adds the byte code of each selected barcode type to the condition's list, skipping
            // any selected item that is not a ColCombo.
            if (cboTipoCodigoBarras.SelectedItems != null)

            {
                foreach (var item in (cboTipoCodigoBarras.SelectedItems))
                {
                    if (item is ColCombo)
                    {
                        ColCombo oitem = item as ColCombo;
                        if (oitem != null)
                        {
                            this.Model.ArticulosCondicion.ListTiposCodigoBarras.Add(oitem.byteCodigo.ToByte());
                        }
                    }
                }
            }
        }

        private void clearDatosOpciones()
        {
            cboTarifa.SelectedItem = null;
            UCArticulosTags.Clear();
        }

        /// <summary>
        /// Controls used here are tested for null first, since WPF can raise this handler while
        /// InitializeComponent is still building the named elements.
        /// </summary>
        private void RefrescaFormularioSeleccion(object sender, RoutedEventArgs e)
        {
            if (chkAñadirIvaATarifa == null)
                return;

            // The add-VAT option starts out disabled and is turned back on only for the report
            // types allowed further down.
            chkAñadirIvaATarifa.IsEnabled = false;

            if (dteFechaDesde == null)
                return;
            // Dates and the status flag are enabled again for every report. The general tariff
            // listing then clears both dates and disables the status flag.
            dteFechaDesde.IsEnabled = dteFechaHasta.IsEnabled = lblFechaDesde.IsEnabled = lblFechaHasta.IsEnabled = true;
            chkNoImprimirEstadosArticulos.IsEnabled = true;
            if (rbApli01276_21_x_pag.IsChecked.GetValueOrDefault())
            {
                chkNoImprimirEstadosArticulos.IsEnabled = true;
            }
            else if (rbListGralTarifVenta.IsChecked.GetValueOrDefault())
            {
                dteFechaDesde.Value = dteFechaHasta.Value = null;
                chkNoImprimirEstadosArticulos.IsEnabled = false;
            }
            else if (rbListGralTarifVentaComparadas.IsChecked.GetValueOrDefault())
            {
                chkNoImprimirEstadosArticulos.IsEnabled = true;
            }
            else if (rbEtiquetasEstanteria.IsChecked.GetValueOrDefault())
            {
                chkNoImprimirEstadosArticulos.IsEnabled = true;
            }

            // Four report types may add VAT to the tariff. For any other type, the option is
            // unchecked and stays disabled from the earlier step.
            if (rbApli01276_21_x_pag.IsChecked.ToBool() ||
                rbEtiquetasEstanteria.IsChecked.ToBool() ||
                rb_4_11.IsChecked.ToBool() ||
                rbListGralTarifVentaComparadas.IsChecked.ToBool())
            {
                chkAñadirIvaATarifa.IsEnabled = true;
            }
            else
            {
                chkAñadirIvaATarifa.IsChecked = false;


            }
            // When the chosen tariff already includes VAT, adding VAT is forced off and locked.
            // For example, tariff code 3 reads the general parameter "Tarifa3_iva_incluido" by
            // reflection, and a true value there unchecks and disables the box.
            if (this.cboTarifa.SelectedItem != null)
            {
                byte? Numero = ((cboTarifa.SelectedItem as ColCombo))?.byteCodigo;
                var fff = OAS.ParametrosGenerales.GetPropiedadReflex(string.Format("Tarifa{0}_iva_incluido", Numero)).ToBool();

                if (fff)
                {
                    chkAñadirIvaATarifa.IsChecked = false;
                    chkAñadirIvaATarifa.IsEnabled = false;
                }
            }
        }

        private void deleteButton_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Fills in the VAT group, article language and report language from the chosen person, but
        /// only when that person exists locally. FirstOrDefault returns null when no entry matches,
        /// which clears that combo.
        /// </summary>
        private void UCPersona_OnPersonaCodigoChangued(object sender, EventArgs e)
        {
            if (OAS.ExistePersonaLocal(UcPersona.PersonaCodigo))
            {
                var per = OAS.GetPersonaEntity(UcPersona.PersonaCodigo);
                if (per != null)
                {
                    this.cboGrupoIvaVenta.SelectedItem = OAS.colIvasGruposPersonas.FirstOrDefault(x => x.Codigo == per.Grupo_iva_emitido);
                    this.CboIdiomaArticulos.SelectedItem = OAS.colIdioma.FirstOrDefault(x => x.Codigo == per.Fk_idioma);
                    this.CboIdiomaReporte.SelectedItem = Globales.EnumColecciones.ColIdiomaReportes.FirstOrDefault(x => x.byteCodigo == per.Idioma_reportes);


                }
            }

        }

        private void UcPersona_OnCodigoLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {

        }

        /// <summary>
        /// Reloads the article language list each time the combo gets focus, so it reflects the
        /// current contents of OAS.colIdioma.
        /// </summary>
        private void CboIdiomaArticulos_OnGotFocus(object sender, RoutedEventArgs e)
        {
            this.CboIdiomaArticulos.ItemsSource = OAS.colIdioma;
        }

        /// <summary>
        /// Runs the same refresh as a report-type change, passing null arguments, which that
        /// handler never reads. This makes the tariff's VAT-included setting apply at once.
        /// </summary>
        private void cboTarifa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            RefrescaFormularioSeleccion(null, null);
        }
    }
}
