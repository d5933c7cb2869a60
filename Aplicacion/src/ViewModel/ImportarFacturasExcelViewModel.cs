/*
 * Holds the options of an invoice import from a spreadsheet as bindable properties: the file type,
 * which column holds each field, fixed values used when a column is absent, and defaults for new
 * customers. Most column and option setters also write the new value to stored settings under the
 * same section key, so the form reopens with the last choices. The invoice date, series, series
 * column, number, number column, price and amount have a matching NotHas flag.
 * RefrescaVariablesEstado recomputes these flags together after column setters, and the date
 * setter keeps its own flag. Choosing a series fills in the next free number and the Verifactu
 * sending choice.
 */
using BelteFen;
using System;
using System.Linq;
using Globales.ViewModel;




namespace Aplicacion.ViewModel
{

    public partial class ImportarFacturasExcelViewModel : ViewModelBase
{
        
     


        
        /// <summary>
        /// Numeric code of the chosen file layout; 0 and 1 are the only values the two selection
        /// flags below recognise, so any other value leaves both false.
        /// </summary>
        private byte _Tipo_archivo;
        public byte Tipo_archivo
        {
            get { return _Tipo_archivo; }
            set
            {
                // Only a real change is stored and notified. Assigning the same value again
                // neither rewrites the setting nor raises events.
                if (_Tipo_archivo != value)
                {
                    _Tipo_archivo = value;
                    Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "Tipo_archivo", _Tipo_archivo.ToString());
                    OnPropertyChanged("Tipo_archivo");
                    // The two flags below are computed from the backing field and have no setter,
                    // so their change events are raised here to refresh bindings such as radio
                    // buttons.
                    OnPropertyChanged("BasicoLibreIsSelected");
                    OnPropertyChanged("CRegantsTipo1IsSelected");
                }
                
            }
        }
        public bool BasicoLibreIsSelected
        {
            get
            {
               // True for code 0; with the flag below this forms a two-way choice, for example
               // setting Tipo_archivo to 1 flips this to false and the other to true.
               return (_Tipo_archivo== 0);
            }
        }
        public bool CRegantsTipo1IsSelected
        {
            get
            {
                return (_Tipo_archivo == 1);
            }
        }

        private string _RutaFichero;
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
        /// Not written to stored settings, unlike the column choices, so it starts empty on each
        /// new instance of the view model.
        /// </summary>
        private string _DigitosInicioArticulo;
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
        /// Has a private setter and is not assigned anywhere in this part of the class.
        /// </summary>
        public bool EsNumeracionCorrelativa { get; private set; }

        /// <summary>
        /// Recomputes every NotHas flag from the backing fields and is called by the column, series
        /// and number setters, so the flags always follow the latest choice. Through the
        /// NumeroFactura setter it can call itself once more, as traced below.
        /// </summary>
        public void RefrescaVariablesEstado ()
        {

            
            NotHasColFechaFactura = (_ColFechaFactura == null);
            // Null and empty both count as no series, while an empty NumeroFactura and any value
            // of zero or less count as no number.
            NotHasSerieFactura = (_SerieFactura == null || _SerieFactura == "");
            NotHasColSerieFactura = (_ColSerieFactura == null);
            NotHasColNumeroFactura = (_ColNumeroFactura == null);
            NotHasNumeroFactura = (_NumeroFactura == null || _NumeroFactura <= 0);
            NotHasColPrecio = (_ColPrecio == null);
            NotHasColImporte = (_ColImporte == null);

            // A fixed starting number and a number column exclude each other; when both are
            // present the fixed number is dropped. Example: NumeroFactura 125 with
            // ColNumeroFactura set to 3 clears the number, its setter calls this method again,
            // NotHasNumeroFactura becomes true and the condition fails, so the second call stops
            // there.
            if (NotHasNumeroFactura == false && NotHasColNumeroFactura == false)
            {
                this.NumeroFactura = null;
            }

            // Enables the each-row-is-an-invoice option only while no invoice number column is
            // chosen.
            CadaFilaIsEnabled = NotHasColNumeroFactura;


        }

        private int? _ColFechaFactura;
        public int? ColFechaFactura
        {
            get { return _ColFechaFactura; }
            set
            {
                _ColFechaFactura = value;
                OnPropertyChanged("ColFechaFactura");
                // The flags are refreshed before the setting is saved, so bindings see the new
                // state even if saving fails. A null column is stored as empty text, since
                // ToString on an empty nullable int returns an empty string.
                this.RefrescaVariablesEstado();
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "ColFechaFactura", _ColFechaFactura.ToString());
            }
        }

        private bool _NotHasColFechaFactura;
        public bool NotHasColFechaFactura
        {
            get { return _NotHasColFechaFactura; }
            set
            {
                _NotHasColFechaFactura = value;
                OnPropertyChanged("NotHasColFechaFactura");
            }
        }


        private DateTime? _FechaFactura;
        /// <summary>
        /// Fixed invoice date, not written to stored settings; its flag is updated here directly
        /// because RefrescaVariablesEstado does not recompute NotHasFechaFactura.
        /// </summary>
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

        private bool _NotHasFechaFactura;
        public bool NotHasFechaFactura
        {
            get { return _NotHasFechaFactura; }
            set
            {
                _NotHasFechaFactura = value;
                OnPropertyChanged("NotHasFechaFactura");
            }
        }


        private string _SerieFactura;
        public string SerieFactura
        {
            get { return _SerieFactura; }
            // Runs in a fixed order: next free number, saved setting, flag refresh, then the
            // Verifactu flag.
            set
            {
                _SerieFactura = value;
                OnPropertyChanged("SerieFactura");
                // Asks for the next free number of the chosen series among sales invoice series
                // and converts it to long. Going through the NumeroFactura setter already runs
                // RefrescaVariablesEstado with the new series in place.
                this.NumeroFactura = Globales.Extensores.ToLong(OAS.Uow.Docs.GetNumeroLibreSeries(_SerieFactura, TipoSerie.SERIE_FACTURA_VENTA));

                // A null series is saved as an empty string.
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "SerieFactura", _SerieFactura ?? "");
                this.RefrescaVariablesEstado();

                // verificamos si corresponde la marca del envío de facturas a Verifactu

                var serie  = OAS.colSeriesFacturasVenta.FirstOrDefault(x => x.Serie == _SerieFactura);
                // When the series is not in the sales series list, such as an empty or unknown
                // code, EnviarVerifactu keeps its previous value.
                if (serie != null)
                {
                    
                    // An unset opt-out flag on the series counts as false, so such a series sends
                    // to Verifactu by default.
                    EnviarVerifactu = !serie.Verifactu_no_enviar.GetValueOrDefault();
                }




            }

        }

        private bool _NotHasSerieFactura;
        public bool NotHasSerieFactura
        {
            get { return _NotHasSerieFactura; }
            set
            {
                _NotHasSerieFactura = value;
                OnPropertyChanged("NotHasSerieFactura");
            }
        }


        private int? _ColSerieFactura;
        public int? ColSerieFactura
        {
            get { return _ColSerieFactura; }
            set
            {
                _ColSerieFactura = value;
                OnPropertyChanged("ColSerieFactura");
                // Refreshes the flags so NotHasColSerieFactura follows the new column, null
                // meaning no column.
                this.RefrescaVariablesEstado();
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "ColSerieFactura", _ColSerieFactura.ToString());
            }


        }

        private bool _NotHasColSerieFactura;
        public bool NotHasColSerieFactura
        {
            get { return _NotHasColSerieFactura; }
            set
            {
                _NotHasColSerieFactura = value;
                OnPropertyChanged("NotHasColSerieFactura");
            }
        }

        private int? _ColNumeroFactura;
        public int? ColNumeroFactura
        {
            get { return _ColNumeroFactura; }
            set
            {
                _ColNumeroFactura = value;
                OnPropertyChanged("ColNumeroFactura");
                // Choosing a number column also clears a fixed NumeroFactura if one is set, and
                // disables or enables CadaFilaEsUnaFactura through the refresh.
                this.RefrescaVariablesEstado();
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "ColNumeroFactura", _ColNumeroFactura.ToString());

            }
        }


        private bool _NotHasColNumeroFactura;
        public bool NotHasColNumeroFactura
        {
            get { return _NotHasColNumeroFactura; }
            set
            {
                _NotHasColNumeroFactura = value;
                OnPropertyChanged("NotHasColNumeroFactura");
            }
        }

        private long? _NumeroFactura;
        /// <summary>
        /// Not written to stored settings; it is filled from the chosen series or typed by the user
        /// and is cleared whenever a number column is also chosen.
        /// </summary>
        public long? NumeroFactura
        {
            get { return _NumeroFactura; }
            set
            {
                _NumeroFactura = value;
                OnPropertyChanged("NumeroFactura");
                // Recomputes the flags, which counts a value of zero or less as missing and may
                // reset this property to null as traced in RefrescaVariablesEstado.
                this.RefrescaVariablesEstado();

            }
        }

        private bool _NotHasNumeroFactura;
        public bool NotHasNumeroFactura
        {
            get { return _NotHasNumeroFactura; }
            set
            {
                _NotHasNumeroFactura = value;
                OnPropertyChanged("NotHasNumeroFactura");
            }
        }


        private int? _ColPersona;
        /// <summary>
        /// Like the article, SuRef, quantity and weight columns, this setter saves the choice but
        /// does not refresh the state flags.
        /// </summary>
        public int? ColPersona
        {
            get { return _ColPersona; }
            set
            {
                _ColPersona = value;
                OnPropertyChanged("ColPersona");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "ColPersona", _ColPersona.ToString());
            }
        }


       





        private int? _ColArticulo;
        public int? ColArticulo
        {
            get { return _ColArticulo; }
            set
            {
                _ColArticulo = value;
                OnPropertyChanged("ColArticulo");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "ColArticulo", _ColArticulo.ToString());
            }
        }


        private int? _ColPrecio;
        public int? ColPrecio
        {
            get { return _ColPrecio; }
            set
            {
                _ColPrecio = value;
                OnPropertyChanged("ColPrecio");
                this.RefrescaVariablesEstado();
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "ColPrecio", _ColPrecio.ToString());
            }
        }

        private bool _NotHasColPrecio;
        public bool NotHasColPrecio
        {
            get { return _NotHasColPrecio; }
            set
            {
                _NotHasColPrecio = value;
                OnPropertyChanged("NotHasColPrecio");
            }
        }


        private int? _ColImporte;
        public int? ColImporte
        {
            get { return _ColImporte; }
            set
            {
                _ColImporte = value;
                OnPropertyChanged("ColImporte");
                this.RefrescaVariablesEstado();
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "ColImporte", _ColImporte.ToString());
            }
        }

        private int? _ColSuRef;
        public int? ColSuRef
        {
            get { return _ColSuRef; }
            set
            {
                _ColSuRef = value;
                OnPropertyChanged("ColSuRef");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "ColSuRef", _ColSuRef.ToString());
            }
        }

        private int? _ColNif;
        public int? ColNif
        {
            get { return _ColNif; }
            set
            {
                _ColNif = value;
                OnPropertyChanged("ColNif");
                // Refreshes the flags although none of them depends on this column.
                this.RefrescaVariablesEstado();
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "ColNif", _ColNif.ToString());
            }
        }

        private bool _NotHasColImporte;
        public bool NotHasColImporte
        {
            get { return _NotHasColImporte; }
            set
            {
                _NotHasColImporte = value;
                OnPropertyChanged("NotHasColImporte");
            }
        }



       

        private int? _ColCantidad;
        public int? ColCantidad
        {
            get { return _ColCantidad; }
            set
            {
                _ColCantidad = value;
                OnPropertyChanged("ColCantidad");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "ColCantidad", _ColCantidad.ToString());

            }
        }

        private int? _FormaPago;
        /// <summary>
        /// Payment method and centre are only held and notified here, not written to stored
        /// settings.
        /// </summary>
        public int? FormaPago
        {
            get { return _FormaPago; }
            set
            {
                _FormaPago = value;
                OnPropertyChanged("FormaPago");
            }
        }

        private int? _Centro;
        public int? Centro
        {
            get { return _Centro; }
            set
            {
                _Centro = value;
                OnPropertyChanged("Centro");
            }
        }


        private int? _ColPeso;
        public int? ColPeso
        {
            get { return _ColPeso; }
            set
            {
                _ColPeso = value;
                OnPropertyChanged("ColPeso");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "ColPeso", _ColPeso.ToString());
            }
        }


        private string _CodigoArticulo;
        public string CodigoArticulo
        {
            get { return _CodigoArticulo; }
            set
            {
                // The value passes through NullOff before being stored, and that normalised value
                // is what is notified and saved.
                _CodigoArticulo = Globales.Funciones.NullOff(value);              
                OnPropertyChanged("CodigoArticulo");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "CodigoArticulo", _CodigoArticulo);
            }
        }

        private string _CodigoArticuloDos;
        public string CodigoArticuloDos
        {
            get { return _CodigoArticuloDos; }
            set
            {
                _CodigoArticuloDos = Globales.Funciones.NullOff(value);
                OnPropertyChanged("CodigoArticuloDos");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "CodigoArticuloDos", _CodigoArticuloDos);
            }
        }



        private string _Periodo1;
        public string Periodo1
        {
            get { return _Periodo1; }
            set
            {
                // The incoming value is normalised before the comparison, so a value that
                // normalises to the current one changes nothing and is not saved again.
                if (_Periodo1 != Globales.Funciones.NullOff(value))
                {
                    _Periodo1 = Globales.Funciones.NullOff(value);
                    OnPropertyChanged("Periodo1");
                    Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "Periodo1", _Periodo1);
                }
            }
        }



        private string _Periodo2;
        public string Periodo2
        {
            get { return _Periodo2; }
            set
            {
                // Unlike Periodo1, this setter always stores, notifies and saves, even when the
                // value is unchanged.
                _Periodo2 = Globales.Funciones.NullOff(value);
                OnPropertyChanged("Periodo2");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "Periodo2", _Periodo2);
            }
        }



        private string _PrimerCodigoClienteNuevo;
        public string PrimerCodigoClienteNuevo
        {
            get { return _PrimerCodigoClienteNuevo; }
            set
            {
                // Same change check as Periodo1: only a new normalised value is stored and saved.
                if (_PrimerCodigoClienteNuevo != Globales.Funciones.NullOff(value))
                {
                    _PrimerCodigoClienteNuevo = Globales.Funciones.NullOff(value);
                    OnPropertyChanged("PrimerCodigoClienteNuevo");
                    Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "PrimerCodigoClienteNuevo", _PrimerCodigoClienteNuevo);
                }
            }
        }



        private int? _FormaPagoClienteNuevo;
        public int? FormaPagoClienteNuevo
        {
            get { return _FormaPagoClienteNuevo; }
            set
            {
                _FormaPagoClienteNuevo = value;
                OnPropertyChanged("FormaPagoClienteNuevo");
                // Saved as text; an empty choice is written as an empty string.
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "FormaPagoClienteNuevo", _FormaPagoClienteNuevo.ToString());
            }
        }


        private short? _GrupoIvaVentaClienteNuevo;
        public short? GrupoIvaVentaClienteNuevo
        {
            get { return _GrupoIvaVentaClienteNuevo; }
            set
            {
                _GrupoIvaVentaClienteNuevo = value;
                OnPropertyChanged("GrupoIvaVentaClienteNuevo");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "GrupoIvaVentaClienteNuevo", _GrupoIvaVentaClienteNuevo.ToString());
            }
        }



        private bool  _CadaFilaEsUnaFactura;
        public bool CadaFilaEsUnaFactura
        {
            get { return _CadaFilaEsUnaFactura; }
            set
            {
                _CadaFilaEsUnaFactura = value;
                OnPropertyChanged("CadaFilaEsUnaFactura");
                // Saved with bool ToString, that is as "True" or "False".
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "CadaFilaEsUnaFactura", _CadaFilaEsUnaFactura.ToString());
            }
        }

        /// <summary>
        /// Driven by RefrescaVariablesEstado, true only while no invoice number column is chosen;
        /// it is not persisted.
        /// </summary>
        private bool _CadaFilaIsEnabled;
        public bool CadaFilaIsEnabled
        {
            get { return _CadaFilaIsEnabled; }
            set
            {
                _CadaFilaIsEnabled = value;
                OnPropertyChanged("CadaFilaIsEnabled");
            }
        }


        private bool _Titulo;
        public bool Titulo
        {
            get { return _Titulo; }
            set
            {
                _Titulo = value;
                OnPropertyChanged("Titulo");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "Titulo", _Titulo.ToString());
            }
        }



        private int? _PrimeraFilaDatos;
        public int? PrimeraFilaDatos
        {
            get { return _PrimeraFilaDatos; }
            set
            {
                _PrimeraFilaDatos = value;
                OnPropertyChanged("PrimeraFilaDatos");
                // The row number is saved as text, and a null row number is saved as an empty
                // string.
                Globales.Funciones.SaveSetting("Solrelor", "ImportarFacturasExcel", "PrimeraFilaDatos", _PrimeraFilaDatos.ToString() ?? "");
            }
        }


        private decimal? _PBMaximo;
        private decimal? _PBValue;

        private string _Estado;
        private string _TextoPB;





        /// <summary>
        /// Set by the SerieFactura setter from the chosen series, and can also be changed directly
        /// through binding; it is not written to stored settings.
        /// </summary>
        public bool EnviarVerifactu
        {
            get
            {
                return _EnviarVerifactu;
            }
            set
            {
                _EnviarVerifactu = value;
                OnPropertyChanged(nameof(EnviarVerifactu));

            }
        }
    }



}
