using Aplicacion.Controls;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Grids;
using Microsoft.Web.WebView2.Core;
using BelteFen;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlGestionDeStock.xaml
    /// </summary>
    public partial class ctlGestionDeStock : UserControl, IFormControl
    {
        private string _menuName;
        public string MenuName
        {
            get
            {
                return _menuName;
            }

            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
       

        /// <summary>
        /// This is a get-only auto-property, so it can be assigned only in the constructor and the
        /// data context never sees another instance.
        /// </summary>
        public Aplicacion.ViewModel.GestionDeStocksViewModel ViewModel { get; }
        /// <summary>
        /// readonly keeps the state flag instance fixed for the control's lifetime.
        /// </summary>
        private readonly FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        private List<string> Tipologia;
        private List<string> Varidead;
        private List<string> Piel;
        private List<string> Calibre;
        public ctlGestionDeStock()
        {
            InitializeComponent();
            ViewModel = new Aplicacion.ViewModel.GestionDeStocksViewModel();
            this.DataContext = ViewModel;

            // The collection is read once, at construction, so later changes to OAS groups are not
            // reflected in these lists.
            var colArtGrupo = OAS.ColArticulosGrupos;
            // Where and Select keep the source order. Groups whose Num_clase_agrup is not between
            // 0 and 3 fall into none of the lists.
            this.Tipologia = colArtGrupo.Where(g => g.Num_clase_agrup == 0).Select(g => g.Descripcion).ToList();
            this.Varidead = colArtGrupo.Where(g => g.Num_clase_agrup == 1).Select(g => g.Descripcion).ToList();
            this.Piel = colArtGrupo.Where(g => g.Num_clase_agrup == 2).Select(g => g.Descripcion).ToList();
            this.Calibre = colArtGrupo.Where(g => g.Num_clase_agrup == 3).Select(g => g.Descripcion).ToList();

            Tipologia.Add("Todos");
            Varidead.Add("Todos");
            Piel.Add("Todos");
            Calibre.Add("Todos");
        }
        private void fnRecargar(object sender, RoutedEventArgs e)
        {




        }
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        { }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        { }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        { }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        { }
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        { }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        { }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        { }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void IniciaDatos()
        {
        }
        public void ControlActivado()
        {
        }
        public void OnClose()
        {
        }
    }

    
}
