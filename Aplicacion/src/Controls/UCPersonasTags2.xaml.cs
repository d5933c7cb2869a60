/*
 * A WPF user control for choosing persons by tag. It forwards most of its state to a
 * UCPersonasTagsViewModel2, which the constructor creates and sets as DataContext: the selected
 * list, the list of person codes, SetPersona and the connected representative code. On Loaded, the
 * TipoPersona dependency property is passed to both the inner ucPersona control and the view
 * model. When the tag grid's filter or data context changes, every person in the view model list
 * is unchecked and hidden, and only the rows the grid still shows are made visible again. After
 * OnClose, ViewModel is null.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Globales;
using Aplicacion.ViewModel;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Interaction logic for UCPersonasTags2.xaml
    /// </summary>
    public partial class UCPersonasTags2
    {
        #region Dependency Property
        /// <summary>
        /// Registered without a change callback; this code reads it only in UserControl_Loaded.
        /// </summary>
        public static readonly DependencyProperty TipoPersonaProperty =
            DependencyProperty.Register( "TipoPersona", typeof( TipoPersona ), typeof( UCPersonasTags2 ) );

        public TipoPersona TipoPersona
        {
            get { return ( TipoPersona )GetValue( TipoPersonaProperty ); }
            set { SetValue( TipoPersonaProperty, value ); }
        }

        #region ListPersonasSeleccionadasProperty
        public static readonly DependencyProperty ListPersonasSeleccionadasProperty =
            DependencyProperty.Register( "ListPersonasSeleccionadas", typeof( List<V_PersonaViewModel> ), typeof( UCPersonasTags2 ) );
        public List<V_PersonaViewModel> ListPersonasSeleccionadas
        {
            // The getter first copies ViewModel.ListPersonasSelected into the dependency property,
            // so a read through this property returns the view model's current list rather than
            // whatever was last stored here.
            get
            {
                SetValue( ListPersonasSeleccionadasProperty, ViewModel.ListPersonasSelected );
                return ( List<V_PersonaViewModel> )GetValue( ListPersonasSeleccionadasProperty );
            }
            // Writes go to both the dependency property and the view model, so a later read still
            // returns this value.
            set
            {
                SetValue( ListPersonasSeleccionadasProperty, value );
                ViewModel.ListPersonasSelected = value;
            }
        }
        #endregion

        #region NombreFormalGridProperty
        public static readonly DependencyProperty NombreFormalGridProperty =
            DependencyProperty.Register( "NombreFormalGrid", typeof( String ), typeof( UCPersonasTags2 ) );
        public string NombreFormalGrid
        {
            get { return ( string )GetValue( NombreFormalGridProperty ); }
            set { SetValue( NombreFormalGridProperty, value ); }
        }
        #endregion
        #endregion

		private UCPersonasTagsViewModel2 _viewModel;

		public UCPersonasTagsViewModel2 ViewModel
		{
			get { return _viewModel; }
			set { _viewModel = value; }
		}

		/// <summary> 
		/// Obterner o establecer una lista de códigos de persona, actualmente con esta lista de códigos solo se puede usar un tag
		/// </summary>
		public List<string> ListCodigosPersona
		{
			get { return this.ViewModel.ListCodigosPersona; }
			set { this.ViewModel.ListCodigosPersona = value; }
		}

        #region Contructor & Load
        /// <summary>
        /// In the designer the constructor returns before creating the view model or loading XAML,
        /// so ViewModel stays null there.
        /// </summary>
        public UCPersonasTags2()
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            _viewModel = new UCPersonasTagsViewModel2();
            InitializeComponent();
            DataContext = ViewModel;
        }
        #endregion

        #region Métodos públics
        /// <summary>
        /// Clears by setting the view model's code list to null, not by emptying it.
        /// </summary>
        public void Clear()
        {
            ListCodigosPersona = null;
        }

        public  void SetCodigoRepresentante(string codigoRepresentante)
        {
	        ViewModel.CodigoRepresentanteConectado = codigoRepresentante;
	        ucPersona.CodigoRepresentante = codigoRepresentante;
	        ucPersona.TipoPersona = TipoPersona.ClienteAsignadoARepresentante;
        }

		public void SetPersona(string valorCodigo)
		{
			ViewModel.SetPersona(valorCodigo);
		}

        /// <summary>
        /// The view model's OnClose runs while it is still referenced, then the reference and
        /// DataContext are cleared. After this, ListCodigosPersona, SetPersona and
        /// SetCodigoRepresentante would dereference a null ViewModel.
        /// </summary>
        public void OnClose()
        {
            ViewModel.OnClose();
			ViewModel = null;
	        DataContext = null;
        }


		#endregion

		#region Private / Protected Methods

		void xamDataGridTag_RecordFilterChanged(object sender, Infragistics.Windows.DataPresenter.Events.RecordFilterChangedEventArgs e)
		{
			SetVisibilityItems();
		}

		void xamDataGridTag_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			SetVisibilityItems();
		}


		/// <summary>
		/// Hides every person first and then re-shows the rows the grid still lists as viewable, so
		/// IsVisible mirrors the grid's current filter. Each refresh also resets every IsChecked to
		/// false. Returns unchanged when there is no view model or list, as after OnClose.
		/// </summary>
		private void SetVisibilityItems()
		{
			if (ViewModel == null || ViewModel.ListPersonas == null)
				return;

			foreach (var item in ViewModel.ListPersonas)
			{
				item.IsChecked = false;
				item.IsVisible = false;
			}
			// Only DataRecord entries whose data item is a V_PersonaViewModel count; other record
			// kinds are skipped.
			foreach (var fila in XamDataGridTagPersonas.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_PersonaViewModel>())
			{
				fila.IsVisible = true;
			}
		}
		#endregion

		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
			if (TipoPersona == TipoPersona.Todos) return;
			ucPersona.TipoPersona = TipoPersona;
			ViewModel.TipoPersona = TipoPersona;
		}

		private void btnFiltro_Click(object sender, RoutedEventArgs e)
		{
			// Removes the record filters of the first field layout only, then calls
			// Funciones.DoEvents.
			XamDataGridTagPersonas.FieldLayouts[0].RecordFilters.Clear();
			Funciones.DoEvents();
		}
	}
}
