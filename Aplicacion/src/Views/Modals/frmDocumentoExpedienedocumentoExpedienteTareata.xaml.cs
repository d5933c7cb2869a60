/*
 * Shows a modal form that uploads a user-chosen file, with a description and two dates, to a
 * remote endpoint for one task id. The constructor fixes the task id and binds the form to itself,
 * and openModal then waits in ShowDialog until a button hides the window. Accepting posts the file
 * and a metadata string as one multipart request and reports the result in a message box, while
 * cancelling just hides the window.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Windows;
using System.Windows.Markup;


namespace Aplicacion.Views.Modals
{
    /// <summary>
    /// Lógica de interacción para frmDocumentoExpedienteTarea.xaml
    /// </summary>
    /// 
    public partial class frmDocumentoExpedienteTarea : Window, IComponentConnector
    {
        private long _idTarea;
        private bool? _userClickedOK;
        public string Descripcion { get; set; }
        public string FileName { get; set; }
        private string _name;
        public string LabelName
        {
            get { return _name; }
            set { _name = value; }

        }
        public long IdTarea
        {
            get
            {
                return _idTarea;
            }
        }

        public bool? userClickedOK
        {
            get
            {
                return _userClickedOK;
            }
        }

        public frmDocumentoExpedienteTarea(long idTarea)
        {
       
            _idTarea = idTarea;
            InitializeComponent();

            LabelName = "Documento";
            // Binding to the window itself lets the XAML read and write Descripcion and LabelName
            // directly.
            this.DataContext = this;
        }

        public void openModal()
        {
            this.ShowDialog();
        }

        private void UCAbrirFicheroOnFileSelected(object sender, EventArgs e)
        {

        }

        private void BtnCancelar(object sender, RoutedEventArgs e)
        {
            this.Hide();
        }

        private void BtnAceptar(object sender, RoutedEventArgs e)
        {
            // If no file was chosen, nothing happens and the dialog stays open.
            if (UCAbrirFicheroTarea.UserClickedOK)
            {
                string folder = null;

                // With IdTarea 42 the path ends in /api/filesapi/upload/42, and the base URL is
                // trimmed so stray whitespace stays out of the address.
                folder = $"{OAS.ParametrosGenerales.URL_Expedientes.Trim()}{"/api/filesapi/upload/"}{IdTarea}";
                HttpContent fileStreamContent = new StreamContent(new FileStream(UCAbrirFicheroTarea.FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
             
                // Backslashes are doubled before quotes are escaped, so a'b becomes a\'b and the
                // added backslash is not doubled again; a null description gives an empty value.
                HttpContent stringContent = new StringContent("{Descripcion:'"+ Descripcion?.Replace("\\", "\\\\").Replace("'", "\\'")  +"',FechaCaducidad:'" + FechaI.Value?.ToString() + "', FechaExpedicion:'" + FechaF.Value?.ToString()+"' ,IdTarea: '" + IdTarea.ToString()+"'}");
               

                using (HttpClient client = new HttpClient())
                {
                    using (MultipartFormDataContent formData = new MultipartFormDataContent())
                    {
                        // The chosen file name is used as both the part name and the file name.
                        formData.Add(fileStreamContent, UCAbrirFicheroTarea.FileName, UCAbrirFicheroTarea.FileName);
                        formData.Add(stringContent);


                        try
                        {
                            HttpResponseMessage response = client.PostAsync(folder, formData).Result;
                            if (!response.IsSuccessStatusCode)
                            {

                                MessageBox.Show(response.ToString());
                            }
                            else
                            {
                                MessageBox.Show("Fichero subido correctamente");
                            }

                            // Hiding ends ShowDialog in openModal for both success and error
                            // status codes.
                            this.Hide();
                            return;


                        }
                        catch (Exception ex)
                        { 
                            // When an exception is thrown, the window stays open so the user can
                            // try again.
                            MessageBox.Show(ex.Message);
                            return;
                        }

                    }
                }

            }

        }
    }
}
