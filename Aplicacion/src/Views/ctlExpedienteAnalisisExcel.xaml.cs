/*
 * Lets the user pick an audit Excel file, a client Excel file, a Word template, a document type,
 * column letters and row numbers, then hands them to a presenter to generate or update documents
 * for the selected expediente. The column and row settings are stored as per-PC parameters: they
 * are loaded into the text boxes when the control starts, and written back each time generation
 * passes validation. Progress and completion come back through SetProgressValue and Finish. Finish
 * shows the result's errors in LVErrores, or opens the generated file when there are none. The
 * presenter is created on first use and dropped in OnClose, so a later use builds a fresh one.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion.Interfaces;
using Microsoft.Win32;

namespace Aplicacion.Views
{
    public partial class ctlExpedienteAnalisisExcel : UserControl,IImportacionesIncidencias
    {
        private string _menuName;

        /// <summary>
        /// Stores the value before calling EstadoCambiado, so ESTADO is notified only after
        /// MenuName already returns the new menu.
        /// </summary>
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// MenuName is set first, which raises EstadoCambiado. ESTADO then applies security for the
        /// same menu name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        Aplicacion.Presenters.ExpedienteAnalisisExcelPresenter _Presenter = null;
        /// <summary>
        /// Built on first access with this view passed in. OnClose clears the backing field, so the
        /// next access creates a new presenter instead of reusing a closed one.
        /// </summary>
        private Aplicacion.Presenters.ExpedienteAnalisisExcelPresenter Presenter
        {
            get { return _Presenter ?? (_Presenter = new Presenters.ExpedienteAnalisisExcelPresenter(this)); }
        }
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        public ctlExpedienteAnalisisExcel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// These toolbar command handlers have empty bodies, so those commands take no action in
        /// this control.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e) { }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) { }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }
        public void Editar(object sender, ExecutedRoutedEventArgs e) { }
        public void Borrar(object sender, ExecutedRoutedEventArgs e) { }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }
        /// <summary>
        /// Configures the toolbar, then fills the column and row boxes from stored per-PC
        /// parameters, loading them from the registry if none are cached yet.
        /// </summary>
        public void IniciaDatos()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
            getDatosRegistro();
        }        
        public void ControlActivado()
        {
            // Passes false for all six toolbar button arguments whenever this control becomes
            // active.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }
        public void OnClose()
        {
            // The presenter is closed before the field is cleared. Calling OnClose twice would
            // create and then close a new presenter on the second call.
            Presenter.OnClose();
            this._Presenter = null;
        }

        /// <summary>
        /// The getter creates an empty list when none exists, so readers never get null. The setter
        /// rebinds LVErrores. Assigning null therefore binds a new empty list, because
        /// ErrorsChanged reads back through this getter.
        /// </summary>
        protected List<string> errors
        {
            get
            {
                if (_errors == null) { _errors = new List<string>(); }
                return _errors;
            }
            set
            {
                _errors = value;
                ErrorsChanged();
            }
        }

        /// <summary>
        /// Only the exact empty string leaves the label as it is. A null text is not equal to ""
        /// and so clears the label.
        /// </summary>
        public void SetProgressValue(long valor, string toString)
        {
            this.PBProgreso.Value = valor;
            if (toString != "")
            {
                PBText.Content = toString;
               
            }
        }

        /// <summary>
        /// Resets the progress bar and label, then takes the presenter's result and binds its
        /// errors. The second StartStopWait call pairs with the one made in Generar before
        /// generation began.
        /// </summary>
        public void Finish()
        {
            this.PBProgreso.Value = 0;
            PBText.Content = string.Empty;
            var result = Presenter.GetResultado();
             
           
            this.errors = result.ListErrores;
            OASView.principal.StartStopWait();
            // The file is opened with Process.Start only when there are no errors and the path
            // exists. With a null ListErrores, the errors getter yields an empty list, so the file
            // still opens if present.
            if (!this.errors.Any() && File.Exists(result.PathGenerado))
            {
                System.Diagnostics.Process.Start(result.PathGenerado);
            }
        }

        List<string> _errors;

        /// <summary>
        /// The per-PC parameters are cached on OAS and read from the registry only when nothing is
        /// cached. The template path is not loaded here; only the combo handler fills it, and only
        /// for one type.
        /// </summary>
        private void getDatosRegistro()
        {
            if (OAS.ParametrosGeneralesPorPC == null)
            {
                OAS.ParametrosGeneralesPorPC = Globales.ParametrosPorPCGenerator.GetParametrosFromRegistry("Solrelor", OAS.BaseDatos);
            }
            txtColEvaluacion.Text = OAS.ParametrosGeneralesPorPC.Auditoria_col_evaluacion;
            txtColEvidencia.Text = OAS.ParametrosGeneralesPorPC.Auditoria_col_evidencia;
            txtColMayorMenor.Text = OAS.ParametrosGeneralesPorPC.Auditoria_col_mayor_menor_NC;
            txtColReqRel.Text = OAS.ParametrosGeneralesPorPC.Auditoria_col_requisito_relacionado;
            txtColNoConformidad.Text = OAS.ParametrosGeneralesPorPC.Auditoria_col_NC;
            txtColAccionCorrectora.Text = OAS.ParametrosGeneralesPorPC.Auditoria_col_AC;
            txtColCodReq.Text = OAS.ParametrosGeneralesPorPC.Auditoria_col_codigo_requisito;
            txtColFechaNc.Text = OAS.ParametrosGeneralesPorPC.Auditoria_col_fecha_NC;
            txtColVerificacio.Text = OAS.ParametrosGeneralesPorPC.Auditoria_col_verificacion;
            txtFilaFinAuditoria.Text = OAS.ParametrosGeneralesPorPC.Auditoria_fila_fin;
            txtFilaInicioMuestras.Text = OAS.ParametrosGeneralesPorPC.Auditoria_fila_inicio_muestras;
            txtFilaInicioTrazabilidad.Text = OAS.ParametrosGeneralesPorPC.Auditoria_fila_inicio_trazabilidad;
            txtFilaObservaciones.Text = OAS.ParametrosGeneralesPorPC.Auditoria_fila_observaciones;
            txtFilaPliegoCondiciones.Text = OAS.ParametrosGeneralesPorPC.Auditoria_fila_pliego_condiciones;
            txtFilaNCPosteriores.Text = OAS.ParametrosGeneralesPorPC.Auditoria_fila_NC_posteriores;
            txtFilaNCAnteriores.Text = OAS.ParametrosGeneralesPorPC.Auditoria_fila_NC_anteriores;
        }
        /// <summary>
        /// Relies on ParametrosGeneralesPorPC already being loaded by getDatosRegistro or the combo
        /// handler. Row numbers come in as shorts, so text that failed to parse is saved back as
        /// "0". The template path goes to one of two slots by type; INFORME_INBOUND and NADA store
        /// no template.
        /// </summary>
        private void guardarDatosRegistro(Aplicacion.Model.ExpedienteAnalisisDTO dto)
        {
            OAS.ParametrosGeneralesPorPC.Auditoria_col_evaluacion = dto.ColEvaluacion;
            OAS.ParametrosGeneralesPorPC.Auditoria_col_evidencia = dto.ColEvidencia;
            OAS.ParametrosGeneralesPorPC.Auditoria_col_mayor_menor_NC = dto.ColMayorMenor;
            OAS.ParametrosGeneralesPorPC.Auditoria_col_requisito_relacionado = dto.ColRequisitoRelacionado;
            OAS.ParametrosGeneralesPorPC.Auditoria_col_NC = dto.ColNoConformidad;
            OAS.ParametrosGeneralesPorPC.Auditoria_col_AC = dto.ColAccionCorrectora;
            OAS.ParametrosGeneralesPorPC.Auditoria_col_codigo_requisito = dto.ColCodigoRequisito;
            OAS.ParametrosGeneralesPorPC.Auditoria_col_fecha_NC = dto.ColFechaNC;
            OAS.ParametrosGeneralesPorPC.Auditoria_col_verificacion = dto.ColVerificacion;
            OAS.ParametrosGeneralesPorPC.Auditoria_fila_fin = dto.FilaFinAuditoria.ToString();
            OAS.ParametrosGeneralesPorPC.Auditoria_fila_inicio_muestras = dto.FilaInicioMuestras.ToString();
            OAS.ParametrosGeneralesPorPC.Auditoria_fila_inicio_trazabilidad = dto.FilaInicioTrazabilidad.ToString();
            OAS.ParametrosGeneralesPorPC.Auditoria_fila_observaciones = dto.FilaObservaciones.ToString();
            OAS.ParametrosGeneralesPorPC.Auditoria_fila_pliego_condiciones = dto.FilaPliegoCondiciones.ToString();
            OAS.ParametrosGeneralesPorPC.Auditoria_fila_NC_posteriores = dto.FilaNCPosteriores.ToString();
            OAS.ParametrosGeneralesPorPC.Auditoria_fila_NC_anteriores = dto.FilaNCAnteriores.ToString();           
            if (dto.TipoDocumento == Globales.TipoDocumentoAuditoriaEnum.INFORME_AUDITORIA)
            {
                OAS.ParametrosGeneralesPorPC.Auditoria_plantilla_informe_auditoria = dto.RutaPlantilla;
            }
            if (dto.TipoDocumento == Globales.TipoDocumentoAuditoriaEnum.NO_CONFORMIDADES)
            {
                OAS.ParametrosGeneralesPorPC.Auditoria_plantilla_NC_AC = dto.RutaPlantilla;
            }
            Globales.ParametrosPorPCGenerator.GuardarParametrosPorPc(OAS.ParametrosGeneralesPorPC, "Solrelor",OAS.BaseDatos);
        }
        private void ErrorsChanged()
        {
            LVErrores.ItemsSource = errors;
        }

        /// <summary>
        /// Selection is optional: if the dialog is cancelled, the current path stays.
        /// </summary>
        private void btnExcelAuditoria_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".xls";
            dlg.Filter = "Archivos excel |*.xls;*.xlsx";
            if (dlg.ShowDialog() == true)
            {
                txtRutaExcel.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Uses whatever document type the combo holds, which is NADA when nothing usable is
        /// selected.
        /// </summary>
        private void btnGenerar_Click(object sender, RoutedEventArgs e)
        {
            var dto= getDatosPantalla();
            Generar(dto);
        }
        /// <summary>
        /// Forces INFORME_INBOUND whatever the combo shows. This lets generation pass the template
        /// check in Generar even with an empty template box.
        /// </summary>
        private void BtnCrearExcelClientes_OnClick(object sender, RoutedEventArgs e)
        {
            var dto = getDatosPantalla();
            dto.TipoDocumento = Globales.TipoDocumentoAuditoriaEnum.INFORME_INBOUND;
            Generar(dto);
        }

        private void Generar(Aplicacion.Model.ExpedienteAnalisisDTO dto)
        {
            // This amounts to "type is INFORME_INBOUND, or a template path is given". For example,
            // NO_CONFORMIDADES with an empty template fails, while INFORME_INBOUND with an empty
            // template passes.
            if (dto.TipoDocumento == Globales.TipoDocumentoAuditoriaEnum.INFORME_INBOUND 
                || (dto.TipoDocumento != Globales.TipoDocumentoAuditoriaEnum.INFORME_INBOUND 
                   && !string.IsNullOrEmpty(dto.RutaPlantilla)))
            {
                // Evaluacion, Evidencia and Verificacion are not checked, so they may be blank.
                // The row numbers are not checked either.
                if (
                    !string.IsNullOrEmpty(dto.ColAccionCorrectora) && !string.IsNullOrEmpty(dto.ColMayorMenor) &&
                    !string.IsNullOrEmpty(dto.ColAccionCorrectora) && !string.IsNullOrEmpty(dto.ColNoConformidad)
                    && !string.IsNullOrEmpty(dto.ColFechaNC) && !string.IsNullOrEmpty(dto.ColCodigoRequisito) &&
                    !string.IsNullOrEmpty(dto.ColRequisitoRelacionado))
                {
                    // IdExpediente is checked separately here because the DTO holds
                    // GetValueOrDefault(). A missing expediente would otherwise reach the
                    // presenter as 0.
                    if (UcExpediente.IdExpediente.HasValue)
                    {
                      // The wait indicator starts before settings are written and generation is
                      // requested. Finish is where it is called again.
                      OASView.principal.StartStopWait();
                        guardarDatosRegistro(dto);
                        Presenter.GenerateDocumento(dto);
                        // Returning here is the only way to skip the error message below.
                        return;
                    }
                }
            }
            Globales.LiteralList l = new Globales.LiteralList();
            l.AddError("Indique todos los datos");
            MyAppCommands.ShowAllMessages(l);
        }

        /// <summary>
        /// Clears LVErrores before reading the screen, so errors from an earlier run vanish. Each
        /// row box that fails short.TryParse (text, blank, or above 32767) becomes 0 without any
        /// message.
        /// </summary>
        private Aplicacion.Model.ExpedienteAnalisisDTO getDatosPantalla()
        {
            LVErrores.ItemsSource = null;
            string pathExcel = txtRutaExcel.Text;
            string pathExcelCliente = txtRutaExcelCliente.Text;
            string pathPlantilla = txtRutaPlantilla.Text;
            string colEvaluacion = txtColEvaluacion.Text;
            string colEvidencia = txtColEvidencia.Text;
            string colMayorMenor = txtColMayorMenor.Text;
            string colNoConformidad = txtColNoConformidad.Text;
            string colAccionCorrectora = txtColAccionCorrectora.Text;
            string codigoRequisito = txtColCodReq.Text;
            string colFechaNC = txtColFechaNc.Text;
            string colReqRel =txtColReqRel.Text;
            string colVerificacion = txtColVerificacio.Text;
            Globales.TipoDocumentoAuditoriaEnum tipoDoc = Globales.TipoDocumentoAuditoriaEnum.NADA;
            // A null or non-ColCombo selection leaves the type as NADA.
            var item = cboTipoDocumento.SelectedItem as BelteFen.ColCombo; 
            short filaFinAuditoria;
            short.TryParse(txtFilaFinAuditoria.Text,out filaFinAuditoria);
            short filaInicioTrazabilidad;
            short.TryParse(txtFilaInicioTrazabilidad.Text, out filaInicioTrazabilidad);
            short filaInicioMuestras;
            short.TryParse(txtFilaInicioMuestras.Text, out filaInicioMuestras);
            short filaObservaciones;
            short.TryParse(txtFilaObservaciones.Text, out filaObservaciones);
            short filaNCPosteriores;
            short.TryParse(txtFilaNCPosteriores.Text, out filaNCPosteriores);
            short filaNCAnteriores;
            short.TryParse(txtFilaNCAnteriores.Text, out filaNCAnteriores);
            short filaPliegoCondiciones;
            short.TryParse(txtFilaPliegoCondiciones.Text, out filaPliegoCondiciones);
            if (item != null)
            {
                if (item.byteCodigo.HasValue)
                {
                    // The byte is cast directly, so any code reaches the enum even if it matches
                    // no named member.
                    tipoDoc = (Globales.TipoDocumentoAuditoriaEnum) item.byteCodigo.Value;
                }
            }
            
            return new Aplicacion.Model.ExpedienteAnalisisDTO()
            {
                RutaExcel = pathExcel, 
                RutaExcelCliente = pathExcelCliente,
                RutaPlantilla = pathPlantilla,
                ColAccionCorrectora = colAccionCorrectora,
                ColEvaluacion = colEvaluacion,
                ColEvidencia = colEvidencia,
                ColMayorMenor = colMayorMenor,
                ColNoConformidad = colNoConformidad,
                ColCodigoRequisito = codigoRequisito,
                ColFechaNC = colFechaNC,
                ColRequisitoRelacionado = colReqRel,
                ColVerificacion=colVerificacion,
                IdExpediente=UcExpediente.IdExpediente.GetValueOrDefault(),
                TipoDocumento = tipoDoc,
                FilaFinAuditoria = filaFinAuditoria,
                FilaInicioMuestras = filaInicioMuestras,
                FilaInicioTrazabilidad = filaInicioTrazabilidad,
                FilaObservaciones = filaObservaciones,
                FilaNCPosteriores = filaNCPosteriores,
                FilaNCAnteriores = filaNCAnteriores,
                FilaPliegoCondiciones = filaPliegoCondiciones
            };
        }

        /// <summary>
        /// Only .docx files are offered. A cancelled dialog keeps the current template path.
        /// </summary>
        private void BtnBuscarPlantilla_OnClick(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".docx";
            dlg.Filter = "Archivos word |*.docx";
            if (dlg.ShowDialog() == true)
            {
                txtRutaPlantilla.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Loads the per-PC parameters if needed, since this can fire before IniciaDatos has run.
        /// </summary>
        private void CboTipoDocumento_OnSelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (OAS.ParametrosGeneralesPorPC == null)
            {
                OAS.ParametrosGeneralesPorPC = Globales.ParametrosPorPCGenerator.GetParametrosFromRegistry("Solrelor", OAS.BaseDatos);
            }
            var tipoDoc = Globales.TipoDocumentoAuditoriaEnum.NADA;
            var item = cboTipoDocumento.SelectedItem as BelteFen.ColCombo;
            if (item != null)
            {
                if (item.byteCodigo.HasValue)
                {
                    tipoDoc = (Globales.TipoDocumentoAuditoriaEnum)item.byteCodigo.Value;
                }
                // Only NO_CONFORMIDADES fills the template box from the saved path. Every other
                // type leaves the box as it is.
                if (tipoDoc == Globales.TipoDocumentoAuditoriaEnum.NO_CONFORMIDADES)
                {
                    this.txtRutaPlantilla.Text = OAS.ParametrosGeneralesPorPC.Auditoria_plantilla_NC_AC;
                }
            }
        }

        /// <summary>
        /// Sets the client Excel path used by BtnCopiarDatosCliente_OnClick, and carried in the DTO
        /// for Generar.
        /// </summary>
        private void BtnExcelCliente_OnClick(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".xls";
            dlg.Filter = "Archivos excel |*.xls;*.xlsx";
            if (dlg.ShowDialog() == true)
            {
                txtRutaExcelCliente.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// Unlike Generar, this runs no field checks and does not touch the wait indicator or the
        /// stored settings. The information message is shown once CopyDatosCliente returns.
        /// </summary>
        private void BtnCopiarDatosCliente_OnClick(object sender, RoutedEventArgs e)
        {
            var dto = getDatosPantalla();
            Presenter.CopyDatosCliente(dto);
            Globales.LiteralList l = new Globales.LiteralList();
            l.Add(new BelteFen.Literal("Excel modificado correctamente", BelteFen.TypeLiteralEnum.INFORMACION));
            MyAppCommands.ShowAllMessages(true,l);

        }
    }
}
