using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para BarraBusqueda.xaml
    /// La barra de búsqueda de los mantenimientos: el texto a buscar, la lupa que lanza la
    /// búsqueda, la barra de progreso de la carga por páginas y el estado del mantenimiento
    /// (NUEVO, EDITANDO, CONSULTA).
    /// </summary>
    public partial class BarraBusqueda : UserControl
    {
        /// <summary>
        /// La lanzan la lupa y la tecla Intro en el texto a buscar. Las pantallas se suscriben en
        /// el XAML o en el código; sin suscriptor la búsqueda no hace nada.
        /// </summary>
        public event EventHandler BusquedaClick;
        public event EventHandler CancelarBusquedaClick;
        /// <summary>
        /// Cierto solo entre IniciaBusqueda y CancelarBusqueda; mientras es falso AvanzaUna no
        /// hace nada.
        /// </summary>
        public bool FLAG_BUSCANDO = false;

        /// <summary>
        /// Cierto desde que la barra sale del árbol visual (se cierra la pantalla que la lleva)
        /// hasta que vuelve a entrar en él.
        /// </summary>
        private bool _descargada = false;

        public BarraBusqueda()
        {
            InitializeComponent();
            Loaded += (s, e) => _descargada = false;
            Unloaded += (s, e) => _descargada = true;
        }

        #region Eventos
        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            BusquedaClick?.Invoke(sender, e);
        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                // Para que salte cuando pulsas intro
                BusquedaClick?.Invoke(sender, e);
            }
        }

        public void IniciaBusqueda(Int64 min, Int64 max)
        {
            ProgresoBusqueda.Inicia(PB, PBEstado, min, max, btnBuscar, btnCancelar, txtFiltro);
            FLAG_BUSCANDO = true;
        }

        public void CancelarBusqueda()
        {
            ProgresoBusqueda.Termina(PB, PBEstado, btnBuscar, btnCancelar, txtFiltro);
            FLAG_BUSCANDO = false;
        }

        public void AvanzaUna()
        {
            if (FLAG_BUSCANDO)
            {
                ProgresoBusqueda.Avanza(PB, PBEstado);
            }
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            // La barra se reinicia antes de avisar a la pantalla, que puede no escuchar.
            FLAG_BUSCANDO = false;
            CancelarBusqueda();
            CancelarBusquedaClick?.Invoke(sender, e);
        }
        #endregion

        #region Gestion BW
        /// <summary>
        /// Empieza la carga: la barra va de 0 a nPags. nPag no se usa.
        /// </summary>
        public void SetVisibilityBB(int nPags, ushort nPag = 0)
        {
            this.IniciaBusqueda(0, nPags);
        }

        /// <summary>
        /// Termina la carga y deja a la vista el texto final, p. ej. "42 registros".
        /// </summary>
        public void SetValueZero(string text)
        {
            CancelarBusqueda();
            PBNumReg.Text = text;
        }

        /// <summary>
        /// El número se muestra tal cual, sin compararlo con el máximo.
        /// </summary>
        public void SetStringEstado(long nPag)
        {
            PBEstado.Text = "Cargando Grid " + nPag.ToString() + " de " + PB.Maximum.ToString();
        }

        /// <summary>
        /// Cierto cuando la pantalla que lleva la barra se ha cerrado: las cargas largas dejan de
        /// pedir páginas.
        /// </summary>
        public bool FdCerrado()
        {
            return _descargada;
        }
        #endregion

        public void MostrarNotificacion(string Noti)
        {
            lblEstado.Content = Noti;
            ((System.Windows.Media.Animation.Storyboard)(this.Resources["PanelTemporizado"])).Begin(this);
        }

        public void MostrarEstado(string Estado)
        {
            lblEstado.Content = Estado;
            GridInformacion.Opacity = 1;
        }

        public void OcultarEstado()
        {
            GridInformacion.Opacity = 0;
        }

        /// <summary>
        /// Deja solo la lupa: las pantallas que buscan sin texto (consultas) ocultan la etiqueta y
        /// el texto a buscar.
        /// </summary>
        public void OcultarTodoMenosLupa()
        {
            lblFiltro.Visibility = Visibility.Collapsed;
            txtFiltro.Visibility = Visibility.Collapsed;
        }

        private void Image_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }
    }
}
