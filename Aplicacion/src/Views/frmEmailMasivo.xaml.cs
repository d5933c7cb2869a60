/*
 * Builds a two-step WPF window that sends one e-mail to a set of contacts and can also record an
 * incident for each of them. Each constructor builds an EmailMasivoViewModel from grid records,
 * one person code or a list of codes, then loads its data once when the window first loads. On
 * step one, btnSiguiente_Click gathers the valid Email1/Email2 addresses of the result grid into
 * the view model's ListMails and moves to step two. On step two, btnGenerar_Click validates the
 * incident fields and sends through EnviarmailAsync, which picks the EmailSenderV2 path or the
 * Outlook/MAPI path from a per-PC parameter. If sending succeeds it optionally creates incidents
 * and closes; the files list holds the attachment paths shared by both send paths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.ViewModel;
using Globales;
using Infragistics.Windows.DataPresenter;
using BelteFen;
using RestSharp;
using MilaRo;
using System.Windows.Forms;
using System.IO;
using Microsoft.Office.Interop.Outlook;
using Infragistics.Documents.RichText.Serialization;
using System.Linq.Expressions;
using Infragistics.Documents.RichText;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using Aplicacion.Views.Email;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para frmEmailMasivo.xaml
    /// </summary>
    public partial class frmEmailMasivo : Window, IMailMassivo
    {
        /// <summary>
        /// View model set as DataContext; its ListMails becomes the blind-copy recipient list when
        /// sending.
        /// </summary>
        private EmailMasivoViewModel _viewModel;
        /// <summary>
        /// Full paths of the attachments picked by the user, shown in lstFiles and attached by both
        /// send paths; duplicates are kept.
        /// </summary>
        List<string> files = new List<string>();

        /// <summary>
        /// Builds the recipient set from grid records keyed by fk_field. When Accion is true, the
        /// incident fields start enabled and msgAccion is prefilled as the incident note.
        /// </summary>
        public frmEmailMasivo(IEnumerable<Record> records, string fk_field, bool Accion = false, string msgAccion = "")
        {
            // The view model must exist before InitializeComponent so that it can be assigned as
            // DataContext right after the XAML is loaded.
            this._viewModel = new EmailMasivoViewModel(records, fk_field);
            this.InitializeComponent();
            this.DataContext = this._viewModel;
            CargarAlAbrir();
            ConfigRTE();
            this.files = new List<string>();

            enableCrearAccion(Accion);
            if (Accion)
            {
                setDefaultsAccion(msgAccion);
            }
        }

        /// <summary>
        /// Same setup as the records constructor, but the recipients come from a single person
        /// code.
        /// </summary>
        public frmEmailMasivo(string personaCodigo, bool Accion = false, string msgAccion = "")
        {
            this._viewModel = new EmailMasivoViewModel(personaCodigo);
            this.InitializeComponent();
            this.DataContext = this._viewModel;
            CargarAlAbrir();
            ConfigRTE();

            enableCrearAccion(Accion);
            enableCrearAccion(Accion);
            if (Accion)
            {
                setDefaultsAccion(msgAccion);
            }
        }

        /// <summary>
        /// Same setup, but the recipients come from a list of person codes.
        /// </summary>
        public frmEmailMasivo(List<string> listCodigosPersona, bool Accion = false, string msgAccion = "")
        {
            this._viewModel = new EmailMasivoViewModel(listCodigosPersona);
            this.InitializeComponent();
            this.DataContext = this._viewModel;
            CargarAlAbrir();
            ConfigRTE();
            enableCrearAccion(Accion);
            enableCrearAccion(Accion);
            if (Accion)
            {
                setDefaultsAccion(msgAccion);
            }
        }

        /// <summary>
        /// Defers the view model's asynchronous load until the Loaded event. The handler
        /// unsubscribes itself first, so CargarAsync runs only once even if Loaded is raised again
        /// later.
        /// </summary>
        private void CargarAlAbrir()
        {
            RoutedEventHandler alCargar = null;
            alCargar = async (s, e) =>
            {
                this.Loaded -= alCargar;
                await this._viewModel.CargarAsync();
            };
            this.Loaded += alCargar;
        }

        /// <summary>
        /// The delete button sits inside a grid row, so its DataContext is the row's DataRecord.
        /// The contact behind that record is removed from PersonasSeleccionadas; a click outside a
        /// record does nothing.
        /// </summary>
        private void btnBorrarLinea_Click(object sender, RoutedEventArgs e)
        {
            var dataRecord = (sender as FrameworkElement).DataContext as DataRecord;
            if (dataRecord == null) return;

            var selectedPersona = dataRecord.DataItem as ContactoViewModel;

            this._viewModel.PersonasSeleccionadas.Remove(selectedPersona);
            return;
        }

        /// <summary>
        /// Collects the Codigo of every visible CargoDto row whose CheckCell value reads "True" and
        /// reloads the contacts from that list. Rows without a CheckCell or with a null value are
        /// skipped, so unchecking every row reloads with an empty list.
        /// </summary>
        private void CheckBoxChanged(object sender, RoutedEventArgs e)
        {
            var personasProyecto = this.xamDataGridCargos.ViewableRecords
                .OfType<DataRecord>()
                .Where(dataRecord => dataRecord.Cells.FirstOrDefault(x => x.Field.Name == "CheckCell") != null &&
                    dataRecord.Cells["CheckCell"].Value != null &&
                    dataRecord.Cells["CheckCell"].Value.ToString() == "True")
                .Select(dr => dr.DataItem)
                .OfType<CargoDto>()
                .Select(x => x.Codigo).ToList();

            this._viewModel.RecargarContactos(personasProyecto);
        }

        /// <summary>
        /// Gives the rich text editor a default line spacing of 0.5. Both HTML send paths rewrite
        /// "line-height: 0.5" to "line-height: 1", so these two values have to stay in step.
        /// </summary>
        private void ConfigRTE()
        {

            var paragraphDefaultSettings = new ParagraphSettings
            {
                Spacing = new ParagraphSpacingSettings { LineSpacing = new LineSpacing(0.5f) }
            };

            this.xamRichTextEditor1.Document.RootNode.Settings = new Infragistics.Documents.RichText.DocumentSettings();
            this.xamRichTextEditor1.Document.RootNode.Settings.DefaultParagraphSettings = paragraphDefaultSettings; // set the defaults
        }

        /// <summary>
        /// Validation runs before anything is sent, so invalid incident fields block the e-mail
        /// itself. Incidents are created only when the checkbox is ticked and the send reports
        /// success.
        /// </summary>
        private async void btnGenerar_Click(object sender, RoutedEventArgs e)
        {
            var validation = validateCamposIncidencia();

            var CCO = this.ConCopia.Text.Split(';').Select(x => x.Trim()).ToList();
            var PARA = this.Para.Text.Split(';').Select(x => x.Trim()).ToList();

            if (!validation.Any())
            {

                // Blind-copy addresses typed by the user are appended to ListMails, the same list
                // that holds the grid's addresses, so both groups go out as BCC.
                var copiaOculta = this.ConCopiaOculta.Text.Split(';').Select(x => x.Trim());
                foreach (var mail in copiaOculta)
                {
                    _viewModel.ListMails.Add(mail);
                }

                // ListMails goes in the BCC slot, the ConCopia box feeds CC and the Para box feeds
                // To.
                var correcto = await this.EnviarmailAsync(_viewModel.ListMails.ToArray(), CCO, PARA);

                if (chkGenerarAccion.IsChecked == true && correcto)
                {
                    // One incident is created per visible result row that has a non-null
                    // CodigoPersonaRelacionada; all of them share the incident built below.
                    var listIdIncidentes = this.xamDataGridResultado.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.Cells["CodigoPersonaRelacionada"].Value).Where(x => x != null).Select(y => y.ToString()).ToList();

                    int usuario;
                    // Validation has already matched txtUsuario against a known user code, so the
                    // parse is expected to succeed here. If it fails, usuario stays 0.
                    int.TryParse(txtUsuario.Text, out usuario);

                    var incidencia = new IncidenciaDto()
                    {
                        Fecha_inicio = DateTime.Now,
                        Fecha_fin = DateTime.Now,
                        Nota = this.txtIncidencia.Text,
                        Fk_tipo_incidencia = this.txtTipoIncidencia.Text,
                        Fk_proyecto = this.txtProyecto.Text,
                        Fk_usuario = usuario
                    };

                    // Start and end dates are both set to the moment of sending.
                    MyAppCommands.ShowAllMessages(_viewModel.GenerarIncidencias(listIdIncidentes, incidencia));
                }

                if (correcto) this.Close();
            }
            else
            {
                MyAppCommands.ShowAllMessages(validation);
            }
        }

        /// <summary>
        /// Returns an empty list when the checkbox is unchecked or indeterminate (null). When it is
        /// checked, each of user, incident type and project adds one error if it is empty or
        /// matches no Codigo in the corresponding OAS collection, so up to three errors can come
        /// back.
        /// </summary>
        private LiteralList validateCamposIncidencia()
        {
            var ms = new LiteralList();
            if (chkGenerarAccion.IsChecked != null)
            {
                if (chkGenerarAccion.IsChecked == true)
                {
                    if (String.IsNullOrEmpty(this.txtUsuario.Text) || OAS.colUsuarios.All(x => x.Codigo.ToString() != this.txtUsuario.Text))
                    {
                        ms.AddError("Indique un usuario correcto");
                    }

                    if (String.IsNullOrEmpty(this.txtTipoIncidencia.Text) || OAS.colTiposIncidencia.All(x => x.Codigo != this.txtTipoIncidencia.Text))
                    {
                        ms.AddError("Indique un tipo de incidencia válido");
                    }

                    if (String.IsNullOrEmpty(this.txtProyecto.Text) || OAS.colProyectos.All(x => x.Codigo != this.txtProyecto.Text))
                    {
                        ms.AddError("Indique un proyecto válido");
                    }
                }
            }

            return ms;
        }

        private void chkGenerarAccion_Checked(object sender, RoutedEventArgs e)
        {
            enableCrearAccion(true);
        }

        private void chkGenerarAccion_Unchecked(object sender, RoutedEventArgs e)
        {
            enableCrearAccion(false);
        }

        /// <summary>
        /// Switches all the incident inputs and their search buttons on or off together. The null
        /// check covers a call made before the named controls exist, for example a Checked event
        /// raised while the XAML is still loading.
        /// </summary>
        private void enableCrearAccion(bool enable)
        {
            if (this.txtProyecto != null)
            {
                this.txtProyecto.IsEnabled = this.txtTipoIncidencia.IsEnabled = this.txtUsuario.IsEnabled = this.btnBuscarUsuario.IsEnabled = this.btnBuscarProyecto.IsEnabled = this.btnBuscarTipo.IsEnabled = this.txtIncidencia.IsEnabled = enable;
            }

        }

        private void setDefaultsAccion(string message)
        {
            this.txtIncidencia.Text = message;
        }

        /// <summary>
        /// The lookup dialog returns the selected row's columns in request order: index 0 is the
        /// code and index 1 the description. An empty result clears both boxes. Focus then moves on
        /// to the incident type.
        /// </summary>
        private void btnBuscarUsuario_Click(object sender, RoutedEventArgs e)
        {
            var consulta = new frmConsulta().consulta(new string[] { "Codigo", "Username" }, new string[] { "Codigo", "Usuario" }, "Users", "");
            this.txtUsuario.Text = (consulta.Any()) ? consulta[0] : string.Empty;
            this.txtUsuarioDesc.Text = (consulta.Count() > 1) ? consulta[1] : string.Empty;
            this.txtTipoIncidencia.Focus();
        }

        private void btnBuscarTipo_Click(object sender, RoutedEventArgs e)
        {
            // Same lookup pattern against Tipo_incidencia; focus then moves on to the project
            // field.
            var consulta = new frmConsulta().consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Codigo", "Descripción" }, "Tipo_incidencia", "");
            this.txtTipoIncidencia.Text = (consulta.Any()) ? consulta[0] : string.Empty;
            this.txtTipoIncidenciaDesc.Text = (consulta.Count() > 1) ? consulta[1] : string.Empty;
            this.txtProyecto.Focus();

        }

        private void btnBuscarProyecto_Click(object sender, RoutedEventArgs e)
        {

            // The third column, Cerrado, is requested but only the code and description are used.
            string[] consulta = new frmConsulta().consulta(new string[] { "Codigo", "Descripcion", "Cerrado" }, new string[] { "Serie", "Descripción", "Cerrado" }, "Proyecto", "");
            this.txtProyecto.Text = (consulta.Any()) ? consulta[0] : string.Empty;
            this.txtProyectoDesc.Text = (consulta.Count() > 1) ? consulta[1] : string.Empty;
        }

        /// <summary>
        /// Shows the username that matches a numeric code. Non-numeric text, an unknown code or an
        /// empty box all leave the description empty.
        /// </summary>
        private void txtUsuario_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (!String.IsNullOrEmpty(this.txtUsuario.Text))
            {
                int user = 0;

                if (int.TryParse(this.txtUsuario.Text, out user))
                {
                    var nombreUsuario = OAS.colUsuarios.Any(x => x.Codigo == user) ? OAS.colUsuarios.Where(x => x.Codigo == user).Select(x => x.Username).FirstOrDefault() : string.Empty;
                    this.txtUsuarioDesc.Text = nombreUsuario;
                }
                else
                {
                    this.txtUsuarioDesc.Text = string.Empty;
                }
            }
            else
            {
                this.txtUsuarioDesc.Text = string.Empty;
            }
        }

        private void txtTipoIncidencia_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (!String.IsNullOrEmpty(this.txtTipoIncidencia.Text))
            {

                // Looks up the description of the typed type code; an unknown code yields an empty
                // description.
                var tipo = OAS.colTiposIncidencia.Any(x => x.Codigo == this.txtTipoIncidencia.Text) ?
                    OAS.colTiposIncidencia.Where(x => x.Codigo == this.txtTipoIncidencia.Text).Select(x => x.Descripcion).FirstOrDefault() : string.Empty;

                this.txtTipoIncidenciaDesc.Text = tipo;
            }
            else
            {
                this.txtTipoIncidenciaDesc.Text = string.Empty;
            }
        }

        /// <summary>
        /// F12 in each code box opens the same lookup as its search button.
        /// </summary>
        private void txtUsuario_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                btnBuscarUsuario_Click(sender, e);
            }
        }

        private void txtTipoIncidencia_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                btnBuscarTipo_Click(sender, e);
            }
        }

        private void txtProyecto_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                btnBuscarProyecto_Click(sender, e);
            }
        }

        private void txtProyecto_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!String.IsNullOrEmpty(this.txtProyecto.Text))
            {

                // Looks up the description of the typed project code; an unknown code yields an
                // empty description.
                var tipo = OAS.colProyectos.Any(x => x.Codigo == this.txtProyecto.Text) ?
                    OAS.colProyectos.Where(x => x.Codigo == this.txtProyecto.Text).Select(x => x.Descripcion).FirstOrDefault() : string.Empty;

                this.txtProyectoDesc.Text = tipo;
            }
            else
            {
                this.txtProyectoDesc.Text = string.Empty;
            }
        }

        private bool IsValidEmail(string email)
        {
            try
            {
                var addr = new System.Net.Mail.MailAddress(email);
                return addr.Address == email;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Despacha al método de envío adecuado según el parámetro de configuración.
        /// </summary>
        private async Task<bool> EnviarmailAsync(
    IEnumerable<string> mailsBcc,
    IEnumerable<string> mailsCC = null,
    IEnumerable<string> mailsPara = null)
        {
            // Utilizar_ms_graph_api is read from the per-PC general parameters on every send. Only
            // the EmailSenderV2 path is awaited; the Outlook/MAPI path runs synchronously.
            if (OAS.ParametrosGeneralesPorPC.Utilizar_ms_graph_api.ToBool())
                return await this.EnviarmailEmailSenderV2Async(mailsBcc, mailsCC, mailsPara);
            else
                return this.EnviarmailOutlookMapi(mailsBcc, mailsCC, mailsPara);
        }

        /// <summary>
        /// Envía el correo usando EmailSenderV2.
        /// Conserva el HTML del rich text editor.
        /// </summary>
        private async Task<bool> EnviarmailEmailSenderV2Async(
            IEnumerable<string> mailsBcc, IEnumerable<string> mailsCC, IEnumerable<string> mailsPara)
        {
            try
            {
                // The editor content is serialized to HTML in memory and decoded as UTF-8. The
                // doctype line is removed and the 0.5 line height set in ConfigRTE is widened to
                // 1.
                var enc = Encoding.UTF8;
                var stream = new MemoryStream();
                this.xamRichTextEditor1.Document.SaveToHtml(stream);
                var htmlBody = enc.GetString(stream.ToArray())
                    .Replace("<!DOCTYPE html>\r\n", "")
                    .Replace("line-height: 0.5", "line-height: 1");

                // Each recipient list is filtered to non-blank, valid addresses; a null list
                // becomes empty. Empty lists are then passed to the sender as null.
                var pmto = mailsPara?.Where(m => !string.IsNullOrWhiteSpace(m) && this.IsValidEmail(m)).ToList() ?? new List<string>();
                var pmcc = mailsCC?.Where(m => !string.IsNullOrWhiteSpace(m) && this.IsValidEmail(m)).ToList() ?? new List<string>();
                var pmbcc = mailsBcc?.Where(m => !string.IsNullOrWhiteSpace(m) && this.IsValidEmail(m)).ToList() ?? new List<string>();

                var sender = new EmailSenderV2();
                // The sender reads its configuration from the per-PC parameters before sending.
                sender.SetConfigFromParametrosPC();

                var resultado = await sender.EnviarCorreoAsync(
                    listdestinatarios: pmto.Any() ? pmto : null,
                    listConCopia: pmcc.Any() ? pmcc : null,
                    asunto: this.Asunto.Text,
                    cuerpo: htmlBody,
                    tipoCuerpo: TipoCuerpoCorreo.Html,
                    adjuntos: this.files != null && this.files.Any() ? this.files : null,
                    listConCopiasOculta: pmbcc.Any() ? pmbcc : null);

                // On failure, every message in resultado.Errores is shown, one per line, and false
                // is returned so the window stays open.
                if (resultado.Correcto)
                {
                    System.Windows.MessageBox.Show("Correo enviado correctamente.", "Enviado", MessageBoxButton.OK, MessageBoxImage.Information);
                    return true;
                }
                else
                {
                    System.Windows.MessageBox.Show("Error enviando correo:\n" + string.Join("\n", resultado.Errores), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception is shown to the user and reported as a failed send.
                System.Windows.MessageBox.Show("Error enviando correo: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
        }

        /// <summary>
        /// Envía usando Outlook COM / MAPI (método original).
        /// </summary>
        private bool EnviarmailOutlookMapi(
            IEnumerable<string> mailsBcc,
            IEnumerable<string> mailsCC,
            IEnumerable<string> mailsPara)
        {
            var Enc = System.Text.Encoding.UTF8;
            // Uses a running Outlook instance if there is one. Otherwise it falls back to MAPI,
            // which sends the body as plain text instead of HTML.
            Microsoft.Office.Interop.Outlook.Application Outlookapp = GetActiveOutlookApplication();
            MemoryStream stream = new MemoryStream();

            if (Outlookapp == null)
            {
                // On the MAPI route, recipients are filtered the same way as in the EmailSenderV2
                // path. The editor content is saved as plain text, and sending is reported as
                // successful once SendMailDirect returns.
                var mapi = new MAPI();

                foreach (var mail in mailsBcc)
                {
                    if (!string.IsNullOrWhiteSpace(mail) && IsValidEmail(mail))
                    {
                        mapi.AddRecipientBCC(mail);
                    }
                }

                foreach (var mail in mailsCC)
                {
                    if (!string.IsNullOrWhiteSpace(mail) && IsValidEmail(mail))
                    {
                        mapi.AddRecipientCC(mail);
                    }
                }

                foreach (var mail in mailsPara)
                {
                    if (!string.IsNullOrWhiteSpace(mail) && IsValidEmail(mail))
                    {
                        mapi.AddRecipientTo(mail);
                    }
                }

                if (this.files != null && this.files.Any())
                {
                    foreach (var url in files)
                    {
                        mapi.AddAttachment(url);
                    }
                }

                this.xamRichTextEditor1.Document.SaveToPlainText(stream);
                var body = Enc.GetString(stream.ToArray());

                mapi.SendMailDirect(this.Asunto.Text, body);
                return true;
            }

            // CreateItem returns an object, so it is cast to MailItem to reach the mail
            // properties.
            var emails = Outlookapp.CreateItem(OlItemType.olMailItem);
            var mailItem = emails as MailItem;

            mailItem.Subject = this.Asunto.Text;
            foreach (var mail in mailsBcc)
            {
                if (this.IsValidEmail(mail))
                {
                    // The recipient's Type picks the BCC, CC or To slot. IsValidEmail already
                    // rejects blank strings here.
                    mailItem.Recipients.Add(mail).Type = (int)OlMailRecipientType.olBCC;
                }
            }
            foreach (var mail in mailsCC)
            {
                if (this.IsValidEmail(mail))
                {
                    mailItem.Recipients.Add(mail).Type = (int)OlMailRecipientType.olCC;
                }
            }
            foreach (var mail in mailsPara)
            {
                if (this.IsValidEmail(mail))
                {
                    mailItem.Recipients.Add(mail).Type = (int)OlMailRecipientType.olTo;
                }
            }
            // ResolveAll checks the added recipients against the Outlook address book before the
            // body is built.
            mailItem.Recipients.ResolveAll();

            // Same HTML clean-up as the EmailSenderV2 path, so both routes produce the same
            // markup.
            this.xamRichTextEditor1.Document.SaveToHtml(stream);
            mailItem.BodyFormat = OlBodyFormat.olFormatHTML;
            var htmlBody = Enc.GetString(stream.ToArray()).Replace("<!DOCTYPE html>\r\n", "").Replace("line-height: 0.5", "line-height: 1");
            mailItem.HTMLBody = htmlBody;

            if (files != null && files.Any())
            {
                foreach (var url in files)
                {
                    // Type.Missing leaves Outlook's optional attachment arguments at their
                    // defaults.
                    mailItem.Attachments.Add(url, Type.Missing, Type.Missing, Type.Missing);
                }
            }

            mailItem.Importance = OlImportance.olImportanceNormal;

            var curuser = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            // A copy of the message is saved as tmp.msg in the user's profile folder, replacing
            // the previous one each time, before the message is sent.
            mailItem.SaveAs(curuser + "/tmp.msg");
            mailItem.Send();
            return true;
        }

        /// <summary>
        /// Intenta obtener la instancia activa de Outlook.
        /// </summary>
        /// <returns>Una instancia de Outlook o null si no hay ninguna activa.</returns>
        public static Microsoft.Office.Interop.Outlook.Application GetActiveOutlookApplication()
        {
            try
            {
                // GetActiveObject only attaches to an Outlook that is already running and never
                // starts one. When none is running the call throws, and null is returned so the
                // caller switches to MAPI.
                return (Microsoft.Office.Interop.Outlook.Application)Marshal.GetActiveObject("Outlook.Application"); // Devuelve la instancia activa de Outlook
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Satisfies the IMailMassivo interface and takes no action of its own.
        /// </summary>
        public void MailMassivo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        private void btnSiguiente_Click(object sender, RoutedEventArgs e)
        {
            // Takes the visible rows' Email1 values that are non-null and valid, then does the
            // same for Email2 below.
            var listEmails = this.xamDataGridResultado.ViewableRecords
                .OfType<DataRecord>()
                .Select(dataRecord => dataRecord.Cells["Email1"].Value)
                .Where(x => x != null && IsValidEmail(x.ToString()))
                .Select(y => y.ToString())
                .ToList();

            var listEmails2 = this.xamDataGridResultado.ViewableRecords
                .OfType<DataRecord>()
                .Select(dataRecord => dataRecord.Cells["Email2"].Value)
                .Where(x => x != null && IsValidEmail(x.ToString()))
                .Select(y => y.ToString())
                .ToList();

            // Email2 addresses already present are skipped, and the final Distinct removes repeats
            // inside each column. For example, Email1 [a, b, a] plus Email2 [b, c] gives [a, b, a,
            // c] and then [a, b, c].
            listEmails.AddRange(listEmails2.Where(x => listEmails.Distinct().All(y => y != x)));

            this._viewModel.ListMails = listEmails.Distinct().ToList();

            // Moves to step two, where the message is written and sent.
            TabsPasos.SelectedItem = TabPaso2;
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            // Returns to step one without clearing ListMails; the next click on btnSiguiente_Click
            // rebuilds it.
            TabsPasos.SelectedItem = TabPaso1;
        }

        private void btnOpenFileDialogClick(object sender, RoutedEventArgs e)
        {
            // Uses the Windows Forms dialog with multiselect enabled. Any result other than Cancel
            // appends every chosen path.
            var filesdialog = new OpenFileDialog();
            filesdialog.Multiselect = true;
            if (filesdialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                foreach (var file in filesdialog.FileNames)
                {
                    this.files.Add(file);
                }
                // A List<string> does not notify the view of changes, so the ItemsSource is
                // cleared and set again to refresh the list.
                lstFiles.ItemsSource = null;
                lstFiles.ItemsSource = files;
            }
        }

        private void btnDeleteClick(object sender, RoutedEventArgs e)
        {
            var btn = sender as System.Windows.Controls.Button;
            if (btn != null)
            {
                // Each row's button has the file path as its DataContext. The first matching path
                // is removed from the bound list, which is the files list itself, and the list is
                // rebound so the removal shows.
                var file = btn.DataContext as string;
                (lstFiles.ItemsSource as List<string>).Remove(file);
                lstFiles.ItemsSource = null;
                lstFiles.ItemsSource = files;
            }
            else
            {
                return;
            }
        }
    }
}
