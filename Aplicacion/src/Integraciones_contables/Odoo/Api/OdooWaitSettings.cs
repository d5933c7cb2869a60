using System;
using System.Globalization;
using Globales;

namespace Aplicacion.Integraciones_contables.Odoo.Api
{
    /// <summary>
    /// Espera entre llamadas al servidor Odoo y entre reintentos tras un 429, global de la
    /// aplicación y con valores por defecto. Se guarda en la configuración local del usuario,
    /// no en la base de datos.
    /// </summary>
    public static class OdooWaitSettings
    {
        /// <summary>
        /// Section and key names identify the values already saved; renaming them loses the user's
        /// settings, which fall back to the defaults.
        /// </summary>
        private const string Section = "IntegracionContable";
        private const string KeyInterval = "OdooEsperaEntreLlamadas";
        private const string KeyRetryPrefix = "OdooEsperaReintento";

        /// <summary>Valor por defecto y de fábrica de la espera entre llamadas, en segundos.</summary>
        public const decimal DefaultIntervalSeconds = 1m;
        /// <summary>
        /// Bound for both reading and writing; stored values outside 0..600 are ignored and the
        /// default is used.
        /// </summary>
        public const decimal MaxSeconds = 600m;

        /// <summary>Esperas por defecto de cada reintento, en segundos.</summary>
        private static readonly decimal[] DefaultRetrySeconds = { 5m, 15m, 30m };

        /// <summary>Nº de reintentos: uno por cada espera configurada.</summary>
        public static int RetryCount => DefaultRetrySeconds.Length;

        /// <summary>Intervalo mínimo entre el inicio de dos llamadas (decimal en segundos).</summary>
        public static decimal IntervalSeconds
        {
            get => Read(KeyInterval, DefaultIntervalSeconds);
            set => Write(KeyInterval, value);
        }

        /// <summary>Espera del reintento <paramref name="index"/> (0-based) tras un 429, en segundos.</summary>
        public static decimal GetRetrySeconds(int index) => Read(KeyRetryPrefix + (index + 1), DefaultRetrySeconds[index]);

        /// <summary>
        /// The index is not checked here; the value is clamped to 0..600 by Write.
        /// </summary>
        public static void SetRetrySeconds(int index, decimal value) => Write(KeyRetryPrefix + (index + 1), value);

        /// <summary>Restablece los valores de fábrica.</summary>
        public static void RestoreDefaults()
        {
            IntervalSeconds = DefaultIntervalSeconds;
            // Writes explicit values instead of deleting keys, so the defaults end up stored too.
            for (var i = 0; i < RetryCount; i++)
            {
                SetRetrySeconds(i, DefaultRetrySeconds[i]);
            }
        }

        /// <summary>Los decimales se guardan con cultura invariante: así se lee el mismo valor con cualquier configuración regional.</summary>
        private static decimal Read(string key, decimal defaultValue)
        {
            var guardado = Funciones.GetSetting("Solrelor", Section, key, "");
            // Unreadable or out-of-range text gives the default, so a corrupt setting never stops
            // the integration.
            return decimal.TryParse(guardado, NumberStyles.Number, CultureInfo.InvariantCulture, out var v)
                   && v >= 0 && v <= MaxSeconds
                ? v
                : defaultValue;
        }

        private static void Write(string key, decimal value)
        {
            // Example: 900 is stored as 600 and -5 as 0, so Read always accepts what Write stores.
            var acotado = Math.Max(0, Math.Min(MaxSeconds, value));
            Funciones.SaveSetting("Solrelor", Section, key, acotado.ToString(CultureInfo.InvariantCulture));
        }
    }
}
