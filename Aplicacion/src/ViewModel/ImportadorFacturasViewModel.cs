using Aplicacion.Extensions;
using Aplicacion.Importadores.Evnoria;
using BelteFen;
using CalreNix;
using GalaSoft.MvvmLight.Command;
using Globales;
using Globales.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// ViewModel de la ventana de importación que descarga las facturas de Evnoria Charter desde
    /// un FTP o SFTP y las guarda como Facturas de compra. Recupera la configuración necesaria
    /// desde las variables (Settings) del Solrelor.
    /// </summary>
    public class ImportadorFacturasViewModel : ViewModelBase
    {
        private const string SETTINGS_SECTION = "ImportadorFacturas";

        #region CAMPOS

        private byte _Origen;

        private byte _TipoFtp;
        private string _IpFtp;
        private int? _PuertoFtp;
        private string _Usuario;
        private string _Password;
        private string _CarpetaFtp;
        private string _CarpetaLocal;

        private string _CodigoProveedor;
        private string _Serie;
        private string _CodigoArticulo;
        private int? _FormaPago;
        private int? _Empresa;
        private string _CuentaMercancia;
        private string _CuentaCargos;
        private string _CuentaAlquiler;
        private string _CuentaRecargas;
        private short? _CodigoIva4;
        private short? _CodigoIva10;
        private short? _CodigoIva21;
        private short? _CodigoIvaAlquiler;

        private DateTime? _FechaRecepcion;
        private DateTime? _FechaRegistro;
        private DateTime? _FechaFacturaDesde;
        private DateTime? _FechaFacturaHasta;

        private int _FueraDeFechas;

        private double _PBValue;
        private double _PBMaximo = 100;
        private string _TextoPB;

        #endregion

        #region CTR

        public ImportadorFacturasViewModel()
        {
            Estados = new ObservableCollection<string>();
            Errores = new ObservableCollection<string>();
            ListMontadas = new List<EvnoriaFacturaMontada>();

            // Carga en memoria las colecciones que se consultan mientras se guardan y asocian las facturas.
            OAS.colSeriesFacturasCompra.Refresh();
            OAS.colCentros.Refresh();

            CargaSettings();
        }

        #endregion

        #region PROPIEDADES (configuración persistida)

        /// <summary>Proveedor de las facturas: 0 Evnoria Charter.</summary>
        public byte Origen
        {
            get => _Origen;
            set
            {
                _Origen = value;
                OnPropertyChanged(nameof(Origen));
                // Changing the source notifies EsOrigenEvnoria as well, because it is computed from
                // _Origen.
                Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "Origen", _Origen.ToString());
                OnPropertyChanged(nameof(EsOrigenEvnoria));
            }
        }

        /// <summary>True si el proveedor es Evnoria Charter: activa los campos propios de sus ficheros.</summary>
        public bool EsOrigenEvnoria
        {
            get => _Origen == 0;
        }

        public byte TipoFtp { get => _TipoFtp; set { _TipoFtp = value; OnPropertyChanged(nameof(TipoFtp)); Guarda(nameof(TipoFtp), value); } }

        public string IpFtp { get => _IpFtp; set { _IpFtp = value; OnPropertyChanged(nameof(IpFtp)); Guarda(nameof(IpFtp), value); } }
        public int? PuertoFtp { get => _PuertoFtp; set { _PuertoFtp = value; OnPropertyChanged(nameof(PuertoFtp)); Guarda(nameof(PuertoFtp), value); } }
        public string Usuario { get => _Usuario; set { _Usuario = value; OnPropertyChanged(nameof(Usuario)); Guarda(nameof(Usuario), value); } }
        public string Password { get => _Password; set { _Password = value; OnPropertyChanged(nameof(Password)); Guarda(nameof(Password), Proteger(value)); } }

        /// <summary>Ruta del FTP donde están las facturas.</summary>
        public string CarpetaFtp { get => _CarpetaFtp; set { _CarpetaFtp = value; OnPropertyChanged(nameof(CarpetaFtp)); Guarda(nameof(CarpetaFtp), value); } }

        /// <summary>Carpeta local donde se dejan descargadas las facturas.</summary>
        public string CarpetaLocal { get => _CarpetaLocal; set { _CarpetaLocal = value; OnPropertyChanged(nameof(CarpetaLocal)); Guarda(nameof(CarpetaLocal), value); } }

        /// <summary>Proveedor al que se asociarán todas las facturas.</summary>
        public string CodigoProveedor
        {
            get => _CodigoProveedor;
            set
            {
                bool cambio = _CodigoProveedor != value;
                _CodigoProveedor = value;
                OnPropertyChanged(nameof(CodigoProveedor));
                Guarda(nameof(CodigoProveedor), value);
                // The payment method is only reloaded when the code actually changes, so rewriting
                // the same supplier does not overwrite a payment method the user has changed by
                // hand.
                if (cambio) RecuperaFormaPagoProveedor();
            }
        }

        /// <summary>Al elegir el proveedor precarga su forma de pago habitual, que se sigue pudiendo cambiar abajo.</summary>
        private void RecuperaFormaPagoProveedor()
        {
            // With no supplier there is nothing to look up, and the current payment method is
            // kept.
            if (_CodigoProveedor.IsNullOrEmptyOrWhiteSpace()) return;

            var persona = OAS.GetPersonaEntity(_CodigoProveedor);
            if (persona != null && persona.Fk_forma_pago_proveedor.HasValue)
                FormaPago = persona.Fk_forma_pago_proveedor;
        }

        public string Serie { get => _Serie; set { _Serie = value; OnPropertyChanged(nameof(Serie)); Guarda(nameof(Serie), value); } }

        /// <summary>Artículo que se incluirá en cada línea de factura.</summary>
        public string CodigoArticulo { get => _CodigoArticulo; set { _CodigoArticulo = value; OnPropertyChanged(nameof(CodigoArticulo)); Guarda(nameof(CodigoArticulo), value); } }

        public int? FormaPago { get => _FormaPago; set { _FormaPago = value; OnPropertyChanged(nameof(FormaPago)); Guarda(nameof(FormaPago), value); } }
        public int? Empresa { get => _Empresa; set { _Empresa = value; OnPropertyChanged(nameof(Empresa)); Guarda(nameof(Empresa), value); } }

        public string CuentaMercancia { get => _CuentaMercancia; set { _CuentaMercancia = value; OnPropertyChanged(nameof(CuentaMercancia)); Guarda(nameof(CuentaMercancia), value); } }
        public string CuentaCargos { get => _CuentaCargos; set { _CuentaCargos = value; OnPropertyChanged(nameof(CuentaCargos)); Guarda(nameof(CuentaCargos), value); } }
        public string CuentaAlquiler { get => _CuentaAlquiler; set { _CuentaAlquiler = value; OnPropertyChanged(nameof(CuentaAlquiler)); Guarda(nameof(CuentaAlquiler), value); } }
        public string CuentaRecargas { get => _CuentaRecargas; set { _CuentaRecargas = value; OnPropertyChanged(nameof(CuentaRecargas)); Guarda(nameof(CuentaRecargas), value); } }

        public short? CodigoIva4 { get => _CodigoIva4; set { _CodigoIva4 = value; OnPropertyChanged(nameof(CodigoIva4)); Guarda(nameof(CodigoIva4), value); } }
        public short? CodigoIva10 { get => _CodigoIva10; set { _CodigoIva10 = value; OnPropertyChanged(nameof(CodigoIva10)); Guarda(nameof(CodigoIva10), value); } }
        public short? CodigoIva21 { get => _CodigoIva21; set { _CodigoIva21 = value; OnPropertyChanged(nameof(CodigoIva21)); Guarda(nameof(CodigoIva21), value); } }
        public short? CodigoIvaAlquiler { get => _CodigoIvaAlquiler; set { _CodigoIvaAlquiler = value; OnPropertyChanged(nameof(CodigoIvaAlquiler)); Guarda(nameof(CodigoIvaAlquiler), value); } }

        /// <summary>Fecha de recepción asignada a todas las facturas importadas.</summary>
        public DateTime? FechaRecepcion
        {
            get => _FechaRecepcion;
            set
            {
                _FechaRecepcion = value;
                OnPropertyChanged(nameof(FechaRecepcion));
                // Solo se precarga la fecha de registro cuando estaba vacía.
                if (!_FechaRegistro.HasValue && value.HasValue) FechaRegistro = value;
            }
        }

        /// <summary>Fecha de registro asignada a todas las facturas importadas.</summary>
        public DateTime? FechaRegistro
        {
            get => _FechaRegistro;
            set
            {
                _FechaRegistro = value;
                OnPropertyChanged(nameof(FechaRegistro));
                if (!_FechaRecepcion.HasValue && value.HasValue) FechaRecepcion = value;
            }
        }

        /// <summary>Periodo de fechas de factura que se tiene en cuenta al leer el FTP.</summary>
        public DateTime? FechaFacturaDesde { get => _FechaFacturaDesde; set { _FechaFacturaDesde = value; OnPropertyChanged(nameof(FechaFacturaDesde)); } }
        public DateTime? FechaFacturaHasta { get => _FechaFacturaHasta; set { _FechaFacturaHasta = value; OnPropertyChanged(nameof(FechaFacturaHasta)); } }

        /// <summary>Fecha a partir de la que se buscan los posibles duplicados: los últimos seis meses.</summary>
        private static DateTime FechaDesdeControlDuplicados
        {
            // Example: if today is 31/08, AddMonths(-6) gives 29/02 or 28/02, depending on whether
            // it is a leap year.
            get => DateTime.Today.AddMonths(-6);
        }

        #endregion

        #region PROPIEDADES NO PERSISTIDAS

        /// <summary>Log visible de todo lo que se va haciendo durante el proceso.</summary>
        public ObservableCollection<string> Estados { get; private set; }

        /// <summary>Errores que requieren intervención.</summary>
        public ObservableCollection<string> Errores { get; private set; }

        /// <summary>Resultado de montar los ficheros descargados, listo para mostrar o guardar.</summary>
        public List<EvnoriaFacturaMontada> ListMontadas { get; private set; }

        /// <summary>Ficheros con alguna fecha fuera del periodo filtrado: no se han tenido en cuenta.</summary>
        public int FueraDeFechas
        {
            get => _FueraDeFechas;
            set
            {
                _FueraDeFechas = value;
                OnPropertyChanged(nameof(FueraDeFechas));
                OnPropertyChanged(nameof(HayFueraDeFechas));
                OnPropertyChanged(nameof(TextoFueraDeFechas));
            }
        }

        public bool HayFueraDeFechas
        {
            get => _FueraDeFechas > 0;
        }

        public string TextoFueraDeFechas
        {
            get => _FueraDeFechas == 1
                    ? "Además, 1 fichero del FTP ha quedado fuera del periodo filtrado y no se ha tenido en cuenta: se importará cuando se incluya su periodo."
                    : $"Además, {_FueraDeFechas} ficheros del FTP han quedado fuera del periodo filtrado y no se han tenido en cuenta: se importarán cuando se incluya su periodo.";
        }

        public List<EvnoriaFacturaMontada> Importables
        {
            // Computed on each access; it always reflects the current ListMontadas, including
            // after it is reassigned.
            get => ListMontadas.Where(x => x.EsImportable).ToList();
        }

        public double PBValue { get => _PBValue; set { _PBValue = value; OnPropertyChanged(nameof(PBValue)); } }
        public double PBMaximo { get => _PBMaximo; set { _PBMaximo = value; OnPropertyChanged(nameof(PBMaximo)); } }
        public string TextoPB { get => _TextoPB; set { _TextoPB = value; OnPropertyChanged(nameof(TextoPB)); } }

        #endregion

        #region MÉTODOS

        /// <summary>Vacía el resultado y los logs de la última pasada, para repetirla desde cero.</summary>
        public void LimpiaProceso()
        {
            Estados.Clear();
            Errores.Clear();
            ListMontadas.Clear();
            // Going through the property also refreshes HayFueraDeFechas and the warning text.
            FueraDeFechas = 0;

            PBValue = 0;
            // The progress bar maximum returns to 100 because the read sets it to the number of
            // files.
            PBMaximo = 100;
            TextoPB = string.Empty;
        }

        /// <summary>
        /// Comprueba los datos imprescindibles de la configuración antes de buscar o guardar nada.
        /// </summary>
        public List<string> ValidaDatos()
        {
            // It is built without log callbacks because it only validates the configuration and
            // downloads nothing.
            ImportadorFacturasEvnoria importador = new ImportadorFacturasEvnoria(ConstruyeConfiguracion(), null, null);
            return importador.ValidaConfiguracion();
        }

        /// <summary>
        /// Recorre el FTP de Evnoria Charter, descarga las facturas y las monta.
        /// El resultado queda en ListMontadas para revisarlo antes de guardar. Devuelve false si hay
        /// errores o no se ha encontrado nada importable.
        /// </summary>
        public bool LeeYMonta()
        {
            // Each read starts from scratch, so the results and logs are never a mix of two runs.
            LimpiaProceso();

            EvnoriaImportacionConfig config = ConstruyeConfiguracion();

            ImportadorFacturasEvnoria importador = new ImportadorFacturasEvnoria(
                config,
                x => { Estados.Add(x); Funciones.DoEvents(); },
                x => { Errores.Add(x); Funciones.DoEvents(); });

            List<string> errores = importador.ValidaConfiguracion();
            if (errores.Any())
            {
                foreach (string error in errores)
                {
                    Errores.Add(error);
                    LiteralManager.LiteralList.AddError(error);
                }
                return false;
            }

            TextoPB = "Leyendo el FTP...";
            // The callback receives the file being processed and the total, and it sets the
            // progress bar maximum on every call, because the total is not known until the FTP has
            // been listed.
            List<EvnoriaFacturaMontada> montadas = importador.DescargaYMonta(
                (n, total) =>
                {
                    PBMaximo = total;
                    PBValue = n;
                    TextoPB = $"Procesando fichero {n} de {total}";
                    Funciones.DoEvents();
                });

            PBValue = 0;
            TextoPB = string.Empty;

            // A null result means the read was stopped; in that case the results from the previous
            // run are not loaded and the out-of-range count is not updated.
            if (montadas == null) return false;

            FueraDeFechas = importador.FueraDeFechas;

            // Invoices without a document go last (DateTime.MaxValue), then the rest by date and
            // by the supplier's invoice number. This sets the order in which they are later
            // numbered and saved.
            ListMontadas = montadas
                .OrderBy(x => x.Documento != null ? x.Documento.Fecha : DateTime.MaxValue)
                .ThenBy(x => x.Documento != null ? x.Documento.Numero_fac_proveedor : 0)
                .ToList();

            int importables = Importables.Count;
            int conErrores = montadas.Count(x => x.Errores.Any());
            int yaImportadas = montadas.Count(x => x.YaImportada);

            Estados.Add($"Resultado: {importables} facturas a importar, {conErrores} con errores, {yaImportadas} ya importadas{(FueraDeFechas > 0 ? $", {FueraDeFechas} fuera del periodo filtrado" : string.Empty)}.");

            // Que el FTP esté ya tratado no es un error: es la pasada en la que no hay nada pendiente.
            if (importables == 0 && conErrores == 0 && yaImportadas == 0 && FueraDeFechas == 0)
                Estados.Add("No se ha encontrado ninguna factura nueva en el FTP.");

            // Returns true only when there is something to save. Read errors, duplicates and
            // out-of-range files count toward the summary but do not enable saving.
            return importables > 0;
        }

        /// <summary>Reúne en una sola configuración lo guardado en las variables del Solrelor y lo de la pantalla.</summary>
        private EvnoriaImportacionConfig ConstruyeConfiguracion()
        {
            return new EvnoriaImportacionConfig()
            {
                TipoFtp = TipoFtp,
                IpFtp = IpFtp,
                PuertoFtp = PuertoFtp ?? 0,
                Usuario = Usuario,
                Password = Password,
                CarpetaFtp = CarpetaFtp,
                CarpetaLocal = CarpetaLocal,
                CodigoProveedor = CodigoProveedor,
                Serie = Serie,
                CodigoArticulo = CodigoArticulo,
                FormaPago = FormaPago,
                Empresa = Empresa,
                CuentaMercancia = CuentaMercancia,
                CuentaCargos = CuentaCargos,
                CuentaAlquiler = CuentaAlquiler,
                CuentaRecargas = CuentaRecargas,
                CodigoIva4 = CodigoIva4,
                CodigoIva10 = CodigoIva10,
                CodigoIva21 = CodigoIva21,
                CodigoIvaAlquiler = CodigoIvaAlquiler,
                FechaRecepcion = FechaRecepcion,
                FechaRegistro = FechaRegistro,
                FechaFacturaDesde = FechaFacturaDesde,
                FechaFacturaHasta = FechaFacturaHasta,
                FechaDesdeDuplicados = FechaDesdeControlDuplicados
            };
        }

        /// <summary>
        /// Guarda como facturas de compra los ficheros que hayan salido de la lectura sin errores.
        /// Es el único paso que genera documentos: se hace tras revisar lo montado en la pantalla.
        /// </summary>
        public int GuardaFacturas(Action<int, int> progreso)
        {
            List<EvnoriaFacturaMontada> aGuardar = Importables;

            // El siguiente número de cada serie se pide una vez y se lleva en memoria.
            Dictionary<string, long> siguienteNumero = new Dictionary<string, long>();

            int correctas = 0;
            OAS.LogMessageToFile($"IMPORTADOR FACTURAS - INICIO ({aGuardar.Count} facturas a generar)");

            int indice = 0;
            foreach (EvnoriaFacturaMontada montada in aGuardar)
            {
                indice++;
                progreso?.Invoke(indice, aGuardar.Count);

                Fac_compra fac = montada.Factura;
                string serie = fac.Serie;

                if (!siguienteNumero.ContainsKey(serie))
                {
                    long? primero = OAS.Uow.Docs.GetNumeroLibreSeries(serie, TipoSerie.SERIE_FACTURA_COMPRA);
                    // Without a starting number nothing more can be numbered: the whole save
                    // stops, including invoices in other series still pending, and the ones
                    // already saved stay as they are.
                    if (!primero.HasValue)
                    {
                        Errores.Add("No se ha podido obtener el siguiente número libre del libro " + serie + ". Se cancela el guardado.");
                        break;
                    }
                    siguienteNumero[serie] = primero.Value;
                }

                long numero = siguienteNumero[serie];
                AsignaNumero(fac, numero);

                DocModel doc = new DocModel();
                doc.CopyEntityToDoc(fac);

                // A document already stored under this series and number before saving cannot
                // prove afterwards that this invoice was saved.
                bool existiaAntes = true;
                try { existiaAntes = OAS.Uow.Docs.ExistDoc("FC", serie, numero); }
                catch { }

                ApiResp resp = null;
                string excepcion = null;
                try
                {
                    resp = OAS.Uow.Docs.SaveDoc(doc.doc, false, false, null, null);
                }
                catch (Exception ex)
                {
                    excepcion = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                }

                // Si la respuesta indica error pero el documento aparece guardado, se da por bueno:
                // reintentar el guardado dejaría un duplicado.
                bool hecha = excepcion == null && resp != null && !resp.Error;

                if (!hecha)
                {
                    // Checks whether the invoice, absent before the save, now exists under the same
                    // series and number before reporting a failure, so a save that reported an error
                    // but did store the document is not retried and duplicated. If the check itself
                    // throws, the original failure is reported.
                    bool creada = false;
                    try { creada = !existiaAntes && OAS.Uow.Docs.ExistDoc("FC", serie, numero); }
                    catch { /* queda hecha=false y se informa del resultado original */ }

                    if (creada)
                    {
                        hecha = true;
                        OAS.LogMessageToFile($"IMPORTADOR FACTURAS - AVISO: respuesta de error pero la factura {serie}-{numero} SÍ se ha guardado.");
                    }
                }

                if (hecha)
                {
                    // Con el guardado confirmado se adelanta el número local al que el servidor haya dado.
                    long avanza = numero;
                    if (resp != null && !resp.Error && resp.JsonObject.HasValue())
                    {
                        try
                        {
                            DocDto devuelta = System.Text.Json.JsonSerializer.Deserialize<DocDto>(resp.JsonObject);
                            if (devuelta != null) avanza = devuelta.Numero;
                        }
                        catch { }
                    }

                    // This only advances after a confirmed save, so a failed invoice leaves its
                    // number free for the next invoice in the same series.
                    siguienteNumero[serie] = avanza + 1;
                    correctas++;

                    Estados.Add($"Factura {serie}-{avanza} creada desde {montada.Documento.Nombre_fichero} ({montada.Documento.Total_factura:N2} €).");

                    // The file is only moved after a confirmed save, so a failed invoice keeps its
                    // file in the download root to be retried.
                    ArchivaFichero(montada);
                }
                else
                {
                    string motivo = excepcion ?? (resp != null ? resp.ToString() : "Error desconocido");
                    string linea = $"{montada.Documento.Nombre_fichero} ({montada.Documento.Referencia_evnoria}): {motivo}";
                    Errores.Add(linea);
                    OAS.LogMessageToFile("IMPORTADOR FACTURAS - ERROR: " + linea);
                }

                Funciones.DoEvents();
            }

            OAS.LogMessageToFile($"IMPORTADOR FACTURAS - FIN: {correctas} generadas, {aGuardar.Count - correctas} con error.");
            Estados.Add($"Importación finalizada: {correctas} facturas creadas de {aGuardar.Count}.");

            return correctas;
        }

        /// <summary>
        /// Archiva en una carpeta de la descarga local los ficheros de un documento ya guardado:
        /// "Importados" + año-mes. Así la descarga queda con lo ya tratado por un lado y lo pendiente,
        /// de existir, en la raíz.
        /// </summary>
        private void ArchivaFichero(EvnoriaFacturaMontada montada)
        {
            string fichero = montada.Documento.Nombre_fichero;

            try
            {
                string origen = Path.Combine(CarpetaLocal, fichero);
                // If the file is no longer in the root there is nothing to move, and it is not
                // treated as an error.
                if (!File.Exists(origen)) return;

                // The subfolder uses the invoice date, not today's date. Example: an invoice dated
                // 15/03/2024 ends up in Importados\2024-03.
                string carpetaDestino = Path.Combine(CarpetaLocal, "Importados", montada.Documento.Fecha.ToString("yyyy-MM"));
                Directory.CreateDirectory(carpetaDestino);

                string destino = Path.Combine(carpetaDestino, fichero);
                // A file with the same name already in the destination is replaced, because
                // File.Move throws if the destination exists.
                if (File.Exists(destino)) File.Delete(destino);
                File.Move(origen, destino);
            }
            catch (Exception ex)
            {
                // No impide el resto: la factura ya está guardada, lo único es que el fichero sigue
                // donde estaba.
                Estados.Add($"La factura se ha creado, pero no se ha podido mover {fichero} a la carpeta Importados: {ex.Message}");
            }
        }

        /// <summary>Numera la cabecera, sus líneas y los totales por tipo de IVA y de impuesto.</summary>
        private static void AsignaNumero(Fac_compra fac, long numero)
        {
            // The lines and the VAT and tax totals carry the header number too, and all must match
            // before the document is built; otherwise they would be saved under a different number
            // than their header.
            fac.Numero = numero;

            foreach (Fac_compra_lineas linea in fac.Fac_compra_lineas)
                linea.Numero = numero;

            foreach (Fac_compra_ivas iva in fac.Fac_compra_ivas)
                iva.Numero = numero;

            foreach (Fac_compra_impuestos impuesto in fac.Fac_compra_impuestos)
                impuesto.Numero = numero;
        }

        private void Guarda(string clave, object valor)
        {
            // Null is saved as an empty string; when loaded, the nullable fields read it back as
            // having no value.
            Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, clave, valor == null ? string.Empty : valor.ToString());
        }

        /// <summary>
        /// Recupera lo guardado con Funciones.SaveSetting.
        /// </summary>
        private static string Lee(string clave, string porDefecto = "")
        {
            return Funciones.GetSetting("Solrelor", SETTINGS_SECTION, clave, porDefecto);
        }

        /// <summary>
        /// La contraseña del FTP se guarda cifrada con DPAPI, que solo el mismo usuario de Windows puede descifrar.
        /// </summary>
        private static string Proteger(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(texto), null, DataProtectionScope.CurrentUser));
        }

        private static string Desproteger(string cifrado)
        {
            if (string.IsNullOrEmpty(cifrado)) return cifrado;
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(cifrado), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception)
            {
                // A password saved before it was encrypted is read as it is, and encrypted when next saved.
                return cifrado;
            }
        }

        private void CargaSettings()
        {
            // The fields are assigned directly rather than through the properties, so loading does
            // not save every setting again and does not trigger the payment method preload.
            _Origen = Lee(nameof(Origen), "0").ToByte();

            _TipoFtp = Lee(nameof(TipoFtp), "0").ToByte();
            _IpFtp = Lee(nameof(IpFtp), "");
            // If nothing has been saved yet, port 22 is used.
            _PuertoFtp = Lee(nameof(PuertoFtp), "22").ToIntNullable();
            _Usuario = Lee(nameof(Usuario), "");
            _Password = Desproteger(Lee(nameof(Password), ""));
            _CarpetaFtp = Lee(nameof(CarpetaFtp), "");
            // With no folder configured, downloads go to a EvnoriaCharter subfolder of the user's
            // temp folder.
            _CarpetaLocal = Lee(nameof(CarpetaLocal), System.IO.Path.Combine(System.IO.Path.GetTempPath(), "EvnoriaCharter"));

            _CodigoProveedor = Lee(nameof(CodigoProveedor), "");
            _Serie = Lee(nameof(Serie), "");
            _CodigoArticulo = Lee(nameof(CodigoArticulo), "");
            _FormaPago = Lee(nameof(FormaPago), "").ToIntNullable();
            _Empresa = Lee(nameof(Empresa), "").ToIntNullable();
            _CuentaMercancia = Lee(nameof(CuentaMercancia), "");
            _CuentaCargos = Lee(nameof(CuentaCargos), "");
            _CuentaAlquiler = Lee(nameof(CuentaAlquiler), "");
            _CuentaRecargas = Lee(nameof(CuentaRecargas), "");
            _CodigoIva4 = Lee(nameof(CodigoIva4), "").ToShortNullable();
            _CodigoIva10 = Lee(nameof(CodigoIva10), "").ToShortNullable();
            _CodigoIva21 = Lee(nameof(CodigoIva21), "").ToShortNullable();
            _CodigoIvaAlquiler = Lee(nameof(CodigoIvaAlquiler), "").ToShortNullable();
        }

        #endregion
    }
}
