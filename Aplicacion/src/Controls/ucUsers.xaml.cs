/*
 * A user control that, at run time, creates a UCUsersViewModel and binds it as its DataContext. It
 * exposes that view model's integer ListCodigosUsers and a true-or-false reading of its
 * all-checked state. Both properties read whatever ViewModel holds when they are called.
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
    public partial class UCUsers : UserControl
    {
        private UCUsersViewModel _viewModel;
        /// <summary>
        /// The setter only replaces the field and does not update DataContext, so the bindings keep
        /// using the view model set in the constructor.
        /// </summary>
        public UCUsersViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }
        public List<int> ListCodigosUsers
        {
            get { return ViewModel.ListCodigosUsers; }
        }
        public bool AreAllMembersChecked
        {
            // A null AllMembersAreChecked, the indeterminate state, reads as false.
            get { return ViewModel.AllMembersAreChecked != null ? ViewModel.AllMembersAreChecked.Value : false; }
        }
        public UCUsers()
        {
            // In design mode nothing is created, so ViewModel stays null and ListCodigosUsers and
            // AreAllMembersChecked would throw.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                ViewModel = new UCUsersViewModel();
                InitializeComponent();
                DataContext = ViewModel;
            }
        }
    }
}
