/*
 * A WPF options-menu control bound to a lot code and an article code, both string dependency
 * properties. Its handlers open lot-related views as focused tabs in the main window. Most
 * handlers need only a non-blank lot code. The traceability report needs both codes, and the
 * analytics action also checks the article with OAS.ExisteArticuloLocal. Views are usually set up
 * through AccionAccesoDirecto with a FiltroAccesoDirecto carrying Lote and Articulo, and then
 * added as a tab; the reservations view is added first and set up afterwards. Some handlers show a
 * message box when their check fails, and others silently do nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelteFen;
using CalreNix;
using CalreNix.BLL;
using CalreNix.DAL.DAOs;
using Solrelor.UOWSolrelorCore;
using Solrelor.UOWSolrelorCore.Entities;
using GlobalesClientes;
using Globales;
using Aplicacion.Controls.Objects;
using Aplicacion.Views;
using Infragistics.Windows.Editors;
using Window = System.Windows.Window;


namespace Aplicacion.Controls
{
    /// <summary>
    /// Interaction logic for UCOpcionesLote.xaml
    /// </summary>
    public partial class UCOpcionesLote : UserControl
    {
        // Creation du DP
        public static readonly DependencyProperty LoteCodigoProperty =
            DependencyProperty.Register("LoteCodigo", typeof(string), typeof(UCOpcionesLote));
        /// <summary>
        /// Article code that goes with the lot; handlers that check only the lot may pass it on as
        /// null.
        /// </summary>
        public static readonly DependencyProperty ArticuloCodigoProperty =
            DependencyProperty.Register("ArticuloCodigo", typeof(string), typeof(UCOpcionesLote));

        public string LoteCodigo
        {
            // The value is tested for null first, so an unset property returns null rather than
            // throwing on ToString.
            get { return GetValue(LoteCodigoProperty)!=null?GetValue(LoteCodigoProperty).ToString():null; }
            set { this.SetValue(LoteCodigoProperty, value); }
        }
        public string ArticuloCodigo
        {
            get { return GetValue(ArticuloCodigoProperty)!=null?GetValue(ArticuloCodigoProperty).ToString():null; }
            set { this.SetValue(ArticuloCodigoProperty, value); }
        }

        public event EventHandler LoteCodigoChangued;
        public event EventHandler LoteChangedByButton;

        public UCOpcionesLote()
        {
            InitializeComponent();            
        }               

        private void btnMenuOpciones_Click(object sender, RoutedEventArgs e)
        {
            // The menu is anchored to this control before it is opened, so it appears beside the
            // clicked instance.
            Opciones.PlacementTarget = this;
            Opciones.IsOpen = true;            
        }

        private void FichaLote_Click(object sender, RoutedEventArgs e)
        {
            // Only the lot code is tested, so ctlLotes may receive a null article code; a blank
            // lot does nothing, with no message.
            if (!String.IsNullOrWhiteSpace(LoteCodigo))
            {
                var vLote=new ctlLotes(ArticuloCodigo,LoteCodigo);
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(vLote), vLote,
                    "Lotes", false);                    
            }
        }

        private void ExtractoLote_Click(object sender, RoutedEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(LoteCodigo))
            {
                var ccInforme = new ctlInformesInventario();
                // The filter carries both codes, but only the lot was checked, so Articulo may be
                // null here.
                ccInforme.AccionAccesoDirecto(OpcionAccesoDirectoEnum.ExtractoArticuloLote,new FiltroAccesoDirecto(){ Lote = LoteCodigo, Articulo = ArticuloCodigo});
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(ccInforme), ccInforme, "Extracto Artículo", false); 
            }
            else
                MessageBox.Show("El lote no existe");
        }               

        private void ExtractoLoteProduccion_Click(object sender, RoutedEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(LoteCodigo))
            {                
                var ccInforme = new ctlInformesInventario();
                // Same as the lot extract, but with the production option; the tab title is the
                // same.
                ccInforme.AccionAccesoDirecto(OpcionAccesoDirectoEnum.ExtractoArticuloLoteProduccion, new FiltroAccesoDirecto() { Lote = LoteCodigo, Articulo = ArticuloCodigo });
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(ccInforme), ccInforme, "Extracto Artículo", false);
            }
            else
                MessageBox.Show("El lote no existe");
        }

        private void AbcVentas_Click(object sender, RoutedEventArgs e)
        {
        }

        private void TrazabilidadLote_Click(object sender, RoutedEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(LoteCodigo))
            {
                // The traceability view is built from the lot code alone; a blank lot does
                // nothing, with no message.
                var vTrazabilidad = new ctlTrazabilidad(LoteCodigo);
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(vTrazabilidad), vTrazabilidad, "Trazabilidad", false);
            }
        }

        private void VerReservasLotesPorDocumento_Click(object sender, RoutedEventArgs e)
        {
            // This handler makes no check: the tab is added first and the shortcut is applied
            // afterwards, so it runs even when the lot code is blank.
            var ctlResevas =new ctlConsultaReservasLotes();
            OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(ctlResevas), ctlResevas, "Reservas lotes", false);    
            ctlResevas.AccionAccesoDirecto(OpcionAccesoDirectoEnum.VerReservasPorLoteDocumento, new FiltroAccesoDirecto() { Lote = LoteCodigo, Articulo = ArticuloCodigo });
        }

        private void InformeTrazabilidadLote_Click(object sender, RoutedEventArgs e)
        {
            // Both codes must be non-blank; otherwise the click silently does nothing.
            if (!String.IsNullOrWhiteSpace(LoteCodigo) && !String.IsNullOrWhiteSpace(ArticuloCodigo))
            {               
               var mod= new Aplicacion.Model.TrazabilidadModel();
               // Passes the article, the lot, three nulls and 10 to the report method; no tab is
               // added by this handler.
               mod.InformeTrazabilidadOrigenesEntradasSalidas(ArticuloCodigo, LoteCodigo,null,null,null,10);
            }
        }

        private void Analiticas_Click(object sender, RoutedEventArgs e)
        {
            // The article must pass the local existence check and the lot must be non-blank; if
            // either fails, one shared message covers both cases.
            if (OAS.ExisteArticuloLocal(ArticuloCodigo) && !LoteCodigo.IsNullOrEmptyOrWhiteSpace())
            {
                var almacenCalidad = new Aplicacion.Views.ctlPlantillasCalidadEntrada();
                // The date range covers the four years up to the moment of the click, with both
                // ends taken from DateTime.Now.
                almacenCalidad.AccionAccesoDirecto(OpcionAccesoDirectoEnum.VerCalidadLineas, new FiltroAccesoDirecto() { Articulo = ArticuloCodigo, Lote = LoteCodigo, FechaInicio = DateTime.Now.AddYears(-4), FechaFin = DateTime.Now });
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(almacenCalidad), almacenCalidad, "Calidad / Analíticas", false); 
            }
            else
                MessageBox.Show("El artículo o lote no existe");
        }
    }
}
