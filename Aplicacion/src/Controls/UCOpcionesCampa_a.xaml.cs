/*
 * A WPF user control that holds a nullable campaign code and offers a drop-down options menu. From
 * that menu it opens other views as focused tabs in the main window, each tied to that campaign.
 * Every working handler does nothing while CampañaCodigo is null. Otherwise it builds the target
 * control, passes it to OASView.principal.Presenter.AgregaControlATabYEnfoca, and then narrows the
 * view to the campaign. It does this by editing the record, by a query clause or by a grid column
 * filter. For the harvest-delivery views the order matters: the control is added to its tab first,
 * then the inner tab is chosen, then the search runs and the filter is added.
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


namespace Aplicacion.Controls
{
    /// <summary>
    /// Interaction logic for UCOpcionesCampaña.xaml
    /// </summary>
    public partial class UCOpcionesCampaña : UserControl
    {


        /// <summary>
        /// Registered without metadata, so the default value is null and no change callback runs
        /// when the code is set.
        /// </summary>
        public static readonly DependencyProperty CampañaCodigoProperty =
            DependencyProperty.Register("CampañaCodigo", typeof (int?), typeof (UCOpcionesCampaña));

        public int? CampañaCodigo
        {
            // Reads the stored value back through the ToIntNullable extension; the setter stores
            // the value as given, so a binding can clear it with null.
            get { return GetValue(CampañaCodigoProperty).ToIntNullable(); }
            set { this.SetValue(CampañaCodigoProperty, value); }
        }

        public event EventHandler CampañaCodigoChangued;
        public event EventHandler CampañaChangedByButton;

        public UCOpcionesCampaña()
        {
            InitializeComponent();
        }

        private void btnMenuOpciones_Click(object sender, RoutedEventArgs e)
        {
            // The menu is anchored to this control before it is opened, so it appears next to
            // whichever instance was clicked.
            Opciones.PlacementTarget = this;
            Opciones.IsOpen = true;
        }

        private void FichaCampaña_Click(object sender, RoutedEventArgs e)
        {
            if (CampañaCodigo.HasValue)
            {
                ctlCampañas codi = new Views.ctlCampañas();
                // The campaign form is put into edit mode for the code before it is handed to the
                // presenter, which then adds it as a tab.
                codi.EditarObjeto(CampañaCodigo.ToInt());
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(codi), codi, "Campañas", true);
            }
        }

        private void ExtractoCampaña_Click(object sender, RoutedEventArgs e)
        {
        }

        private void AbcVentas_Click(object sender, RoutedEventArgs e)
        {
        }

        private void Autoconsumos_Click(object sender, RoutedEventArgs e)
        {
            if (CampañaCodigo.HasValue)
            {                
                var ct = new ctlConsultaAutoConsumos();
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(ct), ct, "Autoconsumos", true);
                // Pending UI work is pumped after the tab is added and before the query is sent.
                // With code 7 the clause passed is "fk_campana=7".
                Funciones.DoEvents();
                ct.BusquedaConAnd(string.Format("fk_campana={0}", CampañaCodigo.ToInt()));
            }
        }

        private void Kilos_persona_Seccion_Click(object sender, RoutedEventArgs e)
        {
            if (CampañaCodigo.HasValue)
            {
                var ct = new ctlAlbaranCosecha(null,null);
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(ct), ct, "Albaranes cosecha", true);
                Funciones.DoEvents();
                // Index 1 selects the inner tab whose grid DataGridPersopnaSeccionCampaña is
                // filtered below. DoEvents runs between each step so each step follows the
                // previous UI change.
                ct.TabCons.SelectedIndex = 1;
                Funciones.DoEvents();
                ct.Busqueda();
                // The filter is added after Busqueda: Fk_campaña Equals the code as text, for
                // example "7", combined with And.
                ExtensoresUtiles.AddFiltroColumna(ct.DataGridPersopnaSeccionCampaña, "Fk_campaña", Infragistics.Windows.Controls.ComparisonOperator.Equals,CampañaCodigo.ToString(), false,
                                                  Infragistics.Windows.Controls.LogicalOperator.And);
            }            
        }

        private void Kilos_persona_variedad_Click(object sender, RoutedEventArgs e)
        {
            if (CampañaCodigo.HasValue)
            {
                var ct = new ctlAlbaranCosecha(null,null);
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(ct), ct, "Albaranes cosecha", true);
                Funciones.DoEvents();
                // Same sequence as the section handler, but index 2 selects the variety tab, and
                // the filter goes on the DataGridPersopnaSeccionCampañaVaridad grid.
                ct.TabCons.SelectedIndex = 2;
                Funciones.DoEvents();
                ct.Busqueda();
                ExtensoresUtiles.AddFiltroColumna(ct.DataGridPersopnaSeccionCampañaVaridad, "Fk_campaña", Infragistics.Windows.Controls.ComparisonOperator.Equals,CampañaCodigo.ToString(), false,
                                                  Infragistics.Windows.Controls.LogicalOperator.And);
            }      
        } 
    }
}
