/*
 * A modal window for viewing, creating and saving one address record of a person. Callers open it
 * through MostrarDireccion, which loads an existing address from the service, or through a
 * NuevaDireccion overload, which builds a new record keyed to the person. Each path binds Dir as
 * the DataContext and blocks on ShowDialog. The accept button validates Dir, sends it to the
 * service and keeps the reply in est, which NuevaDireccion reads once the dialog closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CalreNix;
using Globales;
using Mapster;
namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para frmPersonaDireccion.xaml
    /// </summary>
    public partial class frmPersonaDireccion : Window
    {
       
        /// <summary>
        /// The bound record, shared by the open methods and the accept handler.
        /// </summary>
        public CalreNix.Personas_direcciones Dir;
        /// <summary>
        /// Holds the service reply from the last accept; NuevaDireccion checks its Estado after
        /// ShowDialog returns.
        /// </summary>
        Globales.ObjGlobal est = new Globales.ObjGlobal();
        CalreNix.Persona per = new Persona();

        public frmPersonaDireccion()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {

        }
        /// <summary>
        /// Replaces Dir with the service copy identified by person code and address Guid, then
        /// blocks until the window closes; returns true whatever the user did.
        /// </summary>
        public bool MostrarDireccion(string CodigoPersona, Guid Codigo,string NombrePersona="")
        {
            Dir = new CalreNix.Personas_direcciones();
            lblNombrePersona.Content = NombrePersona;
            Dir = OAS.Servicio.Proxi.GetDireccionPersona(CodigoPersona, Codigo);
            this.DataContext = Dir;
            this.ShowDialog();
            return true;
        }
        /// <summary>
        /// Sends Dir to the service without the field checks of btnAceptar_Click and does not keep
        /// the reply.
        /// </summary>
        private void btnGuardarDireccion_Click()
        {
            est = new Globales.ObjGlobal();
            var Codigo = Dir.Codigo;
            OAS.Servicio.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.Personas_direcciones, new Globales.ObjGlobal(Dir));
        }
        /// <summary>
        /// If the person lookup yields null, returns false with PerDir null and never shows the
        /// window. Otherwise it hides the delete button, shows the dialog, and on success returns
        /// the saved address deserialized from est.
        /// </summary>
        public bool NuevaDireccion(string CodigoPersona, out Personas_direcciones PerDir, bool bloquearDefectosFiscales = false)
        {
            Dir = new Personas_direcciones();
            per = OAS.GetPersonaEntity(CodigoPersona)?.Adapt<Persona>(MapsterConfigClass.MC_Docs);
            if (per != null)
            {
                lblNombrePersona.Content = per.NombreCompletoRazonSocial;
                this.DataContext = Dir;
                // The key is assigned before the dialog opens, so the record already has its Guid
                // when it is saved.
                Dir.Codigo = Guid.NewGuid();
                Dir.Codigo_persona = CodigoPersona;
                UCPersonaDireccion1.MostrarBorrar = false;
                UCPersonaDireccion1.btnBorrarDireccion.Visibility = Visibility.Collapsed;
                UCPersonaDireccion1.BloquearDefectos = bloquearDefectosFiscales;
                this.ShowDialog();
                if (est.Estado)
                {
                    PerDir = est.DeSerializa<Personas_direcciones>();
                    return true;
                }
                PerDir = null;
                return false;
            }
            PerDir = null;
            return false;


        }
        /// <summary>
        /// Shows the person's name from OAS.GetNombrePersona, leaves the delete button as it is,
        /// and returns only the success flag.
        /// </summary>
        public bool NuevaDireccion(string CodigoPersona)
        {
            Dir = new Personas_direcciones();
            lblNombrePersona.Content = OAS.GetNombrePersona(CodigoPersona);
            this.DataContext = Dir;
            Dir.Codigo = Guid.NewGuid();
            Dir.Codigo_persona = CodigoPersona;
            this.ShowDialog();
            if (est.Estado)
            {                
                return true;
            }
            return false;


        }
        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Dir.Descripcion) || string.IsNullOrWhiteSpace(Dir.Direccion) || string.IsNullOrWhiteSpace(Dir.Municipio))
            {
                MessageBox.Show("Debe indicar como mínimo la descripción, la dirección completa y el municipio.", "Nueva dirección", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Runs only after the three required text fields are filled; the message names Spain
            // as the case that needs a province.
            if (ValidacionDireccion.FaltaProvinciaObligatoria(Dir.fk_pais, Dir.fk_provincia))
            {
                MessageBox.Show("Para direcciones de España es obligatorio indicar la provincia.", "Nueva dirección", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Storing the reply in est lets the caller of ShowDialog see the outcome. A message in
            // string1 is shown, but the window still closes.
            this.est = OAS.Servicio.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.Personas_direcciones, new Globales.ObjGlobal(Dir));
            if (this.est.string1.HasValue())
            {
                MessageBox.Show(this.est.string1);
            }
            this.Close();
        }

        private void UCPersonaDireccion1_Loaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
