/*
 * Holds one record's values as properties. On a real change, each setter stores the value and
 * calls OnPropertyChanged. That call marks the shared ObjectChangeTracker Modified unless the
 * record is Added or Deleted, raises PropertyChanged, and clears PuedeCerrar, a flag declared in
 * the other part of this class. Codigo_FT is the only setter that can refuse a value: once
 * tracking is enabled and the state is not Added, a different value throws. The tracker is created
 * lazily, and its ObjectStateChanging event is hooked so that a move to Deleted calls
 * ClearNavigationProperties. Data contract serialization carries the properties and the tracker,
 * and tracking is switched on once deserialization finishes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    public partial class V_FT_articulos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Key property. Unlike every other setter in this class, this one can throw. Code that
        /// copies values into a tracked instance should set it only while the instance is Added or
        /// tracking is off.
        /// </summary>
        [DataMember]
        public string Codigo_FT
        {
            get { return _codigo_FT; }
            set
            {
                // String != compares contents ordinally. Assigning an equal string, or null over
                // null, does nothing at all: no guard check, no event, no state change, and
                // PuedeCerrar keeps its value.
                if (_codigo_FT != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet. Example: a
                    // record in state Unchanged with tracking enabled, as OnDeserializedMethod
                    // leaves it, throws when Codigo_FT goes from "A" to "B". The same assignment
                    // on an Added record goes through, and the record stays Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw happens before the field is written, so a rejected assignment
                        // leaves both the old key and the tracker state as they were.
                        throw new InvalidOperationException("The property 'Codigo_FT' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is stored before OnPropertyChanged runs, so PropertyChanged
                    // handlers that read Codigo_FT already see the new value.
                    _codigo_FT = value;
                    // For an Added record OnPropertyChanged keeps the state Added, but it still
                    // raises the event and clears PuedeCerrar.
                    OnPropertyChanged("Codigo_FT");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. It is null until assigned, and the setter does no null or
        /// empty check.
        /// </summary>
        private string _codigo_FT;

        /// <summary>
        /// Nullable byte, so values run from 0 to 255 or null. The lifted != treats null to null
        /// and 0 to 0 as no change, but null to 0 as a change that marks the record Modified.
        /// </summary>
        [DataMember]
        public Nullable<byte> Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    // The same compare, store and notify sequence appears in every setter below.
                    // Each passes its property name as a string literal, so renaming a property
                    // also means renaming that literal, or listeners keyed on the name stop
                    // refreshing.
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }
        private Nullable<byte> _status;

        /// <summary>
        /// Null and the empty string differ under !=. Setting "" over null is a real change: it
        /// raises PropertyChanged and marks a tracked Unchanged record Modified.
        /// </summary>
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        /// <summary>
        /// The DateTime? comparison is lifted. Two non-null values are compared by DateTime
        /// equality, which looks only at ticks, so replacing a value with one that differs only in
        /// Kind counts as no change and nothing is stored.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private Nullable<DateTime> _fecha_alta;

        /// <summary>
        /// No ordering is enforced between Fecha_alta, Fecha_definitiva and Fecha_baja. Any
        /// combination of dates or nulls is accepted and stored as given.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> Fecha_definitiva
        {
            get { return _fecha_definitiva; }
            set
            {
                if (_fecha_definitiva != value)
                {
                    _fecha_definitiva = value;
                    OnPropertyChanged("Fecha_definitiva");
                }
            }
        }
        private Nullable<DateTime> _fecha_definitiva;

        [DataMember]
        public Nullable<DateTime> Fecha_baja
        {
            get { return _fecha_baja; }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private Nullable<DateTime> _fecha_baja;

        /// <summary>
        /// Stored as short?, so a caller holding an int must cast it. Values outside -32768 to
        /// 32767 wrap on an unchecked cast before they reach this setter.
        /// </summary>
        [DataMember]
        public Nullable<short> Edicion
        {
            get { return _edicion; }
            set
            {
                if (_edicion != value)
                {
                    _edicion = value;
                    OnPropertyChanged("Edicion");
                }
            }
        }
        private Nullable<short> _edicion;

        /// <summary>
        /// Clientes and the later Cliente are separate string fields. Setting one never changes or
        /// notifies the other.
        /// </summary>
        [DataMember]
        public string Clientes
        {
            get { return _clientes; }
            set
            {
                if (_clientes != value)
                {
                    _clientes = value;
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private string _clientes;

        /// <summary>
        /// Not part of the key. It can be changed freely on a tracked record, and that only moves
        /// an Unchanged record to Modified.
        /// </summary>
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;

        [DataMember]
        public string DescripcionArticulo
        {
            get { return _descripcionArticulo; }
            set
            {
                if (_descripcionArticulo != value)
                {
                    _descripcionArticulo = value;
                    OnPropertyChanged("DescripcionArticulo");
                }
            }
        }
        private string _descripcionArticulo;

        /// <summary>
        /// Stored as plain text with no length or digit check. The same holds for CodigoGTIN13
        /// below: any string, including empty, is accepted.
        /// </summary>
        [DataMember]
        public string CodigoGTIN14
        {
            get { return _codigoGTIN14; }
            set
            {
                if (_codigoGTIN14 != value)
                {
                    _codigoGTIN14 = value;
                    OnPropertyChanged("CodigoGTIN14");
                }
            }
        }
        private string _codigoGTIN14;

        [DataMember]
        public string CodigoGTIN13
        {
            get { return _codigoGTIN13; }
            set
            {
                if (_codigoGTIN13 != value)
                {
                    _codigoGTIN13 = value;
                    OnPropertyChanged("CodigoGTIN13");
                }
            }
        }
        private string _codigoGTIN13;

        /// <summary>
        /// Another short?, compared and notified like Edicion.
        /// </summary>
        [DataMember]
        public Nullable<short> DO
        {
            get { return _dO; }
            set
            {
                if (_dO != value)
                {
                    _dO = value;
                    OnPropertyChanged("DO");
                }
            }
        }
        private Nullable<short> _dO;

        /// <summary>
        /// Each setter touches only its own field. Keeping a code property and the description text
        /// beside it consistent is left to whoever assigns them.
        /// </summary>
        [DataMember]
        public string DescDenominacionOrigen
        {
            get { return _descDenominacionOrigen; }
            set
            {
                if (_descDenominacionOrigen != value)
                {
                    _descDenominacionOrigen = value;
                    OnPropertyChanged("DescDenominacionOrigen");
                }
            }
        }
        private string _descDenominacionOrigen;

        /// <summary>
        /// The string comparison is case-sensitive, so changing "abc" to "ABC" counts as a change,
        /// raises PropertyChanged and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string Envase
        {
            get { return _envase; }
            set
            {
                if (_envase != value)
                {
                    _envase = value;
                    OnPropertyChanged("Envase");
                }
            }
        }
        private string _envase;

        [DataMember]
        public string DescEnvase
        {
            get { return _descEnvase; }
            set
            {
                if (_descEnvase != value)
                {
                    _descEnvase = value;
                    OnPropertyChanged("DescEnvase");
                }
            }
        }
        private string _descEnvase;

        [DataMember]
        public string Tapon
        {
            get { return _tapon; }
            set
            {
                if (_tapon != value)
                {
                    _tapon = value;
                    OnPropertyChanged("Tapon");
                }
            }
        }
        private string _tapon;

        [DataMember]
        public string DescTapon
        {
            get { return _descTapon; }
            set
            {
                if (_descTapon != value)
                {
                    _descTapon = value;
                    OnPropertyChanged("DescTapon");
                }
            }
        }
        private string _descTapon;

        /// <summary>
        /// A bool? has three states: true, false and null. Going from null to false is a change,
        /// but false to false is not.
        /// </summary>
        [DataMember]
        public Nullable<bool> Etiqueta
        {
            get { return _etiqueta; }
            set
            {
                if (_etiqueta != value)
                {
                    _etiqueta = value;
                    OnPropertyChanged("Etiqueta");
                }
            }
        }
        private Nullable<bool> _etiqueta;

        /// <summary>
        /// The flag above and this string are independent. Setting Etiqueta to false leaves
        /// ArticuloEtiqueta and DescEtiqueta as they were.
        /// </summary>
        [DataMember]
        public string ArticuloEtiqueta
        {
            get { return _articuloEtiqueta; }
            set
            {
                if (_articuloEtiqueta != value)
                {
                    _articuloEtiqueta = value;
                    OnPropertyChanged("ArticuloEtiqueta");
                }
            }
        }
        private string _articuloEtiqueta;

        [DataMember]
        public string DescEtiqueta
        {
            get { return _descEtiqueta; }
            set
            {
                if (_descEtiqueta != value)
                {
                    _descEtiqueta = value;
                    OnPropertyChanged("DescEtiqueta");
                }
            }
        }
        private string _descEtiqueta;

        /// <summary>
        /// Trailing spaces count under !=, so "x" and "x " differ and the second assignment marks
        /// the record Modified.
        /// </summary>
        [DataMember]
        public string Descripcion_etiqueta
        {
            get { return _descripcion_etiqueta; }
            set
            {
                if (_descripcion_etiqueta != value)
                {
                    _descripcion_etiqueta = value;
                    OnPropertyChanged("Descripcion_etiqueta");
                }
            }
        }
        private string _descripcion_etiqueta;

        [DataMember]
        public string Palet
        {
            get { return _palet; }
            set
            {
                if (_palet != value)
                {
                    _palet = value;
                    OnPropertyChanged("Palet");
                }
            }
        }
        private string _palet;

        [DataMember]
        public string DescPalet
        {
            get { return _descPalet; }
            set
            {
                if (_descPalet != value)
                {
                    _descPalet = value;
                    OnPropertyChanged("DescPalet");
                }
            }
        }
        private string _descPalet;

        /// <summary>
        /// Capsula follows the same flag pattern as Etiqueta. Clearing it does not blank
        /// ArticuloCapsula or DescCapsula.
        /// </summary>
        [DataMember]
        public Nullable<bool> Capsula
        {
            get { return _capsula; }
            set
            {
                if (_capsula != value)
                {
                    _capsula = value;
                    OnPropertyChanged("Capsula");
                }
            }
        }
        private Nullable<bool> _capsula;

        [DataMember]
        public string ArticuloCapsula
        {
            get { return _articuloCapsula; }
            set
            {
                if (_articuloCapsula != value)
                {
                    _articuloCapsula = value;
                    OnPropertyChanged("ArticuloCapsula");
                }
            }
        }
        private string _articuloCapsula;

        [DataMember]
        public string DescCapsula
        {
            get { return _descCapsula; }
            set
            {
                if (_descCapsula != value)
                {
                    _descCapsula = value;
                    OnPropertyChanged("DescCapsula");
                }
            }
        }
        private string _descCapsula;

        /// <summary>
        /// Every setter raises its own event. For example, setting Contra, ArticuloContra and
        /// DescContra in turn raises three PropertyChanged events, and the tracker state is set to
        /// Modified on each call.
        /// </summary>
        [DataMember]
        public Nullable<bool> Contra
        {
            get { return _contra; }
            set
            {
                if (_contra != value)
                {
                    _contra = value;
                    OnPropertyChanged("Contra");
                }
            }
        }
        private Nullable<bool> _contra;

        [DataMember]
        public string ArticuloContra
        {
            get { return _articuloContra; }
            set
            {
                if (_articuloContra != value)
                {
                    _articuloContra = value;
                    OnPropertyChanged("ArticuloContra");
                }
            }
        }
        private string _articuloContra;

        [DataMember]
        public string DescContra
        {
            get { return _descContra; }
            set
            {
                if (_descContra != value)
                {
                    _descContra = value;
                    OnPropertyChanged("DescContra");
                }
            }
        }
        private string _descContra;

        [DataMember]
        public string Descripcion_contra
        {
            get { return _descripcion_contra; }
            set
            {
                if (_descripcion_contra != value)
                {
                    _descripcion_contra = value;
                    OnPropertyChanged("Descripcion_contra");
                }
            }
        }
        private string _descripcion_contra;

        /// <summary>
        /// In this flag-and-text group, the flag can be true while the text is null. The setters
        /// accept that combination.
        /// </summary>
        [DataMember]
        public Nullable<bool> Malla
        {
            get { return _malla; }
            set
            {
                if (_malla != value)
                {
                    _malla = value;
                    OnPropertyChanged("Malla");
                }
            }
        }
        private Nullable<bool> _malla;

        [DataMember]
        public string ArticuloMalla
        {
            get { return _articuloMalla; }
            set
            {
                if (_articuloMalla != value)
                {
                    _articuloMalla = value;
                    OnPropertyChanged("ArticuloMalla");
                }
            }
        }
        private string _articuloMalla;

        [DataMember]
        public string DescMalla
        {
            get { return _descMalla; }
            set
            {
                if (_descMalla != value)
                {
                    _descMalla = value;
                    OnPropertyChanged("DescMalla");
                }
            }
        }
        private string _descMalla;

        [DataMember]
        public Nullable<bool> Bozal
        {
            get { return _bozal; }
            set
            {
                if (_bozal != value)
                {
                    _bozal = value;
                    OnPropertyChanged("Bozal");
                }
            }
        }
        private Nullable<bool> _bozal;

        [DataMember]
        public string ArticuloBozal
        {
            get { return _articuloBozal; }
            set
            {
                if (_articuloBozal != value)
                {
                    _articuloBozal = value;
                    OnPropertyChanged("ArticuloBozal");
                }
            }
        }
        private string _articuloBozal;

        [DataMember]
        public string DescBozal
        {
            get { return _descBozal; }
            set
            {
                if (_descBozal != value)
                {
                    _descBozal = value;
                    OnPropertyChanged("DescBozal");
                }
            }
        }
        private string _descBozal;

        /// <summary>
        /// An assignment that does change the value raises PropertyChanged synchronously inside the
        /// setter. A handler that throws therefore surfaces at the assignment site, after the field
        /// has already been stored.
        /// </summary>
        [DataMember]
        public Nullable<bool> Separador
        {
            get { return _separador; }
            set
            {
                if (_separador != value)
                {
                    _separador = value;
                    OnPropertyChanged("Separador");
                }
            }
        }
        private Nullable<bool> _separador;

        [DataMember]
        public string ArticuloSeparador
        {
            get { return _articuloSeparador; }
            set
            {
                if (_articuloSeparador != value)
                {
                    _articuloSeparador = value;
                    OnPropertyChanged("ArticuloSeparador");
                }
            }
        }
        private string _articuloSeparador;

        [DataMember]
        public string DescSeparador
        {
            get { return _descSeparador; }
            set
            {
                if (_descSeparador != value)
                {
                    _descSeparador = value;
                    OnPropertyChanged("DescSeparador");
                }
            }
        }
        private string _descSeparador;

        /// <summary>
        /// Caja and its description have the same independence as the code and description pairs
        /// above.
        /// </summary>
        [DataMember]
        public string Caja
        {
            get { return _caja; }
            set
            {
                if (_caja != value)
                {
                    _caja = value;
                    OnPropertyChanged("Caja");
                }
            }
        }
        private string _caja;

        [DataMember]
        public string DescCaja
        {
            get { return _descCaja; }
            set
            {
                if (_descCaja != value)
                {
                    _descCaja = value;
                    OnPropertyChanged("DescCaja");
                }
            }
        }
        private string _descCaja;

        [DataMember]
        public string Descripcion_caja
        {
            get { return _descripcion_caja; }
            set
            {
                if (_descripcion_caja != value)
                {
                    _descripcion_caja = value;
                    OnPropertyChanged("Descripcion_caja");
                }
            }
        }
        private string _descripcion_caja;

        /// <summary>
        /// A string, unlike the bool? Etiqueta; the two are unrelated fields.
        /// </summary>
        [DataMember]
        public string Etiqueta_caja
        {
            get { return _etiqueta_caja; }
            set
            {
                if (_etiqueta_caja != value)
                {
                    _etiqueta_caja = value;
                    OnPropertyChanged("Etiqueta_caja");
                }
            }
        }
        private string _etiqueta_caja;

        [DataMember]
        public Nullable<bool> Sello_DO
        {
            get { return _sello_DO; }
            set
            {
                if (_sello_DO != value)
                {
                    _sello_DO = value;
                    OnPropertyChanged("Sello_DO");
                }
            }
        }
        private Nullable<bool> _sello_DO;

        /// <summary>
        /// Each group below pairs a bool? flag with related strings. Nothing here requires the
        /// strings to be set when the flag is true, or cleared when it is false.
        /// </summary>
        [DataMember]
        public Nullable<bool> Lote_marca
        {
            get { return _lote_marca; }
            set
            {
                if (_lote_marca != value)
                {
                    _lote_marca = value;
                    OnPropertyChanged("Lote_marca");
                }
            }
        }
        private Nullable<bool> _lote_marca;

        /// <summary>
        /// Stored as given; no cross-check against Lote_marca.
        /// </summary>
        [DataMember]
        public string Lote_como_donde
        {
            get { return _lote_como_donde; }
            set
            {
                if (_lote_como_donde != value)
                {
                    _lote_como_donde = value;
                    OnPropertyChanged("Lote_como_donde");
                }
            }
        }
        private string _lote_como_donde;

        [DataMember]
        public string DescLoteComoDonde
        {
            get { return _descLoteComoDonde; }
            set
            {
                if (_descLoteComoDonde != value)
                {
                    _descLoteComoDonde = value;
                    OnPropertyChanged("DescLoteComoDonde");
                }
            }
        }
        private string _descLoteComoDonde;

        [DataMember]
        public string Lote_com_on_desc
        {
            get { return _lote_com_on_desc; }
            set
            {
                if (_lote_com_on_desc != value)
                {
                    _lote_com_on_desc = value;
                    OnPropertyChanged("Lote_com_on_desc");
                }
            }
        }
        private string _lote_com_on_desc;

        /// <summary>
        /// Same four-member layout as the Lote group: a flag, a value, a description and a
        /// free-text field, each with its own notification.
        /// </summary>
        [DataMember]
        public Nullable<bool> Fecha_cosecha_marca
        {
            get { return _fecha_cosecha_marca; }
            set
            {
                if (_fecha_cosecha_marca != value)
                {
                    _fecha_cosecha_marca = value;
                    OnPropertyChanged("Fecha_cosecha_marca");
                }
            }
        }
        private Nullable<bool> _fecha_cosecha_marca;

        [DataMember]
        public string FechaCosechaComoDonde
        {
            get { return _fechaCosechaComoDonde; }
            set
            {
                if (_fechaCosechaComoDonde != value)
                {
                    _fechaCosechaComoDonde = value;
                    OnPropertyChanged("FechaCosechaComoDonde");
                }
            }
        }
        private string _fechaCosechaComoDonde;

        [DataMember]
        public string DescFechaCosechaComoDonde
        {
            get { return _descFechaCosechaComoDonde; }
            set
            {
                if (_descFechaCosechaComoDonde != value)
                {
                    _descFechaCosechaComoDonde = value;
                    OnPropertyChanged("DescFechaCosechaComoDonde");
                }
            }
        }
        private string _descFechaCosechaComoDonde;

        [DataMember]
        public string Fecha_collita_com_on_desc
        {
            get { return _fecha_collita_com_on_desc; }
            set
            {
                if (_fecha_collita_com_on_desc != value)
                {
                    _fecha_collita_com_on_desc = value;
                    OnPropertyChanged("Fecha_collita_com_on_desc");
                }
            }
        }
        private string _fecha_collita_com_on_desc;

        [DataMember]
        public Nullable<bool> Fecha_envase_marca
        {
            get { return _fecha_envase_marca; }
            set
            {
                if (_fecha_envase_marca != value)
                {
                    _fecha_envase_marca = value;
                    OnPropertyChanged("Fecha_envase_marca");
                }
            }
        }
        private Nullable<bool> _fecha_envase_marca;

        [DataMember]
        public string Fecha_envase_como_donde
        {
            get { return _fecha_envase_como_donde; }
            set
            {
                if (_fecha_envase_como_donde != value)
                {
                    _fecha_envase_como_donde = value;
                    OnPropertyChanged("Fecha_envase_como_donde");
                }
            }
        }
        private string _fecha_envase_como_donde;

        [DataMember]
        public string DescFechaEnvaseComoDonde
        {
            get { return _descFechaEnvaseComoDonde; }
            set
            {
                if (_descFechaEnvaseComoDonde != value)
                {
                    _descFechaEnvaseComoDonde = value;
                    OnPropertyChanged("DescFechaEnvaseComoDonde");
                }
            }
        }
        private string _descFechaEnvaseComoDonde;

        [DataMember]
        public string Fecha_envase_com_on_desc
        {
            get { return _fecha_envase_com_on_desc; }
            set
            {
                if (_fecha_envase_com_on_desc != value)
                {
                    _fecha_envase_com_on_desc = value;
                    OnPropertyChanged("Fecha_envase_com_on_desc");
                }
            }
        }
        private string _fecha_envase_com_on_desc;

        /// <summary>
        /// The Fecha_juliana group follows the same pattern; none of its strings is parsed or
        /// converted here.
        /// </summary>
        [DataMember]
        public Nullable<bool> Fecha_juliana_marca
        {
            get { return _fecha_juliana_marca; }
            set
            {
                if (_fecha_juliana_marca != value)
                {
                    _fecha_juliana_marca = value;
                    OnPropertyChanged("Fecha_juliana_marca");
                }
            }
        }
        private Nullable<bool> _fecha_juliana_marca;

        [DataMember]
        public string Fecha_juliana_como_donde
        {
            get { return _fecha_juliana_como_donde; }
            set
            {
                if (_fecha_juliana_como_donde != value)
                {
                    _fecha_juliana_como_donde = value;
                    OnPropertyChanged("Fecha_juliana_como_donde");
                }
            }
        }
        private string _fecha_juliana_como_donde;

        [DataMember]
        public string DescFechaJulianaComoDonde
        {
            get { return _descFechaJulianaComoDonde; }
            set
            {
                if (_descFechaJulianaComoDonde != value)
                {
                    _descFechaJulianaComoDonde = value;
                    OnPropertyChanged("DescFechaJulianaComoDonde");
                }
            }
        }
        private string _descFechaJulianaComoDonde;

        [DataMember]
        public string Fecha_juliana_com_on_desc
        {
            get { return _fecha_juliana_com_on_desc; }
            set
            {
                if (_fecha_juliana_com_on_desc != value)
                {
                    _fecha_juliana_com_on_desc = value;
                    OnPropertyChanged("Fecha_juliana_com_on_desc");
                }
            }
        }
        private string _fecha_juliana_com_on_desc;

        /// <summary>
        /// The Fecha_caducidad group likewise stores text only; nothing here derives or validates a
        /// date from it.
        /// </summary>
        [DataMember]
        public Nullable<bool> Fecha_caducidad_marca
        {
            get { return _fecha_caducidad_marca; }
            set
            {
                if (_fecha_caducidad_marca != value)
                {
                    _fecha_caducidad_marca = value;
                    OnPropertyChanged("Fecha_caducidad_marca");
                }
            }
        }
        private Nullable<bool> _fecha_caducidad_marca;

        [DataMember]
        public string Fecha_caducidad_como_donde
        {
            get { return _fecha_caducidad_como_donde; }
            set
            {
                if (_fecha_caducidad_como_donde != value)
                {
                    _fecha_caducidad_como_donde = value;
                    OnPropertyChanged("Fecha_caducidad_como_donde");
                }
            }
        }
        private string _fecha_caducidad_como_donde;

        [DataMember]
        public string DescFechaCaducidadComoDonde
        {
            get { return _descFechaCaducidadComoDonde; }
            set
            {
                if (_descFechaCaducidadComoDonde != value)
                {
                    _descFechaCaducidadComoDonde = value;
                    OnPropertyChanged("DescFechaCaducidadComoDonde");
                }
            }
        }
        private string _descFechaCaducidadComoDonde;

        [DataMember]
        public string Fecha_caducidad_com_on_desc
        {
            get { return _fecha_caducidad_com_on_desc; }
            set
            {
                if (_fecha_caducidad_com_on_desc != value)
                {
                    _fecha_caducidad_com_on_desc = value;
                    OnPropertyChanged("Fecha_caducidad_com_on_desc");
                }
            }
        }
        private string _fecha_caducidad_com_on_desc;

        /// <summary>
        /// Cajas_piso, Cajas_palet and Pisos_palet are stored independently, and nothing
        /// recalculates one from the others. Setting Cajas_piso to 10 and Pisos_palet to 5 leaves
        /// Cajas_palet at its old value rather than 50.
        /// </summary>
        [DataMember]
        public Nullable<short> Cajas_piso
        {
            get { return _cajas_piso; }
            set
            {
                if (_cajas_piso != value)
                {
                    _cajas_piso = value;
                    OnPropertyChanged("Cajas_piso");
                }
            }
        }
        private Nullable<short> _cajas_piso;

        [DataMember]
        public Nullable<short> Cajas_palet
        {
            get { return _cajas_palet; }
            set
            {
                if (_cajas_palet != value)
                {
                    _cajas_palet = value;
                    OnPropertyChanged("Cajas_palet");
                }
            }
        }
        private Nullable<short> _cajas_palet;

        /// <summary>
        /// The lower-case name is kept as it stands. The literal passed to OnPropertyChanged
        /// matches it exactly, including case.
        /// </summary>
        [DataMember]
        public string configuracion_palet
        {
            get { return _configuracion_palet; }
            set
            {
                if (_configuracion_palet != value)
                {
                    _configuracion_palet = value;
                    OnPropertyChanged("configuracion_palet");
                }
            }
        }
        private string _configuracion_palet;

        [DataMember]
        public Nullable<short> Pisos_palet
        {
            get { return _pisos_palet; }
            set
            {
                if (_pisos_palet != value)
                {
                    _pisos_palet = value;
                    OnPropertyChanged("Pisos_palet");
                }
            }
        }
        private Nullable<short> _pisos_palet;

        /// <summary>
        /// Kept as a string; no numeric parsing happens here.
        /// </summary>
        [DataMember]
        public string Prevision_mensual
        {
            get { return _prevision_mensual; }
            set
            {
                if (_prevision_mensual != value)
                {
                    _prevision_mensual = value;
                    OnPropertyChanged("Prevision_mensual");
                }
            }
        }
        private string _prevision_mensual;

        [DataMember]
        public string Estacionalidad
        {
            get { return _estacionalidad; }
            set
            {
                if (_estacionalidad != value)
                {
                    _estacionalidad = value;
                    OnPropertyChanged("Estacionalidad");
                }
            }
        }
        private string _estacionalidad;

        /// <summary>
        /// No length limit is applied to this or the other free-text fields, so any string is
        /// stored.
        /// </summary>
        [DataMember]
        public string Info_relevante_comercial
        {
            get { return _info_relevante_comercial; }
            set
            {
                if (_info_relevante_comercial != value)
                {
                    _info_relevante_comercial = value;
                    OnPropertyChanged("Info_relevante_comercial");
                }
            }
        }
        private string _info_relevante_comercial;

        [DataMember]
        public string Info_relevante_produccion
        {
            get { return _info_relevante_produccion; }
            set
            {
                if (_info_relevante_produccion != value)
                {
                    _info_relevante_produccion = value;
                    OnPropertyChanged("Info_relevante_produccion");
                }
            }
        }
        private string _info_relevante_produccion;

        [DataMember]
        public string Observaciones_CustServ
        {
            get { return _observaciones_CustServ; }
            set
            {
                if (_observaciones_CustServ != value)
                {
                    _observaciones_CustServ = value;
                    OnPropertyChanged("Observaciones_CustServ");
                }
            }
        }
        private string _observaciones_CustServ;

        /// <summary>
        /// Another three-state flag: null, false and true are all distinct values.
        /// </summary>
        [DataMember]
        public Nullable<bool> Articulo_continuidad
        {
            get { return _articulo_continuidad; }
            set
            {
                if (_articulo_continuidad != value)
                {
                    _articulo_continuidad = value;
                    OnPropertyChanged("Articulo_continuidad");
                }
            }
        }
        private Nullable<bool> _articulo_continuidad;

        /// <summary>
        /// decimal? compares numeric values, so 1.0 and 1.00 are equal. Replacing one with the
        /// other is skipped, and the old scale stays in the field.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Altura_caja
        {
            get { return _altura_caja; }
            set
            {
                if (_altura_caja != value)
                {
                    _altura_caja = value;
                    OnPropertyChanged("Altura_caja");
                }
            }
        }
        private Nullable<decimal> _altura_caja;

        [DataMember]
        public Nullable<decimal> Longitud_caja
        {
            get { return _longitud_caja; }
            set
            {
                if (_longitud_caja != value)
                {
                    _longitud_caja = value;
                    OnPropertyChanged("Longitud_caja");
                }
            }
        }
        private Nullable<decimal> _longitud_caja;

        [DataMember]
        public Nullable<decimal> Anchura_caja
        {
            get { return _anchura_caja; }
            set
            {
                if (_anchura_caja != value)
                {
                    _anchura_caja = value;
                    OnPropertyChanged("Anchura_caja");
                }
            }
        }
        private Nullable<decimal> _anchura_caja;

        /// <summary>
        /// No range check is made, so zero or negative weights are stored like any other value.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Peso_bruto_caja
        {
            get { return _peso_bruto_caja; }
            set
            {
                if (_peso_bruto_caja != value)
                {
                    _peso_bruto_caja = value;
                    OnPropertyChanged("Peso_bruto_caja");
                }
            }
        }
        private Nullable<decimal> _peso_bruto_caja;

        /// <summary>
        /// The palet measurements are not derived from the box measurements or the box counts; each
        /// is assigned on its own.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Altura_palet
        {
            get { return _altura_palet; }
            set
            {
                if (_altura_palet != value)
                {
                    _altura_palet = value;
                    OnPropertyChanged("Altura_palet");
                }
            }
        }
        private Nullable<decimal> _altura_palet;

        [DataMember]
        public Nullable<decimal> Longitud_palet
        {
            get { return _longitud_palet; }
            set
            {
                if (_longitud_palet != value)
                {
                    _longitud_palet = value;
                    OnPropertyChanged("Longitud_palet");
                }
            }
        }
        private Nullable<decimal> _longitud_palet;

        [DataMember]
        public Nullable<decimal> Anchura_palet
        {
            get { return _anchura_palet; }
            set
            {
                if (_anchura_palet != value)
                {
                    _anchura_palet = value;
                    OnPropertyChanged("Anchura_palet");
                }
            }
        }
        private Nullable<decimal> _anchura_palet;

        [DataMember]
        public Nullable<decimal> Peso_bruto_palet
        {
            get { return _peso_bruto_palet; }
            set
            {
                if (_peso_bruto_palet != value)
                {
                    _peso_bruto_palet = value;
                    OnPropertyChanged("Peso_bruto_palet");
                }
            }
        }
        private Nullable<decimal> _peso_bruto_palet;

        /// <summary>
        /// The envase measurements follow the same decimal? rules as the box and palet ones above.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Altura_envase
        {
            get { return _altura_envase; }
            set
            {
                if (_altura_envase != value)
                {
                    _altura_envase = value;
                    OnPropertyChanged("Altura_envase");
                }
            }
        }
        private Nullable<decimal> _altura_envase;

        [DataMember]
        public Nullable<decimal> Longitud_envase
        {
            get { return _longitud_envase; }
            set
            {
                if (_longitud_envase != value)
                {
                    _longitud_envase = value;
                    OnPropertyChanged("Longitud_envase");
                }
            }
        }
        private Nullable<decimal> _longitud_envase;

        [DataMember]
        public Nullable<decimal> Anchura_envase
        {
            get { return _anchura_envase; }
            set
            {
                if (_anchura_envase != value)
                {
                    _anchura_envase = value;
                    OnPropertyChanged("Anchura_envase");
                }
            }
        }
        private Nullable<decimal> _anchura_envase;

        [DataMember]
        public Nullable<decimal> Peso_bruto_envase
        {
            get { return _peso_bruto_envase; }
            set
            {
                if (_peso_bruto_envase != value)
                {
                    _peso_bruto_envase = value;
                    OnPropertyChanged("Peso_bruto_envase");
                }
            }
        }
        private Nullable<decimal> _peso_bruto_envase;

        /// <summary>
        /// A decimal?, so fractional quantities are accepted; nothing here rounds them.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_por_bulto
        {
            get { return _cantidad_por_bulto; }
            set
            {
                if (_cantidad_por_bulto != value)
                {
                    _cantidad_por_bulto = value;
                    OnPropertyChanged("Cantidad_por_bulto");
                }
            }
        }
        private Nullable<decimal> _cantidad_por_bulto;

        [DataMember]
        public string Observaciones_nueva_presentacion
        {
            get { return _observaciones_nueva_presentacion; }
            set
            {
                if (_observaciones_nueva_presentacion != value)
                {
                    _observaciones_nueva_presentacion = value;
                    OnPropertyChanged("Observaciones_nueva_presentacion");
                }
            }
        }
        private string _observaciones_nueva_presentacion;

        /// <summary>
        /// Independent of Observaciones_nueva_presentacion: setting this flag neither requires nor
        /// changes that text.
        /// </summary>
        [DataMember]
        public Nullable<bool> Ok_nueva_presentacion
        {
            get { return _ok_nueva_presentacion; }
            set
            {
                if (_ok_nueva_presentacion != value)
                {
                    _ok_nueva_presentacion = value;
                    OnPropertyChanged("Ok_nueva_presentacion");
                }
            }
        }
        private Nullable<bool> _ok_nueva_presentacion;

        [DataMember]
        public string Cliente
        {
            get { return _cliente; }
            set
            {
                if (_cliente != value)
                {
                    _cliente = value;
                    OnPropertyChanged("Cliente");
                }
            }
        }
        private string _cliente;

        /// <summary>
        /// Not looked up from Cliente. Both are assigned separately, and a stale name is possible
        /// if only Cliente changes.
        /// </summary>
        [DataMember]
        public string NombreCliente
        {
            get { return _nombreCliente; }
            set
            {
                if (_nombreCliente != value)
                {
                    _nombreCliente = value;
                    OnPropertyChanged("NombreCliente");
                }
            }
        }
        private string _nombreCliente;

        [DataMember]
        public string FT_descripcion
        {
            get { return _fT_descripcion; }
            set
            {
                if (_fT_descripcion != value)
                {
                    _fT_descripcion = value;
                    OnPropertyChanged("FT_descripcion");
                }
            }
        }
        private string _fT_descripcion;

        [DataMember]
        public string DescFTDescripcion
        {
            get { return _descFTDescripcion; }
            set
            {
                if (_descFTDescripcion != value)
                {
                    _descFTDescripcion = value;
                    OnPropertyChanged("DescFTDescripcion");
                }
            }
        }
        private string _descFTDescripcion;

        /// <summary>
        /// Nullable int with no lookup or existence check here; Desc_centro_habitual below is not
        /// refreshed when it changes.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_centro_habitual
        {
            get { return _fk_centro_habitual; }
            set
            {
                if (_fk_centro_habitual != value)
                {
                    _fk_centro_habitual = value;
                    OnPropertyChanged("Fk_centro_habitual");
                }
            }
        }
        private Nullable<int> _fk_centro_habitual;

        [DataMember]
        public string Desc_centro_habitual
        {
            get { return _desc_centro_habitual; }
            set
            {
                if (_desc_centro_habitual != value)
                {
                    _desc_centro_habitual = value;
                    OnPropertyChanged("Desc_centro_habitual");
                }
            }
        }
        private string _desc_centro_habitual;

        /// <summary>
        /// This is the last data property. All the properties above feed OnPropertyChanged in the
        /// same way.
        /// </summary>
        [DataMember]
        public string Formato_label_caducidad
        {
            get { return _formato_label_caducidad; }
            set
            {
                if (_formato_label_caducidad != value)
                {
                    _formato_label_caducidad = value;
                    OnPropertyChanged("Formato_label_caducidad");
                }
            }
        }
        private string _formato_label_caducidad;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// The common path for every data property change. It fixes the tracker state first, then
        /// notifies listeners, then clears PuedeCerrar. Listeners therefore already see the
        /// Modified state during the event, but PuedeCerrar is still unchanged at that point.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Unchanged and Modified both become Modified. Added and Deleted are left alone, so an
            // edit does not overwrite the state of a record that is new or marked for removal.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // A check for no subscribers, since the private event stays null until something
            // attaches through INotifyPropertyChanged.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs for every real property change regardless of tracker state. An edit on an Added
            // or Deleted record still sets PuedeCerrar to false; only its public setter makes it
            // true again.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises PropertyChanged only, leaving both the tracker state and PuedeCerrar untouched.
        /// None of the setters in this class call it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation. Subscribers must go through an INotifyPropertyChanged
        /// reference, such as a cast or a binding engine, because the class has no public
        /// PropertyChanged member.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Null until ChangeTracker is first read or assigned. The getter fills it on demand.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// DataMember with XmlIgnore: the tracker travels with data contract serialization but is
        /// skipped by XmlSerializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation. Any getter or setter path that reads ChangeTracker, including
                // Codigo_FT and OnPropertyChanged, creates a tracker and hooks
                // HandleObjectStateChanging on first use.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the outgoing tracker, so its later state changes
                // cannot clear this record's navigation properties. Reassigning the same instance
                // ends with exactly one subscription, not two.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Null is accepted. The next read of ChangeTracker then builds and hooks a fresh
                // tracker.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Reacts only to a transition into Deleted; every other new state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Virtual hook. In this class the body is empty, so a delete changes nothing here
                // unless a derived class overrides it.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True from the OnDeserializing callback until the OnDeserialized callback; only those two
        /// methods set it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // From here on, Codigo_FT's guard applies to changes made after deserialization. A
            // deserialized record not in Added state rejects a different key.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty override point, reached through HandleObjectStateChanging when the state becomes
        /// Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
