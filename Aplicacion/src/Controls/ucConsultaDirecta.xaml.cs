/*
 * Direct-query panel that shows one of three filter sub-controls (lots, warehouses, campaigns)
 * according to the selected query type, and lets callers preset article and person codes. It
 * starts with the lot filter visible. Each selection first collapses all three filters, then
 * reveals the matching one. The swap button calls
 * OASView.principal.ConsultaDirectaAlternarUbicacion and does nothing when principal is null.
 */
using System.Windows;
using System.Windows.Controls;
using BelteFen;
using CalreNix;
using MilaRo;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;
using Globales;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Controls;
using Infragistics.Windows;
using Infragistics.Controls.Editors;
using System.Runtime;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using Aplicacion.Controls;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para ucConsultaDirecta.xaml
    /// </summary>
    public partial class UCConsultaDirecta : UserControl
    {
        public UCConsultaDirecta()
        {
            InitializeComponent();
            this.HideOtros();
            this.UCLotes.Visibility = Visibility.Visible;
        }

        private void cboTipoConsultaDirecta_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Collapsing first means a cleared selection, or a type with no case below, leaves all
            // three filters hidden.
            this.HideOtros();
            if (this.cboTipoConsultaDirecta.SelectedItem == null)
            {
                return;
            }
            // The combo item's byteCodigo is cast to TipoConsultaDirectaEnum, so the combo's codes
            // must match the enum values.
            switch ((TipoConsultaDirectaEnum)((ColCombo)this.cboTipoConsultaDirecta.SelectedItem).byteCodigo)
            {
                case TipoConsultaDirectaEnum.Lote:
                    this.UCLotes.Visibility = Visibility.Visible;
                    break;
                case TipoConsultaDirectaEnum.Almacen:
                    this.UCAlmacenes.Visibility = Visibility.Visible;
                    break;
                case TipoConsultaDirectaEnum.Campaña:
                    this.UCCampañas.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Writes straight into the articles sub-control, which is not one of the three toggled
        /// filters and keeps its own visibility.
        /// </summary>
        public void setArticulo(string articulo)
        {
            this.UCArticulos.ArticuloCodigo = articulo;
        }

        public void setPersona(string persona)
        {
            this.UCPersonas.PersonaCodigo = persona;
        }

        private void btnAlternarUbicacion_Click(object sender, RoutedEventArgs e)
        {
            var c = OASView.principal;
            c?.ConsultaDirectaAlternarUbicacion();
        }

        private void HideOtros()
        {
            this.UCLotes.Visibility = Visibility.Collapsed;
            this.UCAlmacenes.Visibility = Visibility.Collapsed;
            this.UCCampañas.Visibility = Visibility.Collapsed;
        }
    }
}
