/*
 * A WPF options-menu control holding a string article code in a dependency property. Its working
 * action checks the code with OAS.ExisteArticuloLocal. It then opens the article form in Articulo
 * mode, loads the record with EditarPorCodigo and adds the form as a focused tab. If the check
 * fails, a message box is shown instead.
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
    /// Interaction logic for UCOpcionesDireccion.xaml
    /// </summary>
    public partial class UCOpcionesDireccion : UserControl
    {
        // Creation du DP
        public static readonly DependencyProperty ArticuloCodigoProperty =
            DependencyProperty.Register("ArticuloCodigo", typeof(string), typeof(UCOpcionesDireccion));

        public string ArticuloCodigo
        {
            // The value is tested for null first, so an unset property returns null rather than
            // throwing on ToString.
            get { return GetValue(ArticuloCodigoProperty)!=null?GetValue(ArticuloCodigoProperty).ToString():null; }
            set { this.SetValue(ArticuloCodigoProperty, value); }
        }

        public event EventHandler ArticuloCodigoChangued;
        public event EventHandler ArticuloChangedByButton;

        public UCOpcionesDireccion()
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

        private void FichaArticulo_Click(object sender, RoutedEventArgs e)
        {
            if (OAS.ExisteArticuloLocal(ArticuloCodigo))
            {
                ctlArticulos codi = new ctlArticulos(TipoArticuloSeccion.Articulo); 
                // The record is loaded before the form is handed to the presenter; the flag passed
                // to the presenter is false.
                codi.EditarPorCodigo(ArticuloCodigo);
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(codi), codi, "Articulos", false);
            }
            else
                MessageBox.Show("El artículo no existe");
        }

        private void NuevaDireccion_Click(object sender, RoutedEventArgs e)
        {
        }

        private void VerDireccion_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
