/*
 * Lets the user pick a case record, either by typing its identifier or by searching the
 * V_expedientes view, and exposes the result as dependency properties. The search button and the
 * text input both lead into setExpediente. It stores the parsed Guid on a lazily created view
 * model, then copies IdExpediente, Serie and Numero back onto the control. When CodigoPersona is
 * numeric, it narrows the search to that person.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Aplicacion.ViewModel;
using Infragistics.Controls.Editors;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para UCExpediente.xaml
    /// </summary>
    public partial class UCExpediente
    {
        /// <summary>
        /// Backing field for ViewModel; it stays null until ViewModel is first read.
        /// </summary>
        public UCExpedientesViewModel _ViewModel;

        public UCExpedientesViewModel ViewModel => _ViewModel ?? (_ViewModel = new UCExpedientesViewModel ());
        
        /// <summary>
        /// None of these four properties registers metadata, so each defaults to null until
        /// setExpediente or a binding assigns it.
        /// </summary>
        public static readonly DependencyProperty IdExpedienteProperty = DependencyProperty.Register (nameof(IdExpediente), typeof (Guid?), typeof (UCExpediente)); 
        public static readonly DependencyProperty SerieProperty = DependencyProperty.Register (nameof(Serie), typeof (string), typeof (UCExpediente));
        public static readonly DependencyProperty NumeroProperty = DependencyProperty.Register (nameof(Numero), typeof (long?), typeof (UCExpediente));
        public static readonly DependencyProperty CodigoPersonaProperty = DependencyProperty.Register (nameof(CodigoPersona), typeof (string), typeof (UCExpediente));

        public Guid? IdExpediente
        {
            get => (Guid?) GetValue (IdExpedienteProperty);
            set => SetValue (IdExpedienteProperty, value);
        }

        public string Serie
        {
            get => (string) GetValue (SerieProperty); 
            set => SetValue (SerieProperty, value);
        }

        public long? Numero
        {
            get => (long?) GetValue (NumeroProperty); 
            set => SetValue (NumeroProperty, value);
        }

        public string CodigoPersona
        {
            get => (string) GetValue (CodigoPersonaProperty);
            set => SetValue (CodigoPersonaProperty, value);
        }
        
        public UCExpediente ()
        {
            InitializeComponent ();
        }

        private void BtnBuscarExpediente_OnClick (object sender, RoutedEventArgs e)
        {   
            // The filter is added only when CodigoPersona parses as a long: "123" gives "AND
            // Fk_persona=123", while "abc" or an empty value gives no filter.
            string sqlwhere = !string.IsNullOrEmpty(CodigoPersona) && long.TryParse(CodigoPersona, out var codigoPersona) ? $"AND Fk_persona={codigoPersona}" : string.Empty;

            var consulta = new frmConsulta();
            var resultado = consulta.consulta(
				new string [] { "Id", "Id_alternativo", "Serie", "Numero", "Fecha_apertura", "Descripcion", "Fk_persona", "NombreCompleto" }, 
				new string [] { "Id", "Codigo", "Serie", "Numero", "Fecha_apertura", "Descripcion", "Fk_persona", "NombreCompleto"}, 
				new string [] { "Id" }, 
				"V_expedientes", sqlwhere)[0];
            
            // The first element returned by the search is used as the identifier text.
            setExpediente (resultado);
        }

        /// <summary>
        /// evento cuando el valor del expediente cambia
        /// </summary>
        /// <param name="sender">El expediente object</param>
        /// <param name="e">el evento</param>
        private void ValueInput_OnValueChanged (object sender, EventArgs e)
        {            
            // Typed text goes through the same path as a search result.
            setExpediente (txtIdExpediente.Text);
        }

        /// <summary>
        /// establece el expediente en base a un identificador (c_expedientes.Id)
        /// </summary>
        /// <param name="idExpediente"></param>
        /// <returns></returns>
        private void setExpediente (string idExpediente)
        {
            if (!string.IsNullOrEmpty (idExpediente))
            {
                // Text that is not a valid Guid becomes Guid.Empty, not null.
                ViewModel.IdExpediente = Guid.TryParse (idExpediente, out var result) ? result : Guid.Empty;
            }
            else
            {
                ViewModel.IdExpediente = Guid.Empty;
            }

            // These are read after IdExpediente is assigned, so they reflect what the view model
            // holds after that assignment.
            IdExpediente = ViewModel.IdExpediente;
            Serie = ViewModel.Serie;
            Numero = ViewModel.Numero;
        }
    }
}
