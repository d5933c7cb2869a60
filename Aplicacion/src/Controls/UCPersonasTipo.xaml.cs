/*
 * A WPF user control for choosing persons by type, backed by a UCPersonasTipoViewModel that is
 * created lazily on first access to ViewModel and set as DataContext. Each change to the
 * TipoPersona dependency property is pushed to the view model by its change callback.
 * ListCodigosPersona and AreAllMembersChecked read results back from the view model.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Aplicacion.ViewModel;
using Globales;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Interaction logic for UCPersonasTipo.xaml
    /// </summary>
    public partial class UCPersonasTipo
    {
		#region DependencyProperty
		/// <summary>
		/// Default is Todas; the callback runs only when the value changes, so the view model
		/// receives nothing until TipoPersona is set to a different value.
		/// </summary>
		public static readonly DependencyProperty TipoPersonaProperty =
			DependencyProperty.Register("TipoPersona", typeof(TipoPersona), typeof(UCPersonasTipo), new PropertyMetadata(TipoPersona.Todas, OnTipoPersonaChanged));
		public TipoPersona TipoPersona
		{
			get
			{
				return (TipoPersona)GetValue(TipoPersonaProperty);
			}
			set { SetValue(TipoPersonaProperty, value); }
		}


        protected static void OnTipoPersonaChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            UCPersonasTipo ucTipoPersonaMovimiento = (UCPersonasTipo)dependencyObject;
            ucTipoPersonaMovimiento.ViewModel.TipoPersona = (TipoPersona)e.NewValue;
        }

        #endregion

        #region Variables
        private UCPersonasTipoViewModel _viewModel;
		#endregion

		public List<string> ListCodigosPersona { get { return ViewModel.ListCodigosPersona; } }

        /// <summary>
        /// A null AllMembersAreChecked is reported as false, so callers cannot tell null from false
        /// here.
        /// </summary>
        public bool AreAllMembersChecked
        {
            get
            {
                if (ViewModel.AllMembersAreChecked != null)
                {
                    return ViewModel.AllMembersAreChecked.Value;
                }
                else
                {
                    return false;
                }

            }
        }

		/// <summary>
		/// Because creation is lazy, after OnClose sets _viewModel to null the next access builds a
		/// fresh view model instead of failing.
		/// </summary>
		public UCPersonasTipoViewModel ViewModel
		{
			get { return _viewModel ?? (_viewModel = new UCPersonasTipoViewModel()); }
		}

		public UCPersonasTipo()
		{
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            InitializeComponent();
			DataContext = ViewModel;
		}


        public void OnClose()
        {
            ViewModel.OnClose();
            _viewModel = null;
	        DataContext = null;
        }

	}
}
