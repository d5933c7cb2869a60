/*
 * Dialog that records a worker's start (alta) or end (baja) of employment and prints the worker's
 * card label. Leaving the identifier box runs a lookup on the identifier. An unknown identifier
 * prepares a new worker with a suggested code, while a known one loads the worker and their most
 * recent history record. Whether that record is closed decides which action and which date fields
 * are enabled. The alta and baja buttons send the worker and history record to the operator
 * service, leave a message and alert type in public fields for the caller, and then close. Oper
 * and UltReg are bound to two grids, so RefreshContext must run after either one is replaced.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Aplicacion.Controls.UCAlert;
using Globales;
using BelteFen;
using CalreNix.QueryFilters;
using Aplicacion.Extensions;
using Aplicacion.Helpers;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para frmNuevoOperario.xaml
    /// </summary>
    public partial class frmNuevoOperario : Window
    {

        /// <summary>
        /// Set together with mensaje when an action finishes, to Success or Danger, so the caller
        /// can read it after the window closes.
        /// </summary>
        public Alerts tipoAlerta;

      

        public OperariosDto Oper { get { return _Oper; } set { _Oper = value; } }

        public V_OperariosHistoricoDto UltReg { get { return _UltReg; } set { _UltReg = value; } }

        /// <summary>
        /// Outcome text for the caller. It is left empty on cancel.
        /// </summary>
        public string mensaje = "";
        V_OperariosHistoricoDto _UltReg;
        OperariosDto _Oper = new OperariosDto();
        /// <summary>
        /// True while Oper is a worker loaded by a lookup, rather than a new record being typed.
        /// </summary>
        bool _OperDeBusqueda;

        public frmNuevoOperario()
        {
            InitializeComponent();
            // Binds the grids to the initial empty Oper and a null UltReg. The print button stays
            // hidden until an existing active worker is found.
            RefreshContext();
            txtIdentificador.Focus();
            btnImprimirTarjeta.Visibility = Visibility.Collapsed;

        }
        /// <summary>
        /// The grids hold the object instances, not the properties. Replacing Oper or UltReg
        /// therefore shows nothing until this method runs again.
        /// </summary>
        void RefreshContext()
        {
            gridOper.DataContext = Oper;
            gridHistorico.DataContext = UltReg;
        }

        public void OnClose()
        {
            this.DataContext = null;
        }

        /// <summary>
        /// Builds the full start timestamp from the chosen date plus the separately edited
        /// Aux_hora_alta, links the history record to the worker's code, and sends both in one
        /// call. The card is printed right after the call, before its result is checked.
        /// </summary>
        private void BtnDarAlta_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Oper.Fecha_baja = null;
            UltReg.Fecha_alta = UltReg.Fecha_alta.ToDateTimeHoraMinima().Add(UltReg.Aux_hora_alta.ToTimeSpan());
            UltReg.Fk_operario = Oper.Codigo;
            // grabamos el registro de operario
            OperarioAltaDto op = new OperarioAltaDto
            {
                Operario = Oper,
                Historico = UltReg
            };
            var res = OAS.Uow.Operarios.Alta(op);

            ImprimirTarjeta();

            if (!res.Error)
            {
                mensaje = "Operario dado de alta correctamente.";
                tipoAlerta = Alerts.Success;
                // The shared worker and user lists are reloaded only after a successful alta.
                OAS.colOperarios.Refresh();
                OAS.colUsuarios.Refresh();
            }
            else
            {
                // Uses the first non-blank message returned by the service, or a fixed text when
                // there is none.
                var mensajeerror = res.LiteralList?.Where(l => !string.IsNullOrWhiteSpace(l.LiteralMessage)).FirstOrDefault()?.LiteralMessage;
                mensaje = string.IsNullOrWhiteSpace(mensajeerror) ? "Ha habido un error al crear el operario" : mensajeerror;
                tipoAlerta = Alerts.Danger;
            }

            Close();

        }

        /// <summary>
        /// Without a valid leaving date, this queues an error, shows the messages and returns with
        /// the window still open. Otherwise the end time combines the date with Aux_hora_baja and
        /// is copied onto the worker. The service then closes the history record identified by
        /// UltReg.Id.
        /// </summary>
        private void BtnDarBaja_Click(object sender, RoutedEventArgs e)
        {
            if (dteFechaBaja.Value.ToDateTimeNullable().EsFechaValida() == false)
            {
                LiteralManager.LiteralList.AddError("Indique una fecha de baja para poder dar de baja un operario.");
                MyAppCommands.ShowAllMessages();
                return;
            }
            UltReg.Fecha_baja = UltReg.Fecha_baja.ToDateTimeHoraMinima().Add(UltReg.Aux_hora_baja.ToTimeSpan());
            Oper.Fecha_baja = UltReg.Fecha_baja;

            OperarioBajaDto op = new OperarioBajaDto
            {
                CodigoOperario = Oper.Codigo,
                HistoricoId = UltReg.Id,
                FechaBaja = UltReg.Fecha_baja.Value
            };
            var res = OAS.Uow.Operarios.Baja(op);
            if (!res.Error)
            {
                mensaje = "Operario dado de baja correctamente.";
                tipoAlerta = Alerts.Success;
            }
            else
            {
                mensaje = "Ha habido un error al dar de baja el operario";
                tipoAlerta = Alerts.Danger;
            }


            Close();
        }

        /// <summary>
        /// Needs both a code and a name. Starts a label program from the application folder with
        /// the template path, one copy, the code and the name, each in quotes. It does not wait for
        /// the program, and only a failure to start it is reported.
        /// </summary>
        public void ImprimirTarjeta()
        {
            if (!Oper.Codigo.HasValue() || !Oper.Nombre.HasValue())
            {
                MessageBox.Show("Es necesario indicar codigo y nombre");
                return;
            }
            try
            {
                var plantilla = Funciones.PathAplicacion() + @"Etiquetas\Operario.lbl";
                var nCopias = 1;
                var maquina = new ProcessStartInfo();
                maquina.FileName = Funciones.PathAplicacion() + "DoSolrelorLabel.exe";
                maquina.Arguments = $"\"operari\" \"{EscaparArgumento(plantilla)}\" \"{nCopias}\" \"{EscaparArgumento(Oper.Codigo)}\" \"{EscaparArgumento(Oper.Nombre)}\"";
                maquina.UseShellExecute = false;
                maquina.CreateNoWindow = false;
                Process.Start(maquina);
            }
            catch (Exception exsol)
            {
                MessageBox.Show("Error en executar la consola: " + exsol.Message);
            }
        }

        /// <summary>
        /// Escapes a value for a double-quoted Windows command-line argument. Backslashes before a
        /// quote are doubled and the quote is escaped, and trailing backslashes are doubled so they
        /// don't escape the closing quote. Example: a\"b becomes a\\\"b, and C:\dir\ becomes
        /// C:\dir\\. Null becomes an empty string.
        /// </summary>
        static string EscaparArgumento(object valor)
        {
            var texto = Regex.Replace(valor?.ToString() ?? "", @"(\\*)""", "$1$1\\\"");
            return Regex.Replace(texto, @"(\\+)$", "$1$1");
        }

        /// <summary>
        /// Clears mensaje so the caller has no outcome to show.
        /// </summary>
        private void BtnCancelar_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            mensaje = "";
            Close();
        }

        /// <summary>
        /// Runs only once focus has really left the box and the box has text. The identifier is
        /// uppercased before the lookup, so the box and the service both use the uppercase form.
        /// </summary>
        private void TxtIdentificador_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (txtIdentificador.IsKeyboardFocusWithin || txtIdentificador.Text == null)
                return;

            txtIdentificador.Text = txtIdentificador.Text.ToUpper();
            var res = OAS.Uow.Operarios.GetByNif(txtIdentificador.Text);
            if (res is null || res.Exists == false)
            {
                // For an unknown ID, the current Oper keeps its typed fields (a worker loaded by an
                // earlier lookup is swapped for a fresh record) and takes the next code from the
                // service plus the centre configured for this PC. The fixed code applies only when
                // the service returned nothing.
                if (_OperDeBusqueda)
                {
                    var identificador = txtIdentificador.Text;
                    Oper = new OperariosDto();
                    _OperDeBusqueda = false;
                    RefreshContext();
                    // Puts the typed identifier back after rebinding to the fresh record.
                    txtIdentificador.Text = identificador;
                }
                UltReg = null;
                Oper.Codigo = res?.NuevoCodigo??"ETT000001";
                Oper.Fk_centro = OAS.ParametrosGeneralesPorPC.Centro.ToIntNullable();
                btnImprimirTarjeta.Visibility = Visibility.Collapsed;
            }
            else
            {
                Oper = res.Operario;
                _OperDeBusqueda = true;
                // Takes the most recent history record by start date, or null when the worker has
                // none.
                UltReg = res.Historico?.OrderByDescending(x => x.Fecha_alta)?.FirstOrDefault();
            }


            // Alta mode applies when there is no history or the latest record is closed, as for a
            // returning worker. A new history record with a fresh Id, the current date and its
            // time of day is prepared for editing.
            if (UltReg is null || UltReg.Fecha_baja.HasValue)
            {
                // altas
                btnDarAlta.IsEnabled = true;
                btnDarAlta.IsTabStop = true;
                btnDarBaja.IsEnabled = false;
                btnDarBaja.IsTabStop = true;
                dteFechaBaja.IsEnabled = false;
                tmeHoraBaja.IsEnabled = false;

                UltReg = new V_OperariosHistoricoDto();
                UltReg.Id = Guid.NewGuid();
                UltReg.Fk_operario = Oper.Codigo;
                UltReg.Fecha_alta = DateTime.Now;
                if (UltReg.Fecha_alta.EsFechaValida())
                    UltReg.Aux_hora_alta = UltReg.Fecha_alta.ToDateTime().TimeOfDay;
                UltReg.Aux_hora_baja = null;
                dteFechaAlta.IsEnabled = true;
                tmeHoraAlta.IsEnabled = true;

            }
            else
            {
                // bajas
                btnImprimirTarjeta.Visibility = Visibility.Visible;
                // Baja mode: the open record is shown with only the leaving date editable, and the
                // card can be reprinted.
                btnDarBaja.IsEnabled = true;
                btnDarBaja.IsTabStop = true;
                btnDarAlta.IsEnabled = false;
                btnDarAlta.IsTabStop = false;
                dteFechaAlta.IsEnabled = false;
                tmeHoraAlta.IsEnabled = false;
                dteFechaBaja.IsEnabled = true;
                tmeHoraBaja.IsEnabled = true;
                if (UltReg.Fecha_alta.EsFechaValida())
                    UltReg.Aux_hora_alta = UltReg.Fecha_alta.ToDateTime().TimeOfDay;
            }

            // Rebinds so that the grids show the worker and history record chosen above.
            RefreshContext();
        }

        /// <summary>
        /// Reprints the card for the worker currently loaded.
        /// </summary>
        private void btnImprimirEtiqueta_Click(object sender, RoutedEventArgs e)
        {
            ImprimirTarjeta();
        }
    }
}
