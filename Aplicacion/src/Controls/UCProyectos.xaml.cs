/*
 * Hosts a project selection list whose state lives in UCProyectosViewModel. The control creates
 * the view model, makes it the DataContext, and passes the selected codes and the all-checked
 * state on to its owner. OnClose must be the last call, since the forwarding properties need the
 * view model.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime;
using System.Windows;
using System.Windows.Controls;
using BelteFen;
using Globales;
using Aplicacion.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace Aplicacion.Controls
{
    public partial class UCProyectos : UserControl
    {
        private UCProyectosViewModel _viewModel;
        public UCProyectosViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }
        public List<string> ListCodigosProyecto
        {
            get { return ViewModel.ListCodigosProyecto; }
        }
        public bool AreAllMembersChecked
        {
            // A null check state counts as false.
            get { return ViewModel.AllMembersAreChecked != null ? ViewModel.AllMembersAreChecked.Value : false; }
        }
        public UCProyectos()
        {
            // In the designer, neither the view model nor the XAML content is created, so
            // ViewModel stays null.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                ViewModel = new UCProyectosViewModel();
                InitializeComponent();
                DataContext = ViewModel;
            }
        }
        public void OnClose()
        {
            // The view model is closed before the references are dropped. After this,
            // ListCodigosProyecto and AreAllMembersChecked have no view model to read.
            ViewModel.OnClose();
            ViewModel = null;
            DataContext = null;
        }
    }
}
