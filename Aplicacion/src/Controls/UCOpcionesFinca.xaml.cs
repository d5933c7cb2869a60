/*
 * A WPF options-menu control holding a nullable farm code. Its quick-add action runs the new-farm
 * dialog. When the returned result reports success, it forwards that whole result to subscribers
 * through NuevaFincaEvent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelteFen;
using CalreNix;
using GlobalesClientes;
using Globales;
using Aplicacion.Views;
using Infragistics.Windows.Editors;


namespace Aplicacion.Controls
{
    /// <summary>
    /// Interaction logic for UCOpcionesFinca.xaml
    /// </summary>
    public partial class UCOpcionesFinca : UserControl
    {


        public static readonly DependencyProperty FincaCodigoProperty =
            DependencyProperty.Register("FincaCodigo", typeof (int?), typeof (UCOpcionesFinca));

        public int? FincaCodigo
        {
            get { return GetValue(FincaCodigoProperty).ToIntNullable(); }
            set { SetValue(FincaCodigoProperty, value); }
        }

        public event EventHandler FincaCodigoChangued;
        public event EventHandler FincaChangedByButton;

        /// <summary>
        /// Raised in this class only by AltaRapidaFinca_Click, with the dialog's result wrapped in
        /// ObjGlobalEventArgs.
        /// </summary>
        public event NuevaFincaCompleted NuevaFincaEvent;

        public delegate void NuevaFincaCompleted(object sender, Aplicacion.EventsArgs.ObjGlobalEventArgs e);

        public UCOpcionesFinca()
        {
            InitializeComponent();
        }

        private void btnMenuOpciones_Click(object sender, RoutedEventArgs e)
        {
            Opciones.PlacementTarget = this;
            Opciones.IsOpen = true;
        }

        private void AltaRapidaFinca_Click(object sender, RoutedEventArgs e)
        {
            var frmNuevaFinca = new frmNuevaFincaParcela();
            // NuevaFinca returns an object whose Estado flag decides whether subscribers hear
            // about it.
            var retorno = frmNuevaFinca.NuevaFinca();

            if (retorno.Estado)
            {
                var evento = new Aplicacion.EventsArgs.ObjGlobalEventArgs(retorno);
                // When there are no subscribers the null check skips the call; when Estado is
                // false nothing is raised at all.
                if (NuevaFincaEvent != null)
                    NuevaFincaEvent(this, evento);
            }
        }
    }
}
