using Aplicacion.Controls;
using Aplicacion.Controls.FiltrosPerfil;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Presenters;
using BelteFen;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Ribbon.Events;
using Microsoft.Win32;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using ClosedXML.Excel;
using System.Windows;
using System.Windows.Controls;

using GlobalesClientes;
namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlOpsRest.xaml
    /// </summary>
    public partial class ctlOpsRest : UserControl, IOps, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, GlobalesClientes.IMenuAccesosDirectos, IBotonPowerBI, IFirmar, IFirmarDigitalmente, IExportarPdftoPath, IProgresoConsulta, IFormLayoutCampos
    {
        #region Atributos
        /// <summary>
        /// Para el tipo de pantalla (Producción o SAT).
        /// </summary>
        private TipoPantllaOpOSat tipoOpOSat;
        /// <summary>
        /// Para conocer la otra pantalla del menú entre Ops y OpsMultiCentro.
        /// </summary>
        private string _menuName;

        #endregion
        public string MenuName
        {
            get => this._menuName;
            set
            {
                this._menuName = value;
                // Any change of menu name, including assigning the same value again, always raises
                // the state change. The new name is stored first, so anything reacting to the
                // change reads the new value.
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            // MenuName is set before ESTADO.AplicaSeguridad runs, and setting it already calls
            // ESTADO.EstadoCambiado. The state object is therefore notified of the menu name
            // before security is applied to it.
            this.MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);

            // Every listed action button copies the visibility that menu security gave the main
            // create-order button, so this screen's editing actions appear or hide together with
            // order creation. btnAddCompLot is assigned twice in the chain, so the result is the
            // same either way. The chain is evaluated right to left, and every button receives the
            // one value that is read last.
            this.btnAñadirOperacionComponenteOperario.Visibility = this.btnAñadirOperacionCierre.Visibility =
                this.btnAñadirOperacionComponente.Visibility =
                this.btnBorrarEtiquetasPalet.Visibility =
                this.btnImprimirEtiquetaPaletSeleccionada.Visibility =
                this.btnGenerarEtiquetasPalets.Visibility =
                this.btnImprimirEtiquetasCaja.Visibility =
                this.btnNuevoCierreParcial.Visibility =
                this.btnAddCompLot.Visibility =
                this.btnAddLote_BuscarLote.Visibility =
                this.btnBorrarPreseleccionLotesNoMatPrima.Visibility =
                this.btnBorrarPreseleccionLotes.Visibility =
                this.btnCrearPreseleccionLotesNoMatPrima.Visibility =
                this.btnCrearPreseleccionLotes.Visibility =
                this.btnRefrescarComponentes.Visibility =
                this.btnMenuOpcionesLoteGranel.Visibility =
                this.btnRefrescaLotePropuesto.Visibility =
                this.btnPedidoVentaAsignar1.Visibility =
                this.btnActualizarPrioridades.Visibility =
                this.btnRefrescaLotes.Visibility =
                this.btnRecuperarCargasApp.Visibility =
                this.btnRefrescarComponentesCierre.Visibility =
                this.btnAddCompLot.Visibility =
                    OASView.principal.btnCrearOp.Visibility;

        }

        #region Presenter

        //
        //Aux
        private OpsRestPresenter Presenter;

        #endregion

        #region SQL

        /// <summary>
        /// Indica que tipo de documento ('P' o 'O')
        /// </summary>
        private string SqlTipo
        {
            // This property has no null check, unlike the other presenter-backed properties. It
            // must only be used once Presenter is assigned.
            get { return Presenter.SqlTipo; }
            set { Presenter.SqlTipo = value; }
        }

        /// <summary>
        /// Para gestionar la operación.
        /// </summary>
        public Op_operacionesDto OpOperacionActiva
        {
            get => _OpOperacionActiva;
            set
            {
                this._OpOperacionActiva = value;
            }
        }

        /// <summary>
        /// Para gestionar el componente de la operación.
        /// </summary>
        public Op_operaciones_compDto OpOperacionComponenteActiva
        {
            get => _OpOperacionComponenteActiva;
            set
            {
                this._OpOperacionComponenteActiva = value;
            }
        }

        /// <summary>
        /// Para gestionar el registro de la operación.
        /// </summary>
        public Op_operaciones_registroDto OpOperacionRegistroActiva
        {
            get => _OpOperacionRegistroActiva;
            set
            {
                this._OpOperacionRegistroActiva = value;
            }
        }

        /// <summary>
        /// Para gestionar el cierre activo.
        /// </summary>
        public Op_cierresDto CierreActivo
        {
            // These properties forward to the presenter. Until Presenter exists, reads return null
            // and writes are silently dropped.
            get => Presenter?.CierreActivo;
            set { if (Presenter != null) Presenter.CierreActivo = value; }
        }

        //Aux
        private decimal MultiplicadorParcial = 0;
        private decimal CantidadAnterior = 0;
        /// <summary>
        /// Gestiona en la recalculación el valor de la cantidad.
        /// </summary>
        private decimal _cantidadCierreRecalculado = 0;

        /// <summary>
        /// Lista actual de datos de la consulta principal.
        /// </summary>
        private ObservableCollection<V_OpConsultaDto> _colDatos { get => _consOp?.ColDatos; }

        /// <summary>
        /// This is null while Presenter is unassigned, so callers must handle null here, not just
        /// an empty list.
        /// </summary>
        private ObservableCollection<OpPlanificacionDto> ListaPlanificacion { get => Presenter?.ListaPlanificacion; }

        /// <summary>
        /// Guarda las líneas de planificación activa para aplicar cambios en todo.
        /// </summary>
        private OpPlanificacionDto LineaPlanificacionActiva;
        /// <summary>
        /// Guarda las líneas de planificación en  memoria para aplicar procesos en bach.
        /// </summary>
        private OpPlanificacionDto OpMemoria;

        /// <summary>
        /// Dato activo ORT
        /// </summary>
        public OpDoc _DatoActivo { get => Presenter?.Op; set { if (Presenter != null) Presenter.Op = value; } }

        /// <summary>
        /// Línea activa para añadir al componente o al lote.
        /// </summary>
        public Op_componentes_lotesDto LoteToAdd { get => Presenter?.LoteToAdd; set { if (Presenter != null) Presenter.LoteToAdd = value; } }

        //Guardar líneas del escandallo que cumplen el criterio del usuario para el control de pedidos.
        private string aux_serie;
        /// <summary>
        /// Together with aux_serie, these hold the series, number and line of the selected
        /// bill-of-materials line used for order control.
        /// </summary>
        private long? aux_numero;
        private short? aux_linea;

        private OpPedidoEnlazadoDto LineaPedidoVenta;

        /// <summary>
        /// These are the entity set names used for the main, component, lot and closing queries.
        /// </summary>
        private const string EntitySetOp = "OpConsulta";
        private const string EntitySetComponentes = "OpConsultaComponentes";
        private const string EntitySetLotes = "OpConsultaLotes";
        private const string EntitySetCierres = "OpConsultaCierres";
        /// <summary>
        /// Consulta y grilla principal.
        /// </summary>
        private ConsultaODataColModel<V_OpConsultaDto> _consOp;
        /// <summary>
        /// Consulta de componentes.
        /// </summary>
        private ConsultaODataColModel<V_OpConsultaComponentesDto> _consComponentes;
        /// <summary>
        /// Consulta de lotes.
        /// </summary>
        private ConsultaODataColModel<V_OpConsultaLotesRealesDto> _consLotes;
        /// <summary>
        /// Consulta de Cierres.
        /// </summary>
        private ConsultaODataColModel<V_OpConsultaCierresDto> _consCierres;

        /// <summary>
        /// Para controlar la visualización correcta de la calidad.
        /// </summary>
        private Doc_CalidadDto _calidadMostrada;

        #endregion

        #region Layout campos

        private LayoutCamposManager _layoutCampos;
        private PerfilesCampos _perfilesCampos;

        #endregion

        #region Propiedades

        private ObservableCollection<BelteFen.Op_ComponentesDto> LineasComponentesSegunUsuarioVisita
        {
            get
            {

                // With no active document, or no component list, an empty collection is returned
                // instead of null, so bindings and callers never receive null.
                if (_DatoActivo == null || _DatoActivo.Op_Componentes == null)
                    return new ObservableCollection<Op_ComponentesDto>();

                if(OAS.Usuari.Usuario_visita)
                {
                    // Visitor users only see components whose article is not flagged as supervisor
                    // product. An item with no article, or with a null flag, is kept because the
                    // test is "!= true". The result is a new collection, so items added to or
                    // removed from it do not reach _DatoActivo.Op_Componentes.
                    return _DatoActivo.Op_Componentes.Where(x => x.Articulo?.Producto_supervisor != true).ToObservableCollection();
                }
                // Non-visitor users get the live collection of the active document. Changes made
                // through it affect the document itself, which does not happen with the filtered
                // copy above.
                return _DatoActivo.Op_Componentes;
            }
        }
        private ObservableCollection<BelteFen.Op_componentes_lotesDto> LineasComponentesLotesSegunUsuarioVisita
        {
            get
            {
                // A missing document or lot list yields a new empty collection instead of null.
                if (_DatoActivo == null || _DatoActivo.Op_componentes_lotes == null)
                    return new ObservableCollection<Op_componentes_lotesDto>();

                if (OAS.Usuari.Usuario_visita)
                {
                    // Same visitor rule as for components: lots whose article is a supervisor
                    // product are hidden, and lots with no article stay visible. The filtered
                    // result is a detached copy.
                    return _DatoActivo.Op_componentes_lotes.Where(x => x.Articulo?.Producto_supervisor != true).ToObservableCollection();
                }

                return _DatoActivo.Op_componentes_lotes;
            }
        }
        #endregion
    }
}
