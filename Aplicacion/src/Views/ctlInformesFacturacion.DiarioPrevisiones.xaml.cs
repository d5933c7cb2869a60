/*
 * Code-behind for a billing-reports user control that turns combo-box selections into query
 * criteria and drives two tasks: sending electronic invoices by email and printing the forecasts
 * journal. The electronic-invoice flow has three steps. It builds a condition from the selected
 * invoice state and integration state, asks the presenter to check the email addresses, then lets
 * the user edit the result in a modal dialog before the valid entries are sent. The forecasts
 * block loads its combos once under a guard flag, then rebuilds the filter and version lists from
 * the unit of work. It keeps the unfiltered version list in a field, which printing checks before
 * building its filter object. SetVisibility switches between the options panel and the
 * generated-report panel.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Enum;
using Aplicacion.Imagenes;
using Aplicacion.Model;
using Aplicacion.Mensajes;
using Aplicacion.Presenters;
using Aplicacion.Interfaces;
using Aplicacion.PreviewViews;
using Aplicacion.Reporting;
using Aplicacion.Resources;
using Seagull.BarTender.Print;
using EasySII;
using EasySII.Catalogs;
using EasySII.Exceptions;
using Globales;
using Infragistics.Windows.Reporting;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Controls;
using MailKit;
using MimeKit;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoTro;
using System.Windows;
using System.Windows.Controls;
using mo = Aplicacion.Mensajes.Mensajes;
using ExcelUG.Common;
using DataPresenter = Infragistics.Windows.DataPresenter;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlInformesFacturacion.xaml
    /// </summary>
    public partial class ctlInformesFacturacion : UserControl, IInformesFacturacion,IFormControl, IFormControlBarraPrincipal
    {
        #region Get condición para imprimir

        private EstadoDocumentoConsultaEnum getTipoDocumentoAsociado()
        {
            // The selected item must be a ColCombo; with nothing selected, the `as` cast yields
            // null and reading byteCodigo throws. The same holds for the two readers below.
            return (EstadoDocumentoConsultaEnum)(cboOpcionAlbaranesFacturados.SelectedItem as ColCombo).byteCodigo;
        }
        private EstadoFacturasVentaEnum getEstadoFacturaEnum()
        {
            return (EstadoFacturasVentaEnum)(cboOpcionFacturasCobradasPendientes.SelectedItem as ColCombo).byteCodigo;
        }
        private EstadoIntegracionAlraliaEnum getEstadoFacturaIntegracionEnum()
        {
            return (EstadoIntegracionAlraliaEnum)(cboOpcionFacturasIntegradas.SelectedItem as ColCombo).byteCodigo;
        }

        private void getInfoFacturasAndEmails(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta)
        {
            EstadoFacturasVentaEnum estado = getEstadoFacturaEnum();
            FacturacionCondicion condicion = GetCondicion(fechaDesde, fechaHasta, numeroDesde, numeroHasta, txtIdFiltro.Text, formasPago, clientes, series, 0, estado, estadoIntegracionAlralia: getEstadoFacturaIntegracionEnum());
            // A non-null string from the presenter means validation failed, so the error is shown
            // and nothing is sent.
            string errorMessage = Presenter.GetInfoFacturasElectronicasAndValidateEmails(condicion);
            if (errorMessage != null)
            {
                MessageBox.Show(errorMessage, "Envío de facturas electrónicas", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // The stored message is only looked up when a message code is configured; otherwise
            // the subject and body offered in the dialog start empty.
            MensajeDto mensaje = !String.IsNullOrEmpty(OAS.ParametrosGenerales.Codigo_mensaje_factura_electronica) ? Presenter.GetMensajeFacturaElectronica(OAS.ParametrosGenerales.Codigo_mensaje_factura_electronica) : null;
            string asunto = mensaje != null ? mensaje.Descripcion_corta : string.Empty;
            string textoMensaje = mensaje != null ? mensaje.Descripcion : string.Empty;
            FrmValidateEmailsFacturacion frmValidate = new FrmValidateEmailsFacturacion(Presenter.ListFacturacionElectronica, asunto, textoMensaje);
            frmValidate.ShowDialog();
            // These values are read after the modal dialog returns, so any edits the user made to
            // the list, subject or body are the ones that get sent.
            List<DocumentacionElectronicaInfo> list = frmValidate.ListFacturacion;
            asunto = frmValidate.Asunto;
            textoMensaje = frmValidate.Mensaje;
            frmValidate.OnClose();
            if ((list != null) && (list.Any()))
            {
                // Only entries marked IsValid are sent; if the list is null, empty or has no valid
                // entry, nothing is sent and the progress bar is never shown.
                if (list.Any(x => x.IsValid))
                {
                    List<DocumentacionElectronicaInfo> listToSend = list.Where(x => x.IsValid).ToList();
                    // The progress bar is made visible before sending starts.
                    this.startProgressBar();
                    Presenter.GenerateFacturasAndSendEmails(listToSend, asunto, textoMensaje);
                }
            }
        }

        private void startProgressBar()
        {
            // The value is reset so a new send always starts from an empty bar.
            ProgressFile.Value = 0;
            ProgressFile.Visibility = Visibility.Visible;
            lblEnvio.Visibility = Visibility.Visible;
        }

        private void stopProgressBar()
        {
            ProgressFile.Value = 0;
            ProgressFile.Visibility = Visibility.Hidden;
            lblEnvio.Visibility = Visibility.Hidden;
        }

        #endregion

        #region Eventos formulario

        private void btnAtras_Click(object sender, RoutedEventArgs e)
        {
            // Passing false returns to the options panel.
            SetVisibility(false);
        }

        #region Diario de Previsiones

        /// <summary>Carga los desplegables del bloque info diario previsión.</summary>
        private void CargaCombosDiarioPrevision()
        {
            // Si ya están cargados, sólo se refresca la versión por si hay nuevas
            if (cboPrevEjercicio.ItemsSource != null)
            {
                // On later calls only the version lists are rebuilt, so the user's current combo
                // choices are kept.
                RefrescaVersionesPrevision();
                return;
            }

            // While this flag is set, PrevisionFiltroCambiado ignores the change events fired by
            // filling each combo. The finally block clears it even if loading throws.
            _cargandoCombosPrevision = true;
            try
            {
                cboPrevEjercicio.ItemsSource = OAS.colEjercicios.OrderByDescending(x => x.codigo).ToList();
                // May be null when there are no fiscal years; the refresh then returns early.
                cboPrevEjercicio.SelectedItem = EjercicioEnCurso();

                cboPrevTipo.ItemsSource = new List<ColCombo>()
                {
                    new ColCombo(Convert.ToByte(255), TipoClaveColCombo.Byte, "(todos)"),
                    new ColCombo(Convert.ToByte(PrevisionTipoEnum.Ventas), TipoClaveColCombo.Byte, "Ventas"),
                    new ColCombo(Convert.ToByte(PrevisionTipoEnum.Compras), TipoClaveColCombo.Byte, "Compras"),
                    new ColCombo(Convert.ToByte(PrevisionTipoEnum.Cosecha), TipoClaveColCombo.Byte, "Cosecha"),
                    new ColCombo(Convert.ToByte(PrevisionTipoEnum.Produccion), TipoClaveColCombo.Byte, "Producción"),
                };
                cboPrevTipo.Value = Convert.ToByte(PrevisionTipoEnum.Ventas);

                cboPrevClase.ItemsSource = new List<ColCombo>()
                {
                    new ColCombo(Convert.ToByte(255), TipoClaveColCombo.Byte, "(todas)"),
                    new ColCombo(Convert.ToByte(PrevisionClaseEnum.Oficial), TipoClaveColCombo.Byte, "Oficial"),
                    new ColCombo(Convert.ToByte(PrevisionClaseEnum.Auxiliar), TipoClaveColCombo.Byte, "Auxiliar"),
                };
                cboPrevClase.Value = Convert.ToByte(PrevisionClaseEnum.Oficial);

                // Code 9 (Reparto) requires a distribution type when printing. "Sin agrupar" has
                // code 2 but is listed last.
                cboPrevAgrupacion.ItemsSource = new List<ColCombo>()
                {
                    new ColCombo((byte)0, TipoClaveColCombo.Byte, "Artículo"),
                    new ColCombo((byte)1, TipoClaveColCombo.Byte, "Mes"),
                    new ColCombo((byte)3, TipoClaveColCombo.Byte, "Cliente"),
                    new ColCombo((byte)4, TipoClaveColCombo.Byte, "Cuenta contable"),
                    new ColCombo((byte)5, TipoClaveColCombo.Byte, "Sección"),
                    new ColCombo((byte)6, TipoClaveColCombo.Byte, "Centro"),
                    new ColCombo((byte)7, TipoClaveColCombo.Byte, "Representante"),
                    new ColCombo((byte)8, TipoClaveColCombo.Byte, "Añada"),
                    new ColCombo((byte)9, TipoClaveColCombo.Byte, "Reparto"),
                    new ColCombo((byte)2, TipoClaveColCombo.Byte, "Sin agrupar"),
                };
                cboPrevAgrupacion.Value = (byte)0;

                cboPrevTipoReparto.ItemsSource = OAS.colTiposReparto.OrderBy(x => x.codigo).ToList();
            }
            finally
            {
                _cargandoCombosPrevision = false;
            }

            // A single refresh runs after every combo has its default value, instead of one
            // refresh per change event.
            RefrescaVersionesPrevision();
        }

        private void PrevisionFiltroCambiado(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Skips the change events raised by CargaCombosDiarioPrevision while it fills the
            // combos.
            if (_cargandoCombosPrevision) return;
            RefrescaVersionesPrevision();
        }

        /// <summary>
        /// Refresca el desplegable "Filtro (Id_filtro)" -sólo en modo Oficial, varios filtros posibles- y
        /// el de "Previsión (versión)" -los filtros/ids que ya tienen datos en el ejercicio, cada uno con sus versiones
        /// numeradas correlativamente por filtro; la concreta es opcional, si no se elige se imprimen todas las de ese
        /// filtro-. Son objetos distintos independientes ahora, que se pueden combinar: p.ej. ver todo lo de un filtro
        /// concreto sin importar la versión elegida, o -con el filtro en blanco- todo lo de todos los filtros.
        /// </summary>
        private void RefrescaVersionesPrevision()
        {
            Asientos_ejercicio_contableDto ejercicio = cboPrevEjercicio.SelectedItem as Asientos_ejercicio_contableDto;
            // Without a selected fiscal year nothing is rebuilt and the previous lists stay.
            if (ejercicio == null) return;

            try
            {
                byte? tipo = ValorComboPrevision(cboPrevTipo);
                byte? clase = ValorComboPrevision(cboPrevClase);

                // Todos los filtros que ya tienen datos en este ejercicio para el tipo y la clase elegidos
                List<Previsiones_versionesDto> versiones = OAS.Uow.PrevisionesVersiones
                    .Versiones(tipo.HasValue ? (PrevisionTipoEnum?)tipo.Value : null, ejercicio.codigo, clase.HasValue ? (PrevisionClaseEnum?)clase.Value : null)
                    .ToList();
                // The full list is stored before narrowing by filter; ImprimirDiarioPrevisiones
                // uses its count to warn when nothing exists.
                _versionesPrevision = versiones;

                bool esOficial = clase.HasValue && clase.Value == (byte)PrevisionClaseEnum.Oficial;
                // The filter combo is enabled for the Official class or when all classes are
                // chosen, and disabled for Auxiliary.
                cboPrevIdFiltro.IsEnabled = esOficial || !clase.HasValue;

                // El filtro significa otra cosa en modo Auxiliar (es el nº de almacén, no un filtro libre): ahí no aplica
                string idFiltroActual = cboPrevIdFiltro.Value?.ToString();
                // Lists each non-blank Id_filtro once, in sorted order.
                cboPrevIdFiltro.ItemsSource = versiones
                    .Where(v => !string.IsNullOrWhiteSpace(v.Id_filtro))
                    .Select(v => v.Id_filtro)
                    .Distinct()
                    .OrderBy(x => x)
                    .ToList();
                // When the filter combo is disabled, its value is cleared.
                if (!cboPrevIdFiltro.IsEnabled) cboPrevIdFiltro.Value = null;

                // Las versiones del filtro elegido (todas si no se ha elegido filtro concreto)
                if (!string.IsNullOrWhiteSpace(idFiltroActual))
                    versiones = versiones.Where(v => v.Id_filtro == idFiltroActual).ToList();

                // Sorted by type, class and filter, then newest version first within each filter.
                cboPrevVersion.ItemsSource = versiones
                    .OrderBy(v => v.Tipo)
                    .ThenBy(v => v.Clase)
                    .ThenBy(v => v.Id_filtro)
                    .ThenByDescending(v => v.Version)
                    .ToList();
                cboPrevVersion.Value = null; // Por defecto se imprimen todas las versiones que haya del filtro elegido
            }
            catch
            {
                // Si la BD local aún no tiene la columna (instalación sin actualizar la estructura local)
                // se deja el selector vacío; imprime igual todas las versiones calculadas por filtro.
                cboPrevVersion.ItemsSource = null;
                // Any failure while reading versions leaves the version selector empty.
                cboPrevVersion.Value = null;
            }
        }

        /// <summary>Ejercicio contable en curso (el que contiene la fecha de hoy) o, en su defecto, el de código más alto.</summary>
        private static Asientos_ejercicio_contableDto EjercicioEnCurso()
        {
            // Returns null when the fiscal-year collection is null or empty.
            if (OAS.colEjercicios == null || !OAS.colEjercicios.Any()) return null;
            DateTime hoy = DateTime.Today;
            // Both bounds are inclusive: a year running 1 Jan–31 Dec matches on either end date.
            // If no year contains today, the one with the highest code is returned.
            return OAS.colEjercicios.FirstOrDefault(x => x.fecha_inicio <= hoy && x.fecha_fin >= hoy)
                   ?? OAS.colEjercicios.OrderByDescending(x => x.codigo).FirstOrDefault();
        }

        /// <summary>Lee el valor de un desplegable por código de byte; null si no se ha seleccionado nada o es "(todos)".</summary>
        private static byte? ValorComboPrevision(Infragistics.Windows.Editors.XamComboEditor combo)
        {
            // Example: 255 gives null and 1 gives 1. A value that does not fit in a byte makes
            // Convert.ToByte throw.
            if (combo.Value == null) return null;
            byte valor = Convert.ToByte(combo.Value);
            return valor == 255 ? null : (byte?)valor;
        }

        private static string NombreTipoPrevision(byte tipo)
        {
            // Any value without its own case, Ventas included, gives "ventas".
            switch ((PrevisionTipoEnum)tipo)
            {
                case PrevisionTipoEnum.Compras: return "compras";
                case PrevisionTipoEnum.Cosecha: return "cosecha";
                case PrevisionTipoEnum.Produccion: return "producción";
                default: return "ventas";
            }
        }

        /// <summary>Recoge los criterios del bloque y lanza el diario. Devuelve false (avisando) si falta algún dato.</summary>
        private bool ImprimirDiarioPrevisiones()
        {
            Asientos_ejercicio_contableDto ejercicio = cboPrevEjercicio.SelectedItem as Asientos_ejercicio_contableDto;
            if (ejercicio == null)
            {
                Dialogos.Aviso("Hay que elegir el ejercicio contable del que se quiere el diario de previsiones.");
                return false;
            }
            // Checks the unnarrowed list from the last refresh, so this warning depends only on
            // the fiscal year, type and class.
            if (_versionesPrevision.Count == 0)
            {
                Dialogos.Aviso($"El ejercicio {ejercicio.codigo} no tiene ninguna previsión de las que pides. Elige otro ejercicio, u otro tipo o clase.");
                return false;
            }

            string idFiltro = cboPrevIdFiltro.Value?.ToString();
            PrevisionDiarioFiltroDto filtro = new PrevisionDiarioFiltroDto
            {
                Fk_ejercicio = ejercicio.codigo,
                Tipo = ValorComboPrevision(cboPrevTipo),
                Clase = ValorComboPrevision(cboPrevClase),
                Id_filtro = string.IsNullOrWhiteSpace(idFiltro) ? null : idFiltro,
                Fk_version = cboPrevVersion.Value != null ? (Guid?)new Guid(cboPrevVersion.Value.ToString()) : null,
                Agrupacion = Convert.ToByte(cboPrevAgrupacion.Value ?? (byte)0)
            };

            // Grouping code 9 is Reparto, which needs the distribution type chosen in
            // cboPrevTipoReparto.
            if (filtro.Agrupacion == 9)
            {
                Asientos_tipo_repartoDto tipoReparto = cboPrevTipoReparto.SelectedItem as Asientos_tipo_repartoDto;
                if (tipoReparto == null)
                {
                    Dialogos.Aviso("Para agrupar por reparto hay que elegir el tipo de reparto.");
                    return false;
                }
                filtro.Fk_tipo_reparto = tipoReparto.codigo;
            }

            // ImprimirDiario reports whether anything was produced; a null title is passed as an
            // empty string.
            bool generado = new ImpresionPrevisionesModel().ImprimirDiario(filtro, chkPrevDetalle.IsChecked.ToBool(), chkSaltoHojaDiario.IsChecked.ToBool(),
                                                                           txtTitulo.Value == null ? "" : txtTitulo.Value.ToString());
            if (!generado)
            {
                Dialogos.Aviso($"No hay ninguna previsión en el ejercicio {ejercicio.codigo} con los criterios indicados ({(!filtro.Tipo.HasValue ? "todos los tipos" : NombreTipoPrevision(filtro.Tipo.Value))}, {(!filtro.Clase.HasValue ? "todas las clases" : (filtro.Clase.Value == (byte)PrevisionClaseEnum.Oficial ? "oficiales" : "auxiliares"))}{(filtro.Id_filtro != null ? ", identificador " + filtro.Id_filtro : "")}).");
            }
            // True only when the journal was produced; every warning path above returns false.
            return generado;
        }

        #endregion

        #endregion

        #region Acciones formulario   
        private void SetVisibility(bool generado)
        {
            // True shows the report panel and enables only Back; false shows the options panel and
            // enables Condition and Generate.
            grpInforme.Visibility = generado ? Visibility.Visible : Visibility.Hidden;
            grpOpciones.Visibility = generado ? Visibility.Hidden : Visibility.Visible;

            btnAtras.IsEnabled = generado;
            btnCondicion.IsEnabled = !generado;
            btnGenerar.IsEnabled = !generado;
        }
        #endregion


    }
}
