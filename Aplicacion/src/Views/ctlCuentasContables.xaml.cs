/*
 * Provides a WPF screen for maintaining accounting accounts: a grid lists
 * Asientos_cuentas_contablesDto records and the grdCampos panel edits one of them. Both read from
 * _restColModel, whose Entity is the record the form shows. Activating a grid row loads that
 * record for editing. Nuevo and Duplicar start a new entity, and Guardar and Borrar write through
 * the model and then reload the grid. ESTADO carries the consult, new or editing state throughout.
 * IniciaDatos must run before the form is bound, and OnClose sets the model to null, so no method
 * may run after it.
 */
using BelteFen;
using MilaRo;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using GlobalesClientes;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Model;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlCuentasContables.xaml
    /// </summary>
    public partial class ctlCuentasContables : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal, IFormControl, IFormControlConMasivo, IActMasiva
    {
        /// <summary>
        /// Holds both the grid collection and the entity being edited; whichever of NewEntity or
        /// GetEntity ran last decides what _DatoActivo returns.
        /// </summary>
        RestColModelV2<Asientos_cuentas_contablesDto> _restColModel;
        /// <summary>
        /// The setter notifies ESTADO, so AplicaSeguridad's assignment triggers a state refresh
        /// before security is applied.
        /// </summary>
        public string MenuName { get => _menuName; set { _menuName = value; ESTADO.EstadoCambiado(); } }
        string _menuName;
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        Asientos_cuentas_contablesDto _DatoActivo => _restColModel.Entity;

        /// <summary>
        /// Only report creation is disallowed; every other maintenance action starts permitted.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(
                    puedeConsultar: true,
                    puedeEditar: true,
                    puedeNuevoRegistro: true,
                    puedeBorrar: true,
                    puedeCrearInformes: false,
                    puedeImprimir: true);

        public ctlCuentasContables()
        {
            // Marked as a simple maintenance before the components load.
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Created after InitializeComponent because it receives BB, an element that only
            // exists once the markup has loaded.
            _restColModel = new RestColModelV2<Asientos_cuentas_contablesDto>(BB, OAS.Uow.Asientos_cuentas_contables);
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        /// <summary>
        /// The RecordActivated handler ignores a null active record, so clearing the selection here
        /// does not reload the form; the current entity stays bound but is locked.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ActiveRecord = null;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            grdCampos.IsEnabled = false;
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            if (_DatoActivo == null)
            {
                return;
            }
            // The code is captured first because NewEntity replaces the entity that _DatoActivo
            // reads.
            string codigoOriginal = _DatoActivo.Codigo;

            _restColModel.NewEntity();

            // Values are copied from the account with that code in OAS.colCuentas, not from the
            // replaced entity. If no account matches, the new entity keeps its defaults. Codigo is
            // never copied, so the user must type a new key in the enabled code box.
            Asientos_cuentas_contablesDto oldAsientoCuentaContableDato = OAS.colCuentas.FirstOrDefault(x => x.Codigo == codigoOriginal);
            if (oldAsientoCuentaContableDato != null)
            {
                _DatoActivo.Descripcion = oldAsientoCuentaContableDato.Descripcion;
                _DatoActivo.fk_plantilla1 = oldAsientoCuentaContableDato.fk_plantilla1;
                _DatoActivo.fk_plantilla2 = oldAsientoCuentaContableDato.fk_plantilla2;
            }

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo;
            grdCampos.IsEnabled = true;
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Exports the grid with the export options held by OAS.
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        public void Enfoca()
        {
        }

        /// <summary>
        /// NuevoDato runs first so that _DatoActivo already exists when the form is bound; the grid
        /// binds to the model's collection.
        /// </summary>
        public void IniciaDatos()
        {
            NuevoDato();
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            grdCampos.DataContext = _DatoActivo;

            cboPlantilla1.ItemsSource = OAS.colPlantillasRepartos;
            cboPlantilla2.ItemsSource = OAS.colPlantillasRepartos;
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Releases the model, detaches the grid and search handlers and clears bindings. After
        /// this, _restColModel is null and any method using it would throw.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();

            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            DataContext = null;
            _restColModel = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// Reloads the grid and leaves the form disabled in consult mode. Because GuardarDato and
        /// BorrarDato call NuevoDato before this, they end with a fresh but locked entity.
        /// </summary>
        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1, null);
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            grdCampos.IsEnabled = false;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// Page 0 means the load has finished: for example, with 25 rows the label reads "25
        /// registros". Any other value advances the progress bar.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string strTotalRegistros = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(strTotalRegistros);
            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        /// <summary>
        /// Only data records are handled; other record types are ignored. The flag passes through
        /// CONSULTA before GetEntity and then switches to EDITANDO. The code box is disabled
        /// because an existing key must not change, while Duplicar becomes available.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord != null)
            {
                if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                {
                    ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
                    Asientos_cuentas_contablesDto dato = (Asientos_cuentas_contablesDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                    _restColModel.GetEntity(dato);
                    grdCampos.DataContext = _DatoActivo;
                    ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
                    txtCodigo.IsEnabled = false;
                    grdCampos.IsEnabled = true;
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                    ESTADO.RefrescaEstado();
                    BB.MostrarEstado("EDITANDO");
                    OASView.principal.btnDuplicar.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Export to Excel is disabled in both branches. Edit, delete and mass update are enabled
        /// only when the active record is a data record.
        /// </summary>
        private void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                OAS.BotonesBarraPrincipal(nuevo: true,
                                          editar: true,
                                          borrar: true,
                                          imprimir: false);
                OASView.principal.btnExportarExcel.IsEnabled = false;
                OASView.principal.btnActualizacionMasiva.IsEnabled = true;
            }
            else
            {
                OAS.BotonesBarraPrincipal(nuevo: true,
                                          editar: false,
                                          borrar: false,
                                          imprimir: false);
                OASView.principal.btnExportarExcel.IsEnabled = false;
                OASView.principal.btnActualizacionMasiva.IsEnabled = false;
            }
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo;
            grdCampos.IsEnabled = true;
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
        }

        /// <summary>
        /// Errors accumulate in LiteralManager's list. A missing code stops at once, but both
        /// template checks run before a single HasErrors test, so both messages appear together.
        /// </summary>
        private void GuardarDato()
        {
            if (string.IsNullOrEmpty(txtCodigo.Text) == true)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Debe indicar un código de cuenta");
                MyAppCommands.ShowAllMessages();
                return;
            }

            // The code is read from the text box, not the binding, before validation continues.
            _DatoActivo.Codigo = txtCodigo.Text;

            if (string.IsNullOrEmpty(_DatoActivo.Descripcion) == true)
            {
                // A blank description defaults from the code, so "4300" becomes "Cuenta 4300".
                _DatoActivo.Descripcion = "Cuenta " + _DatoActivo.Codigo;
            }

            // A null template is allowed; only a value with no matching template Codigo is
            // rejected.
            if (_DatoActivo.fk_plantilla1.HasValue == true &&
                OAS.colPlantillasRepartos.Any(x => x.Codigo == _DatoActivo.fk_plantilla1) == false)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No existe la plantilla con el código indicado en plantilla 1");
            }


            if (_DatoActivo.fk_plantilla2.HasValue == true &&
                OAS.colPlantillasRepartos.Any(x => x.Codigo == _DatoActivo.fk_plantilla2) == false)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No existe la plantilla con el código indicado en plantilla 2");
            }

            if (Aplicacion.Extensions.LiteralManager.HasErrors() == true)
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            // SaveEntity reports failures through the same error list, so it is checked again
            // before the reload.
            _restColModel.SaveEntity();
            if (Aplicacion.Extensions.LiteralManager.HasErrors() == true)
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            // Refreshed so that lookups such as Duplicar's see the saved account.
            OAS.colCuentas.Refresh();
            NuevoDato();
            Busqueda();
            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Follows the same sequence as GuardarDato but calls ShowMessages instead of
        /// ShowAllMessages.
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            if (Aplicacion.Extensions.LiteralManager.HasErrors() == true)
            {
                MyAppCommands.ShowMessages();
                return;
            }
            OAS.colCuentas.Refresh();
            NuevoDato();
            Busqueda();
            MyAppCommands.ShowMessages();
        }

        /// <summary>
        /// An empty, non-numeric or out-of-range code returns an empty string, and so does a code
        /// with no match. For example, "7" parses to 7 and returns the description of the first
        /// template whose Codigo is 7. A null code fails TryParse and also returns empty.
        /// </summary>
        string getDescByCodigoPlantilla(string codigo)
        {
            if (codigo != string.Empty)
            {
                short idPlantilla;

                if (short.TryParse(codigo, out idPlantilla) == true)
                {
                    int tot1 = OAS.colPlantillasRepartos.Where(x => x.Codigo == idPlantilla)
                                                        .Count();

                    if (tot1 > 0)
                    {
                        return OAS.colPlantillasRepartos.Where(x => x.Codigo == idPlantilla)
                                                        .Select(x => x.Descripcion)
                                                        .FirstOrDefault();
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Opens a query form over the Plantilla_repartos table showing code and description, and
        /// returns its string array result unchanged.
        /// </summary>
        string[] getCamposPlantilla()
        {
            frmConsulta miConsulta = new frmConsulta();
            string[] arrayCampos = { "Codigo", "Descripcion" };
            string[] arrayTitulos = { "Codigo", "Descripción" };
            return miConsulta.consulta(arrayCampos, arrayTitulos, "Plantilla_repartos", "");
        }

        /// <summary>
        /// Rebinding on focus makes the list reflect the current OAS.colPlantillasRepartos; the
        /// same applies to the first template box.
        /// </summary>
        private void cboPlantilla2_GotFocus(object sender, RoutedEventArgs e)
        {
            cboPlantilla2.ItemsSource = OAS.colPlantillasRepartos;
        }

        private void cboPlantilla1_GotFocus(object sender, RoutedEventArgs e)
        {
            cboPlantilla1.ItemsSource = OAS.colPlantillasRepartos;
        }

        /// <summary>
        /// The update is keyed on the single text field Codigo. Once Mostrar returns, Busqueda
        /// reloads the grid so that the changes become visible.
        /// </summary>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
            ActMasiva actMasiv = new ActMasiva();
            actMasiv.NombreTabla = "Asientos_cuentas_contables";
            actMasiv.NumeroCamposClave = 1;
            actMasiv.CampoClave1 = "Codigo";
            actMasiv.TipoValor1 = TipoValorEnum.Texto;
            frmActualizacionMasiva fams = new frmActualizacionMasiva();
            fams.Mostrar(xamDataGrid1, actMasiv);

            Busqueda();
        }

        private void XamDataGrid1_OnInitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            DataRecord record = e.Record as DataRecord;
        }

        /// <summary>
        /// Key handling in the grid is passed to OAS.IntroEnDataGrid.
        /// </summary>
        private void XamDataGrid1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            OAS.IntroEnDataGrid(xamDataGrid1, e);
        }
    }
}
