/*
 * Edits one address of a person in a modal window whose DataContext is the public Dir field.
 * MostrarDireccion copies the address that the service returns for a person code and an address
 * Guid into a new Dir. NuevaDireccion starts an empty Dir for a person code. Both methods wait in
 * ShowDialog and then return true whatever the user did. The save button sends Dir to the service
 * as a global object update, and the street lookup button fills the street code and description
 * from a query dialog.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using CalreNix;
using Globales;

using static Aplicacion.OAS;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para frmfacturasventaotrosdatos.xaml
    /// </summary>
    public partial class frmFacturasVentaOtrosDatos : Window
    {
        public Personas_direcciones Dir;

        public frmFacturasVentaOtrosDatos()
        {
            InitializeComponent();
        }


        private void button1_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }





        public bool MostrarDireccion(string CodigoPersona, Guid Codigo)
        {
            Dir = new Personas_direcciones();
            this.DataContext = Dir;

            Funciones.CopiaObj(Servicio.Proxi.GetDireccionPersona(CodigoPersona, Codigo), Dir);
            this.ShowDialog();

            return (true);

        }

        private void btnGuardarDireccion_Click(object sender, RoutedEventArgs e)
        {

            Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Personas_direcciones, new ObjGlobal(Dir));
            this.Close();


        }

        public bool NuevaDireccion(string CodigoPersona)
        {
            Dir = new Personas_direcciones();
            this.DataContext = Dir;
            Dir.Codigo_persona = CodigoPersona;

            this.ShowDialog();

            return (true);


        }


        private void btnConsultaViaPublica_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta foper_ = new frmConsulta();
            string[] resut_ = foper_.consulta(new string[] { "Codigo", "Descripcion" },
                    new string[] { "Código", "Descripción" },
                    "Vias_publicas",
                    "");


            // If the first element returned by the lookup is empty, both street fields are left
            // unchanged.
            if (resut_[0].ToString() != "")
            {

                txtCodigoViaPublica.Text = resut_[0].ToString();
                txtDescripcionViaPublica.Text = resut_[1].ToString();

            }


        }
    }
}
