/*
 * A WPF grid screen for editing the per-language descriptions of article groups. The user picks a
 * language in cboIdioma and presses the filter button. The screen then asks
 * ArticulosGruposDescIdiomaPresenter to search that language and binds the grid to the presenter's
 * ColDatos. Each edited cell is saved at once through the presenter, and a button deletes the
 * active row's translation. Most toolbar command handlers are empty here. A value converter that
 * turns a group code into the group's description from OAS.ColArticulosGrupos is also declared.
 */
using BelteFen;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System;
using MilaRo.RepositoryV2;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlGruposArticulosDescIdioma.xaml
    /// </summary>
    public partial class ctlGruposArticulosDescIdioma : IFormDatos
    {
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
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

        public BelteFen.IdiomasDto IdiomaAct
        {
            get { return idiomaAct; }
            set { idiomaAct = value; }
        }

        /// <summary>
        /// Reads the shared OAS language collection on every access instead of keeping a copy.
        /// </summary>
        public ColsDto<IdiomasDto> Idiomas
        {
            get { return OAS.colIdioma;
            }
        }

        private Aplicacion.Presenters.ArticulosGruposDescIdiomaPresenter Presenter;

        

        #region Miembros --------------------

        private IdiomasDto idiomaAct = new IdiomasDto();
        /// <summary>
        /// Here ESTADO serves only menu security and the change notifications from MenuName and
        /// ControlActivado.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);

        #endregion

        #region Propiedades ---------------

        /// <summary>
        /// The collection belongs to the presenter. After OnClose sets Presenter to null, any
        /// access through this property fails.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<BelteFen.Articulos_grupos_desc_idiomaDto> ColDatos
        {
            get
            {
                return Presenter.ColDatos;
            }
        }



        #endregion

        #region Inicialización ------------

        public ctlGruposArticulosDescIdioma()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent and receives this view. The
            // language combo is filled right after.
            Presenter = new ArticulosGruposDescIdiomaPresenter(this);
            cboIdioma.ItemsSource = Idiomas;
        }

        #endregion


        #region barra de busqueda

        public void SetBBValue(ushort nPag)
        {
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
        }

        public void Busqueda()
        {
        }

        #endregion


        #region miembros de IFORMCONTROLBASIC


        public void ConfiguraBarraHerramientas()
        {
        }

        #endregion

        #region imantenimiento -------------------

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.IniciaDatos()
        {
            // This is an explicit interface implementation, so it is reachable only through an
            // IFormControl reference.
            refrescaContextos();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            // The rows are cleared while the presenter still exists, because ColDatos reads
            // through Presenter.
            ColDatos.Clear();
            Presenter.OnClose();
            Presenter = null;
        }

        #endregion

        #region Eventos -------------------

        private void cboIdioma_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Console.WriteLine(((IdiomasDto)cboIdioma.SelectedItem).Codigo);
            // Changing language empties the grid, so it never shows rows for a language other than
            // the selected one. The user must press the filter button to load the new language.
            ColDatos.Clear();
        }

        private void btnFiltroClick(object sender, RoutedEventArgs e)
        {
            // Nothing happens when no language is selected.
            if (cboIdioma.SelectedItem == null) return;
            var idiomaActivo = ((IdiomasDto)cboIdioma.SelectedItem).Codigo;

            // Buscar fills the presenter's ColDatos with the chosen language's rows. The grid is
            // then rebound to that collection.
            Presenter.Buscar(idiomaActivo);
            refrescaContextos();
        }

        #endregion

        #region Metodos

        private void refrescaContextos()
        {
            xamDataGridDescIdioma.DataContext = ColDatos;
        }

        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {
        }

        #endregion

        #region Eventos DataGrid------------
        private void xamDataGridDescIdioma_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            // The edited cell belongs to the active record, whose data item is cast to the
            // description DTO and saved straight away.
            var item = (Articulos_grupos_desc_idiomaDto)((DataRecord)xamDataGridDescIdioma.ActiveRecord).DataItem;
            Presenter.guardarItemEditado(item);

            // When the save reports errors, the messages are shown and the grid is rebound to
            // ColDatos.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowMessages();
                refrescaContextos();
            }
        }

        private void XamDataGridDescIdioma_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Key handling in the grid, such as Enter, is delegated to OAS.
            OAS.IntroEnDataGrid(xamDataGridDescIdioma, e);
        }
        #endregion

        private void btnBorrarTraduccionClick(object sender, RoutedEventArgs e)
        {
           BorrarDescIdioma();
        }

        private void BorrarDescIdioma()
        {
            // Nothing happens when there is no active item or it is not a description DTO.
            if (xamDataGridDescIdioma.ActiveDataItem is Articulos_grupos_desc_idiomaDto desc)
            {
                Presenter.BorrarItemEditado(desc);
            }
        }
    }

    public class ArticuloGruposDescripcionArticuloGruposDescIdiomaConverver : IValueConverter
    {
        private static ArticuloGruposDescripcionArticuloGruposDescIdiomaConverver instance;
        /// <summary>
        /// A single shared instance is created lazily on first access.
        /// </summary>
        public static ArticuloGruposDescripcionArticuloGruposDescIdiomaConverver Instance => instance ?? (instance = new ArticuloGruposDescripcionArticuloGruposDescIdiomaConverver());

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The value is converted to an int and looked up among the shared groups. For
                // example, 3 returns the description of the group with Codigo 3, or null when no
                // group has that code.
                var FkArticulo = value.ToInt();
                return OAS.ColArticulosGrupos.FirstOrDefault(x => x.Codigo == FkArticulo)?.Descripcion;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // ConvertBack expects a ColCombo and returns its byteCodigo. A value of any other
                // type throws an InvalidCastException.
                return ((ColCombo)value).byteCodigo;
            }

            return null;
        }
    }
}
