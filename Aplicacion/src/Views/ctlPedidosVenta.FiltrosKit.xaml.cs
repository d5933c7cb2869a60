/*
 * Holds predicates that test one item against the active order line in _LineaActiva, so that line
 * must be set before any of them is called, plus a grid-type enum and a small stock label/value
 * holder.
 */
using Aplicacion.Interfaces;
using Aplicacion.PDFs;
using Aplicacion.ProgramasExternos;
using BelteFen;
using CalreNix;
using SolrelorUOWCore;
using Aplicacion.ClasesNegocio;
using GlobalesClientes;
using ClosedXML.Excel;
using EasySII.nsVERI;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Input;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Licensing;
using Infragistics.Windows.Selection;
using Infragistics.Windows.Themes;
using Mapster;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using GalaSoft.MvvmLight.CommandWpf;
using System.Collections.Concurrent;
using System.Windows.Threading;
using RestSharp;
using MelvoTro;
namespace Aplicacion.Views {
    /// <summary>
    /// Lógica de interacción para ctlPedidosVenta.xaml
    /// </summary>


    public partial class ctlPedidosVenta : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IAñadirDocumento, IDocumentoConvertible, IMenuAccesosDirectos, IBotonAnularRestante, IReportePdfPorEmail, IBotonDesAnularRestante, ILinkFactura, IGuardarContinuar, IDocFacturaDirecta {
        #region Metodos privados
        /// <summary>
        /// True only for a component line whose own article differs from its kit article, whose kit
        /// article is the active line's article, and whose Linea_kit equals the active Linea; e.g.
        /// active Linea 3 with article K matches a line with article A, kit K and Linea_kit 3.
        /// </summary>
        private bool AsignarEAN13(Ped_venta_lineas x) {
            if (x.Fk_articulo != x.Fk_articulo_kit && x.Fk_articulo_kit == this._LineaActiva.Fk_articulo) {
                int? linea_kit = x.Linea_kit != null ? (int?)x.Linea_kit : null;
                int linea = this._LineaActiva.Linea;
                // GetValueOrDefault turns null into 0, so the explicit null test keeps a line with
                // no Linea_kit from matching an active line numbered 0.
                if (linea_kit.GetValueOrDefault() == linea & linea_kit != null) {
                    return true;
                }
            }
            return false;
        }

        private bool fArticulo(ArticulosNombreDto x) {
            return x.Codigo == this._LineaActiva.Fk_articulo;
        }

        /// <summary>
        /// Compares the kit article, not a component article, with the active line's article.
        /// </summary>
        private bool fKitArticulo(Articulos_kitsDto x) {
            return x.Articulo_kit == this._LineaActiva.Fk_articulo;
        }
        #endregion

        #region Partes del codigo de este formulario
        #region Enumerados
        public enum TipoGridEnum { Cabeceras, Lineas, DatosExpedicion, PedidosEstadosProduccion, LineasZonasReparto }
        #endregion
        #endregion
    }
    class clsEstoc {
        public string LiteralEstoc;
        public decimal? ValorEstoc;

        /// <summary>
        /// Starts with an empty label and a null value, so an unset stock stays distinct from zero.
        /// </summary>
        public clsEstoc() {
            LiteralEstoc = "";
            ValorEstoc = null;
        }
    }


}
