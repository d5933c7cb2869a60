/*
 * A user control that collects options for generating documents and hands them to
 * GenerarDocumentosWebViewModel, which performs the generation. It also lets the user search
 * expedientes into one grid and copy them into a second list, whose ticked rows become the
 * selection for some document types. The constructor binds the control to the view model and each
 * grid to a collection of ExpedientesModel. Handlers rebind a grid whenever its collection may
 * have been replaced. GenerarClick checks inputs by TiposDoc value and copies the current
 * selections into the view model before calling GenerarDocumentos; a failed check shows a message,
 * focuses the field and returns.
 */
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.ViewModel;
using BelteFen;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using AutoMapper;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlGenerarDocumentosWeb.xaml
    /// </summary>
    public partial class ctlGenerarDocumentosWeb : UserControl, IFormControl
    {
        /// <summary>
        /// Holds the generation options bound from the XAML and runs or stops generation; one
        /// instance lives for the whole control.
        /// </summary>
        GenerarDocumentosWebViewModel viewModel;
        /// <summary>
        /// Backs both grids: ColDatos holds search results and ColDatosDuplicar holds the
        /// expedientes chosen for generation.
        /// </summary>
        ExpedientesModel ExpVM;

        public ctlGenerarDocumentosWeb()
        {
            viewModel = new GenerarDocumentosWebViewModel();
            ExpVM = new ExpedientesModel();
            InitializeComponent();
            this.DataContext = viewModel;
            // The grids are bound after InitializeComponent, which creates the named controls used
            // here.
            xamDataGrid1.DataContext = ExpVM.ColDatos;
            xamDataGridDuplicar.DataContext = ExpVM.ColDatosDuplicar;
        }
        /// <summary>
        /// The IFormControl members are empty, so menu commands routed to this control have no
        /// effect on it.
        /// </summary>
        string IFormControl.MenuName { get; set; }
        void IFormControl.AplicaSeguridad(string menuName) { }
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.ControlActivado() { }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.IniciaDatos() { }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e) { }
        void IFormControl.OnClose() { }

        private void GenerarClick(object sender, RoutedEventArgs e)
        {
            // Clears the error and status lists from any previous run before the new checks start.
            viewModel.Errores.Clear();
            viewModel.Estados.Clear();
            Funciones.DoEvents();

            if (viewModel.TipoDoc == TiposDoc.CR)
            {
                // The IRC year must lie from 2015 to 2100 inclusive; for example, 2014 or 2101
                // stops here.
                if (viewModel.AñoCertificadoIRC < 2015 || viewModel.AñoCertificadoIRC > 2100)
                {
                    MessageBox.Show("Año del certificado IRC incorrect.", "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
                    lngAñoIRC.Focus();
                    return;
                }
                if (!Funciones.IsDate(viewModel.FechaPresentacionIRC))
                {
                    MessageBox.Show("Fecha presentación IRC incorrecta.", "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
                    dteFechaPresentacionIRC.Focus();
                    return;
                }
                if (!Funciones.IsDate(viewModel.FechaCertificadoIRC))
                {
                    MessageBox.Show("Fecha certificado IRC incorrecta.", "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
                    dteFechaCertificadoIRC.Focus();
                    return;
                }
                if (viewModel.AdministracionIRC.IsNullOrEmptyOrWhiteSpace())
                {
                    MessageBox.Show("Administración IRC incorrecta.", "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
                    txtAdministracionIRC.Focus();
                    return;
                }
            }
            if (viewModel.TipoDoc == TiposDoc.AS)
            {
                // Process type 1 is rejected for partner notices, as the message explains, before
                // the section and campaign are checked.
                if (viewModel.TipoProceso == 1)
                {
                    MessageBox.Show("Los avisos a socios solo se pueden generar y subir a la web, no por FIRMAFY.", "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                if (viewModel.SeccionAvisos == null)
                {
                    MessageBox.Show("Indique una sección en el apartado avisos a socios.", "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
                    cboSeccionAvisos.Focus();
                    return;
                }
                if (viewModel.CampañaAvisos == null)
                {
                    MessageBox.Show("Indique una campaña en el apartado avisos a socios.", "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
                    cboCampañaAvisos.Focus();
                    return;
                }
            }
            // For these five document types, the date, footer text and expediente list are read
            // from this control instead of bindings. Only rows that pass the duplicate grid's
            // current filter and are ticked are sent, so a ticked row hidden by a filter is left
            // out.
            if (viewModel.TipoDoc == TiposDoc.XCE || viewModel.TipoDoc == TiposDoc.XIF || viewModel.TipoDoc == TiposDoc.XAT || viewModel.TipoDoc == TiposDoc.XCR || viewModel.TipoDoc == TiposDoc.XCO)
            {
                viewModel.Fecha = txtFechaListado.Value.ToDateTime();
                viewModel.NotaPiePagina = txtTextoPieCertificado.Text;
                // Cleared first so that a repeated click does not add rows again on top of those
                // from an earlier run.
                viewModel.ListIdsExpedients.Clear();
                foreach (DataRecord rec in xamDataGridDuplicar.RecordManager.GetFilteredInDataRecords())
                {
                    var row = (ExpedienteDuplicar)rec.DataItem;
                    if (row.Seleccionado)
                    {
                        viewModel.ListIdsExpedients.Add(row);
                    }
                }
                // An empty selection stops generation for these types only; other types never look
                // at this list.
                if (!viewModel.ListIdsExpedients.Any())
                {
                    MessageBox.Show("No hay ningún expediente seleccionado para generar los documentos solicitados.", "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }
            // Copies the multi-select series choices into the view model as ColCombo items.
            var listSeries = ((ObservableCollection<object>)cboSeries.SelectedItems).Select(x => (ColCombo)x).ToObservableCollection();
            viewModel.SelectedSeries = listSeries;

            // Person codes chosen in the tags control are handed to the view model together with
            // the series.
            viewModel.ListPersonasSeleccionadas = UCPersonasTags.ListCodigosPersona;

            // Reached only after every check for the chosen TiposDoc has passed.
            viewModel.GenerarDocumentos();
        }

        private void DetenerClick(object sender, RoutedEventArgs e)
        {
            // Delegates stopping to the view model's Detener.
            viewModel.Detener();
        }

        private void ProvaClick(object sender, RoutedEventArgs e)
        {
            // Opens an email form in its own non-modal window, passing empty strings and false.
            var frm = new frmEmailMasivo("", false,"");
            frm.Show();
        }

        #region para la busqueda de Expdientes.

        private void BB_BusquedaClick(object sender, EventArgs e)
        {

            // When the general parameters limit expedientes to author or supervisor and the user
            // is neither supervisor nor administrator, the user must have a registered record,
            // whose person then becomes the search filter. Without one, an error literal is
            // queued, all messages are shown and the search is skipped.
            if (OAS.ParametrosGenerales.Expediente_solo_autor_supervisor == true &&
                (OAS.Usuari.Supervisor == false && OAS.Usuari.Administrador == false))
            {
                var usuario = OAS.Uow.Users.GetByUsuarioBeldeDex(OAS.Usuari.Id_usuario);
                if (usuario == null)
                {
                    LiteralManager.LiteralList.Add(
                        "Este usuario no esta registrado ni es supervisor. Registre al usuario para poder acceder a sus expedientes",
                        TypeLiteralEnum.Error);
                    MyAppCommands.ShowAllMessages();

                    return;
                }
                else
                {
                    ExpVM.setPersonaFiltro(usuario.Fk_persona);
                }
            }
            // The search text is set before GET_V_EXPEDIENTES runs. The grid is rebound afterwards
            // so that it shows ColDatos even if that call replaced the collection.
            ExpVM._busqueda = BB.txtFiltro.Text;
            ExpVM.GET_V_EXPEDIENTES();
            xamDataGrid1.DataContext = ExpVM.ColDatos;
        }

        private void AddExpedientesClick(object sender, RoutedEventArgs e)
        {
            // Takes only the rows currently viewable in the search grid, so results hidden by its
            // filter are not added.
            var addExpedientes = xamDataGrid1.ViewableRecords
                .OfType<DataRecord>()
                .Select(dr => dr.DataItem)
                .OfType<V_ExpedientesDto>()
                .ToObservableCollection();
            foreach (var item in addExpedientes)
            {
                // Compares by Id, so adding the same search results twice adds no duplicates.
                if (ExpVM.ColDatosDuplicar.All(x => x.Id != item.Id))
                    ExpVM.ColDatosDuplicar.Add(Duplicar(item));
            }


        }


        /// <summary>
        /// Builds a new ExpedienteDuplicar from a search row with AutoMapper. Members with matching
        /// names are copied, the listed dates, notes, result fields and second representative are
        /// ignored, the source Id goes to Fk_expediente_relacionado and Id_alternativo goes to
        /// IdOrigen.
        /// </summary>
        private ExpedienteDuplicar Duplicar(V_ExpedientesDto src)
        {
            var dst = new ExpedienteDuplicar();
            Mapper.CreateMap<V_ExpedientesDto, ExpedienteDuplicar>()
                .ForMember(dest => dest.Fecha_prevista_auditoria, opt => opt.Ignore())
                .ForMember(dest => dest.Fecha_plan_auditoria, opt => opt.Ignore())
                .ForMember(dest => dest.Fecha_caducidad, opt => opt.Ignore())
                .ForMember(dest => dest.Fecha_auditoria, opt => opt.Ignore())
                .ForMember(dest => dest.Fecha_finalizacion, opt => opt.Ignore())
                .ForMember(dest => dest.Fecha_comite_certificacion, opt => opt.Ignore())
                .ForMember(dest => dest.Conforme, opt => opt.Ignore())
                .ForMember(dest => dest.Motivo_resolucion, opt => opt.Ignore())
                .ForMember(dest => dest.Notas, opt => opt.Ignore())
                .ForMember(dest => dest.Fk_representante2, opt => opt.Ignore())
                .ForMember(dest => dest.Notas_internas, opt => opt.Ignore())
                .ForMember(dest => dest.Fk_expediente_relacionado, opt => opt.MapFrom(sr => sr.Id))
                .ForMember(dest => dest.Fecha_prevista_auditoria, opt => opt.MapFrom(sr => sr.Fecha_auditoria))
                .ForMember(dest => dest.IdOrigen, opt => opt.MapFrom(sr => sr.Id_alternativo))
                ;

            Mapper.Map(src, dst);
            // After mapping, the copy gets a fixed state and first representative and starts
            // ticked, so GenerarClick includes it unless the user unticks it.
            dst.Fk_estado = 1;
            dst.Seleccionado = true;
            dst.Fk_representante1 = "5000";
            return dst;




        }

        /// <summary>
        /// Sets Seleccionado on every row that passes the current filter to the header checkbox's
        /// state. Rows are found in ColDatosDuplicar by Serie and Numero, so with a filter applied,
        /// hidden rows keep their state.
        /// </summary>
        private void xamDataGridDuplicar_MarcarDesmarcarFiltrados(object sender, RoutedEventArgs e)
        {
            if (xamDataGridDuplicar == null)
                return;

            foreach (var rec in xamDataGridDuplicar.RecordManager.GetFilteredInDataRecords())
            {
                var lin = (ExpedienteDuplicar)rec.DataItem;
                ExpVM.ColDatosDuplicar.FirstOrDefault(x => x.Serie == lin.Serie && x.Numero == lin.Numero).Seleccionado = ((CheckBox)sender).IsChecked.GetValueOrDefault();
            }

            xamDataGridDuplicar.DataContext = ExpVM.ColDatosDuplicar;
        }

        private void LimpiarClick(object sender, RoutedEventArgs e)
        {
            // A new collection replaces the old one instead of being cleared, so the grid has to
            // be rebound to the new instance to show the empty list.
            ExpVM.ColDatosDuplicar = new ObservableCollection<ExpedienteDuplicar>();
            xamDataGridDuplicar.DataContext = ExpVM.ColDatosDuplicar;
        }

        /// <summary>
        /// Cell changes in the duplicate grid are received here but cause no action.
        /// </summary>
        private void XamDataGridDuplicarOnCellChanged(object sender, CellChangedEventArgs e)
        {

        }

        #endregion

    }
}
