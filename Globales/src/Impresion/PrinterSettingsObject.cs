/*
 * Keeps a form's print mode, printer name and copy count. It loads them with Funciones.GetSetting
 * and stores them with Funciones.SaveSetting under AppName and FormRegistryKey. Setting either
 * property reloads the values into TipoImpresion and into the lazily created PrinterSettings.
 */
using System.Drawing.Printing;

namespace Globales.Impresion
{
    public class PrinterSettingsObject
    {
        /// <summary>
        /// Writing these public fields directly skips the reload that the properties trigger.
        /// </summary>
        public string _AppName;   
        public string _FormRegistryKey;
        private PrinterSettings _printerSettings;
        private PageSettings _pageSettings;
        public string AppName
        {
            get => _AppName;
            set
            {
                _AppName = value;
                GetValuesFromRegistry();
            }
        }
        
        public string FormRegistryKey
        {
            get => _FormRegistryKey;
            set
            {
                _FormRegistryKey = value;
                GetValuesFromRegistry();
            }
        }

        public TipoImpresionEnum TipoImpresion { get; set; }
        
        public PrinterSettings PrinterSettings
        {
            get => _printerSettings ?? (_printerSettings = new PrinterSettings());
            set => _printerSettings = value;
        }

        public PageSettings PageSettings
        {
            get => _pageSettings ?? (_pageSettings = new PageSettings());
            set => _pageSettings = value;
        }

        public PrinterSettingsObject()
        {
        }

        /// <summary>
        /// AppName is set first, so its reload sees no FormRegistryKey and only resets
        /// TipoImpresion to ImprimirVisor. The second assignment does the real load.
        /// </summary>
        public PrinterSettingsObject(string appName, string formRegistryKey)
        {
            AppName = appName;
            FormRegistryKey = formRegistryKey;
        }

        public void GetValuesFromRegistry()
        {
            TipoImpresion = TipoImpresionEnum.ImprimirVisor;
            
            if(!string.IsNullOrEmpty(FormRegistryKey))
            {
                // A missing setting yields "0", which is cast to the enum's value 0.
                TipoImpresion = (TipoImpresionEnum)Funciones.GetSetting(AppName, FormRegistryKey, "tipo_impresion", "0").ToInt();

                var printerName = Funciones.GetSetting(AppName, FormRegistryKey, "nombre_impresora", "");
                if (printerName != "")
                {
                    PrinterSettings.PrinterName = printerName;
                }

                var numCopiasValor = Funciones.GetSetting(AppName, FormRegistryKey, "num_copias", "1");
                // Copies falls back to 1 when the stored text is not a valid short, such as "abc"
                // or "40000".
                PrinterSettings.Copies = short.TryParse(numCopiasValor, out var numCopias) ? numCopias : (short)1;
            }


        }

        /// <summary>
        /// Each setter reloads, and then the explicit call loads a third time with the same keys.
        /// </summary>
        public void GetValuesFromRegistry(string valorAppName, string valorFormRegistryKey)
        {
            AppName = valorAppName;
            FormRegistryKey = valorFormRegistryKey;
            GetValuesFromRegistry();
        }

        public void SaveValuesIntoRegistry()
        {
            if(!string.IsNullOrEmpty(FormRegistryKey))
            {
                // The mode is stored as its number, which matches the ToInt cast on load. Nothing
                // is saved without a FormRegistryKey.
                Funciones.SaveSetting(AppName, FormRegistryKey, "tipo_impresion", ((short)TipoImpresion).ToString());
                Funciones.SaveSetting(AppName, FormRegistryKey, "nombre_impresora", PrinterSettings.PrinterName.ToString());
                Funciones.SaveSetting(AppName, FormRegistryKey, "num_copias", PrinterSettings.Copies.ToString());
            }
        }

     
    }
}
