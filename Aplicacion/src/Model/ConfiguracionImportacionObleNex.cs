/*
 * Holds the ObleNex import settings as bindable properties: the connection target, the conversion
 * template codes, the company and centre, the accounts for new articles, and the number, date and
 * section filters. Leer builds an instance by reading each key through Lee under "Agrocoop" and
 * SECCION, converting text to int? with Entero and to DateTime? with Fecha. Guardar writes every
 * property back as text under the same keys. The text formats are paired in both directions:
 * integers as plain digits, dates as yyyyMMdd, the flag as "True" or "False", and null as an empty
 * string, which Entero and Fecha turn back into null.
 */
using System;
using System.Data.SqlClient;
using System.Windows;
using Globales.ViewModel;
using Aplicacion;
using AutoMapper;
using System.Globalization;

namespace Aplicacion.Model
{
    /// <summary>
    /// Configuración de la importación desde ObleNex: parámetros de conexión
    /// a la base ObleNex y filtros de los albaranes a importar.
    /// </summary>
    public class ConfiguracionImportacionObleNex : ViewModelBase
    {
        /// <summary>
        /// Every key read by Lee and written by Escribe sits under this one section, so both
        /// directions must keep using it for a saved value to be read back.
        /// </summary>
        private const string SECCION = "ImportacionObleNex";

        private string _ObleNexServer;
        public string ObleNexServer
        {
            get => _ObleNexServer;
            // Each setter stores the value before raising the notification, so a listener reading
            // the property during the notification sees the new value; the same pattern repeats
            // for every property below.
            set { _ObleNexServer = value; NotifyPropertyChanged("ObleNexServer"); }
        }

        private string _ObleNexDataBase;
        public string ObleNexDataBase
        {
            get => _ObleNexDataBase;
            set { _ObleNexDataBase = value; NotifyPropertyChanged("ObleNexDataBase"); }
        }

        private int? _CodigoPlantillaConversionArticulos;
        public int? CodigoPlantillaConversionArticulos
        {
            get => _CodigoPlantillaConversionArticulos;
            set { _CodigoPlantillaConversionArticulos = value; NotifyPropertyChanged("CodigoPlantillaConversionArticulos"); }
        }

        private int? _CodigoPlantillaConversionSeccionSerie;
        public int? CodigoPlantillaConversionSeccionSerie
        {
            get => _CodigoPlantillaConversionSeccionSerie;
            set { _CodigoPlantillaConversionSeccionSerie = value; NotifyPropertyChanged("CodigoPlantillaConversionSeccionSerie"); }
        }

        private int? _CodigoEmpresa;
        public int? CodigoEmpresa
        {
            get => _CodigoEmpresa;
            set { _CodigoEmpresa = value; NotifyPropertyChanged("CodigoEmpresa"); }
        }

        private int? _CodigoCentro;
        public int? CodigoCentro
        {
            get => _CodigoCentro;
            set { _CodigoCentro = value; NotifyPropertyChanged("CodigoCentro"); }
        }

        private string _CuentaVentasArticulosNuevos;
        public string CuentaVentasArticulosNuevos
        {
            get => _CuentaVentasArticulosNuevos;
            set { _CuentaVentasArticulosNuevos = value; NotifyPropertyChanged("CuentaVentasArticulosNuevos"); }
        }

        private string _CuentaComprasArticulosNuevos;
        public string CuentaComprasArticulosNuevos
        {
            get => _CuentaComprasArticulosNuevos;
            set { _CuentaComprasArticulosNuevos = value; NotifyPropertyChanged("CuentaComprasArticulosNuevos"); }
        }

        private int? _DesdeNumero;
        public int? DesdeNumero
        {
            get => _DesdeNumero;
            set { _DesdeNumero = value; NotifyPropertyChanged("DesdeNumero"); }
        }

        private int? _HastaNumero;
        public int? HastaNumero
        {
            get => _HastaNumero;
            set { _HastaNumero = value; NotifyPropertyChanged("HastaNumero"); }
        }

        private DateTime? _DesdeFecha;
        public DateTime? DesdeFecha
        {
            get => _DesdeFecha;
            set { _DesdeFecha = value; NotifyPropertyChanged("DesdeFecha"); }
        }

        private DateTime? _HastaFecha;
        public DateTime? HastaFecha
        {
            get => _HastaFecha;
            set { _HastaFecha = value; NotifyPropertyChanged("HastaFecha"); }
        }

        private bool _Sobrescribir;
        public bool Sobrescribir
        {
            get => _Sobrescribir;
            set { _Sobrescribir = value; NotifyPropertyChanged("Sobrescribir"); }
        }

        private string _Seccion;
        public string Seccion
        {
            get => _Seccion;
            set { _Seccion = value; NotifyPropertyChanged("Seccion"); }
        }

        /// <summary>
        /// Passes the key's default text to GetSetting along with the fixed "Agrocoop" name and
        /// SECCION; the result is always text, converted afterwards by Entero or Fecha where
        /// needed.
        /// </summary>
        private static string Lee(string clave, string valorInicial)
        {
            return Globales.Funciones.GetSetting("Agrocoop", SECCION, clave, valorInicial);
        }

        private static int? Entero(string texto)
        {
            // Any text that does not parse gives null rather than an error: "" becomes null, "3"
            // becomes 3, and a value outside the int range such as "99999999999" also becomes
            // null.
            return int.TryParse(texto, out int n) ? n : (int?)null;
        }

        private static DateTime? Fecha(string texto)
        {
            // Only exactly eight digits in year-month-day order are accepted, independent of the
            // machine's culture: "20240105" gives 5 January 2024, while "" or "2024-01-05" give
            // null.
            return DateTime.TryParseExact(texto, "yyyyMMdd", CultureInfo.InvariantCulture,
                                          DateTimeStyles.None, out DateTime f) ? f : (DateTime?)null;
        }

        /// <summary>Carga la configuración guardada.</summary>
        public static ConfiguracionImportacionObleNex Leer()
        {
            // The default texts go through the same converters as stored values, so a default of
            // "" makes the filters DesdeNumero, HastaNumero, HastaFecha start as null.
            return new ConfiguracionImportacionObleNex
            {
                ObleNexServer = Lee("ObleNexServer", "Server19"),
                ObleNexDataBase = Lee("ObleNexDataBase", "ObleNex01"),
                CodigoPlantillaConversionSeccionSerie = Entero(Lee("CodigoPlantillaConversionSeccionSerie", "2")),
                CodigoPlantillaConversionArticulos = Entero(Lee("CodigoPlantillaConversionArticulos", "3")),
                CodigoEmpresa = Entero(Lee("CodigoEmpresa", "1")),
                CodigoCentro = Entero(Lee("CodigoCentro", "1")),
                CuentaVentasArticulosNuevos = Lee("CuentaVentasArticulosNuevos", "701000001"),
                CuentaComprasArticulosNuevos = Lee("CuentaComprasArticulosNuevos", "701000001"),
                DesdeFecha = Fecha(Lee("DesdeFecha", "20260615")),
                HastaFecha = Fecha(Lee("HastaFecha", "")),
                DesdeNumero = Entero(Lee("DesdeNumero", "")),
                HastaNumero = Entero(Lee("HastaNumero", "")),
                Seccion = Lee("Seccion", ""),
                Sobrescribir = Lee("Sobrescribir", "False") == "True",
            };
        }

        /// <summary>Guarda la configuración.</summary>
        public void Guardar()
        {
            // Null is written as an empty string, so a cleared property is saved as "" rather than
            // being skipped.
            void Escribe(string clave, string valor)
            {
                Globales.Funciones.SaveSetting("Agrocoop", SECCION, clave, valor ?? "");
            }

            Escribe("ObleNexServer", ObleNexServer);
            Escribe("ObleNexDataBase", ObleNexDataBase);
            // Null integers go through ?. to null and then to "" in Escribe; Entero turns "" back
            // into null when Leer runs.
            Escribe("CodigoPlantillaConversionSeccionSerie", CodigoPlantillaConversionSeccionSerie?.ToString());
            Escribe("CodigoPlantillaConversionArticulos", CodigoPlantillaConversionArticulos?.ToString());
            Escribe("CodigoEmpresa", CodigoEmpresa?.ToString());
            Escribe("CodigoCentro", CodigoCentro?.ToString());
            Escribe("CuentaVentasArticulosNuevos", CuentaVentasArticulosNuevos);
            Escribe("CuentaComprasArticulosNuevos", CuentaComprasArticulosNuevos);
            // Uses the same yyyyMMdd pattern that Fecha parses, so a saved date is read back as
            // the same day, with its time of day dropped.
            Escribe("DesdeFecha", DesdeFecha?.ToString("yyyyMMdd"));
            Escribe("HastaFecha", HastaFecha?.ToString("yyyyMMdd"));
            Escribe("DesdeNumero", DesdeNumero?.ToString());
            Escribe("HastaNumero", HastaNumero?.ToString());
            Escribe("Seccion", Seccion);
            // Writes the flag in the exact casing that Leer compares against, keeping the round
            // trip consistent.
            Escribe("Sobrescribir", Sobrescribir ? "True" : "False");
        }
    }
}
