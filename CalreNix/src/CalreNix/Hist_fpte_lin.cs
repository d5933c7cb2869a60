/*
 * Defines Hist_fpte_lin, a self-tracking row that keeps its values in private fields, exposes them
 * as data-contract properties and links each row to one Hist_fpte_cab parent. Every scalar setter
 * ignores an unchanged value; a real change goes through OnPropertyChanged, which promotes the
 * tracker state to Modified, raises PropertyChanged and clears PuedeCerrar. Assigning the
 * Hist_fpte_cab reference runs FixupHist_fpte_cab, which moves the row between the parents'
 * Hist_fpte_lin collections, copies the parent's Campaña into Fk_campana and records the original
 * reference. The ChangeTracker is created on first use, and its move to Deleted clears the parent
 * link. OnDeserializing and OnDeserialized bracket the serializer's work so that fixup and the
 * Fk_campana parent check are skipped until the graph is filled in.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data-contract serializer keep object identity, so the row and its
    /// parent can point at each other without the cycle being written out endlessly; KnownType lets
    /// Hist_fpte_cab instances appear in the serialized graph of a row.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Hist_fpte_cab))]
    [Serializable()]
    public class Hist_fpte_lin: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Foreign key that FixupHist_fpte_cab keeps equal to the Campaña of the attached
        /// Hist_fpte_cab; it is the only scalar whose old value is recorded in the ChangeTracker.
        /// </summary>
        private int _fk_campana;
        /// <summary>
        /// Key value; its setter refuses changes once the row is tracked in any state other than
        /// Added.
        /// </summary>
        private string _idAuto;
        private string _codigo_provincia;
        private int _codigo;
        private Nullable<decimal> _sup_sumar_facturar;
        private Nullable<decimal> _dif_catastro_sup_total;
        private Nullable<decimal> _sup_catastro;
        private Nullable<decimal> _sup_secano;
        private Nullable<decimal> _sup_regadio;
        private Nullable<decimal> _sup_total;
        private Nullable<decimal> _superficiePersona;
        private Nullable<decimal> _superficieParcela;
        private string _id_finca;
        private string _descripcion;
        private string _paraje;
        private Nullable<System.DateTime> _fecha_baja;
        private string _observaciones;
        private string _poligono;
        private string _parcela;
        private string _ref_catastral_urbana;
        private string _direccion_sigpac;
        private Nullable<System.Guid> _codigo_municipio;
        private string _codigo_postal;
        private string _descMunicipio;
        private string _ine;
        private string _sigpac;
        private Nullable<int> _id_parcela;
        private string _tipo_seccion;
        private string _desc_parcela;
        private string _fk_persona;
        private Nullable<global::System.Byte> _regimen_tenencia;
        private string _nombreCompleto;
        private string _identificacionPersona;
        private string _fk_entidad;
        private string _nombreCompletoEntidad;
        private string _identificacionEntidad;
        private string _desc_variedad;
        private string _fk_variedad;
        private Nullable<decimal> _particion;
        private string _fk_entidad2;
        private string _nombreCompletoEntidad2;
        private string _identificacionEntidad2;
        private Nullable<global::System.Byte> _tipo_agricultura;
        private Nullable<bool> _persona_juridica;
        private Nullable<bool> _declara_DUN;
        private string _id_recinto;
        private Nullable<global::System.Byte> _sexo_codigo;
        private string _fk_representante1;
        private string _nombreRepresentante;
        private string _nombre;
        private string _apellido1;
        private string _apellido2;
        private string _codigo_catastral;
        private Nullable<int> _año_plantacion_finca;
        private Nullable<int> _año_plantacion_parcela;
        private Nullable<decimal> _diff;
        private Nullable<int> _num_elementos;
        private Nullable<bool> _cGS_finca;
        private Nullable<bool> _cGS_parcela;
        private string _codigo_pv_rvc_finca;
        private string _codigo_pv_rvc_parcela;
        private Nullable<global::System.Byte> _estado;
        private string _usuario_creacion;
        private string _usuario_modificacion;
        private Nullable<System.DateTime> _fecha_creacion;
        private Nullable<System.DateTime> _fecha_modificacion;

        /// <summary>
        /// Starts true for every new instance and is set to false by OnPropertyChanged after each
        /// scalar change; it carries no DataMember, so it is not part of the data contract.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Any reset to true comes through this setter, which raises no notification and leaves the
        /// tracker state untouched.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }
    
        /// <summary>
        /// Unlike the other scalars, this setter also keeps the parent reference consistent with
        /// the new key.
        /// </summary>
        [DataMember()]
        public int Fk_campana
        {
            get
            {
                return _fk_campana;
            }
            set
            {
                // Assigning the value already held returns at once, so no original value is
                // recorded and the state is not promoted.
                if (_fk_campana != value)
                {
                    // The old key is recorded before the field is overwritten, so the tracker
                    // still knows what the row held before the change.
                    ChangeTracker.RecordOriginalValue("Fk_campana", _fk_campana);
                    // While the serializer is filling the object, the parent and the key arrive
                    // separately, so the mismatch check is skipped and cannot drop a parent that
                    // is still being populated.
                    if (!IsDeserializing)
                    {
                        // Example: the parent's Campaña is 5 and Fk_campana is set to 6; the
                        // parent reference is set to null, whose fixup removes this row from that
                        // parent's Hist_fpte_lin collection, and only then is 6 stored.
                        if (this.Hist_fpte_cab != null && this.Hist_fpte_cab.Campaña != value)
                        {
                            this.Hist_fpte_cab = null;
                        }
                    }
                    _fk_campana = value;
                    OnPropertyChanged("Fk_campana");
                }
            }
        }
        /// <summary>
        /// Key property; the setter raises OnPropertyChanged like any scalar but adds a guard
        /// against changing a tracked key.
        /// </summary>
        [DataMember()]
        public string IdAuto
        {
            get
            {
                return _idAuto;
            }
            set
            {
                if (_idAuto != value)
                {
                    // Example: a row that is not tracking, or is tracking in Added, accepts a new
                    // IdAuto; a tracked row in Unchanged or Modified throws and keeps its old key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IdAuto' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _idAuto = value;
                    OnPropertyChanged("IdAuto");
                }
            }
        }
    
        /// <summary>
        /// Like the remaining plain setters, this one compares with != and only stores and notifies
        /// on a difference; string comparison is ordinal by value, so "a" to "A" counts as a change
        /// while a new instance with the same text does not.
        /// </summary>
        [DataMember()]
        public string Codigo_provincia
        {
            get
            {
                return _codigo_provincia;
            }
            set
            {
                if (_codigo_provincia != value)
                {
                    _codigo_provincia = value;
                    OnPropertyChanged("Codigo_provincia");
                }
            }
        }
    
        /// <summary>
        /// A plain int with no key guard and no recorded original value, so only the Modified state
        /// shows that it changed.
        /// </summary>
        [DataMember()]
        public int Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
    
        /// <summary>
        /// Nullable decimal != is lifted: null to 0 is a change, while 1.0 to 1.00 compares equal,
        /// so the call does nothing and the stored scale stays as it was.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Sup_sumar_facturar
        {
            get
            {
                return _sup_sumar_facturar;
            }
            set
            {
                if (_sup_sumar_facturar != value)
                {
                    _sup_sumar_facturar = value;
                    OnPropertyChanged("Sup_sumar_facturar");
                }
            }
        }
    
        /// <summary>
        /// Stored exactly as assigned; this class does not derive it from Sup_catastro or
        /// Sup_total.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Dif_catastro_sup_total
        {
            get
            {
                return _dif_catastro_sup_total;
            }
            set
            {
                if (_dif_catastro_sup_total != value)
                {
                    _dif_catastro_sup_total = value;
                    OnPropertyChanged("Dif_catastro_sup_total");
                }
            }
        }
    
        [DataMember()]
        public Nullable<decimal> Sup_catastro
        {
            get
            {
                return _sup_catastro;
            }
            set
            {
                if (_sup_catastro != value)
                {
                    _sup_catastro = value;
                    OnPropertyChanged("Sup_catastro");
                }
            }
        }
    
        [DataMember()]
        public Nullable<decimal> Sup_secano
        {
            get
            {
                return _sup_secano;
            }
            set
            {
                if (_sup_secano != value)
                {
                    _sup_secano = value;
                    OnPropertyChanged("Sup_secano");
                }
            }
        }
    
        [DataMember()]
        public Nullable<decimal> Sup_regadio
        {
            get
            {
                return _sup_regadio;
            }
            set
            {
                if (_sup_regadio != value)
                {
                    _sup_regadio = value;
                    OnPropertyChanged("Sup_regadio");
                }
            }
        }
    
        /// <summary>
        /// Not recomputed from Sup_secano and Sup_regadio here; each of these values is set on its
        /// own and may disagree with the others.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Sup_total
        {
            get
            {
                return _sup_total;
            }
            set
            {
                if (_sup_total != value)
                {
                    _sup_total = value;
                    OnPropertyChanged("Sup_total");
                }
            }
        }
    
        [DataMember()]
        public Nullable<decimal> SuperficiePersona
        {
            get
            {
                return _superficiePersona;
            }
            set
            {
                if (_superficiePersona != value)
                {
                    _superficiePersona = value;
                    OnPropertyChanged("SuperficiePersona");
                }
            }
        }
    
        [DataMember()]
        public Nullable<decimal> SuperficieParcela
        {
            get
            {
                return _superficieParcela;
            }
            set
            {
                if (_superficieParcela != value)
                {
                    _superficieParcela = value;
                    OnPropertyChanged("SuperficieParcela");
                }
            }
        }
    
        [DataMember()]
        public string Id_finca
        {
            get
            {
                return _id_finca;
            }
            set
            {
                if (_id_finca != value)
                {
                    _id_finca = value;
                    OnPropertyChanged("Id_finca");
                }
            }
        }
    
        [DataMember()]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
    
        [DataMember()]
        public string Paraje
        {
            get
            {
                return _paraje;
            }
            set
            {
                if (_paraje != value)
                {
                    _paraje = value;
                    OnPropertyChanged("Paraje");
                }
            }
        }
    
        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// Kind is treated as no change and the old Kind is kept.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> Fecha_baja
        {
            get
            {
                return _fecha_baja;
            }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
    
        [DataMember()]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
    
        [DataMember()]
        public string Poligono
        {
            get
            {
                return _poligono;
            }
            set
            {
                if (_poligono != value)
                {
                    _poligono = value;
                    OnPropertyChanged("Poligono");
                }
            }
        }
    
        [DataMember()]
        public string Parcela
        {
            get
            {
                return _parcela;
            }
            set
            {
                if (_parcela != value)
                {
                    _parcela = value;
                    OnPropertyChanged("Parcela");
                }
            }
        }
    
        [DataMember()]
        public string Ref_catastral_urbana
        {
            get
            {
                return _ref_catastral_urbana;
            }
            set
            {
                if (_ref_catastral_urbana != value)
                {
                    _ref_catastral_urbana = value;
                    OnPropertyChanged("Ref_catastral_urbana");
                }
            }
        }
    
        [DataMember()]
        public string Direccion_sigpac
        {
            get
            {
                return _direccion_sigpac;
            }
            set
            {
                if (_direccion_sigpac != value)
                {
                    _direccion_sigpac = value;
                    OnPropertyChanged("Direccion_sigpac");
                }
            }
        }
    
        /// <summary>
        /// Nullable Guid comparison: null to any Guid is a change, and two Guids with the same
        /// value are equal.
        /// </summary>
        [DataMember()]
        public Nullable<System.Guid> Codigo_municipio
        {
            get
            {
                return _codigo_municipio;
            }
            set
            {
                if (_codigo_municipio != value)
                {
                    _codigo_municipio = value;
                    OnPropertyChanged("Codigo_municipio");
                }
            }
        }
    
        [DataMember()]
        public string Codigo_postal
        {
            get
            {
                return _codigo_postal;
            }
            set
            {
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
    
        [DataMember()]
        public string DescMunicipio
        {
            get
            {
                return _descMunicipio;
            }
            set
            {
                if (_descMunicipio != value)
                {
                    _descMunicipio = value;
                    OnPropertyChanged("DescMunicipio");
                }
            }
        }
    
        [DataMember()]
        public string Ine
        {
            get
            {
                return _ine;
            }
            set
            {
                if (_ine != value)
                {
                    _ine = value;
                    OnPropertyChanged("Ine");
                }
            }
        }
    
        [DataMember()]
        public string Sigpac
        {
            get
            {
                return _sigpac;
            }
            set
            {
                if (_sigpac != value)
                {
                    _sigpac = value;
                    OnPropertyChanged("Sigpac");
                }
            }
        }
    
        [DataMember()]
        public Nullable<int> Id_parcela
        {
            get
            {
                return _id_parcela;
            }
            set
            {
                if (_id_parcela != value)
                {
                    _id_parcela = value;
                    OnPropertyChanged("Id_parcela");
                }
            }
        }
    
        [DataMember()]
        public string Tipo_seccion
        {
            get
            {
                return _tipo_seccion;
            }
            set
            {
                if (_tipo_seccion != value)
                {
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
    
        [DataMember()]
        public string Desc_parcela
        {
            get
            {
                return _desc_parcela;
            }
            set
            {
                if (_desc_parcela != value)
                {
                    _desc_parcela = value;
                    OnPropertyChanged("Desc_parcela");
                }
            }
        }
    
        /// <summary>
        /// A plain string key with no navigation property behind it, so changing it moves nothing
        /// between collections and records no original value.
        /// </summary>
        [DataMember()]
        public string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
    
        /// <summary>
        /// Stored as a raw nullable byte with no range check; any value from 0 to 255, or null, is
        /// accepted.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Byte> Regimen_tenencia
        {
            get
            {
                return _regimen_tenencia;
            }
            set
            {
                if (_regimen_tenencia != value)
                {
                    _regimen_tenencia = value;
                    OnPropertyChanged("Regimen_tenencia");
                }
            }
        }
    
        [DataMember()]
        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
    
        [DataMember()]
        public string IdentificacionPersona
        {
            get
            {
                return _identificacionPersona;
            }
            set
            {
                if (_identificacionPersona != value)
                {
                    _identificacionPersona = value;
                    OnPropertyChanged("IdentificacionPersona");
                }
            }
        }
    
        [DataMember()]
        public string Fk_entidad
        {
            get
            {
                return _fk_entidad;
            }
            set
            {
                if (_fk_entidad != value)
                {
                    _fk_entidad = value;
                    OnPropertyChanged("Fk_entidad");
                }
            }
        }
    
        [DataMember()]
        public string NombreCompletoEntidad
        {
            get
            {
                return _nombreCompletoEntidad;
            }
            set
            {
                if (_nombreCompletoEntidad != value)
                {
                    _nombreCompletoEntidad = value;
                    OnPropertyChanged("NombreCompletoEntidad");
                }
            }
        }
    
        [DataMember()]
        public string IdentificacionEntidad
        {
            get
            {
                return _identificacionEntidad;
            }
            set
            {
                if (_identificacionEntidad != value)
                {
                    _identificacionEntidad = value;
                    OnPropertyChanged("IdentificacionEntidad");
                }
            }
        }
    
        [DataMember()]
        public string Desc_variedad
        {
            get
            {
                return _desc_variedad;
            }
            set
            {
                if (_desc_variedad != value)
                {
                    _desc_variedad = value;
                    OnPropertyChanged("Desc_variedad");
                }
            }
        }
    
        [DataMember()]
        public string Fk_variedad
        {
            get
            {
                return _fk_variedad;
            }
            set
            {
                if (_fk_variedad != value)
                {
                    _fk_variedad = value;
                    OnPropertyChanged("Fk_variedad");
                }
            }
        }
    
        /// <summary>
        /// Accepted as given, with no check on sign or range.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Particion
        {
            get
            {
                return _particion;
            }
            set
            {
                if (_particion != value)
                {
                    _particion = value;
                    OnPropertyChanged("Particion");
                }
            }
        }
    
        [DataMember()]
        public string Fk_entidad2
        {
            get
            {
                return _fk_entidad2;
            }
            set
            {
                if (_fk_entidad2 != value)
                {
                    _fk_entidad2 = value;
                    OnPropertyChanged("Fk_entidad2");
                }
            }
        }
    
        [DataMember()]
        public string NombreCompletoEntidad2
        {
            get
            {
                return _nombreCompletoEntidad2;
            }
            set
            {
                if (_nombreCompletoEntidad2 != value)
                {
                    _nombreCompletoEntidad2 = value;
                    OnPropertyChanged("NombreCompletoEntidad2");
                }
            }
        }
    
        [DataMember()]
        public string IdentificacionEntidad2
        {
            get
            {
                return _identificacionEntidad2;
            }
            set
            {
                if (_identificacionEntidad2 != value)
                {
                    _identificacionEntidad2 = value;
                    OnPropertyChanged("IdentificacionEntidad2");
                }
            }
        }
    
        [DataMember()]
        public Nullable<global::System.Byte> Tipo_agricultura
        {
            get
            {
                return _tipo_agricultura;
            }
            set
            {
                if (_tipo_agricultura != value)
                {
                    _tipo_agricultura = value;
                    OnPropertyChanged("Tipo_agricultura");
                }
            }
        }
    
        [DataMember()]
        public Nullable<bool> Persona_juridica
        {
            get
            {
                return _persona_juridica;
            }
            set
            {
                if (_persona_juridica != value)
                {
                    _persona_juridica = value;
                    OnPropertyChanged("Persona_juridica");
                }
            }
        }
    
        [DataMember()]
        public Nullable<bool> Declara_DUN
        {
            get
            {
                return _declara_DUN;
            }
            set
            {
                if (_declara_DUN != value)
                {
                    _declara_DUN = value;
                    OnPropertyChanged("Declara_DUN");
                }
            }
        }
    
        [DataMember()]
        public string Id_recinto
        {
            get
            {
                return _id_recinto;
            }
            set
            {
                if (_id_recinto != value)
                {
                    _id_recinto = value;
                    OnPropertyChanged("Id_recinto");
                }
            }
        }
    
        [DataMember()]
        public Nullable<global::System.Byte> Sexo_codigo
        {
            get
            {
                return _sexo_codigo;
            }
            set
            {
                if (_sexo_codigo != value)
                {
                    _sexo_codigo = value;
                    OnPropertyChanged("Sexo_codigo");
                }
            }
        }
    
        [DataMember()]
        public string Fk_representante1
        {
            get
            {
                return _fk_representante1;
            }
            set
            {
                if (_fk_representante1 != value)
                {
                    _fk_representante1 = value;
                    OnPropertyChanged("Fk_representante1");
                }
            }
        }
    
        [DataMember()]
        public string NombreRepresentante
        {
            get
            {
                return _nombreRepresentante;
            }
            set
            {
                if (_nombreRepresentante != value)
                {
                    _nombreRepresentante = value;
                    OnPropertyChanged("NombreRepresentante");
                }
            }
        }
    
        [DataMember()]
        public string Nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                if (_nombre != value)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
    
        [DataMember()]
        public string Apellido1
        {
            get
            {
                return _apellido1;
            }
            set
            {
                if (_apellido1 != value)
                {
                    _apellido1 = value;
                    OnPropertyChanged("Apellido1");
                }
            }
        }
    
        [DataMember()]
        public string Apellido2
        {
            get
            {
                return _apellido2;
            }
            set
            {
                if (_apellido2 != value)
                {
                    _apellido2 = value;
                    OnPropertyChanged("Apellido2");
                }
            }
        }
    
        [DataMember()]
        public string Codigo_catastral
        {
            get
            {
                return _codigo_catastral;
            }
            set
            {
                if (_codigo_catastral != value)
                {
                    _codigo_catastral = value;
                    OnPropertyChanged("Codigo_catastral");
                }
            }
        }
    
        /// <summary>
        /// No validation of the year; any int or null is stored.
        /// </summary>
        [DataMember()]
        public Nullable<int> Año_plantacion_finca
        {
            get
            {
                return _año_plantacion_finca;
            }
            set
            {
                if (_año_plantacion_finca != value)
                {
                    _año_plantacion_finca = value;
                    OnPropertyChanged("Año_plantacion_finca");
                }
            }
        }
    
        [DataMember()]
        public Nullable<int> Año_plantacion_parcela
        {
            get
            {
                return _año_plantacion_parcela;
            }
            set
            {
                if (_año_plantacion_parcela != value)
                {
                    _año_plantacion_parcela = value;
                    OnPropertyChanged("Año_plantacion_parcela");
                }
            }
        }
    
        /// <summary>
        /// Stored as assigned; nothing in this class computes it from the other surface values.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Diff
        {
            get
            {
                return _diff;
            }
            set
            {
                if (_diff != value)
                {
                    _diff = value;
                    OnPropertyChanged("Diff");
                }
            }
        }
    
        [DataMember()]
        public Nullable<int> Num_elementos
        {
            get
            {
                return _num_elementos;
            }
            set
            {
                if (_num_elementos != value)
                {
                    _num_elementos = value;
                    OnPropertyChanged("Num_elementos");
                }
            }
        }
    
        [DataMember()]
        public Nullable<bool> CGS_finca
        {
            get
            {
                return _cGS_finca;
            }
            set
            {
                if (_cGS_finca != value)
                {
                    _cGS_finca = value;
                    OnPropertyChanged("CGS_finca");
                }
            }
        }
    
        [DataMember()]
        public Nullable<bool> CGS_parcela
        {
            get
            {
                return _cGS_parcela;
            }
            set
            {
                if (_cGS_parcela != value)
                {
                    _cGS_parcela = value;
                    OnPropertyChanged("CGS_parcela");
                }
            }
        }
    
        [DataMember()]
        public string Codigo_pv_rvc_finca
        {
            get
            {
                return _codigo_pv_rvc_finca;
            }
            set
            {
                if (_codigo_pv_rvc_finca != value)
                {
                    _codigo_pv_rvc_finca = value;
                    OnPropertyChanged("Codigo_pv_rvc_finca");
                }
            }
        }
    
        [DataMember()]
        public string Codigo_pv_rvc_parcela
        {
            get
            {
                return _codigo_pv_rvc_parcela;
            }
            set
            {
                if (_codigo_pv_rvc_parcela != value)
                {
                    _codigo_pv_rvc_parcela = value;
                    OnPropertyChanged("Codigo_pv_rvc_parcela");
                }
            }
        }
    
        /// <summary>
        /// Kept as a raw nullable byte; setting it marks the row Modified like any other scalar and
        /// does not change the tracker's ObjectState.
        /// </summary>
        [DataMember()]
        public Nullable<global::System.Byte> Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
    
        /// <summary>
        /// This class does not fill the audit fields by itself; assigning one is an ordinary change
        /// that marks the row Modified and clears PuedeCerrar.
        /// </summary>
        [DataMember()]
        public string Usuario_creacion
        {
            get
            {
                return _usuario_creacion;
            }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
    
        [DataMember()]
        public string Usuario_modificacion
        {
            get
            {
                return _usuario_modificacion;
            }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
    
        /// <summary>
        /// Compared by ticks like Fecha_baja, with no automatic stamping on creation.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> Fecha_creacion
        {
            get
            {
                return _fecha_creacion;
            }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get
            {
                return _fecha_modificacion;
            }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps the parent out of XML serialization, while DataMember keeps it in the
        /// data contract, where IsReference handles the back-reference from the parent's
        /// collection.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Hist_fpte_cab Hist_fpte_cab
        {
            get
            {
                return _hist_fpte_cab;
            }
            set
            {
                // Reference identity, not value equality, decides whether anything happens, so
                // reassigning the same parent instance runs no fixup and raises no event.
                if (!ReferenceEquals(_hist_fpte_cab, value))
                {
                    // The previous parent is kept so FixupHist_fpte_cab can detach the row from
                    // that parent's collection after the field already points at the new one.
                    var previousValue = _hist_fpte_cab;
                    _hist_fpte_cab = value;
                    FixupHist_fpte_cab(previousValue);
                    // The navigation change raises PropertyChanged without promoting the state or
                    // clearing PuedeCerrar; those effects come only from the Fk_campana assignment
                    // inside the fixup.
                    OnNavigationPropertyChanged("Hist_fpte_cab");
                }
            }
        }

        /// <summary>
        /// Every scalar setter funnels through here after storing its new value, so handlers see
        /// the updated property.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are; any other state, for example Unchanged,
            // becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // PuedeCerrar is cleared after the event is raised, so a handler that reads it during
            // the event still sees the previous value.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Only notifies listeners; the tracker state and PuedeCerrar are left alone because the
        /// key change made by the fixup already handles them.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through an
        /// INotifyPropertyChanged reference; the add and remove accessors forward to the private
        /// delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        /// <summary>
        /// Private backing event; a null value means no subscribers, which both raise methods check
        /// before invoking.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region IObjectWithChangeTracker Members

        /// <summary>
        /// XmlIgnore keeps the tracker out of XML output while it stays a data member for the
        /// data-contract serializer.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and hooked to HandleObjectStateChanging at once, so even
                // the first state change can clear the parent link.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is moved from the old tracker to the new one, so a replaced tracker
                // no longer drives this row's deletion logic and the new one does.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker = null;

        /// <summary>
        /// Reacts only to a move into Deleted; every other transition is ignored.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region IsDeserializing property hack

        /// <summary>
        /// True only between the two serializer callbacks below; the setter is private, so only
        /// these callbacks change it.
        /// </summary>
        protected bool IsDeserializing  { get; private set; }

        /// <summary>
        /// Runs before the serializer assigns any member, turning off the fixup and the Fk_campana
        /// parent check.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Once the graph is complete, change tracking is switched on, so later edits to a
            // deserialized row are tracked and the IdAuto key guard applies.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Handler with the ObjectStateChanging signature: whichever object raises it, when that
        /// object moves to Deleted this row is marked deleted too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Virtual so a derived type can clear more links; setting the parent to null goes through
        /// the property and its fixup, which removes the row from the parent's collection.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Hist_fpte_cab = null;
        }

        /// <summary>
        /// Keeps both sides of the parent link and the tracker's original value consistent after
        /// the parent reference has already changed.
        /// </summary>
        private void FixupHist_fpte_cab(Hist_fpte_cab previousValue)
        {
            // During deserialization both ends of the link are set by the serializer, so adjusting
            // collections here would add the row twice or move it early.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check makes the removal a no-op when the row was never in the old
            // parent's collection.
            if (previousValue != null && previousValue.Hist_fpte_lin.Contains(this))
            {
                previousValue.Hist_fpte_lin.Remove(this);
            }
    
            if (this.Hist_fpte_cab != null)
            {
                // The row is added without a Contains check, so calling this fixup alone, outside
                // the property setter, can add the row again.
                this.Hist_fpte_cab.Hist_fpte_lin.Add(this);
                // Goes through the Fk_campana setter; since the value now equals the parent's
                // Campaña, that setter's mismatch branch is not taken and the parent stays
                // attached.
                Fk_campana = this.Hist_fpte_cab.Campaña;
            }
    
            // Original-value bookkeeping happens only while tracking is on; an untracked row just
            // moves between collections.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: a row starts under parent A and moves to B, so A is recorded as the
                // original; moving it back to A finds A recorded and removes the entry, leaving no
                // pending change for this link.
                if (ChangeTracker.OriginalValues.ContainsKey("Hist_fpte_cab")
                    && (ChangeTracker.OriginalValues["Hist_fpte_cab"] == (object)this.Hist_fpte_cab))
                {
                    ChangeTracker.OriginalValues.Remove("Hist_fpte_cab");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Hist_fpte_cab", previousValue);
                }
                // A new parent that is not yet tracking is started, so both ends of the link
                // record their changes from here on.
                if (this.Hist_fpte_cab != null && !this.Hist_fpte_cab.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Hist_fpte_cab.StartTracking();
                }
            }
        }
    
        #endregion

        
        /// <summary>
        /// Backing field for the parent; it is written only through the Hist_fpte_cab setter, which
        /// runs the fixup.
        /// </summary>
        private Hist_fpte_cab _hist_fpte_cab;
    
    }
}
