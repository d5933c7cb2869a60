/*
 * Passes a list of electronic documents, a subject and a message into the window's view model, and
 * closes the window when that view model raises RequestClose. The ListFacturacion, Asunto and
 * Mensaje properties read the values back from the view model.
 */
using BelteFen;
using Aplicacion.ViewModel;
using System.Collections.Generic;
using System.Windows;


namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para FrmValidateEmailsFacturacion.xaml
    /// </summary>
    public partial class FrmValidateEmailsFacturacion : Window
    {
        /// <summary>
        /// Null if DataContext is not this view model type, as after OnClose; the properties below
        /// would then throw.
        /// </summary>
        public ValidateEmailsFacturacionViewModel ViewModel
        {
            get { return this.DataContext as ValidateEmailsFacturacionViewModel; }
        }


        public List<DocumentacionElectronicaInfo> ListFacturacion
        {
            get
            {
                return this.ViewModel.ListFacturacionInfo;
            }
        }
        public string Asunto
        {
            get
            {
                return this.ViewModel.Asunto;
            }
        }

        public string Mensaje
        {
            get
            {
                return this.ViewModel.Mensaje;
            }
        }
        public FrmValidateEmailsFacturacion(List<DocumentacionElectronicaInfo> listFacturacion, string asunto = "", string mensaje = "")
        {
            this.InitializeComponent();

            // If the DataContext is not this view model type, nothing is passed in and no close
            // handler is attached.
            ValidateEmailsFacturacionViewModel variable = this.DataContext as ValidateEmailsFacturacionViewModel;
            if (variable != null)
            {
                variable.Asunto = asunto;
                variable.Mensaje = mensaje;
                variable.ListFacturacionInfo = listFacturacion;
                variable.RequestClose += viewmodel_RequestClose;
            }
        }

        void viewmodel_RequestClose(object sender, System.EventArgs e)
        {
            // Detaching first keeps the view model from holding a reference to this closed window.
            this.ViewModel.RequestClose -= viewmodel_RequestClose;
            this.Close();
        }
        public void OnClose()
        {
            this.DataContext = null;
        }
    }
}
