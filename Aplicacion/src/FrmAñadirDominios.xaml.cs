using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using GlobalesClientes;

namespace Aplicacion
{
    /// <summary>
    /// Alta, cambio y baja de los dominios de Dominios.xml (carpeta de datos de la aplicación).
    /// </summary>
    public partial class FrmAñadirDominios : Window
    {
        private readonly ObservableCollection<Dominio> _dominios;

        public FrmAñadirDominios()
        {
            InitializeComponent();
            _dominios = new ObservableCollection<Dominio>(Leer()?.Dominios ?? Enumerable.Empty<Dominio>());
            gridDominios.ItemsSource = _dominios;
        }

        private static string Fichero
        {
            get { return Path.Combine(OAS.RutaDatosAplicacionAgrocoop, "Dominios.xml"); }
        }

        private static DominiosCollection Leer()
        {
            if (!File.Exists(Fichero)) return null;
            return ExtensoresUtiles.DeserializeFromXml<DominiosCollection>(XDocument.Load(Fichero).ToString());
        }

        private void btnGuardar_Click(object sender, RoutedEventArgs e)
        {
            gridDominios.CommitEdit();
            gridDominios.CommitEdit();
            var dominios = _dominios.Where(d => d != null && !string.IsNullOrWhiteSpace(d.Descripcion)).ToList();
            var repetido = dominios.GroupBy(d => d.Descripcion.Trim(), StringComparer.OrdinalIgnoreCase).FirstOrDefault(g => g.Count() > 1);
            if (repetido != null)
            {
                MessageBox.Show(this, "El dominio «" + repetido.Key + "» está repetido.", "Dominios", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            var sinServidor = dominios.FirstOrDefault(d => string.IsNullOrWhiteSpace(d.Ip) && string.IsNullOrWhiteSpace(d.Ip_REST));
            if (sinServidor != null)
            {
                MessageBox.Show(this, "Indique la IP del dominio «" + sinServidor.Descripcion + "».", "Dominios", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            ExtensoresUtiles.SerializeToXML(Fichero, new DominiosCollection { Dominios = dominios });
            DialogResult = true;
        }
    }
}
