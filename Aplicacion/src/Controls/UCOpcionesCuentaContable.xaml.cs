/*
 * A WPF options-menu control bound to a string account code and a nullable centre code. Its
 * handlers open inventory reports and lot queries, or the accounts table. The store-related
 * handlers first check CodigoCuenta with OAS.ExisteAlmacenLocal and show a message box when that
 * check fails. When the check passes, they pass CodigoCuenta as the store filter. Reports are set
 * up through AccionAccesoDirecto before they are added as a tab, and the presenter flag passed is
 * false. The new-account action skips the code entirely and opens a menu entry by key.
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
    /// Interaction logic for UCOpcionesCuentaContable.xaml
    /// </summary>
    public partial class UCOpcionesCuentaContable : UserControl
    {
        // Creation du DP
        public static readonly DependencyProperty CodigoCuentaProperty =
            DependencyProperty.Register("CodigoCuenta", typeof(string), typeof(UCOpcionesCuentaContable));
        /// <summary>
        /// Centre code stored as int?, with a default of null; it is read only by the lot query.
        /// </summary>
        public static readonly DependencyProperty CentroCodigoCuentaProperty =
            DependencyProperty.Register("CentroCodigoCuenta", typeof(int?), typeof(UCOpcionesCuentaContable));

        public string CodigoCuenta
        {
            // The value is tested for null first, so an unset property returns null instead of
            // throwing on ToString.
            get { return GetValue(CodigoCuentaProperty)!=null?GetValue(CodigoCuentaProperty).ToString():null; }
            set { this.SetValue(CodigoCuentaProperty, value); }
        }
        public int? CentroCodigoCuenta
        {
            // Same guard as the account code: null when unset, otherwise converted through
            // ToIntNullable.
            get { return GetValue(CentroCodigoCuentaProperty)!=null?GetValue(CentroCodigoCuentaProperty).ToIntNullable():null; }
            set { this.SetValue(CentroCodigoCuentaProperty, value); }
        }

        public event EventHandler CodigoCuentaChangued;
        public event EventHandler ChangedByButton;

        
        public UCOpcionesCuentaContable()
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

        private void Ficha_Click(object sender, RoutedEventArgs e)
        {
        }

        private void InventarioSituacion_Click(object sender, RoutedEventArgs e)
        {
        }
        private void InventarioLotes_Click(object sender, RoutedEventArgs e)
        {
            if (OAS.ExisteAlmacenLocal(CodigoCuenta))
            {                
                var ccInforme = new ctlInformesInventario();
                // The report receives the lots-by-article shortcut and a filter with only Almacen
                // set, before it is shown in a tab.
                ccInforme.AccionAccesoDirecto(OpcionAccesoDirectoEnum.InventarioLotesArticulo,new FiltroAccesoDirecto(){ Almacen = CodigoCuenta});
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(ccInforme), ccInforme, "Inventario Lotes",false); 
            }
            else
                MessageBox.Show("El almacén no existe");
        }
        private void InventarioPorMes_Click(object sender, RoutedEventArgs e)
        {
        }

        private void ConsultaDeLotes_Click(object sender, RoutedEventArgs e)
        {
            if (OAS.ExisteAlmacenLocal(CodigoCuenta))
            {
                var c=new frmConsulta();
                // No tab is added here; the frmConsulta instance is used only to call
                // ConsultaLoteTemporal. It passes the TemporalLote series, the current user's id,
                // the account code, the centre code and true, with nulls for the rest.
                c.ConsultaLoteTemporal(TipoSerie.TemporalLote,OAS.Usuari.Id_usuario,CodigoCuenta,null,CentroCodigoCuenta,true,null,null,null);
            }
            else
                MessageBox.Show("El  no existe");            
        }

        private void Extracto_OnClick(object sender, RoutedEventArgs e)
        {
            if (OAS.ExisteAlmacenLocal(CodigoCuenta))
            {                                    
                var ccInforme = new ctlInformesInventario();
                // Same pattern as the lot inventory handler, but it uses the ExtractoAlmacen
                // option and a different tab title.
                ccInforme.AccionAccesoDirecto(OpcionAccesoDirectoEnum.ExtractoAlmacen, new FiltroAccesoDirecto() { Almacen = CodigoCuenta });
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(ccInforme), ccInforme, "Extracto Artículo", false);                
            }
            else
                MessageBox.Show("El  no existe");
        }

        private void NuevaCuentaContable_Click(object sender, RoutedEventArgs e)
        {
            // Opens the accounts table through the presenter's menu key
            // "tablas_cuentas_contables"; no code from this control is passed.
            OASView.principal.Presenter.MenuClick("tablas_cuentas_contables");            
        }
    }
}
