/*
 * Partial piece of the ctlPedidosCompra user control that keeps the currently active
 * Ped_compra_lineas and a predicate matching the lines whose Linea_kit points at that active line,
 * excluding the active line itself. The predicate reads _LineaActiva on every call, so that field
 * must be assigned first.
 */
using Aplicacion.AccesoDatos.ADO;
using Aplicacion.AccesoDatos.Service80;
using Aplicacion.AccesoDatos.Utilidades;
using Aplicacion.AppService;
using Aplicacion.Configuracion;
using Aplicacion.Helper;
using Aplicacion.Helper.DataAccessHelper;
using Aplicacion.Helper.DataAccessHelper.FuncionesCabecerasAbstract;
using Aplicacion.TPV.Usuario.TPVGlobal;
using Aplicacion.Views.TpvControls;
using BelteFen;
using CalreNix;
using MilaRo;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Grids;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.OutlookBar;
using Infragistics.Windows.Selection;
using Aplicacion.Interfaces;
using Aplicacion.Helper.Tarifas;

using MapsterMapper;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Views.TpvControls;
using SolrelorNetCoreDataDTOs.Utilidades;
using AutoMapper.Execution;

using static Aplicacion.Configuracion.Configuracion;
using static Aplicacion.Helper.Configurador;
using static Aplicacion.Helper.DataAccessHelper.Tablas;
using static GlobalesClientes.Globales;
namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlPedidosCompra.xaml
    /// </summary>
    public partial class ctlPedidosCompra : System.Windows.Controls.UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IAñadirDocumento, IDocumentoConvertible, IMenuAccesosDirectos , IReportePdfPorEmail,IBotonAnularRestante,IBotonDesAnularRestante,IGuardarContinuar,IDeca
    {
        /// <summary>
        /// Starts as null and EsMismoArticuloKit dereferences it without a check, so calling the
        /// predicate before a line is assigned throws NullReferenceException.
        /// </summary>
        public Ped_compra_lineas _LineaActiva=null;

        #region Componentes de kit

        /// <summary>
        /// Takes one line and returns a bool, so it can serve as a filter over a collection of
        /// lines. For example, with active Linea 3, a line with Linea 5 and Linea_kit 3 matches.
        /// </summary>
        bool EsMismoArticuloKit(Ped_compra_lineas x)
        {
            // The inequality drops the active line itself even when its own Linea_kit equals its
            // Linea, such as Linea 3 with Linea_kit 3.
            return x.Linea_kit == _LineaActiva.Linea && x.Linea != _LineaActiva.Linea;
        }
        #endregion


    }
}
