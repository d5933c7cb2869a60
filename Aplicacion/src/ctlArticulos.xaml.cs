/*
 * Holds the state of a WPF user control that implements several form, maintenance, bulk-update and
 * shortcut-menu interfaces plus INotifyPropertyChanged: a presenter, a PistolaNewManager, typed
 * collection models for article data, page-size constants, a section type and background-work
 * progress fields.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Presenters;
using SolrelorCoreClientUOW.UnidadOT.Planificacion.Maestros;
using Cyvilix.InformeVarios;
using BelteFen;
using BelteFenECO;
using BelteFenMan.Articulos;
using CalreNix;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Menus;
namespace Aplicacion
{
    public partial class ctlArticulos : UserControl, IFormDatos, IFormControlBarraPrincipal, IFormControl, IMantenimientos, IFormControlConMasivo, IActMasiva, IMenuAccesosDirectos, INotifyPropertyChanged
    {
        private string _menuName;

        private ArticulosPresenter Presenter;
        private PistolaNewManager _Pistola;

        private RestColModel<DTO_Grid_Articulos_Reducido> colArticulosReducidoModel;
        private RestColModel<V_ArticulosNombreDto> colArticulosExtModel;
        private RestColModel<EstocArticuloCentroDto> colEstocCentroModel;
        private RestColModel<V_ArticulosEANDto> colV_ArticulosEANModel;
        /// <summary>
        /// Unlike the single-type models above, this model takes two DTO types, ArticulosDto and
        /// V_ArticulosAgrupacionesDto.
        /// </summary>
        private RestColModelV2<ArticulosDto, V_ArticulosAgrupacionesDto> colV_ArticulosAgrupacionesModel;

        /// <summary>
        /// Typed as ushort, so any page size must stay within 0 to 65535; 10000 and 5000 both fit.
        /// </summary>
        private const ushort PAGE_SIZE_ARTICULOS = 10000;
        private const ushort PAGE_SIZE_ARTICULOS_EXT = 5000;

        private RestColModel<V_ArticulosOtrosImpuestosDto> colOtrosImpuestosModel;

        private TipoArticuloSeccion Tipo;

        /// <summary>
        /// Stored next to the progress flag, progress value and message fields below.
        /// </summary>
        private BackgroundWorker _workerActMassiva;
        private bool _isInProgress;
        private double _currentProgress;
        private string _currentMessage;

        private long AuxPersona;
    }
}
