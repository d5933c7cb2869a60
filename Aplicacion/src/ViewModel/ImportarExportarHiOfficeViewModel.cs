/*
 * Drives a WPF screen that either exports the checked master lists to a server or imports pending
 * batches ("remesas") from it, depending on TipoImportacion. Bound settings are written through
 * Funciones.SaveSetting in their setters and read back into backing fields in the constructor.
 * Before each run PrepararConfigHiOffice copies them into configHiOffice, and that object is what
 * every OAS.Uow.HiOffice call receives. Export runs synchronously on the calling thread, one
 * master at a time. Import lists the batches and then awaits each one on a worker thread in
 * numeric order. Progress and results reach the view through Estados, Errores, MensajesInfo and
 * the PB properties.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.Extensions;
using Globales;
using System.Windows.Threading;
using System.Data;
using BelteFen;
using System.Windows;
using Microsoft.Office.Interop.Excel;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Input;
using MMLib.Extensions;
using System.Text.Json;
using System.Text;
using System.Threading.Tasks;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Screen that exports the checked masters one by one and imports pending batches of tickets,
    /// closings and cash movements. Connection and mapping values are persisted under
    /// "Solrelor"/"ImportarExportarHiOffice" as soon as they change.
    /// </summary>
    public class ImportarExportarHiOfficeViewModel : Globales.ViewModel.ViewModelBase
    {
        /// <summary>
        /// Set to true only for the span of ImportarRemesasDesdeServidor; the finally block there
        /// resets it even if an exception escapes.
        /// </summary>
        private bool _Importando = false;
        public bool Importando { get => _Importando;
            set
            {
                // The setter also raises SiguienteIsEnabled, because that getter is computed from
                // this field and its binding would otherwise keep the old value.
                _Importando = value;
                base.OnPropertyChanged(nameof(Importando));
                base.OnPropertyChanged(nameof(SiguienteIsEnabled));
            }
        }
        /// <summary>
        /// Has no backing field, so its binding refreshes only through the notification raised in
        /// Importando's setter.
        /// </summary>
        public bool SiguienteIsEnabled
        {
            get { return !Importando; }
        }

        /// <summary>
        /// PrepararConfigHiOffice converts each selected item with ToByte into
        /// TarifasSeleccionadas; a null array becomes an empty list rather than null.
        /// </summary>
        private object[] _ListaTarifasSelected;

        public object[] ListaTarifasSelected
        {
            get { return _ListaTarifasSelected; }
            set
            {
                _ListaTarifasSelected = value;
                base.NotifyPropertyChanged("ListaTarifasSelected");
            }
        }

        private int? _CodigoPlantillaArticulos;

        public int? CodigoPlantillaArticulos
        {
            get { return _CodigoPlantillaArticulos; }
            set
            {
                _CodigoPlantillaArticulos = value;
                base.OnPropertyChanged(nameof(CodigoPlantillaArticulos));
            }
        }

        /// <summary>
        /// Starts in import mode. The setter raises EsExportacion and EsImportacion because both
        /// are read straight from this value.
        /// </summary>
        private byte? _TipoImportacion = (byte)TipoExportacionHiOfficeEnum.IMPORTAR_HIOFFICE;

        public byte? TipoImportacion
        {
            get { return _TipoImportacion; }
            set
            {
                _TipoImportacion = value;
                base.OnPropertyChanged(nameof(TipoImportacion));
                base.OnPropertyChanged(nameof(EsExportacion));
                base.OnPropertyChanged(nameof(EsImportacion));
            }
        }

        /// <summary>
        /// Required for import: ImportacionEnServidor adds an error literal and stops while this is
        /// null.
        /// </summary>
        private int? _Forma_pago_TPV;
        public int? Forma_pago_TPV
        {
            get { return _Forma_pago_TPV; }
            set
            {
                _Forma_pago_TPV = value;
                base.OnPropertyChanged(nameof(Forma_pago_TPV));
                // Each assignment is stored at once, so every change made in the view is
                // persisted. The constructor fills backing fields directly, so loading does not
                // write the values back.
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(Forma_pago_TPV), _Forma_pago_TPV.ToString());
            }
        }
        /// <summary>
        /// Of the five article class mappings below, only Clase_grupo_art_categoria is copied into
        /// configHiOffice by PrepararConfigHiOffice. The others are stored and reloaded but go no
        /// further in this class.
        /// </summary>
        private string _Clase_grupo_art_familia;
        public string Clase_grupo_art_familia
        {
            get { return _Clase_grupo_art_familia; }
            set
            {
                _Clase_grupo_art_familia = value;
                base.OnPropertyChanged(nameof(Clase_grupo_art_familia));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(Clase_grupo_art_familia), _Clase_grupo_art_familia.ToString());
            }
        }
        private string _Clase_grupo_art_categoria;
        public string Clase_grupo_art_categoria
        {
            get { return _Clase_grupo_art_categoria; }
            set
            {
                _Clase_grupo_art_categoria = value;
                base.OnPropertyChanged(nameof(Clase_grupo_art_categoria));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(Clase_grupo_art_categoria), _Clase_grupo_art_categoria.ToString());
            }
        }
        private string _Clase_grupo_art_subcategoria;
        public string Clase_grupo_art_subcategoria
        {
            get { return _Clase_grupo_art_subcategoria; }
            set
            {
                _Clase_grupo_art_subcategoria = value;
                base.OnPropertyChanged(nameof(Clase_grupo_art_subcategoria));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(Clase_grupo_art_subcategoria), _Clase_grupo_art_subcategoria.ToString());
            }
        }
        private string _Clase_grupo_art_departamento;
        public string Clase_grupo_art_departamento
        {
            get { return _Clase_grupo_art_departamento; }
            set
            {
                _Clase_grupo_art_departamento = value;
                base.OnPropertyChanged(nameof(Clase_grupo_art_departamento));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(Clase_grupo_art_departamento), _Clase_grupo_art_departamento.ToString());
            }
        }
        private string _Clase_grupo_art_seccion;
        public string Clase_grupo_art_seccion
        {
            get { return _Clase_grupo_art_seccion; }
            set
            {
                _Clase_grupo_art_seccion = value;
                base.OnPropertyChanged(nameof(Clase_grupo_art_seccion));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(Clase_grupo_art_seccion), _Clase_grupo_art_seccion.ToString());
            }
        }
        /// <summary>
        /// Copied into configHiOffice together with the article category mapping.
        /// </summary>
        private string _Clase_grupo_per_familia;
        public string Clase_grupo_per_familia
        {
            get { return _Clase_grupo_per_familia; }
            set
            {
                _Clase_grupo_per_familia = value;
                base.OnPropertyChanged(nameof(Clase_grupo_per_familia));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(Clase_grupo_per_familia), _Clase_grupo_per_familia.ToString());
            }
        }
        /// <summary>
        /// Reloaded with ToShortNullable in the constructor, so it can be null, and is passed as is
        /// into configHiOffice.
        /// </summary>
        public short? _GrupoIvaPersonaRecargoEquivalencia;
        public short? GrupoIvaPersonaRecargoEquivalencia
        {
            get { return _GrupoIvaPersonaRecargoEquivalencia; }
            set
            {
                _GrupoIvaPersonaRecargoEquivalencia = value;
                base.OnPropertyChanged(nameof(GrupoIvaPersonaRecargoEquivalencia));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(GrupoIvaPersonaRecargoEquivalencia), _GrupoIvaPersonaRecargoEquivalencia.ToString());
            }
        }
        /// <summary>
        /// Both flags are read-only views of TipoImportacion. They are refreshed only through the
        /// notifications raised in its setter.
        /// </summary>
        public bool EsExportacion { get => TipoImportacion.ToByte() == (byte)TipoExportacionHiOfficeEnum.EXPORTAR_HACIA_HIOFFICE; }
        public bool EsImportacion { get => TipoImportacion.ToByte() == (byte)TipoExportacionHiOfficeEnum.IMPORTAR_HIOFFICE; }

        /// <summary>
        /// Target folder for local copies of export responses. When it is empty or whitespace,
        /// GuardarCopiaLocal returns without writing anything.
        /// </summary>
        private string _RutaCarpetaFicheros;
        public string RutaCarpetaFicheros
        {
            get { return _RutaCarpetaFicheros; }
            set
            {
                _RutaCarpetaFicheros = value;
                base.OnPropertyChanged(nameof(RutaCarpetaFicheros));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(RutaCarpetaFicheros), _RutaCarpetaFicheros.ToString());
            }
        }

        /// <summary>
        /// Copied into configHiOffice and used by both the export and the import calls.
        /// </summary>
        private string _RutaServidor;
        public string RutaServidor
        {
            get { return _RutaServidor; }
            set
            {
                _RutaServidor = value;
                base.OnPropertyChanged(nameof(RutaServidor));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(RutaServidor), _RutaServidor.ToString());
            }
        }
        /// <summary>
        /// Required for import: an empty value adds an error and blocks ImportacionEnServidor
        /// before any server call.
        /// </summary>
        private string _LoteDefectoSelManual;
        public string LoteDefectoSelManual
        {
            get { return _LoteDefectoSelManual; }
            set
            {
                _LoteDefectoSelManual = value;
                base.OnPropertyChanged(nameof(LoteDefectoSelManual));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(LoteDefectoSelManual), _LoteDefectoSelManual.ToString());
            }
        }
        /// <summary>
        /// Nullable in the view but reloaded through ToBool. It is passed to configHiOffice without
        /// conversion.
        /// </summary>
        private bool? _TratarFifoComoManual;
        public bool? TratarFifoComoManual
        {
            get { return _TratarFifoComoManual; }
            set
            {
                _TratarFifoComoManual = value;
                base.OnPropertyChanged(nameof(TratarFifoComoManual));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(TratarFifoComoManual), _TratarFifoComoManual.ToString());
            }
        }
        /// <summary>
        /// Converted with ToBool when copied into configHiOffice, so null is sent as whatever
        /// ToBool gives. The constructor sets it to true when no stored value exists.
        /// </summary>
        private bool? _No_importar_movimientos_caja;
        public bool? No_importar_movimientos_caja
        {
            get { return _No_importar_movimientos_caja; }
            set
            {
                _No_importar_movimientos_caja = value;
                base.OnPropertyChanged(nameof(No_importar_movimientos_caja));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(No_importar_movimientos_caja), _No_importar_movimientos_caja.ToString());
            }
        }
        /// <summary>
        /// The FTP fields below are all copied into configHiOffice. They are stored as strings,
        /// including the port, and the type is a byte reloaded with ToByte.
        /// </summary>
        private string _IpFtp;
        public string IpFtp
        {
            get { return _IpFtp; }
            set
            {
                _IpFtp = value;
                base.OnPropertyChanged(nameof(IpFtp));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(IpFtp), _IpFtp.ToString());
            }
        }
        private string _PuertoFtp;
        public string PuertoFtp
        {
            get { return _PuertoFtp; }
            set
            {
                _PuertoFtp = value;
                base.OnPropertyChanged(nameof(PuertoFtp));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(PuertoFtp), _PuertoFtp.ToString());
            }
        }
        private string _RutaParcialFtp;
        public string RutaParcialFtp
        {
            get { return _RutaParcialFtp; }
            set
            {
                _RutaParcialFtp = value;
                base.OnPropertyChanged(nameof(RutaParcialFtp));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(RutaParcialFtp), _RutaParcialFtp.ToString());
            }
        }
        private byte _TipoFtp;
        public byte TipoFtp
        {
            get { return _TipoFtp; }
            set
            {
                _TipoFtp = value;
                base.OnPropertyChanged(nameof(TipoFtp));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(TipoFtp), _TipoFtp.ToString());
            }
        }
        private string _Usuario;
        public string Usuario
        {
            get { return _Usuario; }
            set
            {
                _Usuario = value;
                base.OnPropertyChanged(nameof(Usuario));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(Usuario), _Usuario.ToString());
            }
        }
        private string _Password;
        public string Password
        {
            get { return _Password; }
            set
            {
                _Password = value;
                base.OnPropertyChanged(nameof(Password));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(Password), _Password.ToString());
            }
        }

        /// <summary>
        /// The three export checks decide which masters EjecutarProceso sends. They are sent in the
        /// fixed order clients, articles, price lists.
        /// </summary>
        private bool? _ClientesChecked;
        public bool? ClientesChecked
        {
            get { return _ClientesChecked; }
            set
            {
                _ClientesChecked = value;
                base.OnPropertyChanged(nameof(ClientesChecked));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(ClientesChecked), _ClientesChecked.ToString());
            }
        }

        private bool? _ArticulosChecked;
        public bool? ArticulosChecked
        {
            get { return _ArticulosChecked; }
            set
            {
                _ArticulosChecked = value;
                base.OnPropertyChanged(nameof(ArticulosChecked));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(ArticulosChecked), _ArticulosChecked.ToString());
            }
        }

        private bool? _TarifasChecked;
        public bool? TarifasChecked
        {
            get { return _TarifasChecked; }
            set
            {
                _TarifasChecked = value;
                base.OnPropertyChanged(nameof(TarifasChecked));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(TarifasChecked), _TarifasChecked.ToString());
            }
        }
        /// <summary>
        /// During import, batches are queued only when this is checked. Otherwise a non-empty
        /// listing leads to no import and adds no message.
        /// </summary>
        private bool? _FacturasCierresMovsChecked;
        public bool? FacturasCierresMovsChecked
        {
            get { return _FacturasCierresMovsChecked; }
            set
            {
                _FacturasCierresMovsChecked = value;
                base.OnPropertyChanged(nameof(FacturasCierresMovsChecked));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(FacturasCierresMovsChecked), _FacturasCierresMovsChecked.ToString());
            }
        }
        /// <summary>
        /// Reloaded with ToShortNullable and copied into configHiOffice with its
        /// equivalence-surcharge counterpart.
        /// </summary>
        private short? _GrupoIvaPersona;
        public short? GrupoIvaPersona
        {
            get { return _GrupoIvaPersona; }
            set
            {
                _GrupoIvaPersona = value;
                base.OnPropertyChanged(nameof(GrupoIvaPersona));
                Funciones.SaveSetting("Solrelor", "ImportarExportarHiOffice", nameof(GrupoIvaPersona), _GrupoIvaPersona.ToString());
            }
        }
        /// <summary>
        /// Unlike its neighbours it is not persisted. It starts as null for each new view model and
        /// is still passed into configHiOffice.
        /// </summary>
        private DateTime? _FechaAltaActualizacion;
        public DateTime? FechaAltaActualizacion
        {
            get { return _FechaAltaActualizacion; }
            set
            {
                _FechaAltaActualizacion = value;
                base.OnPropertyChanged(nameof(FechaAltaActualizacion));
            }
        }

        private bool _Titulo;
        public bool Titulo { get { return _Titulo; } set { _Titulo = value; OnPropertyChanged(); } }

        private bool? _SobreEscribir;
        public bool? SobreEscribir { get { return _SobreEscribir; } set { _SobreEscribir = value; OnPropertyChanged(); } }

        private RelayCommand _EjecutarProcesoCommand;
        /// <summary>
        /// The RelayCommand is created on first access and the same instance is returned after
        /// that.
        /// </summary>
        public ICommand EjecutarProcesoCommand => _EjecutarProcesoCommand ?? (_EjecutarProcesoCommand = new RelayCommand(EjecutarProceso));

        /// <summary>
        /// Cleared and refilled by ImportacionEnServidor, then read in numeric order by
        /// ImportarRemesasDesdeServidor.
        /// </summary>
        public List<string> remesasPendientes = new List<string>();

        /// <summary>
        /// Replaced with a new object by PrepararConfigHiOffice before each export or import.
        /// Property changes made after that point do not reach a run already in progress.
        /// </summary>
        public HiOfficeConfigDto configHiOffice = new HiOfficeConfigDto();

        #region Funciones HiOffice

        /// <summary>
        /// Builds a new DTO instead of changing the existing one. A reference captured earlier,
        /// such as the config local in ImportarRemesasDesdeServidor, keeps the values it had.
        /// </summary>
        private void PrepararConfigHiOffice()
        {

            configHiOffice = new HiOfficeConfigDto
            {
                TipoFtp = TipoFtp,
                IpFtp = IpFtp,
                PuertoFtp = PuertoFtp,
                RutaParcialFtp = RutaParcialFtp,
                Usuario = Usuario,
                Password = Password,
                RutaServidor = RutaServidor,
                No_importar_movimientos_caja = No_importar_movimientos_caja.ToBool(),
                Forma_pago_TPV = Forma_pago_TPV,
                LoteDefectoSelManual = LoteDefectoSelManual,
                TratarFifoComoManual = TratarFifoComoManual,
                Clase_grupo_art_categoria = Clase_grupo_art_categoria,
                Clase_grupo_per_familia = Clase_grupo_per_familia,
                GrupoIvaPersona = GrupoIvaPersona,
                GrupoIvaPersonaRecargoEquivalencia = GrupoIvaPersonaRecargoEquivalencia,
                FechaAltaActualizacion = FechaAltaActualizacion,
                TarifasSeleccionadas = ListaTarifasSelected?.Select(i => i.ToByte()).ToList() ?? new List<byte>()
            };

        }

        /// <summary>
        /// Entry point for EjecutarProcesoCommand. It clears the three message lists, then picks
        /// the export or the import path from TipoImportacion. Both checks compare the same value.
        /// </summary>
        private void EjecutarProceso()
        {
            // Fixed progress step of one per master, used both for the caption counter and for
            // PBValue.
            int incremento = 1;
            Estados.Clear();
            Errores.Clear();
            MensajesInfo.Clear();

            if (TipoImportacion == (byte)TipoExportacionHiOfficeEnum.EXPORTAR_HACIA_HIOFFICE)
            {
                Estados.Add("Preparando exportación");
                PrepararConfigHiOffice();

                var maestros = new List<(string Maestro, string Nombre)>();
                if (ClientesChecked.ToBool())
                    maestros.Add(("CLIENTES", "clientes"));
                if (ArticulosChecked.ToBool())
                    maestros.Add(("ARTICULOS", "artículos"));
                if (TarifasChecked.ToBool())
                    maestros.Add(("TARIFAS", "tarifas"));

                // With nothing checked, PBMaximo becomes 0, the loop does nothing and the run
                // still ends with the completion message.
                PBMaximo = maestros.Count;
                PBValue = 0;
                foreach (var maestro in maestros)
                {
                    // Example: with three masters checked, the second pass has PBValue 1, so the
                    // caption reads "(2 de 3)".
                    TextoPB = string.Format("Exportando {0} ({1} de {2})", maestro.Nombre, PBValue + incremento, maestros.Count);
                    Estados.Add("Exportando " + maestro.Nombre);
                    // Lets the UI repaint the caption and status line before the blocking export
                    // call below.
                    Funciones.DoEvents();

                    // Runs synchronously on the calling thread, unlike the import batches, which
                    // go through Task.Run.
                    var resp = OAS.Uow.HiOffice.ExportarMaestro(configHiOffice, maestro.Maestro);
                    // Called whether or not the response has an error, because GuardarCopiaLocal
                    // only checks that there is content to write.
                    GuardarCopiaLocal(resp, maestro.Nombre);

                    // On success only Information literals are listed; on error only Error
                    // literals. Warning literals from an export are not shown in either list.
                    if (!resp.Error)
                    {
                        foreach (var l in resp.LiteralList.Where(x => x.Type == TypeLiteralEnum.Information))
                            Estados.Add("Exportación de " + maestro.Nombre + ": " + l.LiteralMessage);
                    }
                    else
                    {
                        foreach (var l in resp.LiteralList.Where(x => x.Type == TypeLiteralEnum.Error))
                            Errores.Add("Error exportación " + maestro.Nombre + ": " + l.LiteralMessage);
                    }

                    PBValue += incremento;
                }
                TextoPB = "";

                // The global LiteralManager is checked before the local Errores list. When it
                // holds errors, ShowAllMessages replaces both completion dialogs.
                if (LiteralManager.HasErrors())
                {
                    MyAppCommands.ShowAllMessages();
                }
                else if (Errores.Any())
                {
                    Estados.Add("Proceso completado con ERRORES. Revise la lista.");
                    MessageBox.Show("Proceso completado", "ERRORES", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                {
                    Estados.Add("Proceso completado");
                    MessageBox.Show("Proceso completado");
                }
            }

            // A separate check rather than an else, so the import path is reached only through its
            // own enum value.
            if (TipoImportacion == (byte)TipoExportacionHiOfficeEnum.IMPORTAR_HIOFFICE)
                ImportacionEnServidor();
        }

        /// <summary>
        /// Writes the response body (JsonObject) to a file named by JsonObject2 inside
        /// RutaCarpetaFicheros. It returns without a message when the folder, the name or the body
        /// is empty or whitespace.
        /// </summary>
        private void GuardarCopiaLocal(ApiResp estExport, string nombreMaestro)
        {
            if (RutaCarpetaFicheros.IsNullOrEmptyOrWhiteSpace() || estExport.JsonObject2.IsNullOrEmptyOrWhiteSpace() || estExport.JsonObject.IsNullOrEmptyOrWhiteSpace())
                return;

            try
            {
                // CreateDirectory also creates any missing parent folders of the configured path.
                if (!Directory.Exists(RutaCarpetaFicheros))
                    Directory.CreateDirectory(RutaCarpetaFicheros);

                // Path.Combine returns the second argument alone when it is rooted, so an absolute
                // name in JsonObject2 would ignore the configured folder.
                string rutaFichero = Path.Combine(RutaCarpetaFicheros, estExport.JsonObject2);
                // Encoding.Default sets the bytes written, and it depends on the runtime and the
                // machine.
                File.WriteAllText(rutaFichero, estExport.JsonObject, Encoding.Default);
                Estados.Add("Copia de " + nombreMaestro + " guardada en " + rutaFichero);
            }
            catch (Exception ex)
            {
                // The failure becomes an entry in Errores instead of escaping, so the remaining
                // masters are still exported.
                Errores.Add("No se ha podido guardar la copia local de " + nombreMaestro + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Import path: it validates the required settings, lists the batches on the server,
        /// optionally asks for confirmation, then awaits the batch loop. It rebuilds
        /// remesasPendientes and configHiOffice itself, so it does not depend on state left by an
        /// earlier run.
        /// </summary>
        public async void ImportacionEnServidor()
        {
            remesasPendientes.Clear();
            PrepararConfigHiOffice();
            if (TipoImportacion == (byte)TipoExportacionHiOfficeEnum.IMPORTAR_HIOFFICE)
            {

                // Both checks run before the single HasErrors test, so missing values are reported
                // together in one message display.
                if (Forma_pago_TPV == null)
                    LiteralManager.LiteralList.AddError("Indique una forma de pago efectivo para los movimientos de caja.");
                if (LoteDefectoSelManual.IsNullOrEmpty())
                    LiteralManager.LiteralList.AddError("Indique Lote para productos propios con selección MANUAL de lotes.");

                // HasErrors inspects the shared LiteralManager, so error literals added elsewhere
                // before this call also stop the import.
                if (LiteralManager.HasErrors())
                {
                    MyAppCommands.ShowAllMessages();
                    return;
                }

                Estados.Add("Preparando importación");

                // The listing call runs synchronously. Only the per-batch imports are moved off
                // the calling thread.
                var resp = OAS.Uow.HiOffice.ListarRemesas(configHiOffice);
                if (resp.Error)
                {
                    AñadirErrores(resp.LiteralList);
                    return;
                }

                var resul = JsonSerializer.Deserialize<HiOfficeRemesasDto>(resp.JsonObject);
                // TotalFicheros counts all files found, but only the Remesas list decides what
                // gets imported below.
                if (resul.TotalFicheros > 0)
                {
                    if (FacturasCierresMovsChecked.ToBool())
                    {
                        // The dialog appears only when no delivery-note files were found.
                        // Answering No cancels the whole import; Yes continues.
                        if (!resul.HayAlbaranes && MessageBox.Show("No se han encontrado ficheros de albaranes." +
                            "\n\n¿Está seguro de que en este cierre NO hay albaranes y desea continuar con la importación?", "Importación",
                            MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        {
                            // cancelar importación
                            Estados.Add("Proceso cancelado. No se ha importado nada");
                            return;
                        }

                        if (resul.Remesas.Any())
                        {
                            // Added after the Clear at the top of this method, so batches from an
                            // earlier run are not repeated.
                            remesasPendientes.AddRange(resul.Remesas);

                            Estados.Add(string.Format("Localizadas {0} remesas de Tiquets-Cierres-Movs caja", remesasPendientes.Count));
                            PBMaximo = remesasPendientes.Count;
                            PBValue = 0;
                            // Set before the await, so the view disables the next step for the
                            // whole loop.
                            Importando = true;
                            // While each batch runs on a worker thread, the await hands control
                            // back to the UI.
                            await ImportarRemesasDesdeServidor();
                        }
                        else
                        {
                            Errores.Add("No se han localizado ficheros de Tiquets-Cierres-Movs caja para importar");
                        }
                    }
                }
                else
                {
                    Errores.Add("No se han localizado ficheros para importar");
                }

            }
        }

        /// <summary>
        /// Imports each queued batch one after another. It records a status line per batch, keeps
        /// going after a failed batch, and at the end writes a summary and shows any informational
        /// messages.
        /// </summary>
        private async Task ImportarRemesasDesdeServidor()
        {
            int incremento = 1;
            try
            {
                // ToLong sorts the batches as numbers: "9" comes before "10", while string
                // ordering would put "10" first.
                foreach (var remesa in remesasPendientes.OrderBy(x => x.ToLong()))
                {
                    TextoPB = "Importando remesa nº " + remesa;
                    // The lambda captures this local, so the Task.Run call uses the configuration
                    // object current at this iteration.
                    var config = configHiOffice;
                    // When started from the UI thread, the code after the await resumes there, so
                    // the ObservableCollection updates below happen on the dispatcher thread.
                    var resp = await Task.Run(() => OAS.Uow.HiOffice.ImportarRemesa(config, remesa));

                    if (!resp.Error)
                    {

                        // An empty body gives a null result. The success line is then written
                        // without the per-document counts.
                        var respuesta = string.IsNullOrEmpty(resp.JsonObject) ? null : JsonSerializer.Deserialize<HiOfficeImportacionResultadoDto>(resp.JsonObject);

                        // A batch marked as an empty closing still counts as handled, and its
                        // literals below are still reported.
                        if (respuesta != null && respuesta.CierreVacio)
                        {
                            Estados.Add("Esta remesa (nº " + remesa + ") era un cierre en blanco y fue obviada");
                        }
                        else
                        {
                            Estados.Add("Remesa nº " + remesa + " importada correctamente"
                                                + (respuesta == null ? "" : $" ({respuesta.Tiquets} tiquets, {respuesta.FacturasVenta} facturas, {respuesta.Albaranes} albaranes, {respuesta.MovimientosCaja} movimientos de caja)"));
                        }

                        // Information and Warning literals go to both Estados and MensajesInfo.
                        // MensajesInfo is what the final dialog lists.
                        foreach (var l in resp.LiteralList.Where(x => x.Type == TypeLiteralEnum.Information || x.Type == TypeLiteralEnum.Warning).ToList())
                        {
                            Estados.Add(l.LiteralMessage);
                            MensajesInfo.Add(l.LiteralMessage);
                        }
                    }
                    else
                    {
                        // A failed batch adds its error literals plus a generic line naming it.
                        // Its warnings go only to Estados, and the loop moves on to the next
                        // batch.
                        AñadirErrores(resp.LiteralList);

                        Errores.Add("Error al importar remesa nº " + remesa);
                        foreach (var l in resp.LiteralList.Where(x => x.Type == TypeLiteralEnum.Warning).ToList())
                            Estados.Add(l.LiteralMessage);
                    }

                    // Advances once per batch, whether it succeeded, failed or was an empty
                    // closing.
                    PBValue += incremento;
                }
            }
            finally
            {
                // Runs even when an exception escapes the loop: the view is re-enabled and the bar
                // shown full. The summary below is skipped in that case.
                Importando = false;
                PBValue = PBMaximo;
                TextoPB = "";
            }

            // Errores is not cleared by ImportacionEnServidor, so errors added earlier in the same
            // EjecutarProceso run also lead to this line.
            if (Errores.Any())
                Estados.Add("Ha habido errores en alguna remesa.");
            else
            {
                Estados.Add("Importación de Tiquets-Cierres-Movs caja completada correctamente");
                // The dialog appears only on an error-free run that gathered at least one
                // Information or Warning message.
                if (MensajesInfo.Any())
                    MessageBox.Show("Importación de Tiquets-Cierres-Movs caja completada correctamente" +
                                    ", pero hay avisos de información que debe revisar.\n\n" + string.Join("\n", MensajesInfo),
                                    "Información", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Keeps only Error literals. Warning and Information entries in the same list are dropped
        /// here.
        /// </summary>
        private void AñadirErrores(IEnumerable<Literal> errores)
        {
            foreach (var l in errores.Where(x => x.Type == TypeLiteralEnum.Error).ToList())
                Errores.Add(l.LiteralMessage);
        }

        #endregion

        /// <summary>
        /// The methods here change these collections with Clear and Add, so this setter, with its
        /// DoEvents, runs only when the whole collection is replaced.
        /// </summary>
        private ObservableCollection<string> _Errores = new ObservableCollection<string>();
        public ObservableCollection<string> Errores
        {
            get { return _Errores; }
            set
            {
                _Errores = value;
                base.OnPropertyChanged(nameof(Errores));
                Funciones.DoEvents();
            }
        }
        private ObservableCollection<string> _MensajesInfo = new ObservableCollection<string>();
        public ObservableCollection<string> MensajesInfo
        {
            get { return _MensajesInfo; }
            set
            {
                _MensajesInfo = value;     
                base.OnPropertyChanged(nameof(MensajesInfo));
                Funciones.DoEvents();
            }
        }
        private ObservableCollection<string> _Estados = new ObservableCollection<string>();
        public ObservableCollection<string> Estados
        {
            get { return _Estados; }
            set
            {
                _Estados = value;
                base.OnPropertyChanged(nameof(Estados));
                Funciones.DoEvents();
            }
        }

        /// <summary>
        /// Nullable decimal for binding to the progress bar's maximum. It is set to the number of
        /// masters or batches.
        /// </summary>
        private decimal? _PBMaximo;
        public decimal? PBMaximo
        {
            get { return _PBMaximo; }
            set
            {
                _PBMaximo = value;
                base.OnPropertyChanged(nameof(PBMaximo));
            }
        }

        /// <summary>
        /// Each update calls DoEvents, so the bar repaints between masters even though the export
        /// loop blocks the calling thread.
        /// </summary>
        private decimal? _PBValue;
        public decimal? PBValue
        {
            get { return _PBValue; }
            set
            {
                _PBValue = value;
                base.OnPropertyChanged(nameof(PBValue));
                Funciones.DoEvents();
            }
        }

        private string _Estado;
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value;
                base.OnPropertyChanged(nameof(Estado));
            }
        }
        /// <summary>
        /// Caption shown with the progress bar. It is reset to an empty string once an export or
        /// import loop ends.
        /// </summary>
        private string _TextoPB;

        public string TextoPB
        {
            get { return _TextoPB; }
            set { _TextoPB = value;
                base.OnPropertyChanged(nameof(TextoPB));
            }
        }

        /// <summary>
        /// Refreshes the two class-group collections used by the mapping choices. It then loads
        /// every stored setting into the backing fields, bypassing the setters so no SaveSetting
        /// runs.
        /// </summary>
        public ImportarExportarHiOfficeViewModel() : base()
        {
            OAS.ColClasesGruposArticulos.Refresh();
            OAS.ColClasesGruposPersona.Refresh();

            _IpFtp = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(IpFtp));
            _PuertoFtp = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(PuertoFtp));
            _RutaParcialFtp = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(RutaParcialFtp));
            _TipoFtp = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(TipoFtp)).ToByte();
            _Usuario = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(Usuario));
            _Password = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(Password));
            _ClientesChecked = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(ClientesChecked)).ToBool();
            _ArticulosChecked = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(ArticulosChecked)).ToBool();
            _TarifasChecked = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(TarifasChecked)).ToBool();
            _FacturasCierresMovsChecked = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(FacturasCierresMovsChecked)).ToBool();
            _RutaServidor = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(RutaServidor));
            _RutaCarpetaFicheros = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(RutaCarpetaFicheros));
            _GrupoIvaPersona = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(GrupoIvaPersona)).ToShortNullable();
            _GrupoIvaPersonaRecargoEquivalencia = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(GrupoIvaPersonaRecargoEquivalencia)).ToShortNullable();
            _Forma_pago_TPV = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(Forma_pago_TPV)).ToIntNullable();
            _Clase_grupo_art_categoria = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(Clase_grupo_art_categoria));
            _Clase_grupo_art_subcategoria = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(Clase_grupo_art_subcategoria));
            _Clase_grupo_art_departamento = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(Clase_grupo_art_departamento));
            _Clase_grupo_art_seccion = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(Clase_grupo_art_seccion));
            _Clase_grupo_per_familia = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(Clase_grupo_per_familia));
            _Clase_grupo_art_familia = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(Clase_grupo_art_familia));
            _LoteDefectoSelManual = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(LoteDefectoSelManual));
            _TratarFifoComoManual = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(TratarFifoComoManual)).ToBool();

            // por defecto marcado TRUE
            string vNoImportarMovCaja = Funciones.GetSetting("Solrelor", "ImportarExportarHiOffice", nameof(No_importar_movimientos_caja), null);
            if (vNoImportarMovCaja == null)
                _No_importar_movimientos_caja = true;
            else
                _No_importar_movimientos_caja = vNoImportarMovCaja.ToBool();
        }

        #region Métodos generales


        /// <summary>
        /// Reads the cell's displayed Text rather than its value, strips the euro sign and trims
        /// it. For example "12,50 €" becomes "12,50" before ToDecimal.
        /// </summary>
        private decimal GetDecimalDeCelda(Worksheet hoja, int row, string col)
        {
            Excel.Range val = hoja.Cells[row, col];
            return ((string)val.Text).Replace("€", "").Trim().ToDecimal();
        }


        /// <summary>
        /// Reads the cell's raw Value and gives null for non-numeric content or for any exception
        /// while reading or converting it.
        /// </summary>
        private decimal? GetDecimalDeCelda(Microsoft.Office.Interop.Excel.Range celda)
        {
            decimal? valor;
            try
            {
                var val = celda.Value;
                if (Funciones.IsNumeric(val))
                    valor = (decimal?)val;
                else
                    valor = null;
                // For a numeric value, more than 9 integer digits or more than 6 decimal digits
                // gives null. For example 1234567890 has 10 integer digits and is rejected.
                if (valor != null && ((decimal?)valor).NumerosDigitosEnteros() > 9 || ((decimal?)valor).NumeroDigitosDecimales() > 6)
                    return null;
                else
                    return valor;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
    }
}
