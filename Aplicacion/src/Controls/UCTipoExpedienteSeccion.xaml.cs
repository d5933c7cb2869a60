/*
 * Shows a grid bound to the section view model and re-sorts its records when a matching message
 * arrives through the MVVM Light messenger.
 */
using System.Windows;
using System.Windows.Controls;
using Aplicacion.ViewModel.TPV;
using GalaSoft.MvvmLight.Messaging;
using Infragistics.Windows.DataPresenter.Events;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Interaction logic for UCTipoExpedienteSeccion.xaml
    /// </summary>
    public partial class UCTipoExpedienteSeccion : UserControl
    {
        public UCTipoExpedienteSeccion()
        {
            InitializeComponent();
            // Only messages sent with this view model's FocusToken reach RefreshSort. The token is
            // read right after InitializeComponent.
            Messenger.Default.Register<MessageUCTipoExpedienteSeccionEnum>(this, ViewModel.FocusToken, RefreshSort);
        }
        public ViewModel.UCTipoExpedienteSeccionViewModel ViewModel { get { return ViewModels; } }

        private void XamDataGridExtension_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
        }
        private void RefreshSort(MessageUCTipoExpedienteSeccionEnum msg)
        {
            xamDataGrid1.Records.RefreshSort();
        }
    }
}
