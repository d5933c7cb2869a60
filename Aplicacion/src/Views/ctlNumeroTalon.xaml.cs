/*
 * Modal window that gathers a talon number via NumeroTalonViewModel and passes it on when the
 * button is clicked.
 */
using System;
using System.Windows;
using Aplicacion.ViewModel;

namespace Aplicacion.Views
{
    public partial class ctlNumeroTalon : Window, IDisposable
    {
        public NumeroTalonViewModel ViewModel;

        public ctlNumeroTalon()
        {
            InitializeComponent();
            ViewModel = new NumeroTalonViewModel();
            this.DataContext = ViewModel;
            txtNumTalon.Focus();
            this.Owner = OASView.principal;
            // ShowDialog blocks, so the constructor returns only after the window closes.
            this.ShowDialog();
        }

        private void BtnFirmar_Click(object sender, RoutedEventArgs e) 
        {
            // The view model acts on the entered number before the window closes.
            ViewModel.EntraNumeroTalon();
            this.Close();
        }
        #region Metodos
        public void Dispose()
        {
            // Detaches the view model from the window's bindings.
            this.DataContext = null;
        }
        #endregion //Metodos
    }
}
