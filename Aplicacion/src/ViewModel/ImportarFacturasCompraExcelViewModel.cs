/*
 * Imports purchase invoices from an Excel workbook in one call, in three stages: it validates the
 * screen choices, reads every sheet row by row through Excel interop into flat line records, then
 * groups those records by book and number into invoice entities kept in ListFacturas for preview.
 * Each input is either a fixed value or a 1-based column number. Most column properties save
 * themselves under one settings section, and several also call RefrescaVariablesEstado so the
 * NotHas flags that the reader tests stay in step. Errors and progress text build up in Errores
 * and Estados, and any error counted while reading stops invoice preparation entirely.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Solrelor;
using CalreNix;
using Aplicacion.Extensions;
using System.Collections.ObjectModel;
using Aplicacion.Model;
using BelteFen;
using Globales;
using Globales.ViewModel;
using Mapster;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Screen state and import logic for purchase invoices from Excel. Every setter raises
    /// OnPropertyChanged from ViewModelBase so the bound screen follows each change, including
    /// changes made inside the import.
    /// </summary>
    public class ImportarFacturasCompraExcelViewModel : ViewModelBase
    {
        /// <summary>
        /// This is the registry section that holds every remembered choice of this screen.
        /// </summary>
        private const string SETTINGS_SECTION = "ImportarFacturasCompraExcel";

        /// <summary>
        /// Selected file type. Only the value 0 is tested, through BasicoLibreIsSelected.
        /// </summary>
        byte _Tipo_archivo;
        public byte Tipo_archivo
        {
            get { return _Tipo_archivo; }
            set
            {
                if (_Tipo_archivo != value)
                {
                    _Tipo_archivo = value;
                    // The setting is saved and notified only when the value actually changes, and
                    // the dependent flag is refreshed with it.
                    Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "Tipo_archivo", _Tipo_archivo.ToString());
                    OnPropertyChanged("Tipo_archivo");
                    OnPropertyChanged("BasicoLibreIsSelected");
                }
            }
        }

        /// <summary>
        /// Derived flag with no backing field, true only for type 0. The Tipo_archivo setter raises
        /// its change notification because nothing else would.
        /// </summary>
        public bool BasicoLibreIsSelected
        {
            get { return _Tipo_archivo == 0; }
        }
        /// <summary>
        /// Workbook path. It is not loaded from settings, and the import rejects it unless
        /// File.Exists finds the file at the moment of the call.
        /// </summary>
        string _RutaFichero;
        public string RutaFichero
        {
            get { return _RutaFichero; }
            set
            {
                _RutaFichero = value;
                OnPropertyChanged("RutaFichero");
            }
        }
        /// <summary>
        /// Prefix put in front of every article code read or fixed for a row. It is not loaded from
        /// settings, so it starts null on each new instance, and a null, empty or whitespace value
        /// adds nothing.
        /// </summary>
        string _DigitosInicioArticulo;
        public string DigitosInicioArticulo
        {
            get { return _DigitosInicioArticulo; }
            set
            {
                _DigitosInicioArticulo = value;
                OnPropertyChanged("DigitosInicioArticulo");
            }
        }
        /// <summary>
        /// Loads the screen state. Shared collections are refreshed first, then the fixed dates and
        /// number are cleared, then saved choices are read. The order of the setting loads matters
        /// because several setters react to each other; see the LibroFactura and ColNumeroFactura
        /// loads.
        /// </summary>
        public ImportarFacturasCompraExcelViewModel()
        {
            OAS.colIvasGruposPersonas.Refresh();
            OAS.colFormasPago.Refresh();
            // colSeriesFacturasCompra is the list the import later checks each row's book against,
            // so it is refreshed before any import can run.
            OAS.colSeriesFacturasCompra.Refresh();
            // The fixed dates and number start empty on every opening and are never saved. Their
            // setters also set the matching NotHas flags, so those flags are valid from the start.
            // Setting NumeroFactura to null runs RefrescaVariablesEstado once before any column is
            // loaded.
            FechaFactura = default(DateTime?);
            FechaRecepcion = default(DateTime?);
            NumeroFactura = default(long?);
            // Settings are read at construction. Each setter writes its value back, so loading
            // re-saves the same values.
            Tipo_archivo = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "Tipo_archivo", "0").ToByte();
            ColFechaFactura = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "ColFechaFactura", "").ToIntNullable();
            ColFechaRecepcion = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "ColFechaRecepcion", "").ToIntNullable();
            // LibroFactura is loaded before ColNumeroFactura. Its setter fetches the book's next
            // free number, and a saved number column loaded afterwards clears it again. Example: a
            // book whose next free number is 57 and a saved number column 3 end with NumeroFactura
            // null and NotHasNumeroFactura true.
            LibroFactura = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "LibroFactura", "") ?? "";
            ColLibroFactura = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "ColLibroFactura", "").ToIntNullable();
            ColNumeroFactura = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "ColNumeroFactura", "").ToIntNullable();
            ColPersona = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "ColPersona", "").ToIntNullable();
            ColArticulo = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "ColArticulo", "").ToIntNullable();
            ColPrecio = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "ColPrecio", "").ToIntNullable();
            ColImporte = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "ColImporte", "").ToIntNullable();
            ColCantidad = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "ColCantidad", "").ToIntNullable();
            ColNif = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "ColNif", "").ToIntNullable();
            // An empty saved value leaves this null. The import then replaces it with 1 or 2 the
            // first time it reads a non-empty row.
            PrimeraFilaDatos = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "PrimeraFilaDatos", "").ToIntNullable();
            ColSuRef = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "ColSuRef", "").ToIntNullable();
            ColSerieFacProveedor = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "ColSerieFacProveedor", "").ToIntNullable();
            ColNumeroFacProveedor = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "ColNumeroFacProveedor", "").ToIntNullable();
            // The ?? guard turns a null setting into empty text, and the setter then passes that
            // through NullOff before storing it.
            CodigoArticulo = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "CodigoArticulo", "") ?? "";
            // Booleans are saved with bool.ToString and read back through ToBool.
            CadaFilaEsUnaFactura = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "CadaFilaEsUnaFactura", "").ToBool();
            Titulo = Globales.Funciones.GetSetting("Solrelor", SETTINGS_SECTION, "Titulo", "").ToBool();
        }

        #region VARIABLES COMUNES
        /// <summary>
        /// This recomputes the flags the screen binds to from the current column and fixed-value
        /// choices. It must run after any of them changes.
        /// </summary>
        public void RefrescaVariablesEstado()
        {
            // Each flag is the negation of having a value. The import and the bindings test these
            // flags rather than the underlying nullable values, so they are only as current as the
            // last call to this method.
            NotHasColFechaFactura = (ColFechaFactura == null);
            // A book counts as missing when it is null or empty.
            NotHasLibroFactura = (LibroFactura == null || LibroFactura == "");
            NotHasColLibroFactura = (ColLibroFactura == null);
            NotHasColNumeroFactura = (ColNumeroFactura == null);
            // A fixed number must be positive to count as set.
            NotHasNumeroFactura = (NumeroFactura == null || NumeroFactura <= 0);
            NotHasColPrecio = (ColPrecio == null);
            NotHasColImporte = (ColImporte == null);

            // A fixed number and a number column cannot both apply. When both are set, the fixed
            // number is cleared and the column wins. Setting NumeroFactura calls this method
            // again, and the second pass finds NotHasNumeroFactura true and changes nothing more.
            if (!NotHasNumeroFactura && !NotHasColNumeroFactura)
            {
                NumeroFactura = null;
            }
            // The one-row-per-invoice option only matters when numbers are generated from the
            // fixed starting number, so it is enabled only when there is no number column.
            CadaFilaIsEnabled = NotHasColNumeroFactura;
        }
        /// <summary>
        /// 1-based worksheet column index, passed straight to Cells[row, column]. Null means the
        /// invoice date comes from FechaFactura instead.
        /// </summary>
        int? _ColFechaFactura;
        public int? ColFechaFactura
        {
            get { return _ColFechaFactura; }
            set
            {
                _ColFechaFactura = value;
                OnPropertyChanged("ColFechaFactura");
                RefrescaVariablesEstado();
                // int?.ToString gives an empty string for null, so a cleared column is saved as
                // empty text.
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "ColFechaFactura", _ColFechaFactura.ToString());
            }
        }
        bool _NotHasColFechaFactura;
        public bool NotHasColFechaFactura
        {
            get { return _NotHasColFechaFactura; }
            set
            {
                _NotHasColFechaFactura = value;
                OnPropertyChanged("NotHasColFechaFactura");
            }
        }
        /// <summary>
        /// Fixed invoice date. When set, it is used for every row and the date column is not read.
        /// It is not saved.
        /// </summary>
        DateTime? _FechaFactura;
        public DateTime? FechaFactura
        {
            get { return _FechaFactura; }
            set
            {
                _FechaFactura = value;
                OnPropertyChanged("FechaFactura");
                NotHasFechaFactura = (_FechaFactura == null);
            }
        }
        bool _NotHasFechaFactura;
        public bool NotHasFechaFactura
        {
            get { return _NotHasFechaFactura; }
            set
            {
                _NotHasFechaFactura = value;
                OnPropertyChanged("NotHasFechaFactura");
            }
        }
        /// <summary>
        /// Fixed reception date. When neither this nor ColFechaRecepcion is set, each row takes its
        /// invoice date as the reception date.
        /// </summary>
        DateTime? _FechaRecepcion;
        public DateTime? FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set
            {
                _FechaRecepcion = value;
                OnPropertyChanged("FechaRecepcion");
                NotHasFechaRecepcion = (_FechaRecepcion == null);
            }
        }
        bool _NotHasFechaRecepcion;
        public bool NotHasFechaRecepcion
        {
            get { return _NotHasFechaRecepcion; }
            set
            {
                _NotHasFechaRecepcion = value;
                OnPropertyChanged("NotHasFechaRecepcion");
            }
        }
        /// <summary>
        /// Optional reception date column. Unlike most column setters, it updates its own NotHas
        /// flag directly instead of calling RefrescaVariablesEstado.
        /// </summary>
        int? _ColFechaRecepcion;
        public int? ColFechaRecepcion
        {
            get { return _ColFechaRecepcion; }
            set
            {
                _ColFechaRecepcion = value;
                OnPropertyChanged("ColFechaRecepcion");
                NotHasColFechaRecepcion = (_ColFechaRecepcion == null);
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "ColFechaRecepcion", _ColFechaRecepcion.ToString());
            }
        }
        bool _NotHasColFechaRecepcion;
        public bool NotHasColFechaRecepcion
        {
            get { return _NotHasColFechaRecepcion; }
            set
            {
                _NotHasColFechaRecepcion = value;
                OnPropertyChanged("NotHasColFechaRecepcion");
            }
        }
        /// <summary>
        /// Fixed book (series) for every row. When it is empty, the book is read from
        /// ColLibroFactura.
        /// </summary>
        string _LibroFactura;
        public string LibroFactura
        {
            get { return _LibroFactura; }
            set
            {
                _LibroFactura = value;
                OnPropertyChanged("LibroFactura");
                // Changing the book fetches that book's next free number as the new fixed number.
                // That number then goes through the same state refresh.
                NumeroFactura = OAS.Uow.Docs.GetNumeroLibreSeries(_LibroFactura, TipoSerie.SERIE_FACTURA_COMPRA).ToLong();
                // The value is saved after the number lookup, with null stored as empty text.
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "LibroFactura", _LibroFactura ?? "");
                RefrescaVariablesEstado();
            }
        }
        bool _NotHasLibroFactura;
        public bool NotHasLibroFactura
        {
            get { return _NotHasLibroFactura; }
            set
            {
                _NotHasLibroFactura = value;
                OnPropertyChanged("NotHasLibroFactura");
            }
        }
        /// <summary>
        /// Read by the importer only when NotHasLibroFactura is true. A fixed book always wins,
        /// even when this column is also set.
        /// </summary>
        int? _ColLibroFactura;
        public int? ColLibroFactura
        {
            get { return _ColLibroFactura; }
            set
            {
                _ColLibroFactura = value;
                OnPropertyChanged("ColLibroFactura");
                RefrescaVariablesEstado();
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "ColLibroFactura", _ColLibroFactura.ToString());
            }
        }
        bool _NotHasColLibroFactura;
        public bool NotHasColLibroFactura
        {
            get { return _NotHasColLibroFactura; }
            set
            {
                _NotHasColLibroFactura = value;
                OnPropertyChanged("NotHasColLibroFactura");
            }
        }
        /// <summary>
        /// Setting a number column clears any fixed number through RefrescaVariablesEstado.
        /// Clearing the column does not bring the number back; it returns only when LibroFactura is
        /// set again and fetches a fresh next free number.
        /// </summary>
        int? _ColNumeroFactura;
        public int? ColNumeroFactura
        {
            get { return _ColNumeroFactura; }
            set
            {
                _ColNumeroFactura = value;
                OnPropertyChanged("ColNumeroFactura");
                RefrescaVariablesEstado();
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "ColNumeroFactura", _ColNumeroFactura.ToString());
            }
        }
        bool _NotHasColNumeroFactura;
        public bool NotHasColNumeroFactura
        {
            get { return _NotHasColNumeroFactura; }
            set
            {
                _NotHasColNumeroFactura = value;
                OnPropertyChanged("NotHasColNumeroFactura");
            }
        }
        /// <summary>
        /// Starting number for generated numbering. It is not saved. A value of 0 or below counts
        /// as unset for NotHasNumeroFactura, and every change reruns the state refresh.
        /// </summary>
        long? _NumeroFactura;
        public long? NumeroFactura
        {
            get { return _NumeroFactura; }
            set
            {
                _NumeroFactura = value;
                OnPropertyChanged("NumeroFactura");
                RefrescaVariablesEstado();
            }
        }
        bool _NotHasNumeroFactura;
        public bool NotHasNumeroFactura
        {
            get { return _NotHasNumeroFactura; }
            set
            {
                _NotHasNumeroFactura = value;
                OnPropertyChanged("NotHasNumeroFactura");
            }
        }

        /// <summary>
        /// Supplier code column. Validation needs this column, ColNif, or both.
        /// </summary>
        int? _ColPersona;
        public int? ColPersona
        {
            get { return _ColPersona; }
            set
            {
                _ColPersona = value;
                OnPropertyChanged("ColPersona");
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "ColPersona", _ColPersona.ToString());
            }
        }
        /// <summary>
        /// Article code column. It is not read when CodigoArticulo holds a value, because a fixed
        /// article code is used for every row.
        /// </summary>
        int? _ColArticulo;
        public int? ColArticulo
        {
            get { return _ColArticulo; }
            set
            {
                _ColArticulo = value;
                OnPropertyChanged("ColArticulo");
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "ColArticulo", _ColArticulo.ToString());
            }
        }
        /// <summary>
        /// Price column. Without it, lines get a null price and the amount column must supply the
        /// value, which validation enforces.
        /// </summary>
        int? _ColPrecio;
        public int? ColPrecio
        {
            get { return _ColPrecio; }
            set
            {
                _ColPrecio = value;
                OnPropertyChanged("ColPrecio");
                RefrescaVariablesEstado();
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "ColPrecio", _ColPrecio.ToString());
            }
        }
        bool _NotHasColPrecio;
        public bool NotHasColPrecio
        {
            get { return _NotHasColPrecio; }
            set
            {
                _NotHasColPrecio = value;
                OnPropertyChanged("NotHasColPrecio");
            }
        }

        /// <summary>
        /// Amount column. Whether it is set decides how line values are built: with it, the price
        /// is derived from the amount; without it, the amount is derived from the price.
        /// </summary>
        int? _ColImporte;
        public int? ColImporte
        {
            get { return _ColImporte; }
            set
            {
                _ColImporte = value;
                OnPropertyChanged("ColImporte");
                RefrescaVariablesEstado();
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "ColImporte", _ColImporte.ToString());
            }
        }
        bool _NotHasColImporte;
        public bool NotHasColImporte
        {
            get { return _NotHasColImporte; }
            set
            {
                _NotHasColImporte = value;
                OnPropertyChanged("NotHasColImporte");
            }
        }
        /// <summary>
        /// Optional column for the supplier's reference, copied to the invoice header from the
        /// first line of each group.
        /// </summary>
        int? _ColSuRef;
        public int? ColSuRef
        {
            get { return _ColSuRef; }
            set
            {
                _ColSuRef = value;
                OnPropertyChanged("ColSuRef");
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "ColSuRef", _ColSuRef.ToString());
            }
        }
        /// <summary>
        /// Optional column for the supplier's invoice series. It is read as text and passed, with
        /// the supplier number, to NumeroFacturaSii for the header.
        /// </summary>
        int? _ColSerieFacProveedor;
        public int? ColSerieFacProveedor
        {
            get { return _ColSerieFacProveedor; }
            set
            {
                _ColSerieFacProveedor = value;
                OnPropertyChanged("ColSerieFacProveedor");
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "ColSerieFacProveedor", _ColSerieFacProveedor.ToString());
            }
        }
        /// <summary>
        /// Column required by validation. In every accepted row its value must parse as a nonzero
        /// whole number.
        /// </summary>
        int? _ColNumeroFacProveedor;
        public int? ColNumeroFacProveedor
        {
            get { return _ColNumeroFacProveedor; }
            set
            {
                _ColNumeroFacProveedor = value;
                OnPropertyChanged("ColNumeroFacProveedor");
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "ColNumeroFacProveedor", _ColNumeroFacProveedor.ToString());
            }
        }

        /// <summary>
        /// NIF column, used as a fallback when the supplier code does not match a known supplier.
        /// The match ignores letter case.
        /// </summary>
        int? _ColNif;
        public int? ColNif
        {
            get { return _ColNif; }
            set
            {
                _ColNif = value;
                OnPropertyChanged("ColNif");
                RefrescaVariablesEstado();
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "ColNif", _ColNif.ToString());
            }
        }
        /// <summary>
        /// Quantity column. Without it, every line has quantity 1.
        /// </summary>
        int? _ColCantidad;
        public int? ColCantidad
        {
            get { return _ColCantidad; }
            set
            {
                _ColCantidad = value;
                OnPropertyChanged("ColCantidad");
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "ColCantidad", _ColCantidad.ToString());
            }
        }

        /// <summary>
        /// Optional payment method. Null means each invoice takes its supplier's default payment
        /// method. It is not saved.
        /// </summary>
        int? _FormaPago;
        public int? FormaPago
        {
            get { return _FormaPago; }
            set
            {
                _FormaPago = value;
                OnPropertyChanged("FormaPago");
            }
        }
        /// <summary>
        /// Centre for every invoice header. Validation requires it, and it is not loaded from
        /// settings in the constructor.
        /// </summary>
        int? _Centro;
        public int? Centro
        {
            get { return _Centro; }
            set
            {
                _Centro = value;
                OnPropertyChanged("Centro");
            }
        }
        /// <summary>
        /// Fixed article code for every row. When it holds a value, ColArticulo is not read.
        /// </summary>
        string _CodigoArticulo;
        public string CodigoArticulo
        {
            get { return _CodigoArticulo; }
            set
            {
                // The value is normalised before it is stored and persisted.
                _CodigoArticulo = Globales.Funciones.NullOff(value);
                OnPropertyChanged("CodigoArticulo");
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "CodigoArticulo", _CodigoArticulo);
            }
        }
        /// <summary>
        /// Applies only when numbering is generated from NumeroFactura, where it makes the running
        /// counter advance after each row.
        /// </summary>
        bool _CadaFilaEsUnaFactura;
        public bool CadaFilaEsUnaFactura
        {
            get { return _CadaFilaEsUnaFactura; }
            set
            {
                _CadaFilaEsUnaFactura = value;
                OnPropertyChanged("CadaFilaEsUnaFactura");
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "CadaFilaEsUnaFactura", _CadaFilaEsUnaFactura.ToString());
            }
        }
        /// <summary>
        /// Set only by RefrescaVariablesEstado and never saved.
        /// </summary>
        bool _CadaFilaIsEnabled;
        public bool CadaFilaIsEnabled
        {
            get { return _CadaFilaIsEnabled; }
            set
            {
                _CadaFilaIsEnabled = value;
                OnPropertyChanged("CadaFilaIsEnabled");
            }
        }
        /// <summary>
        /// Used only when PrimeraFilaDatos is empty, to choose row 2 instead of row 1 as the first
        /// data row.
        /// </summary>
        bool _Titulo;
        public bool Titulo
        {
            get { return _Titulo; }
            set
            {
                _Titulo = value;
                OnPropertyChanged("Titulo");
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "Titulo", _Titulo.ToString());
            }
        }
        /// <summary>
        /// 1-based number of the first row that is parsed. Rows above it are read only for the
        /// empty-row test.
        /// </summary>
        int? _PrimeraFilaDatos;
        public int? PrimeraFilaDatos
        {
            get { return _PrimeraFilaDatos; }
            set
            {
                _PrimeraFilaDatos = value;
                OnPropertyChanged("PrimeraFilaDatos");
                // A null row number is saved as an empty string, which reloads as null.
                Globales.Funciones.SaveSetting("Solrelor", SETTINGS_SECTION, "PrimeraFilaDatos", _PrimeraFilaDatos.ToString() ?? "");
            }
        }
        /// <summary>
        /// Written only by the import, from NotHasNumeroFactura at the moment validation passes.
        /// The private setter keeps callers read-only.
        /// </summary>
        public bool EsNumeracionCorrelativa { get; private set; }
        #endregion VARIABLES COMUNES

        #region BASICO/LIBRE
        /// <summary>
        /// Validates the choices, reads the workbook, groups rows into invoices and builds the
        /// invoice entities, then returns whether any invoice is ready. Validation messages go to
        /// LiteralManager. Messages from reading and preparation go to Errores, and progress text
        /// goes to Estados. Nothing is saved here; the prepared invoices stay in ListFacturas.
        /// </summary>
        public bool GeneraFacturas_Basico_libre()
        {
            // All validation errors are collected before showing them, so the user sees every
            // missing setting at once.
            if (!System.IO.File.Exists(RutaFichero))
            {
                LiteralManager.LiteralList.AddError("Archivo excel inexistente.");
            }
            // Either a fixed date or a date column is required. A fixed date must also pass
            // EsFechaValida.
            if (FechaFactura == null && ColFechaFactura == null)
            {
                LiteralManager.LiteralList.AddError("Indique una fecha factura o una columna para la fecha.");
            }
            if (FechaFactura != null && !Globales.Extensores.EsFechaValida(FechaFactura))
            {
                LiteralManager.LiteralList.AddError("Indique una fecha de factura válida");
            }
            if (FechaRecepcion != null && !Globales.Extensores.EsFechaValida(FechaRecepcion))
            {
                LiteralManager.LiteralList.AddError("Indique una fecha de recepción válida");
            }

            // HasValue on the book text treats the null or empty book as missing, the same test
            // NotHasLibroFactura uses.
            if (!LibroFactura.HasValue() && ColLibroFactura == null)
            {
                LiteralManager.LiteralList.AddError("Indique un libro de factura o una columna para el libro.");
            }
            if (NumeroFactura == null && ColNumeroFactura == null)
            {
                LiteralManager.LiteralList.AddError("Indique un número factura o una columna para el número de factura.");
            }
            if (ColPersona == null && ColNif == null)
            {
                LiteralManager.LiteralList.AddError("Indique una letra para la columna persona o para la columna NIF.");
            }
            if (ColArticulo == null && !CodigoArticulo.HasValue())
            {
                LiteralManager.LiteralList.AddError("Indique una letra para la columna artículo o un artículo concreto.");
            }
            if (ColPrecio == null && ColImporte == null)
            {
                LiteralManager.LiteralList.AddError("Indique una letra para la columna precio o una letra para la columna importe.");
            }
            // The supplier invoice number column is required even when everything else is fixed.
            if (ColNumeroFacProveedor == null)
            {
                LiteralManager.LiteralList.AddError("Indique una letra para la columna número de factura del proveedor (obligatorio en facturas recibidas).");
            }
            if (Centro == null)
            {
                LiteralManager.LiteralList.AddError("Indique un centro.");
            }
            // The method returns before Excel is started. After failed validation, Errores,
            // Estados and ListFacturas keep the results of the previous run.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return false;
            }
            // Results of the previous run are cleared only after validation passes.
            Errores.Clear();
            Estados.Clear();
            ListFacturas.Clear();
            // This is captured before reading. It decides later whether existing documents are
            // checked. With correlative numbering the existence check at grouping time is skipped.
            EsNumeracionCorrelativa = !NotHasNumeroFactura;

            Microsoft.Office.Interop.Excel.Application excelApp = null;
            Microsoft.Office.Interop.Excel.Workbooks excelWorkbooks = null;
            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            Microsoft.Office.Interop.Excel.Sheets excelSheets = null;
            int result = 0;
            int resultHoja = 0;
            int result2 = 0;
            int resultUpdated2 = 0;
            int erroresTotales = 0;
            // Running counter for generated numbering, starting at NumeroFactura. It carries on
            // across sheets rather than restarting for each sheet.
            long? numero = NumeroFactura;
            // Accepted rows from all sheets, kept until grouping.
            var listLin = new List<FactExcelAux>();
            int emptiesCount = 0;

            try
            {
            // Starts an Excel instance through COM interop. Every object assigned here is released
            // in the finally block, whether reading succeeds or throws.
            excelApp = new Microsoft.Office.Interop.Excel.Application();
            excelWorkbooks = excelApp.Workbooks;
            // The workbook is opened read-only, so the import never writes to the file.
            workbook = excelWorkbooks.Open(RutaFichero, ReadOnly: true);
            excelSheets = workbook.Sheets;

            // The progress maximum is reset per sheet to that sheet's last used row. The progress
            // value advances only on non-empty rows.
            PBMaximo = excelSheets.Count;
            PBValue = 0;
            Globales.Funciones.DoEvents();
            // Every configured column, with unset ones dropped and repeats removed. These are the
            // only cells checked when deciding whether a row is empty. Example: article 1,
            // supplier 2 and number 2 give [1, 2].
            var listColumnas = (new int?[]{ ColArticulo, ColPersona, ColNif, ColFechaFactura, ColFechaRecepcion,ColLibroFactura, ColNumeroFactura,
            ColPrecio, ColImporte, ColCantidad, ColSuRef, ColSerieFacProveedor, ColNumeroFacProveedor}).Where(c => c.HasValue).Select(c => c.Value).Distinct().ToList();

            // Sheets are read in workbook order, all with the same column layout.
            foreach (Microsoft.Office.Interop.Excel.Worksheet excelSheet in excelSheets)
            {
                Estados.Add($"Importando Hoja {excelSheet.Name}");
                // Per-sheet counters are reset here. result and erroresTotales keep running across
                // sheets.
                resultUpdated2 = 0;
                resultHoja = 0;
                emptiesCount = 0;
                bool noEmptyLine = false;
                Microsoft.Office.Interop.Excel.Range excelCell1 = excelSheet.UsedRange;
                // This is the last used row. UsedRange may start below row 1, so its first row is
                // added to its row count. Example: used range starting at row 3 with 10 rows gives
                // 12. The loop still starts at row 1.
                int maxExcelRowsLength = excelCell1.Row + excelCell1.Rows.Count - 1;
                PBMaximo = maxExcelRowsLength;
                PBValue = 0;
                for (int excelRowIndex = 1; excelRowIndex <= maxExcelRowsLength; excelRowIndex++)
                {
                    // Reading of a sheet stops after three consecutive empty rows, but only once a
                    // non-empty row has been seen. Leading blank rows never end the sheet.
                    if (emptiesCount > 2)
                    {
                        //Limite para deteccion de final de excel
                        break;
                    }
                    bool rowIsNotEmpty = false;
                    // A row counts as empty when every configured column is blank. Cells in other
                    // columns are ignored. The column list is de-duplicated so a shared column is
                    // read once.
                    foreach (int col in listColumnas)
                    {
                        // Value2 returns the raw cell value without formatting. A cell holding
                        // only spaces counts as blank.
                        object cellValue = (excelSheet.Cells[excelRowIndex, col] as Microsoft.Office.Interop.Excel.Range).Value2;
                        if (cellValue != null && !string.IsNullOrWhiteSpace(cellValue.ToString()))
                        {
                            rowIsNotEmpty = true;
                            break;
                        }
                    }
                    if (!rowIsNotEmpty)
                    {
                        //Limite para deteccion de final de excel
                        if (noEmptyLine)
                        {
                            emptiesCount++;
                        }
                        continue;
                    }
                    noEmptyLine = true;
                    emptiesCount = 0;
                    PBValue++;
                    Globales.Funciones.DoEvents();

                    // The first data row defaults to 1, or to 2 when the sheet has a title row.
                    // Assigning it through the property also persists it, so the default is
                    // remembered for later sessions.
                    if (!PrimeraFilaDatos.HasValue)
                    {
                        PrimeraFilaDatos = 1;
                        if (Titulo)
                        {
                            PrimeraFilaDatos = 2;
                        }
                    }
                    // Rows above the first data row still count toward the empty-row limit and the
                    // progress bar, but they are never parsed.
                    if (excelRowIndex >= PrimeraFilaDatos)
                    {
                        // Each row gets a fresh record. A continue inside the try skips the row
                        // without adding it to listLin.
                        FactExcelAux lin = new FactExcelAux();
                        try
                        {
                            if (CodigoArticulo.HasValue())
                            {
                                lin.CodigoArticulo = CodigoArticulo;
                            }
                            else
                            {
                                // Null-conditional access leaves the code null for a blank article
                                // cell. Such a row is not added to listLin, and no error is
                                // recorded for it.
                                lin.CodigoArticulo = (excelSheet.Cells[excelRowIndex, (ColArticulo.ToInt())] as Microsoft.Office.Interop.Excel.Range)?.Value2?.ToString();
                            }
                            // The configured digits are put in front of the article code
                            // read or fixed for the row. A row with no code is left unchanged.
                            if (lin.CodigoArticulo != null && !DigitosInicioArticulo.IsNullOrEmptyOrWhiteSpace())
                            {
                                lin.CodigoArticulo = DigitosInicioArticulo + lin.CodigoArticulo;
                            }
                            if (ColPersona != null)
                            {
                                // Stays null when there is no supplier column, and the NIF lookup
                                // below then supplies the supplier.
                                lin.CodigoProveedor = (excelSheet.Cells[excelRowIndex, ColPersona.ToInt()] as Microsoft.Office.Interop.Excel.Range)?.Value2?.ToString();
                            }
                            if (FechaFactura != null)
                            {
                                // ToDateTime unwraps the nullable fixed date; a fixed date always
                                // takes priority over the column.
                                lin.Fecha = FechaFactura.ToDateTime();
                            }
                            else
                            {
                                // The date is read from the cell's displayed Text rather than
                                // Value2, and parsed with the current culture. A row whose date
                                // does not parse is reported and skipped.
                                string fecha = (excelSheet.Cells[excelRowIndex, (ColFechaFactura).ToInt()] as Microsoft.Office.Interop.Excel.Range).Text?.ToString();
                                if (!DateTime.TryParse(fecha, out DateTime dtAux))
                                {
                                    Errores.Add($"Hoja {excelSheet.Name}, fila {excelRowIndex}: fecha vacía o incorrecta '{fecha}'.");
                                    resultHoja++;
                                    erroresTotales++;
                                    continue;
                                }
                                lin.Fecha = dtAux;
                            }
                            if (FechaRecepcion != null)
                            {
                                lin.FechaRecepcion = FechaRecepcion.ToDateTime();
                            }
                            else if (ColFechaRecepcion != null)
                            {
                                string fecha = (excelSheet.Cells[excelRowIndex, (ColFechaRecepcion).ToInt()] as Microsoft.Office.Interop.Excel.Range).Text?.ToString();
                                if (!DateTime.TryParse(fecha, out DateTime dtRec))
                                {
                                    Errores.Add($"Hoja {excelSheet.Name}, fila {excelRowIndex}: fecha de recepción vacía o incorrecta '{fecha}'.");
                                    resultHoja++;
                                    erroresTotales++;
                                    continue;
                                }
                                lin.FechaRecepcion = dtRec;
                            }
                            else
                            {
                                // Without a fixed reception date or a reception column, the
                                // reception date is the invoice date.
                                lin.FechaRecepcion = lin.Fecha;
                            }
                            if (ColSuRef != null)
                            {
                                var suRef = (excelSheet.Cells[excelRowIndex, (ColSuRef).ToInt()] as Microsoft.Office.Interop.Excel.Range)?.Value2;
                                lin.SuReferencia = suRef != null ? suRef.ToString() : null;
                            }
                            // Value2 returns numbers as double. Example: a cell holding 1234 gives
                            // "1234" and parses; a cell holding 12.5, or text such as "A-12",
                            // fails and the row is rejected.
                            object serieNumFacProv = (excelSheet.Cells[excelRowIndex, (ColNumeroFacProveedor).ToInt()] as Microsoft.Office.Interop.Excel.Range)?.Value2;
                            // The supplier invoice number must parse as a whole number and must
                            // not be zero. Otherwise the row is rejected.
                            if (serieNumFacProv == null || !long.TryParse(serieNumFacProv.ToString().Trim(), out long ns) || ns == 0)
                            {
                                Errores.Add($"Hoja {excelSheet.Name}, fila {excelRowIndex}: número de factura de proveedor vacío o no numérico '{serieNumFacProv}'.");
                                resultHoja++;
                                erroresTotales++;
                                continue;
                            }
                            lin.NumeroFacProveedor = ns;
                            if (ColSerieFacProveedor != null)
                            {
                                var value = (excelSheet.Cells[excelRowIndex, (ColSerieFacProveedor).ToInt()] as Microsoft.Office.Interop.Excel.Range)?.Value2;
                                lin.SerieFacProveedor = value?.ToString();
                            }
                            // A fixed book always takes priority over the book column.
                            lin.Serie = !NotHasLibroFactura ? LibroFactura : (excelSheet.Cells[excelRowIndex, ColLibroFactura.ToInt()] as Microsoft.Office.Interop.Excel.Range)?.Value2?.ToString();
                            // When no fixed number is in effect, the number comes from the column.
                            // Otherwise the running counter is used. It advances only when each
                            // row is its own invoice. Example: with NumeroFactura 100 and three
                            // rows, CadaFilaEsUnaFactura gives 100, 101 and 102. Without it, all
                            // three rows get 100 and so become lines of one invoice in the same
                            // book.
                            if (NotHasNumeroFactura)
                            {
                                object entAux = (excelSheet.Cells[excelRowIndex, ColNumeroFactura.ToInt()] as Microsoft.Office.Interop.Excel.Range)?.Value2;
                                lin.Numero = entAux.ToLong();
                            }
                            else
                            {
                                lin.Numero = numero.ToLong();
                                if (CadaFilaEsUnaFactura)
                                {
                                    numero = ++numero;
                                }
                            }

                            // A missing price column leaves the price null. Validation then
                            // guarantees an amount column, which supplies the line value.
                            if (NotHasColPrecio)
                            {
                                lin.Precio = null;
                            }
                            else
                            {
                                object entAux = (excelSheet.Cells[excelRowIndex, ColPrecio.ToInt()] as Microsoft.Office.Interop.Excel.Range)?.Value2;
                                lin.Precio = entAux.ToDecimal();
                            }
                            if (NotHasColImporte)
                            {
                                lin.Importe = null;
                            }
                            else
                            {
                                object entAux = (excelSheet.Cells[excelRowIndex, ColImporte.ToInt()] as Microsoft.Office.Interop.Excel.Range)?.Value2;
                                lin.Importe = entAux.ToDecimal();
                            }
                            if (ColCantidad != null)
                            {
                                object entAux = (excelSheet.Cells[excelRowIndex, ColCantidad.ToInt()] as Microsoft.Office.Interop.Excel.Range)?.Value2;
                                lin.Cantidad = entAux.ToDecimal();
                            }
                            else
                            {
                                // With the default quantity 1, a derived price equals the amount.
                                // Example: amount 10 and quantity 1 give price 10.
                                lin.Cantidad = 1;
                            }
                            // The NIF is kept as text for the case-insensitive supplier match
                            // below.
                            if (ColNif != null)
                            {
                                var nifAux = (excelSheet.Cells[excelRowIndex, ColNif.ToInt()] as Microsoft.Office.Interop.Excel.Range)?.Value2;
                                lin.Nif = nifAux != null ? nifAux.ToString() : null;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception while reading a row is reported with its message
                            // alone, without sheet or row. The row is skipped and counted as an
                            // error.
                            Errores.Add("Error " + ex.Message);
                            resultHoja++;
                            erroresTotales++;
                            continue;
                        }

                        //Si hay un codigo de articulo comprobamos otros campos
                        if (lin.CodigoArticulo != null)
                        {
                            // The code must match exactly, including any prefix from
                            // DigitosInicioArticulo and its letter case.
                            if (!OAS.colArticulos.Any(x => x.Codigo == lin.CodigoArticulo))
                            {
                                Errores.Add($"El artículo {lin.CodigoArticulo} no existe.");
                                resultHoja++;
                                erroresTotales++;
                                continue;
                            }

                            // A row with an article code but with neither a supplier code nor a
                            // NIF is not added, and no error is recorded for it.
                            if (lin.CodigoProveedor != null || lin.Nif != null)
                            {
                                // The supplier is looked up first by code, then by NIF when a NIF
                                // is present. A NIF match replaces the code and lets the row
                                // continue. Each missing supplier message is added and counted
                                // only once per import, but every such row is skipped.
                                if (!OAS.colPersonasNombre.Any(x => x.Codigo == lin.CodigoProveedor))
                                {
                                    // bOk starts true and becomes false only on a NIF match, the
                                    // one path that lets an unknown code go on. Example: code "P9"
                                    // unknown and a NIF matching supplier "P1" replace the code
                                    // with "P1" and the row continues.
                                    bool bOk = true;
                                    if (lin.Nif != null)
                                    {
                                        V_PersonasNombreDto persona = OAS.colPersonasNombre.FirstOrDefault(x => x.Identificacion?.ToUpper() == lin.Nif.ToUpper()); //Intentamos localizar el proveedor por el NIF.
                                        if (persona != null && persona.Codigo.HasValue())
                                        {
                                            lin.CodigoProveedor = persona.Codigo;
                                            bOk = false;
                                        }
                                        else if (bOk && !Errores.Any(x => x == "El proveedor con NIF " + lin.Nif + " no existe."))
                                        {
                                            Errores.Add("El proveedor con NIF " + lin.Nif + " no existe.");
                                            resultHoja++;
                                            erroresTotales++;
                                        }
                                    }
                                    else if (bOk && !Errores.Any(x => x == "El proveedor " + lin.CodigoProveedor + " no existe."))
                                    {
                                        Errores.Add("El proveedor " + lin.CodigoProveedor + " no existe.");
                                        resultHoja++;
                                        erroresTotales++;
                                    }
                                    if (bOk)
                                    {
                                        continue;
                                    }
                                }
                                // The date is checked again with IsDate, whether it came from the
                                // fixed value or from the sheet.
                                if (!Globales.Funciones.IsDate(lin.Fecha))
                                {
                                    Errores.Add($"Fecha incorrecta {lin.Fecha}");
                                    resultHoja++;
                                    erroresTotales++;
                                    continue;
                                }
                                // A row whose book is null, as from an empty book cell, is not
                                // added, and no error is recorded for it.
                                if (lin.Serie != null)
                                {
                                    if (!OAS.colSeriesFacturasCompra.Any(x => x.Serie == lin.Serie))
                                    {
                                        Errores.Add("El libro " + lin.Serie + " no existe.");
                                        resultHoja++;
                                        erroresTotales++;
                                        continue;
                                    }

                                    // A row is accepted only here. result counts accepted rows
                                    // across all sheets, and resultUpdated2 counts those of the
                                    // current sheet.
                                    listLin.Add(lin);
                                    resultUpdated2++;
                                    result++;
                                }
                            }
                        }
                    }
                }

                // Each sheet adds a summary line, plus an error line when any of its rows were
                // rejected.
                Estados.Add($"Hoja {excelSheet.Name} ({resultUpdated2} actualizados)");
                if (resultHoja != 0)
                {
                    Estados.Add($"Hoja {excelSheet.Name} (ERRORES POR HOJA {resultHoja})");
                }
            }
            }
            finally
            {
            //Release COM Objects: the workbook is closed and Excel is quit, also when the loop throws
            if (excelSheets != null)
            {
                // Objects are released in order from sheets to workbook to workbooks to
                // application. The workbook is closed without saving before it is released, and
                // Excel is quit last.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelSheets);
            }
            if (workbook != null)
            {
                workbook.Close(false);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
            }
            if (excelWorkbooks != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelWorkbooks);
            }
            if (excelApp != null)
            {
                excelApp.Quit();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
            }
            }


            // Reached only when reading did not throw. An exception from Excel propagates once the
            // finally block has closed it.
            Estados.Add($"Se han leído {result} lineas excel.");
            if (erroresTotales != 0)
            {
                Estados.Add($"ERRORES: {erroresTotales}");
            }
            // A book with no company assigned blocks the whole import. This happens even when
            // every row was valid.
            foreach (var s in ControlEmpresaSeries.SeriesFacturaCompraSinEmpresa(listLin.Select(x => x.Serie)))
            {
                Errores.Add("El libro " + s + " no tiene empresa habitual asignada. Asigne la empresa habitual al libro antes de importar. No se importará nada.");
                erroresTotales++;
            }
            // No invoice is prepared if any error at all was counted, including rejections from
            // any sheet.
            if (erroresTotales == 0)
            {
                result2 = 0;
                if (listLin.Any())
                {
                    Estados.Add($"Preparando para facturar las {listLin.Count} lineas excel.");
                    // Lines are grouped into invoices by book and number and processed in that
                    // order. The header fields below are all taken from the first line of each
                    // group.
                    var listFacts = listLin.GroupBy(x => new { x.Serie, x.Numero }).Select(x => new FactAux { Serie = x.Key.Serie, Numero = x.Key.Numero }).OrderBy(x => x.Serie).ThenBy(x => x.Numero).ToList();
                    PBMaximo = listFacts.Count;
                    PBValue = 0;
                    // Cache of supplier entities keyed by code, filled only for invoices that are
                    // kept.
                    var dicPer = new Dictionary<string, Persona>();

                    foreach (FactAux excelFact in listFacts)
                    {
                        Estados.Add($"Preparando factura {excelFact.Serie}-{excelFact.Numero}");
                        PBValue++;
                        // Lines of a group are selected again from the full list, keeping their
                        // read order. Example: rows in book A numbered 5, 5 and 6 form two
                        // invoices: A-5 with two lines and A-6 with one.
                        List<FactExcelAux> excelFactLins = listLin.Where(x => x.Serie == excelFact.Serie && x.Numero == excelFact.Numero).ToList();
                        // Only numbers read from the sheet are checked against existing purchase
                        // invoices. A group that already exists is reported and skipped, and the
                        // other invoices are still prepared.
                        if (!EsNumeracionCorrelativa && OAS.Uow.Docs.ExistDoc("FC", excelFact.Serie, excelFact.Numero))
                        {
                            Errores.Add($"Factura {excelFact.Serie}-{excelFact.Numero} ya existe. No se importará.");
                            continue;
                        }
                        // The supplier comes from the first line of the group. Later lines are not
                        // compared, so a group that mixes suppliers takes the first line's
                        // supplier.
                        var persona = OAS.Uow.Personas.Get(excelFactLins.First().CodigoProveedor);
                        Fac_compra fc = new Fac_compra();
                        fc.Serie = excelFact.Serie;
                        fc.Numero = excelFact.Numero;
                        fc.Id = Guid.NewGuid();
                        // The invoice date is combined with the current time of day. Example: 2
                        // March plus 10:15 now gives 2 March 10:15. The reception date keeps only
                        // the date part.
                        DateTime fechaPedido = excelFactLins.First().Fecha.Date.Add(DateTime.Now.TimeOfDay);
                        fc.Fecha_hora_real = fechaPedido;
                        fc.Fecha_hora = fechaPedido;
                        fc.Fecha_operacion = fechaPedido;
                        fc.Fecha_recepcion = excelFactLins.First().FechaRecepcion.Date;
                        // The registration time is the moment of preparation, not a date from the
                        // sheet.
                        fc.Fecha_registro = DateTime.Now;
                        fc.Fk_centro = Centro.ToInt();
                        fc.Codigo_persona = persona.Codigo;
                        fc.Su_referencia = excelFactLins.First().SuReferencia;
                        fc.Serie_fac_proveedor = excelFactLins.First().SerieFacProveedor;
                        fc.Numero_fac_proveedor = excelFactLins.First().NumeroFacProveedor;
                        fc.Serie_numero_factura_sii = Globales.Funciones.NumeroFacturaSii(fc.Serie_fac_proveedor, fc.Numero_fac_proveedor);
                        // A payment method chosen on screen overrides the supplier's default
                        // payment method.
                        if (FormaPago != null)
                        {
                            fc.Forma_pago = FormaPago;
                        }
                        else
                        {
                            fc.Forma_pago = persona.Fk_forma_pago_proveedor;
                        }
                        fc.Tarifa_iva_incluido = false;

                        // The fiscal and shipping addresses are the first ones marked as habitual.
                        // When none is marked, they stay null.
                        var listaDirPersona = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(fc.Codigo_persona, true).ToList();
                        if (listaDirPersona.Count != 0)
                        {
                            fc.Codigo_direccion_fiscal = listaDirPersona.FirstOrDefault(x => x.Fiscal_habitual)?.Codigo;
                            fc.Codigo_direccion_envio = listaDirPersona.FirstOrDefault(x => x.Envio_habitual)?.Codigo;
                        }
                        fc.Dia_pago1 = persona.Dia_pago1;
                        fc.Dia_pago2 = persona.Dia_pago2;
                        fc.Dia_pago3 = persona.Dia_pago3;
                        fc.Divisa = persona.Divisa;
                        // Currency fallback order: the supplier's currency, then the general
                        // parameter, then currency code 1 if it exists. As a last resort, code 1
                        // is created with 6 price decimals and 2 for amounts. The created entity
                        // is marked unchanged so it is not inserted again with the invoice.
                        fc.Divisa1 = OAS.GetDivisaEntity(fc.Divisa.ToShort());
                        if (fc.Divisa1 == null)
                        {
                            if (OAS.ParametrosGenerales.Divisa != null)
                            {
                                fc.Divisa = OAS.ParametrosGenerales.Divisa;
                                fc.Divisa1 = OAS.GetDivisaEntity(fc.Divisa.ToShort());
                            }
                            else if (OAS.GetDivisaEntity(1) is Divisa div)
                            {
                                fc.Divisa = div.Codigo;
                                fc.Divisa1 = div;
                            }
                            else
                            {
                                DivisasDto divDto = new DivisasDto();
                                divDto.Codigo = 1;
                                divDto.Descripcion = "EURO";
                                divDto.Decimales_precio = 6;
                                divDto.Decimales_importes = 2;
                                divDto.Decimales_total_doc = 2;
                                var rdii = OAS.Uow.Divisas.Create(divDto);
                                if (rdii != null)
                                {
                                    fc.Divisa = rdii.Codigo;
                                    fc.Divisa1 = rdii.Adapt<Divisa>(MapsterConfigClass.MC_News);
                                    fc.Divisa1.MarkAsUnchanged();
                                }
                            }
                        }
                        // A forced account for the book takes precedence over the article's
                        // purchase account on every line.
                        string cuentaContableFinanciera = OAS.GetCuentaContableForzadaBySerieFacCompra(fc.Serie);
                        // Crea las líneas
                        bool crearFacturaSiErrores = true;
                        // Line numbers restart at 1 in each invoice.
                        short linCount = 0;
                        foreach (FactExcelAux li in excelFactLins)
                        {
                            linCount++;
                            Fac_compra_lineas lin = new Fac_compra_lineas();
                            lin.Id = Guid.NewGuid();
                            lin.Serie = fc.Serie;
                            lin.Numero = fc.Numero;
                            lin.Linea = linCount;
                            // The article entity supplies the purchase account. The description
                            // comes from colArticulos, where the reader already matched the code.
                            Articulo articulo = OAS.GetArticuloEntity(li.CodigoArticulo);
                            lin.Fk_articulo = li.CodigoArticulo;
                            lin.Articulo_descripcion = OAS.colArticulos.FirstOrDefault(x => x.Codigo == lin.Fk_articulo).Descripcion;
                            lin.Cantidad = li.Cantidad;
                            // Quantities that do not fit decimal(15,6) are set to 0 and the reason
                            // is noted on the line. Example: 1234567890 has 10 integer digits and
                            // becomes 0. So does 0.1234567, which has 7 decimals.
                            if (Globales.Extensores.NumerosDigitosEnteros(lin.Cantidad) > 9 || Globales.Extensores.NumeroDigitosDecimales(lin.Cantidad) > 6)
                            {
                                lin.Cantidad = 0; //Desborda Decimal(15,6) del SQL Server
                                lin.Observaciones = "Cantidad a 0 por desbordamiento de decimal(15,6)";
                            }
                            lin.Fk_cuenta_contable = cuentaContableFinanciera.HasValue() ? cuentaContableFinanciera : articulo.Fk_cuenta_compras;
                            // Without an amount column, the line amount is price times quantity.
                            // Example: 2.5 × 4 = 10. With an amount column, the price is derived
                            // instead. Example: amount 10 and quantity 4 give price 2.5.
                            if (NotHasColImporte)
                            {
                                lin.Precio_bruto = li.Precio;
                                lin.Importe_bruto = li.Precio * li.Cantidad;
                                lin.Importe_neto = lin.Importe_bruto;
                            }
                            else
                            {
                                // This check prevents a division by zero. Example: amount 10 with
                                // quantity 0 drops the whole invoice with a message.
                                if (li.Cantidad == 0)
                                {
                                    Errores.Add($"Factura {fc.Serie}-{fc.Numero}, línea {linCount}: cantidad vacía o cero, no se puede calcular el precio.");
                                    crearFacturaSiErrores = false;
                                    break;
                                }
                                lin.Precio_bruto = li.Importe / li.Cantidad;
                                lin.Importe_bruto = li.Importe;
                                lin.Importe_neto = lin.Importe_bruto;
                            }
                            // Every imported line starts with no discounts.
                            lin.Tipo_calculo_dto1 = 1;
                            lin.Aplicacion_dto2 = 0;
                            lin.Valor_dto1 = 0;
                            lin.Valor_dto2 = 0;
                            lin.Importe_dto1 = 0;

                            // The VAT setting is looked up for each line from the supplier and the
                            // article together.
                            var iva = OAS.Uow.Ivas.GetByGrupoIvaComprasPersonaArticulo(fc.Codigo_persona, lin.Fk_articulo);
                            if (iva != null)
                            {
                                lin.Codigo_iva = iva.Codigo;
                                lin.Valor_iva = iva.Pc_iva;
                                lin.Aplicacion_irpf = iva.Aplicacion_irpf;
                                lin.Valor_irpf = iva.Pc_irpf;
                                lin.Valor_recargo = iva.Pc_re;
                                // Line amounts are recalculated here with the VAT values, then the
                                // invoice's line totals are updated. The line is recalculated
                                // again after CompruebaPlantillaRepartos.
                                lin.ActualizaImportes(fc.Dto_pp, fc.Dto_esp, fc.Divisa1);
                                fc.ActualizaImportesLineas();
                            }
                            else
                            {
                                // A missing VAT setting for any line drops the whole invoice. The
                                // other invoices are still prepared.
                                Errores.Add(OAS.MensajeIvaCompraNoEncontrado(fc.Codigo_persona, lin.Fk_articulo));
                                crearFacturaSiErrores = false;
                                break;
                            }

                            DocumentosGenerator.CompruebaPlantillaRepartos(lin, fc.Fk_centro, fc.Fecha_hora.ToDateTime());

                            lin.No_inventariable = true;
                            lin.ActualizaImportes(fc.Dto_pp, fc.Dto_esp, fc.Divisa1);
                            // A line is attached only once it is fully priced. If a later line
                            // fails, the invoice is dropped even though its earlier lines were
                            // already attached.
                            fc.Fac_compra_lineas.Add(lin);
                        }
                        if (crearFacturaSiErrores)
                        {
                            fc.Formas_de_pago = OAS.GetFormaPagoEntity(fc.Forma_pago);
                            // Supplier entities are cached for the duration of this import, so
                            // invoices for the same supplier share one instance.
                            if (!dicPer.TryGetValue(fc.Codigo_persona, out Persona per))
                            {
                                per = OAS.GetPersonaEntidad(fc.Codigo_persona);
                                dicPer[fc.Codigo_persona] = per;
                            }
                            fc.Persona = per;
                            // Fk_empresa is set only when a company is found for the book.
                            var idEmp = ControlEmpresaSeries.EmpresaSerieFacturaCompra(fc.Serie);
                            if (idEmp.HasValue)
                            {
                                fc.Fk_empresa = idEmp;
                            }
                            // Totals and due dates are computed only after all lines are added,
                            // and company and supplier are set.
                            fc.ActualizaSubTotalesTotalesYVencimientos();
                            ListFacturas.Add(fc);
                            result2++;
                        }
                    }
                    // result2 counts only invoices added to ListFacturas. Invoices that already
                    // exist and invoices with line errors are reported only in Errores.
                    Estados.Add($"{result2} facturas preparadas. Revise la previsualización y pulse Finalizar.");
                }
            }
            // True only when at least one invoice was prepared for preview. Nothing is saved here.
            return ListFacturas.Any();
        }
        /// <summary>
        /// Filled by each import and cleared at its start once validation passes. The get-only
        /// property keeps the same list instance for every reader.
        /// </summary>
        public List<Fac_compra> ListFacturas { get; } = new List<Fac_compra>();
        #endregion BASICO/LIBRE

        #region CAMPOS ESCRITORIO
        /// <summary>
        /// The import only adds to and clears this instance. Replacing the whole collection
        /// notifies the screen and calls DoEvents.
        /// </summary>
        ObservableCollection<string> _Errores = new ObservableCollection<string>();
        public ObservableCollection<string> Errores
        {
            get { return _Errores; }
            set
            {
                _Errores = value;
                OnPropertyChanged("Errores");
                Globales.Funciones.DoEvents();
            }
        }
        ObservableCollection<string> _Estados = new ObservableCollection<string>();
        public ObservableCollection<string> Estados
        {
            get { return _Estados; }
            set
            {
                _Estados = value;
                OnPropertyChanged("Estados");
                Globales.Funciones.DoEvents();
            }
        }
        /// <summary>
        /// Reused for each stage: first the sheet count, then each sheet's last used row, then the
        /// number of invoices to prepare.
        /// </summary>
        decimal? _PBMaximo;
        public decimal? PBMaximo
        {
            get { return _PBMaximo; }
            set
            {
                _PBMaximo = value;
                OnPropertyChanged("PBMaximo");
            }
        }
        /// <summary>
        /// Of the two progress properties, only this setter calls DoEvents, so each progress step
        /// also processes pending events.
        /// </summary>
        decimal? _PBValue;
        public decimal? PBValue
        {
            get { return _PBValue; }
            set
            {
                _PBValue = value;
                OnPropertyChanged("PBValue");
                Globales.Funciones.DoEvents();
            }
        }
        string _Estado;
        public string Estado
        {
            get { return _Estado; }
            set
            {
                _Estado = value;
                OnPropertyChanged("Estado");
            }
        }
        string _TextoPB;
        public string TextoPB
        {
            get { return _TextoPB; }
            set
            {
                _TextoPB = value;
                OnPropertyChanged("TextoPB");
            }
        }
        /// <summary>
        /// This holds one parsed sheet row before grouping. Cantidad defaults to 1 when there is no
        /// quantity column.
        /// </summary>
        internal class FactExcelAux
        {
            public DateTime Fecha { get; set; }
            public DateTime FechaRecepcion { get; set; }
            public string Serie { get; set; }
            public long Numero { get; set; }
            public string CodigoProveedor { get; set; }
            public string CodigoArticulo { get; set; }
            public decimal? Precio { get; set; }
            public decimal? Importe { get; set; }
            /// <summary>
            /// Never null, unlike price and amount. It is either read from the quantity column or
            /// defaults to 1.
            /// </summary>
            public decimal Cantidad { get; set; }
            public string Nif { get; set; }
            public string SuReferencia { get; set; }
            public string SerieFacProveedor { get; set; }
            /// <summary>
            /// Nonzero in every accepted row, because the reader rejects 0 and values that do not
            /// parse.
            /// </summary>
            public long NumeroFacProveedor { get; set; }
        }
        /// <summary>
        /// This is the grouping key for one invoice: book and number.
        /// </summary>
        internal class FactAux
        {
            public string Serie { get; set; }
            public long Numero { get; set; }
        }
        #endregion CAMPOS ESCRITORIO

    }
}
