using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Threading;

namespace Aplicacion.Model
{
    /// <summary>
    /// Vista de las hojas de carga pendientes (frmHojasCargaPendientes): las hojas de carga abiertas
    /// desde hace los días a visualizar, las anteriores y los traspasos entre centros sin recibir,
    /// de los centros elegidos. Se consulta al servicio (GET_HOJAS_CARGA_PENDIENTES) al abrir, cada
    /// intervalo del temporizador y al cambiar los centros. Los centros y el tamaño de letra se
    /// guardan en la configuración del usuario.
    /// </summary>
    public class HojasCargaPendientesModel : INotifyPropertyChanged
    {
        private const string NombreAplicacion = "Agrocoop";
        private const string Seccion = "HojasCargaPendientes";

        private DispatcherTimer temporizador;
        private string _centros;
        private double _fontSizeR;
        private bool _cargado;

        public event PropertyChangedEventHandler PropertyChanged;

        public HojasCargaPendientesModel()
        {
            _centros = Funciones.GetSetting(NombreAplicacion, Seccion, "Centros", "");
            _fontSizeR = Funciones.GetSetting(NombreAplicacion, Seccion, "FontSize", "14").ToDouble();
            if (_fontSizeR <= 0)
            {
                _fontSizeR = 14;
            }
            DiasAtras = Funciones.GetSetting(NombreAplicacion, Seccion, "DiasAtras", "1").ToInt();
            SegundosRefresco = Funciones.GetSetting(NombreAplicacion, Seccion, "SegundosRefresco", "60").ToInt();
            if (SegundosRefresco <= 0)
            {
                SegundosRefresco = 60;
            }

            // La primera consulta va en cuanto la ventana está en pantalla; las demás, cada
            // SegundosRefresco.
            temporizador = new DispatcherTimer { Interval = TimeSpan.Zero };
            temporizador.Tick += Temporizador_Tick;
            temporizador.Start();
        }

        /// <summary>Los centros que se pueden elegir.</summary>
        public List<CentrosDto> ListaCentros => OAS.colCentros.llista;

        /// <summary>
        /// Códigos de los centros elegidos separados por comas ("1,3"); vacío, todos. Al cambiar se
        /// guardan y se vuelve a consultar.
        /// </summary>
        public string Centros
        {
            get { return _centros ?? string.Empty; }
            set
            {
                _centros = value ?? string.Empty;
                Funciones.SaveSetting(NombreAplicacion, Seccion, "Centros", _centros);
                OnPropertyChanged(nameof(Centros));
                Actualiza();
            }
        }

        /// <summary>Tamaño de letra de las rejillas; se guarda al cambiar.</summary>
        public double FontSizeR
        {
            get { return _fontSizeR; }
            set
            {
                _fontSizeR = value;
                Funciones.SaveSetting(NombreAplicacion, Seccion, "FontSize", value.ToString());
                OnPropertyChanged(nameof(FontSizeR));
            }
        }

        /// <summary>Días hacia atrás desde hoy de las hojas de carga que se ven como pendientes.</summary>
        public int DiasAtras { get; set; }

        public int SegundosRefresco { get; private set; }

        /// <summary>Hojas de carga con fecha de carga desde hace DiasAtras días.</summary>
        public ObservableCollection<DTOHojasCargaActivas> HojasPendientes { get; } = new ObservableCollection<DTOHojasCargaActivas>();

        /// <summary>Hojas de carga abiertas con fecha de carga anterior.</summary>
        public ObservableCollection<DTOHojasCargaActivas> HojasAntiguas { get; } = new ObservableCollection<DTOHojasCargaActivas>();

        /// <summary>Traspasos entre centros propuestos o enviados.</summary>
        public ObservableCollection<DTOTraspasosActivos> Traspasos { get; } = new ObservableCollection<DTOTraspasosActivos>();

        public DateTime? UltimaActualizacion { get; private set; }

        private void Temporizador_Tick(object sender, EventArgs e)
        {
            temporizador.Interval = TimeSpan.FromSeconds(SegundosRefresco);
            Actualiza();
        }

        /// <summary>Consulta las hojas de carga pendientes de los centros elegidos.</summary>
        public void Actualiza()
        {
            if (temporizador == null)
            {
                return;
            }
            ObjGlobal respuesta;
            try
            {
                respuesta = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_HOJAS_CARGA_PENDIENTES, new ObjGlobal(DiasAtras, Centros));
            }
            catch (Exception ex)
            {
                // Sin servicio se mantiene lo que se ve hasta la próxima consulta.
                System.Diagnostics.Trace.WriteLine(ex.Message);
                return;
            }
            CargaRespuesta(respuesta);
        }

        /// <summary>
        /// Pone en las listas la respuesta del servicio: las hojas pendientes, las antiguas y los
        /// traspasos. Tras la primera carga, una hoja nueva o con otra fecha de modificación que en
        /// la carga anterior queda marcada como modificada. Una respuesta con error no cambia nada.
        /// </summary>
        public void CargaRespuesta(ObjGlobal respuesta)
        {
            if (respuesta == null || !respuesta.Estado)
            {
                return;
            }
            var anteriores = HojasPendientes.Concat(HojasAntiguas)
                .GroupBy(x => x.Serie_numero).ToDictionary(x => x.Key ?? string.Empty, x => x.First().Fecha_modificacion);

            var pendientes = respuesta.DeSerializa<List<DTOHojasCargaActivas>>() ?? new List<DTOHojasCargaActivas>();
            var antiguas = respuesta.DeSerializaAux<List<DTOHojasCargaActivas>>() ?? new List<DTOHojasCargaActivas>();
            var traspasos = respuesta.DeSerializaAux2<List<DTOTraspasosActivos>>() ?? new List<DTOTraspasosActivos>();

            if (_cargado)
            {
                foreach (var hoja in pendientes.Concat(antiguas))
                {
                    hoja.Modificado = !anteriores.TryGetValue(hoja.Serie_numero ?? string.Empty, out DateTime? fecha) || fecha != hoja.Fecha_modificacion;
                }
            }
            HojasPendientes.Clear();
            HojasPendientes.AddRange(pendientes);
            HojasAntiguas.Clear();
            HojasAntiguas.AddRange(antiguas);
            Traspasos.Clear();
            Traspasos.AddRange(traspasos);
            _cargado = true;
            UltimaActualizacion = DateTime.Now;
            OnPropertyChanged(nameof(UltimaActualizacion));
        }

        /// <summary>Para el temporizador; la vista ya no se consulta más.</summary>
        public void FinalizaTemporizador()
        {
            if (temporizador == null)
            {
                return;
            }
            temporizador.Stop();
            temporizador.Tick -= Temporizador_Tick;
            temporizador = null;
        }

        private void OnPropertyChanged(string propiedad)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propiedad));
        }
    }
}
