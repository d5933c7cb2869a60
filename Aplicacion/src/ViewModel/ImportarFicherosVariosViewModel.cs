/*
 * Holds the configuration and on-screen state for a multi-file import screen and exposes it to
 * data binding through INotifyPropertyChanged. Many setters store the value, raise a change
 * notification under the property's own name, and then persist it with Funciones.SaveSetting under
 * application "Solrelor" and section "ImportarFicherosVarios". Some of these skip the save on
 * null, while others write an empty string, so the value restored next time can differ. Setting
 * SerieDestino can also set Empresa from the matching active sales-delivery series. The option
 * checkboxes re-run RefrescaVisibles, and ImportarCommand lazily wraps Importar.
 */
#region Librerias
using GalaSoft.MvvmLight.Command;
using System;
using System.Windows.Input;
using BelteFen;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Servicios;
using Aplicacion.Modelo;
using System.Collections.ObjectModel;
using Aplicacion.Logica;
using Globales;
#endregion

namespace Aplicacion.ViewModel
{
    #region ViewModel
    public partial class ImportarFicherosVariosViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Section name shared by every persisted key in this class, so all keys read and written
        /// here live together under "Solrelor" / "ImportarFicherosVarios".
        /// </summary>
        private const string strSaveSettingSection = "ImportarFicherosVarios";

        private int? _Centro;
        /// <summary>
        /// Persisted only when non-null. Clearing Centro notifies the view but leaves the last
        /// stored number in settings. For example, 12 then null still leaves "12" saved.
        /// </summary>
        public int? Centro
        {
            get { return _Centro; }
            set
            {
                _Centro = value;
                OnPropertyChanged("Centro");
                if (_Centro != null) Funciones.SaveSetting("Solrelor", strSaveSettingSection, "Centro", _Centro.ToString());
            }
        }
        private int? _CodigoPlantillaArticulos;
        /// <summary>
        /// Follows the same pattern as Centro: notify first, then save the number as text only when
        /// it has a value, so a null assignment never erases the stored template code.
        /// </summary>
        public int? CodigoPlantillaArticulos
        {
            get { return _CodigoPlantillaArticulos; }
            set
            {
                _CodigoPlantillaArticulos = value;
                OnPropertyChanged("CodigoPlantillaArticulos");
                if (_CodigoPlantillaArticulos != null) Funciones.SaveSetting("Solrelor", strSaveSettingSection, "CodigoPlantillaArticulos", _CodigoPlantillaArticulos.ToString());
            }
        }
        private int? _CodigoPlantillaClientes;
        public int? CodigoPlantillaClientes
        {
            get { return _CodigoPlantillaClientes; }
            set
            {
                _CodigoPlantillaClientes = value;
                OnPropertyChanged("CodigoPlantillaClientes");
                if (_CodigoPlantillaClientes != null) Funciones.SaveSetting("Solrelor", strSaveSettingSection, "CodigoPlantillaClientes", _CodigoPlantillaClientes.ToString());
            }
        }
        private string _SerieDestino;
        /// <summary>
        /// Notifies and persists the series before any lookup. A matched series can then change
        /// Empresa as a side effect of this setter.
        /// </summary>
        public string SerieDestino
        {
            get { return _SerieDestino; }
            set
            {
                _SerieDestino = value;
                OnPropertyChanged("SerieDestino");
                // A null series is not written, so the previously saved series survives a clear.
                // The lookup below still runs even with null.
                if (_SerieDestino != null)
                    Funciones.SaveSetting("Solrelor", strSaveSettingSection, "SerieDestino", _SerieDestino == null ? "" : _SerieDestino);

                // The null-conditional operator yields null if the active series collection is
                // null. Otherwise the first series whose Serie equals the new value by string
                // equality is taken, so with duplicate codes only the first one counts.
                var serieAlbaran = OAS.colSeriesAlbaranesVentaActivas?.FirstOrDefault(x => x.Serie == _SerieDestino);
                if (serieAlbaran != null)
                {
                    // Goes through the Empresa property, not its field, so the company change
                    // raises its own notification and is persisted too. A series without a usual
                    // company leaves Empresa untouched.
                    if (serieAlbaran.Fk_empresa_habitual != null)
                        Empresa = serieAlbaran.Fk_empresa_habitual;
                }
            }
        }
        private string _SerieDestinoGenerico;
        public string SerieDestinoGenerico
        {
            get { return _SerieDestinoGenerico; }
            set
            {
                _SerieDestinoGenerico = value;
                OnPropertyChanged("SerieDestinoGenerico");
                if (_SerieDestinoGenerico != null)
                    Funciones.SaveSetting("Solrelor", strSaveSettingSection, "SerieDestinoGenerico", _SerieDestinoGenerico == null ? "" : _SerieDestinoGenerico);
            }
        }
        private string _SerieTiquets;
        public string SerieTiquets
        {
            get { return _SerieTiquets; }
            set
            {
                _SerieTiquets = value;
                OnPropertyChanged("SerieTiquets");
                if (_SerieTiquets != null) Funciones.SaveSetting("Solrelor", strSaveSettingSection, "SerieTiquets", _SerieTiquets);
            }
        }
        private int? _Empresa;
        /// <summary>
        /// Can be set directly or indirectly by SerieDestino. Either way, only a non-null company
        /// is saved, so clearing it keeps the old stored value.
        /// </summary>
        public int? Empresa
        {
            get { return _Empresa; }
            set
            {
                _Empresa = value;
                OnPropertyChanged("Empresa");
                if (_Empresa != null) Funciones.SaveSetting("Solrelor", strSaveSettingSection, "Empresa", _Empresa.ToString());
            }
        }
        private string _PrefijoCodigoArticulo;
        public string PrefijoCodigoArticulo
        {
            get { return _PrefijoCodigoArticulo; }
            set
            {
                _PrefijoCodigoArticulo = value;
                OnPropertyChanged("PrefijoCodigoArticulo");
                if (_PrefijoCodigoArticulo != null) Funciones.SaveSetting("Solrelor", strSaveSettingSection, "PrefijoCodigoArticulo", _PrefijoCodigoArticulo);
            }
        }
        private string _PrefijoCodigoAlmacen;
        public string PrefijoCodigoAlmacen
        {
            get { return _PrefijoCodigoAlmacen; }
            set
            {
                _PrefijoCodigoAlmacen = value;
                OnPropertyChanged("PrefijoCodigoAlmacen");
                if (_PrefijoCodigoAlmacen != null) Funciones.SaveSetting("Solrelor", strSaveSettingSection, "PrefijoCodigoAlmacen", _PrefijoCodigoAlmacen);
            }
        }
        private string _CodigoClienteContado;
        /// <summary>
        /// Unlike the nullable-skip setters, this one always saves, writing "" for null. Clearing
        /// the field in the view therefore also clears the stored value.
        /// </summary>
        public string CodigoClienteContado
        {
            get { return _CodigoClienteContado; }
            set
            {
                _CodigoClienteContado = value;
                OnPropertyChanged("CodigoClienteContado");
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "CodigoClienteContado", _CodigoClienteContado == null ? "" : _CodigoClienteContado);
            }
        }
        private string _CodigoFicheroContado;
        /// <summary>
        /// Always persisted, with null mapped to "", so an empty entry replaces the old code in
        /// settings.
        /// </summary>
        public string CodigoFicheroContado
        {
            get { return _CodigoFicheroContado; }
            set
            {
                _CodigoFicheroContado = value;
                OnPropertyChanged("CodigoFicheroContado");
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "CodigoFicheroContado", _CodigoFicheroContado == null ? "" : _CodigoFicheroContado);
            }
        }
        private string _CodigoFicheroTarjeta;
        public string CodigoFicheroTarjeta
        {
            get { return _CodigoFicheroTarjeta; }
            set
            {
                _CodigoFicheroTarjeta = value;
                OnPropertyChanged("CodigoFicheroTarjeta");
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "CodigoFicheroTarjeta", _CodigoFicheroTarjeta == null ? "" : _CodigoFicheroTarjeta);
            }
        }
        private string _CodigoClienteTarjeta;
        public string CodigoClienteTarjeta
        {
            get { return _CodigoClienteTarjeta; }
            set
            {
                _CodigoClienteTarjeta = value;
                OnPropertyChanged("CodigoClienteTarjeta");
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "CodigoClienteTarjeta", _CodigoClienteTarjeta == null ? "" : _CodigoClienteTarjeta);
            }
        }
        private int? _CodigoPlantillaFormasPago;
        /// <summary>
        /// Same non-null-only persistence as the other template codes. The stored value survives a
        /// null assignment.
        /// </summary>
        public int? CodigoPlantillaFormasPago
        {
            get { return _CodigoPlantillaFormasPago; }
            set
            {
                _CodigoPlantillaFormasPago = value;
                OnPropertyChanged("CodigoPlantillaFormasPago");
                if (_CodigoPlantillaFormasPago != null) Funciones.SaveSetting("Solrelor", strSaveSettingSection, "CodigoPlantillaFormasPago", _CodigoPlantillaFormasPago.ToString());
            }
        }
        private int? _CodigoPlantillaAlmacenes;
        public int? CodigoPlantillaAlmacenes
        {
            get { return _CodigoPlantillaAlmacenes; }
            set
            {
                _CodigoPlantillaAlmacenes = value;
                OnPropertyChanged("CodigoPlantillaAlmacenes");
                if (_CodigoPlantillaAlmacenes != null) Funciones.SaveSetting("Solrelor", strSaveSettingSection, "CodigoPlantillaAlmacenes", _CodigoPlantillaAlmacenes.ToString());
            }
        }
        private string _RaizPersonas;
        /// <summary>
        /// Saves on every assignment, and the ?? operator turns null into "" before it is written.
        /// </summary>
        public string RaizPersonas
        {
            get { return _RaizPersonas; }
            set
            {
                _RaizPersonas = value;
                OnPropertyChanged("RaizPersonas");
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "RaizPersonas", _RaizPersonas ?? "");
            }
        }
        private string _CodigoArticulo;
        public string CodigoArticulo
        {
            get { return _CodigoArticulo; }
            set
            {
                _CodigoArticulo = value;
                OnPropertyChanged("CodigoArticulo");
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "CodigoArticulo", _CodigoArticulo == null ? "" : _CodigoArticulo);
            }
        }
        private string _CodigoAlmacen;
        public string CodigoAlmacen
        {
            get { return _CodigoAlmacen; }
            set
            {
                _CodigoAlmacen = value;
                OnPropertyChanged("CodigoAlmacen");
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "CodigoAlmacen", _CodigoAlmacen == null ? "" : _CodigoAlmacen);
            }
        }
        private string _DigitosIdTarjetaSocio;
        /// <summary>
        /// Already a string, so the ToString call returns the same text. Saving is skipped for
        /// null, so a cleared value keeps the previous stored text.
        /// </summary>
        public string DigitosIdTarjetaSocio
        {
            get { return _DigitosIdTarjetaSocio; }
            set
            {
                _DigitosIdTarjetaSocio = value;
                OnPropertyChanged("DigitosIdTarjetaSocio");
                if (_DigitosIdTarjetaSocio != null) Funciones.SaveSetting("Solrelor", strSaveSettingSection, "DigitosIdTarjetaSocio", _DigitosIdTarjetaSocio.ToString());
            }
        }
        private int? _PosicionInicioTarjetaSocio;
        /// <summary>
        /// Saved on every assignment. ToString on a nullable int returns "" when it has no value,
        /// so 3 is stored as "3" and null as "", which wipes the stored position.
        /// </summary>
        public int? PosicionInicioTarjetaSocio
        {
            get { return _PosicionInicioTarjetaSocio; }
            set
            {
                _PosicionInicioTarjetaSocio = value;
                OnPropertyChanged("PosicionInicioTarjetaSocio");
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "PosicionInicioTarjetaSocio", _PosicionInicioTarjetaSocio.ToString());
            }
        }
        private int? _NumeroASumarANumeroDeAlbaran;
        /// <summary>
        /// Always persisted. The nullable's ToString gives "" for null, so clearing the offset
        /// stores an empty string rather than keeping the old number.
        /// </summary>
        public int? NumeroASumarANumeroDeAlbaran
        {
            get { return _NumeroASumarANumeroDeAlbaran; }
            set
            {
                _NumeroASumarANumeroDeAlbaran = value;
                OnPropertyChanged("NumeroASumarANumeroDeAlbaran");
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "NumeroASumarANumeroDeAlbaran", _NumeroASumarANumeroDeAlbaran.ToString());
            }
        }
        private int? _DigitosTarjetaSocio;
        /// <summary>
        /// Same always-save rule as PosicionInicioTarjetaSocio: 8 becomes "8", null becomes "".
        /// </summary>
        public int? DigitosTarjetaSocio
        {
            get { return _DigitosTarjetaSocio; }
            set
            {
                _DigitosTarjetaSocio = value;
                OnPropertyChanged("DigitosTarjetaSocio");
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "DigitosTarjetaSocio", _DigitosTarjetaSocio.ToString());
            }
        }
        /// <summary>
        /// Only notifies. This flag is never written to settings, so it starts from its field's
        /// value on each new instance.
        /// </summary>
        public bool? LineaBonificacionGasoil
        {
            get
            {
                return _LineaBonificacionGasoil;
            }
            set
            {
                _LineaBonificacionGasoil = value;
                OnPropertyChanged("LineaBonificacionGasoil");
            }
        }

        private byte _BusquedaClientePayway;
        /// <summary>
        /// A non-nullable byte, so every assignment saves its decimal text, for example 2 as "2",
        /// with no empty case.
        /// </summary>
        public byte BusquedaClientePayway
        {
            get { return _BusquedaClientePayway; }
            set { _BusquedaClientePayway = value; OnPropertyChanged("BusquedaClientePayway"); Funciones.SaveSetting("Solrelor", strSaveSettingSection, "BusquedaClientePayway", _BusquedaClientePayway.ToString()); }
        }
        /// <summary>
        /// This and the following _Visible properties are plain notify-only flags for the view.
        /// None of them is persisted.
        /// </summary>
        public bool SerieAlbVenta_Visible
        {
            get { return _SerieAlbVenta_Visible; }
            set { _SerieAlbVenta_Visible = value; OnPropertyChanged("SerieAlbVenta_Visible"); }
        }
        public bool Centro_Visible
        {
            get { return _Centro_Visible; }
            set { _Centro_Visible = value; OnPropertyChanged("Centro_Visible"); }
        }
        private bool _PrefijoCodigoArticulo_Visible;
        public bool PrefijoCodigoArticulo_Visible
        {
            get { return _PrefijoCodigoArticulo_Visible; }
            set { _PrefijoCodigoArticulo_Visible = value; OnPropertyChanged("PrefijoCodigoArticulo_Visible"); }
        }
        private bool _PrefijoCodigoAlmacen_Visible;
        public bool PrefijoCodigoAlmacen_Visible
        {
            get { return _PrefijoCodigoAlmacen_Visible; }
            set { _PrefijoCodigoAlmacen_Visible = value; OnPropertyChanged("PrefijoCodigoAlmacen_Visible"); }
        }
        private bool _StackNumeracion4GL_Visible;
        public bool StackNumeracion4GL_Visible
        {
            get { return _StackNumeracion4GL_Visible; }
            set { _StackNumeracion4GL_Visible = value; OnPropertyChanged("StackNumeracion4GL_Visible"); }
        }
        private bool _BusquedaClientePayway_Visible;
        public bool BusquedaClientePayway_Visible
        {
            get { return _BusquedaClientePayway_Visible; }
            set { _BusquedaClientePayway_Visible = value; OnPropertyChanged("BusquedaClientePayway_Visible"); }
        }

        private bool _FormasPagoCreditoTarjeta_Visible;
        public bool FormasPagoCreditoTarjeta_Visible
        {
            get { return _FormasPagoCreditoTarjeta_Visible; }
            set { _FormasPagoCreditoTarjeta_Visible = value; OnPropertyChanged("FormasPagoCreditoTarjeta_Visible"); }
        }

        private bool _CodigoClienteContado_Visible;
        public bool CodigoClienteContado_Visible
        {
            get { return _CodigoClienteContado_Visible; }
            set { _CodigoClienteContado_Visible = value; OnPropertyChanged("CodigoClienteContado_Visible"); }
        }
        private bool _SerieTiquets_Visible;
        public bool SerieTiquets_Visible
        {
            get { return _SerieTiquets_Visible; }
            set { _SerieTiquets_Visible = value; OnPropertyChanged("SerieTiquets_Visible"); }
        }
        private bool _SerieGenerico_Visible;
        public bool SerieGenerico_Visible
        {
            get { return _SerieGenerico_Visible; }
            set { _SerieGenerico_Visible = value; OnPropertyChanged("SerieGenerico_Visible"); }
        }
        private bool _CodigoArticulo_Visible;
        public bool CodigoArticulo_Visible
        {
            get { return _CodigoArticulo_Visible; }
            set { _CodigoArticulo_Visible = value; OnPropertyChanged("CodigoArticulo_Visible"); }
        }
        private bool _CodigoAlmacen_Visible;
        public bool CodigoAlmacen_Visible
        {
            get { return _CodigoAlmacen_Visible; }
            set { _CodigoAlmacen_Visible = value; OnPropertyChanged("CodigoAlmacen_Visible"); }
        }
        private bool _FormaPago_Visible;
        public bool FormaPago_Visible
        {
            get { return _FormaPago_Visible; }
            set { _FormaPago_Visible = value; OnPropertyChanged("FormaPago_Visible"); }
        }
        private bool _DatosTarjetaSocio_Visible;
        public bool DatosTarjetaSocio_Visible
        {
            get { return _DatosTarjetaSocio_Visible; }
            set { _DatosTarjetaSocio_Visible = value; OnPropertyChanged("DatosTarjetaSocio_Visible"); }
        }
        private bool _DatosIdentificacionTarjetaSocio_Visible;
        public bool DatosIdentificacionTarjetaSocio_Visible
        {
            get { return _DatosIdentificacionTarjetaSocio_Visible; }
            set { _DatosIdentificacionTarjetaSocio_Visible = value; OnPropertyChanged("DatosIdentificacionTarjetaSocio_Visible"); }
        }
        private bool _Posicion_tarjeta_socio_Visible;
        public bool Posicion_tarjeta_socio_Visible
        {
            get { return _Posicion_tarjeta_socio_Visible; }
            set { _Posicion_tarjeta_socio_Visible = value; OnPropertyChanged("Posicion_tarjeta_socio_Visible"); }
        }
        private bool _Plantilla_conversion_articulo_Visible;
        public bool Plantilla_conversion_articulo_Visible
        {
            get { return _Plantilla_conversion_articulo_Visible; }
            set { _Plantilla_conversion_articulo_Visible = value; OnPropertyChanged("Plantilla_conversion_articulo_Visible"); }
        }
        private bool _Plantilla_conversion_cliente_Visible;
        public bool Plantilla_conversion_cliente_Visible
        {
            get { return _Plantilla_conversion_cliente_Visible; }
            set { _Plantilla_conversion_cliente_Visible = value; OnPropertyChanged("Plantilla_conversion_cliente_Visible"); }
        }
        private bool _Plantilla_conversion_formapago_Visible;
        public bool Plantilla_conversion_formapago_Visible
        {
            get { return _Plantilla_conversion_formapago_Visible; }
            set { _Plantilla_conversion_formapago_Visible = value; OnPropertyChanged("Plantilla_conversion_formapago_Visible"); }
        }
        private bool _Plantilla_conversion_almacen_Visible;
        public bool Plantilla_conversion_almacen_Visible
        {
            get { return _Plantilla_conversion_almacen_Visible; }
            set { _Plantilla_conversion_almacen_Visible = value; OnPropertyChanged("Plantilla_conversion_almacen_Visible"); }
        }
        private bool _CodigosFicheroAlvic_Visible;
        public bool CodigosFicheroAlvic_Visible
        {
            get { return _CodigosFicheroAlvic_Visible; }
            set { _CodigosFicheroAlvic_Visible = value; OnPropertyChanged("CodigosFicheroAlvic_Visible"); }
        }

        private bool _CodigoClienteTarjeta_Visible;
        public bool CodigoClienteTarjeta_Visible
        {
            get { return _CodigoClienteTarjeta_Visible; }
            set { _CodigoClienteTarjeta_Visible = value; OnPropertyChanged("CodigoClienteTarjeta_Visible"); }
        }

        private bool _RaizPersonas_Visible;
        public bool RaizPersonas_Visible
        {
            get { return _RaizPersonas_Visible; }
            set { _RaizPersonas_Visible = value; OnPropertyChanged("RaizPersonas_Visible"); }
        }

        private List<ColCombo> seccions;
        /// <summary>
        /// Replacing the list raises a change notification, but adding to or removing from the same
        /// List instance does not notify the view, because List&lt;T&gt; raises no collection
        /// events.
        /// </summary>
        public List<ColCombo> Seccions
        {
            get { return seccions; }
            set { seccions = value; OnPropertyChanged("Seccions"); }
        }

        private RelayCommand _ImportarCommand;
        /// <summary>
        /// Created on first read and cached in _ImportarCommand, so bindings always receive the
        /// same RelayCommand instance wired to Importar.
        /// </summary>
        public ICommand ImportarCommand
        {
            get
            {
                if (_ImportarCommand == null)
                    _ImportarCommand = new RelayCommand(Importar);

                return _ImportarCommand;
            }
        }
        private bool _Sobreescribir;
        /// <summary>
        /// A bool is always saved, stored as its ToString text, "True" or "False".
        /// </summary>
        public bool Sobreescribir
        {
            get { return _Sobreescribir; }
            set
            {
                _Sobreescribir = value;
                OnPropertyChanged("Sobreescribir");
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "Sobreescribir", _Sobreescribir.ToString());
            }
        }

        private ObservableCollection<string> _Errores;
        /// <summary>
        /// Assigning a new collection notifies under "Errores". Items added to the existing
        /// ObservableCollection raise its own collection events, without this property's
        /// notification.
        /// </summary>
        public ObservableCollection<string> Errores
        {
            get
            {
                return _Errores;
            }
            set
            {
                _Errores = value;
                OnPropertyChanged("Errores");
            }
        }
        private ObservableCollection<string> _ErroresParaMail;
        /// <summary>
        /// Kept apart from Errores with the same notification rules. Replacing the instance raises
        /// "ErroresParaMail", while edits inside the collection rely on ObservableCollection's own
        /// events.
        /// </summary>
        public ObservableCollection<string> ErroresParaMail
        {
            get
            {
                return _ErroresParaMail;
            }
            set
            {
                _ErroresParaMail = value;
                OnPropertyChanged("ErroresParaMail");
            }
        }
        private ObservableCollection<string> _Estados;
        /// <summary>
        /// Notify-only status list. Neither it nor the scalar status and progress values below are
        /// saved to settings.
        /// </summary>
        public ObservableCollection<string> Estados
        {
            get
            {
                return _Estados;
            }
            set
            {
                _Estados = value;
                OnPropertyChanged("Estados");
            }
        }
        private decimal? _PBMaximo;
        /// <summary>
        /// Nullable decimals, so the view can receive null as well as a number. Each assignment
        /// simply notifies under the property name.
        /// </summary>
        public decimal? PBMaximo
        {
            get
            {
                return _PBMaximo;
            }
            set
            {
                _PBMaximo = value;
                OnPropertyChanged("PBMaximo");
            }
        }
        private decimal? _PBValue;
        public decimal? PBValue
        {
            get
            {
                return _PBValue;
            }
            set
            {
                _PBValue = value;
                OnPropertyChanged("PBValue");
            }
        }
        private string _Estado;
        public string Estado
        {
            get
            {
                return _Estado;
            }
            set
            {
                _Estado = value;
                OnPropertyChanged("Estado");
            }
        }
        private string _TextoPB;
        public string TextoPB
        {
            get
            {
                return _TextoPB;
            }
            set
            {
                _TextoPB = value;
                OnPropertyChanged("TextoPB");
            }
        }
        private string _CodigoEntidad;
        /// <summary>
        /// These entity codes and RutaFichero only notify and are never persisted, so they must be
        /// supplied again for each new instance.
        /// </summary>
        public string CodigoEntidad
        {
            get { return _CodigoEntidad; }
            set { _CodigoEntidad = value; OnPropertyChanged("CodigoEntidad"); }
        }
        private string _CodigoEntidadSegundoGrado;
        public string CodigoEntidadSegundoGrado
        {
            get { return _CodigoEntidadSegundoGrado; }
            set { _CodigoEntidadSegundoGrado = value; OnPropertyChanged("CodigoEntidadSegundoGrado"); }
        }
        private string _RutaFichero;
        public string RutaFichero
        {
            get { return _RutaFichero; }
            set { _RutaFichero = value; OnPropertyChanged("RutaFichero"); }
        }


        /// <summary>
        /// Notify-only visibility flags for panels of the view. Their backing fields are read and
        /// written directly here without persistence.
        /// </summary>
        public bool stackConexionVisible
        {
            get
            {
                return _stackConexionVisible;
            }
            set { _stackConexionVisible = value; OnPropertyChanged("stackConexionVisible"); }
        }
        public bool stackEntidadVisible
        {
            get
            {
                return _stackEntidadVisible;
            }
            set { _stackEntidadVisible = value; OnPropertyChanged("stackEntidadVisible"); }
        }
        public bool stackRutaFicheroVisible
        {
            get
            {
                return _stackRutaFicheroVisible;
            }
            set { _stackRutaFicheroVisible = value; OnPropertyChanged("stackRutaFicheroVisible"); }
        }
        public bool stackLineaCabeceraDatosVisible
        {
            get
            {
                return _stackLineaCabeceraDatosVisible;
            }
            set { _stackLineaCabeceraDatosVisible = value; OnPropertyChanged("stackLineaCabeceraDatosVisible"); }
        }

        /// <summary>
        /// Each import-option checkbox notifies its own name first and then calls RefrescaVisibles,
        /// so any bound state that RefrescaVisibles changes is updated after the option's new value
        /// is already stored.
        /// </summary>
        public bool OpcionFicheroGasoil_2IChecked
        {
            get
            {
                return _OpcionFicheroGasoil_2IChecked;
            }
            set
            {
                _OpcionFicheroGasoil_2IChecked = value;
                OnPropertyChanged("OpcionFicheroGasoil_2IChecked");
                // Runs on every assignment, even when the new value equals the old one.
                RefrescaVisibles();
            }
        }
        private bool _OpcionesPaywayChecked;
        public bool OpcionesPaywayChecked
        {
            get
            {
                return _OpcionesPaywayChecked;
            }
            set
            {
                _OpcionesPaywayChecked = value;
                OnPropertyChanged("OpcionesPaywayChecked");
                RefrescaVisibles();
            }
        }
        private bool _Opciones4GLChecked;
        public bool Opciones4GLChecked
        {
            get
            {
                return _Opciones4GLChecked;
            }
            set
            {
                _Opciones4GLChecked = value;
                OnPropertyChanged("Opciones4GLChecked");
                RefrescaVisibles();
            }
        }
        private bool _OpcionesNouGirChecked;
        public bool OpcionesNouGirChecked
        {
            get
            {
                return _OpcionesNouGirChecked;
            }
            set
            {
                _OpcionesNouGirChecked = value;
                OnPropertyChanged("OpcionesNouGirChecked");
                RefrescaVisibles();
            }
        }
        private bool _OpcionesAlvicChecked;
        public bool OpcionesAlvicChecked
        {
            get
            {
                return _OpcionesAlvicChecked;
            }
            set
            {
                _OpcionesAlvicChecked = value;
                OnPropertyChanged("OpcionesAlvicChecked");
                RefrescaVisibles();
            }
        }
        private bool _OpcionExcelDUNChecked;
        public bool OpcionExcelDUNChecked
        {
            get
            {
                return _OpcionExcelDUNChecked;
            }
            set
            {
                _OpcionExcelDUNChecked = value;
                OnPropertyChanged("OpcionExcelDUNChecked");
                RefrescaVisibles();
            }
        }
        private bool _OpcionFincasAntiguasChecked;
        public bool OpcionFincasAntiguasChecked
        {
            get
            {
                return _OpcionFincasAntiguasChecked;
            }
            set
            {
                _OpcionFincasAntiguasChecked = value;
                OnPropertyChanged("OpcionFincasAntiguasChecked");
                RefrescaVisibles();
            }
        }

        /// <summary>
        /// Plain ints with a default of 0 until assigned. Both are notify-only and not persisted.
        /// </summary>
        private int _PrimeraFilaConDatos;
        public int PrimeraFilaConDatos
        {
            get { return _PrimeraFilaConDatos; }
            set { _PrimeraFilaConDatos = value; OnPropertyChanged("PrimeraFilaConDatos"); }
        }
        private int _FilaCabeceraDatos;
        public int FilaCabeceraDatos
        {
            get { return _FilaCabeceraDatos; }
            set { _FilaCabeceraDatos = value; OnPropertyChanged("FilaCabeceraDatos"); }
        }

        private bool _NoComprobarNIFs;
        /// <summary>
        /// Notify-only option, so it resets to false on each new instance.
        /// </summary>
        public bool NoComprobarNIFs
        {
            get { return _NoComprobarNIFs; }
            set { _NoComprobarNIFs = value; OnPropertyChanged("NoComprobarNIFs"); }
        }

        private int? _FormaPago;
        /// <summary>
        /// Always saves, using an explicit HasValue check: 4 is stored as "4" and null as "". A
        /// cleared payment method therefore erases the stored one, unlike the plantilla codes.
        /// </summary>
        public int? FormaPago
        {
            get { return _FormaPago; }
            set
            {
                _FormaPago = value;
                OnPropertyChanged("FormaPago");
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "FormaPago", !_FormaPago.HasValue ? "" : _FormaPago.ToString());
            }
        }
        private int? _FormaPagoCredito;
        /// <summary>
        /// Same always-save rule as FormaPago, so clearing writes "".
        /// </summary>
        public int? FormaPagoCredito
        {
            get { return _FormaPagoCredito; }
            set
            {
                _FormaPagoCredito = value;
                OnPropertyChanged("FormaPagoCredito");
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "FormaPagoCredito", !_FormaPagoCredito.HasValue ? "" : _FormaPagoCredito.ToString());
            }
        }
        private int? _FormaPagoTarjeta;
        /// <summary>
        /// Same always-save rule as FormaPago: a value is stored as its number text, and null is
        /// stored as "".
        /// </summary>
        public int? FormaPagoTarjeta
        {
            get { return _FormaPagoTarjeta; }
            set
            {
                _FormaPagoTarjeta = value;
                OnPropertyChanged("FormaPagoTarjeta");
                Funciones.SaveSetting("Solrelor", strSaveSettingSection, "FormaPagoTarjeta", !_FormaPagoTarjeta.HasValue ? "" : _FormaPagoTarjeta.ToString());
            }
        }

        private BDConexion BD;
        /// <summary>
        /// Each DateTime key maps to a HashSet, so a given string appears at most once under the
        /// same key.
        /// </summary>
        private Dictionary<DateTime, HashSet<string>> _referenciasPorDia;
        /// <summary>
        /// One long value per distinct string key. Assigning an existing key replaces its value.
        /// </summary>
        private Dictionary<string, long> _numerosPorSerie;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when at least one handler is subscribed. The argument is the
        /// exact name string that bindings match against.
        /// </summary>
        protected void OnPropertyChanged(string prop)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(prop));
            }
        }
        /// <summary>
        /// Raises one notification per name, in array order. An empty array raises nothing, and a
        /// null array throws as soon as foreach starts.
        /// </summary>
        public void RaisePropertiesChanged(string[] properties)
        {
            // Duplicate names in the array raise duplicate notifications, because each entry goes
            // straight to OnPropertyChanged.
            foreach (var p in properties)
            {
                OnPropertyChanged(p);
            }
        }
    }
    #endregion
}
