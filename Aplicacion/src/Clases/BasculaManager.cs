using System;
using System.Linq;
using BelteFen;
using Globales;

namespace Aplicacion.Clases
{
    /// <summary>
    /// La báscula de un puesto (TPV, marcajes): la máquina de código CodigoMaquina de las máquinas
    /// de la empresa, leída por el puerto serie con Globales.Bascula según la configuración de esa
    /// máquina.
    /// </summary>
    public class BasculaManager
    {
        private readonly Bascula _bascula = new Bascula();

        public BasculaManager()
        {
            _bascula.PesoChanged += (s, e) => PesoChangued?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Se lanza con cada lectura de peso de la báscula.</summary>
        public event EventHandler PesoChangued;

        /// <summary>Código de la máquina (báscula) de las máquinas de la empresa.</summary>
        public string CodigoMaquina { get; set; }

        /// <summary>La máquina de CodigoMaquina; null si no hay ninguna con ese código.</summary>
        public MaquinasDto Maquina => OAS.colMaquinas.FirstOrDefault(x => x.Codigo == CodigoMaquina);

        /// <summary>El último peso leído; null sin lectura.</summary>
        public decimal? Peso
        {
            get { return _bascula.Peso; }
            set { _bascula.Peso = value; }
        }

        public bool PuertoAbierto => _bascula.PuertoAbierto;

        /// <summary>
        /// Configura el puerto con los datos de la máquina y lo abre. Sin máquina o sin puerto COM
        /// no se conecta.
        /// </summary>
        public void ConectarBascula()
        {
            var maquina = Maquina;
            if (maquina?.Puerto_COM == null)
                return;
            _bascula.ConfiguraBascula(maquina.Puerto_COM.Value, maquina.Bits_datos ?? 8,
                maquina.Bits_parada?.ToString(System.Globalization.CultureInfo.InvariantCulture),
                maquina.Baudios ?? 9600, TextoParidad(maquina.Paridad), maquina.Regexp,
                maquina.Enviar_peticion_peso ?? false, maquina.Texto_peticion_peso ?? "",
                System.IO.Ports.Handshake.None, maquina.RtsEnable ?? false, maquina.Umbral_recepcion_datos ?? 1);
            _bascula.conectarBascula();
        }

        public void DesconectarBascula()
        {
            _bascula.desconectarBascula();
        }

        /// <summary>La paridad de la máquina (0 ninguna, 1 impar, 2 par) en el texto de Globales.Bascula.</summary>
        private static string TextoParidad(byte? paridad)
        {
            switch (paridad)
            {
                case 1: return "Impar";
                case 2: return "Par";
                default: return "Ninguna";
            }
        }
    }
}
