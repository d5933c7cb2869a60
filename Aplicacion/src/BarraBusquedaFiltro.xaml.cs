using Globales;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para BarraBusquedaFiltro.xaml
    /// La barra de búsqueda de los documentos: además del texto a buscar lleva un filtro
    /// (FiltroBusqueda) cuyas fechas se editan en la barra y que las pantallas completan
    /// (persona, centro, terminal...) antes de pasarlo a su modelo.
    /// </summary>
    public partial class BarraBusquedaFiltro : UserControl
    {
        public event EventHandler BusquedaClick;
        public event EventHandler CancelarBusquedaClick;
        /// <summary>
        /// Cierto solo entre IniciaBusqueda y CancelarBusqueda; mientras es falso AvanzaUna no
        /// hace nada.
        /// </summary>
        public bool FLAG_BUSCANDO = false;

        /// <summary>
        /// El filtro de la pantalla. Las fechas están enlazadas con dteFechaDesde y dteFechaHasta;
        /// lo que el código cambie en él se ve en la barra tras RefrescaContextos.
        /// </summary>
        public FiltroBusqueda Filtro { get; } = new FiltroBusqueda();

        private bool _primeraCarga = true;
        private bool _descargada = false;

        public BarraBusquedaFiltro()
        {
            InitializeComponent();
            Loaded += BarraBusquedaFiltro_Loaded;
            Unloaded += (s, e) => _descargada = true;
            RefrescaContextos();
        }

        /// <summary>
        /// La primera vez que se muestra, si la pantalla no ha puesto fechas ni lo ha pedido con
        /// NoPonerRangosFechasAutomaticamente, el filtro va del 1 de enero del año en curso al
        /// final del día de hoy. Las pantallas que se suscriben a Loaded lo hacen después de la
        /// barra y pueden cambiar este rango.
        /// </summary>
        private void BarraBusquedaFiltro_Loaded(object sender, RoutedEventArgs e)
        {
            _descargada = false;
            if (!_primeraCarga) return;
            _primeraCarga = false;

            if (!Filtro.NoPonerRangosFechasAutomaticamente && Filtro.FechaInicio == null && Filtro.FechaFin == null)
            {
                Filtro.FechaInicio = new DateTime(DateTime.Today.Year, 1, 1).FechaConHoraMinima();
                Filtro.FechaFin = DateTime.Today.FechaConHoraMaxima();
                RefrescaContextos();
            }
        }

        /// <summary>
        /// FiltroBusqueda no avisa de sus cambios: el enlace se rehace para que la barra muestre
        /// lo que el código ha puesto en el filtro.
        /// </summary>
        public void RefrescaContextos()
        {
            GridFiltro.DataContext = null;
            GridFiltro.DataContext = Filtro;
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
            ProgresoBusqueda.Inicia(PB, PBEstado, min, max, btnBuscar, btnCancelar, txtFiltro, dteFechaDesde, dteFechaHasta);
            FLAG_BUSCANDO = true;
        }

        public void CancelarBusqueda()
        {
            ProgresoBusqueda.Termina(PB, PBEstado, btnBuscar, btnCancelar, txtFiltro, dteFechaDesde, dteFechaHasta);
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

        public void SetStringEstado(long nPag)
        {
            PBEstado.Text = "Cargando Grid " + nPag.ToString() + " de " + PB.Maximum.ToString();
        }

        /// <summary>
        /// Mientras busca, la barra sigue los registros cargados; al acabar muestra el total
        /// (120 da "120 registros").
        /// </summary>
        public void SetBBValue(int numRegistros, bool estaBuscando)
        {
            if (estaBuscando)
            {
                PB.Value = numRegistros;
                SetStringEstado(numRegistros);
            }
            else
            {
                SetValueZero(numRegistros.ToString() + " registros");
            }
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

        private void Image_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }
    }
}
