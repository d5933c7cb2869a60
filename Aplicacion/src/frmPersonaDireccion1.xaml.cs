/*
 * Modal window for viewing or creating one Personas_direcciones address of a person, with Dir as
 * the bound object. Saving gives Dir a new Guid when it has none, sends it to the service and
 * records the result in est. The NuevaDireccion overloads read est after ShowDialog returns.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using CalreNix;
using Globales;

namespace Aplicacion
{
    public partial class frmPersonaDireccion1 : Window
    {
        ClsEstado<Personas_direcciones> est;
        public Personas_direcciones Dir;
        public frmPersonaDireccion1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        public bool MostrarDireccion(string CodigoPersona, Guid Codigo)
        {
            // The new Dir is bound first and the service result is then copied into it, so the
            // bindings show the loaded values without a new DataContext. The method returns true
            // in every case.
            Dir = new Personas_direcciones();
            this.DataContext = Dir;


            Personas_direcciones NDir = OAS.Servicio.Proxi.GetDireccionPersona(CodigoPersona, Codigo);

            Funciones.CopiaObj(NDir, Dir);


            this.ShowDialog();
            return true;
        }

        private void btnGuardarDireccion_Click(object sender, RoutedEventArgs e)
        {

            est = new ClsEstado<Personas_direcciones>();
           

            // An empty Guid marks a new address, so it gets a key before it is sent.
            if (Dir.Codigo == Guid.Empty)
            {
                Dir.Codigo = System.Guid.NewGuid();
            }

            var resultado = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Personas_direcciones, new ObjGlobal(Dir));
            // est keeps the service's success flag and the sent object; the window closes whatever
            // the result.
            est.Estado = resultado.Estado;
            est.Tag = Dir;

            this.Close();
        }


        public bool NuevaDireccion(string CodigoPersona, out Personas_direcciones PerDir)
        {
            
            this.Dir = new Personas_direcciones();
            this.DataContext = Dir;


            Dir.Codigo_persona = CodigoPersona;
            

            this.ShowDialog();

            // PerDir is the saved address only when est records a successful save; otherwise it is
            // null, and the method returns true either way.
            if (est != null && est.Estado == true)
            {
                PerDir = est.Tag;
                
            }
            else
            {
                PerDir = null;
            }

            return true;
        }

        public bool NuevaDireccion(string CodigoPersona)
        {

            this.Dir = new Personas_direcciones();
            this.DataContext = Dir;


            Dir.Codigo_persona = CodigoPersona;


            this.ShowDialog();

            // Unlike the other overload, this one returns whether est records a successful save.
            if (est != null && est.Estado == true)
            {
              return true;
            }
            else
            {
                return false;
            }

        }

        private void btnConsultaViaPublica_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta f = new frmConsulta();

            //available columns
            string[] csColumns = new string[2];
            csColumns[0] = "Codigo";
            csColumns[1] = "Descripcion";

            string[] csNames = new string[2];
            csNames[0] = "Código";
            csNames[1] = "Descripción";

            //return value
            string[] cs = f.consulta(csColumns, csNames, "Vias_publicas", "");
            // The lookup over Vias_publicas returns the code first and the description second.
            // When the code is empty, both fields stay unchanged.
            if (cs[0].ToString() != "")
            {
                txtCodigoViaPublica.Text = cs[0].ToString();
                txtDescripcionViaPublica.Text= cs[1].ToString();
               

            }
        }
    }
}
