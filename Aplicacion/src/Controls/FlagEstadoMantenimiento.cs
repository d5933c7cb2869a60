using System.ComponentModel;
using Globales;

namespace Aplicacion
{
    /// <summary>
    /// Estado de una pantalla de mantenimiento (consulta, nuevo, edición...) y lo que la pantalla
    /// permite hacer. Cada cambio de estado se avisa con PropertyChanged ("Flag"), y la pantalla
    /// pone con él los botones de la barra principal.
    /// </summary>
    public class FlagEstadoMantenimiento : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private EnumFlagsEstadoMantenimiento _flag;

        public FlagEstadoMantenimiento()
            : this(true, true, true, true, true, true, true)
        {
        }

        public FlagEstadoMantenimiento(bool puedeConsultar, bool puedeNuevoRegistro = true, bool puedeEditar = true, bool puedeBorrar = true,
            bool puedeImprimir = true, bool puedeCrearInformes = true, bool puedeCambiarGrid = true)
        {
            PuedeConsultar = puedeConsultar;
            PuedeNuevoRegistro = puedeNuevoRegistro;
            PermiteEditar = puedeEditar;
            PuedeBorrar = puedeBorrar;
            PuedeImprimir = puedeImprimir;
            PuedeCrearInformes = puedeCrearInformes;
            PuedeCambiarGrid = puedeCambiarGrid;
        }

        public bool PuedeConsultar { get; private set; }
        public bool PuedeNuevoRegistro { get; private set; }
        /// <summary>Si la pantalla deja editar el registro activo (lo cambia PuedeEditar).</summary>
        public bool PermiteEditar { get; private set; }
        public bool PuedeBorrar { get; private set; }
        public bool PuedeImprimir { get; private set; }
        public bool PuedeCrearInformes { get; private set; }
        public bool PuedeCambiarGrid { get; private set; }

        /// <summary>Pantalla de mantenimiento simple: una sola rejilla que se edita en línea.</summary>
        public bool EsMantenimientoSimple { get; set; }

        /// <summary>Si la pantalla usa el grupo de otras acciones de la barra principal (exportar, imprimir la rejilla...).</summary>
        public bool UsaOtrasAcciones { get; private set; } = true;
        /// <summary>Si la pantalla usa el grupo de impresión de la barra principal.</summary>
        public bool UsaImpresion { get; private set; } = true;
        /// <summary>Si la pantalla usa el grupo de configuración de rejillas y paneles de la barra principal.</summary>
        public bool UsaConfGridPaneles { get; private set; } = true;

        /// <summary>Los otros grupos de la barra principal que usa la pantalla; avisa del cambio.</summary>
        public void OtrosGruposDeBarraPrincipal(bool otrasAcciones, bool impresion, bool confGridPaneles)
        {
            UsaOtrasAcciones = otrasAcciones;
            UsaImpresion = impresion;
            UsaConfGridPaneles = confGridPaneles;
            EstadoCambiado();
        }

        /// <summary>Entrada del menú con que se abrió la pantalla.</summary>
        public string MenuName { get; private set; }

        /// <summary>El estado actual; cada asignación avisa del cambio.</summary>
        public EnumFlagsEstadoMantenimiento Flag
        {
            get { return _flag; }
            set
            {
                _flag = value;
                EstadoCambiado();
            }
        }

        /// <summary>Pasa al estado dado y avisa del cambio.</summary>
        public void CambiaAEstado(EnumFlagsEstadoMantenimiento estado)
        {
            Flag = estado;
        }

        /// <summary>Avisa de que el estado ha cambiado, para que la pantalla ponga sus botones.</summary>
        public void EstadoCambiado()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Flag"));
        }

        /// <summary>Vuelve a avisar del estado actual.</summary>
        public void RefrescaEstado()
        {
            EstadoCambiado();
        }

        /// <summary>Deja o no editar el registro activo y avisa del cambio.</summary>
        public void PuedeEditar(bool puede)
        {
            PermiteEditar = puede;
            EstadoCambiado();
        }

        /// <summary>
        /// Aplica la seguridad de la entrada del menú: guarda la entrada y, para un usuario de
        /// visita, deja la pantalla sólo de consulta.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            if (OAS.Usuari != null && OAS.Usuari.Usuario_visita)
            {
                PuedeNuevoRegistro = false;
                PermiteEditar = false;
                PuedeBorrar = false;
            }
            EstadoCambiado();
        }
    }
}
