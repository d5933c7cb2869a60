using System;
using System.Configuration;

namespace Aplicacion.Properties
{
    /// <summary>
    /// Ajustes de la aplicación (Aplicacion.exe.config, sección applicationSettings).
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Si al entrar se comprueba si el servicio tiene una versión nueva que el administrador
        /// pueda instalar.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("True")]
        public bool Comprobar_actualizaciones
        {
            get { return (bool)this[nameof(Comprobar_actualizaciones)]; }
        }

        /// <summary>Fecha de esta versión de la aplicación, que se muestra al entrar.</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("2026-08-01")]
        public DateTime Fecha_version_info
        {
            get { return (DateTime)this[nameof(Fecha_version_info)]; }
        }

        /// <summary>
        /// Fecha de la estructura de base de datos que pide esta versión: una empresa cuya base de
        /// datos se actualizó antes (Fecha_act_bd) debe actualizarse antes de entrar.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("2026-08-01")]
        public DateTime Fecha_bbdd_version
        {
            get { return (DateTime)this[nameof(Fecha_bbdd_version)]; }
        }

        /// <summary>Color del fondo de las cabeceras en la exportación a Excel (#AARRGGBB).</summary>
        [UserScopedSetting]
        [DefaultSettingValue("#FFB2A1C7")]
        public string ColorCabecerasExcel
        {
            get { return (string)this[nameof(ColorCabecerasExcel)]; }
            set { this[nameof(ColorCabecerasExcel)] = value; }
        }

        /// <summary>Color del texto de las cabeceras en la exportación a Excel (#AARRGGBB).</summary>
        [UserScopedSetting]
        [DefaultSettingValue("#FF000000")]
        public string ColorFuenteCabecerasExcel
        {
            get { return (string)this[nameof(ColorFuenteCabecerasExcel)]; }
            set { this[nameof(ColorFuenteCabecerasExcel)] = value; }
        }

        /// <summary>Color del fondo de las celdas en la exportación a Excel (#AARRGGBB).</summary>
        [UserScopedSetting]
        [DefaultSettingValue("#FFF0F8FF")]
        public string ColorCeldasExcel
        {
            get { return (string)this[nameof(ColorCeldasExcel)]; }
            set { this[nameof(ColorCeldasExcel)] = value; }
        }

        /// <summary>Color del texto de las celdas en la exportación a Excel (#AARRGGBB).</summary>
        [UserScopedSetting]
        [DefaultSettingValue("#FF000000")]
        public string ColorFuenteCeldasExcel
        {
            get { return (string)this[nameof(ColorFuenteCeldasExcel)]; }
            set { this[nameof(ColorFuenteCeldasExcel)] = value; }
        }
    }
}
