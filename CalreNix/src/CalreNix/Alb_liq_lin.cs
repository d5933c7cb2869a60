/*
 * Defines a tracked line entity with scalar fields, a three-part key and links to related objects,
 * and keeps both ends of each link and its change record in step. Scalar setters ignore equal
 * values; otherwise they raise PropertyChanged, move the line to Modified unless it is Added or
 * Deleted, and clear PuedeCerrar. Key setters refuse changes once tracking is on and the line is
 * not Added. Setting a navigation runs its Fixup method, which moves the line between the old and
 * new objects' collections, copies or clears the foreign key through that key's setter and, when
 * tracking, records the original link; a foreign-key setter whose value no longer matches its link
 * drops the link. Child collections are created on first read and wired to handlers that set
 * back-references, and two of them tie the children's deletion to this line's tracker. Between the
 * OnDeserializing and OnDeserialized callbacks, link clearing and fixups are suspended, and
 * tracking is switched on afterwards.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using log4net;
    
    /// <summary>
    /// One line of a delivery or settlement note. Its key is Serie, Numero and Linea; Serie and
    /// Numero also identify the parent Alb_liq. DataContract IsReference keeps shared and cyclic
    /// references as single instances when the object graph is serialized, which the two-way links
    /// below need.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Envas))]
    [KnownType(typeof(Fincas_parcelas))]
    [KnownType(typeof(Alb_liq_lin_param))]
    [KnownType(typeof(Alb_liq_lin_part))]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Alb_liq))]
    [KnownType(typeof(Articulo))]
    public partial class Alb_liq_lin: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Unique para despues de validar no llamara al update en caso de ser true
        /// <summary>
        /// Starts true and becomes false on every scalar change that reaches OnPropertyChanged,
        /// including keys copied by the fixups. Nothing in this class sets it back to true, and it
        /// is not a DataMember, so its value does not travel between tiers.
        /// </summary>
        private bool _PuedeCerrar= true;
		/// <summary>
		/// Public and writable, so callers can set it back to true. Inside this class it only moves
		/// from true to false, and that write in OnPropertyChanged comes after the PropertyChanged
		/// handlers run, so a handler still reads the value from before the change that triggered
		/// it.
		/// </summary>
		public bool PuedeCerrar
		{
			get { return _PuedeCerrar; }
			set { _PuedeCerrar= value; }

		}
		#endregion

        #region * Serie

        /// <summary>
        /// Backing field for the first key part. The string != operator compares contents, so
        /// assigning an equal string from another instance is ignored: no lock check, no event and
        /// no state change.
        /// </summary>
        private string _serie;
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // Equal values return here, so assigning the current Serie to a tracked, Modified
                // line never throws; only a real change reaches the key lock.
                if (_serie != value)
                {
                    // Key guard: once tracking is on, Serie can only change while the line is
                    // Added. Otherwise this throws and leaves the value and the parent link
                    // untouched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        // A new Serie detaches a parent whose Serie differs. This is skipped while
                        // deserializing, where members arrive one by one and the parent may be set
                        // before the keys.
                        if (this.Alb_liq != null && this.Alb_liq.Serie != value)
                        {
                            // Reached only when tracking is off or the line is Added, because the
                            // lock above has already thrown in every other case, so the Alb_liq
                            // setter accepts this null. FixupAlb_liq then removes the line from
                            // the old parent's Alb_liq_lin and leaves Numero as it was.
                            this.Alb_liq = null;
                        }
                    }
                    // Stored only after any detach, so the parent setter and its fixup run while
                    // _serie still holds the old value. Example: a line A/10 under parent A/10,
                    // with tracking off, set to Serie B: the parent is dropped, then Serie becomes
                    // B and Numero stays 10.
                    _serie = value;
                    // Raised after the store, so PropertyChanged handlers read the new Serie.
                    OnPropertyChanged("Serie");
                }
            }
        }

        #endregion

        #region * Numero

        /// <summary>
        /// Second key part, a long. A new line holds 0 until a value is set or FixupAlb_liq copies
        /// the parent's Numero.
        /// </summary>
        private long _numero;
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        // Same as in Serie: a Numero that no longer matches the parent detaches
                        // it, except during deserialization.
                        if (this.Alb_liq != null && this.Alb_liq.Numero != value)
                        {
                            // Example with tracking off: a line under a parent numbered 10 is set
                            // to 11, so the parent link is cleared here and then _numero becomes
                            // 11. Setting 10 again later does not reattach the parent; only
                            // assigning Alb_liq does.
                            this.Alb_liq = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        #endregion

        #region * Linea

        /// <summary>
        /// Third key part. Lines of one parent share Serie and Numero, so within a parent only
        /// Linea tells their keys apart.
        /// </summary>
        private short _linea;
        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    // Linea is key-locked like Serie and Numero but is not shared with any parent,
                    // so no link needs checking.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // With tracking off or the line Added, any short is stored; no check here
                    // compares it with the Linea of the parent's other lines.
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }

        #endregion

        #region * Articulo

        /// <summary>
        /// Foreign key paired with Articulo1. FixupArticulo1 copies Articulo1.Codigo into it, but
        /// it can also be set alone with no article loaded, and then no link check is made.
        /// </summary>
        private string _articulo;
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    // The old code is recorded before anything changes, so the original survives
                    // the nested null assignment that dropping Articulo1 can cause.
                    ChangeTracker.RecordOriginalValue("Articulo", _articulo);
                    if (!IsDeserializing)
                    {
                        // The test uses the incoming value, so a code equal to the linked
                        // article's Codigo keeps the link, and with no Articulo1 attached nothing
                        // is dropped.
                        if (Articulo1 != null && Articulo1.Codigo != value)
                        {
                            // Clearing Articulo1 through its setter runs FixupArticulo1 without
                            // skipKeys. That re-enters this setter with null before the assignment
                            // below stores the requested value, so listeners see a change to null
                            // and then to the new code.
                            Articulo1 = null;
                        }
                    }
                    // Example: Articulo1 has Codigo A and Articulo is A. Setting B raises Articulo
                    // with null, then Articulo1, then Articulo with B. By the end the line is gone
                    // from article A's Alb_liq_lin and no Articulo1 is attached.
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }

        #endregion

        #region * C_postal

        /// <summary>
        /// Plain value: no key lock, no link and no RecordOriginalValue call, so the only trace of
        /// a change is the Modified state and the notification.
        /// </summary>
        private string _c_postal;
        [DataMember]
        public string C_postal
        {
            get { return _c_postal; }
            set
            {
                if (_c_postal != value)
                {
                    _c_postal = value;
                    OnPropertyChanged("C_postal");
                }
            }
        }

        #endregion

        #region * Envase

        /// <summary>
        /// Foreign key paired with Envas. Setting it to null while an Envas with a code is attached
        /// counts as a mismatch and drops the link, like any other differing value.
        /// </summary>
        private Nullable<int> _envase;
        [DataMember]
        public Nullable<int> Envase
        {
            get { return _envase; }
            set
            {
                if (_envase != value)
                {
                    ChangeTracker.RecordOriginalValue("Envase", _envase);
                    if (!IsDeserializing)
                    {
                        if (Envas != null && Envas.Codigo != value)
                        {
                            // Same sequence as in Articulo. Dropping Envas briefly sets Envase to
                            // null before the requested value is stored.
                            Envas = null;
                        }
                    }
                    // After a drop, the nested write from FixupEnvas has already set _envase to
                    // null, so this store moves it from null to the requested value and raises
                    // Envase a second time.
                    _envase = value;
                    OnPropertyChanged("Envase");
                }
            }
        }

        #endregion

        #region * Bultos

        /// <summary>
        /// Stored as given. Null and zero are different values for a nullable int, so switching
        /// between them counts as a change and marks the line Modified.
        /// </summary>
        private Nullable<int> _bultos;
        [DataMember]
        public Nullable<int> Bultos
        {
            get { return _bultos; }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }

        #endregion

        #region * Cantidad_con_tara

        /// <summary>
        /// Decimal equality compares values, not scale, so assigning 12.50 when 12.5 is stored is
        /// ignored and the stored value keeps its old scale.
        /// </summary>
        private Nullable<decimal> _cantidad_con_tara;
        [DataMember]
        public Nullable<decimal> Cantidad_con_tara
        {
            get { return _cantidad_con_tara; }
            set
            {
                if (_cantidad_con_tara != value)
                {
                    _cantidad_con_tara = value;
                    OnPropertyChanged("Cantidad_con_tara");
                }
            }
        }

        #endregion

        #region * Cantidad_tara

        /// <summary>
        /// Stored independently. Setting Cantidad_tara leaves Cantidad_con_tara, Cantidad_bruta and
        /// Cantidad_neta as they were, because no setter here derives one quantity from another.
        /// </summary>
        private Nullable<decimal> _cantidad_tara;
        [DataMember]
        public Nullable<decimal> Cantidad_tara
        {
            get { return _cantidad_tara; }
            set
            {
                if (_cantidad_tara != value)
                {
                    _cantidad_tara = value;
                    OnPropertyChanged("Cantidad_tara");
                }
            }
        }

        #endregion

        #region * Cantidad_bruta

        /// <summary>
        /// Holds its own value only; Cantidad_bruta_original is a separate field that this setter
        /// does not update.
        /// </summary>
        private Nullable<decimal> _cantidad_bruta;
        [DataMember]
        public Nullable<decimal> Cantidad_bruta
        {
            get { return _cantidad_bruta; }
            set
            {
                if (_cantidad_bruta != value)
                {
                    _cantidad_bruta = value;
                    OnPropertyChanged("Cantidad_bruta");
                }
            }
        }

        #endregion

        #region * Cantidad_neta

        /// <summary>
        /// Like the other quantities, a plain nullable decimal with no range check, so negative
        /// values are stored as given.
        /// </summary>
        private Nullable<decimal> _cantidad_neta;
        [DataMember]
        public Nullable<decimal> Cantidad_neta
        {
            get { return _cantidad_neta; }
            set
            {
                if (_cantidad_neta != value)
                {
                    _cantidad_neta = value;
                    OnPropertyChanged("Cantidad_neta");
                }
            }
        }

        #endregion

        #region * Precio

        /// <summary>
        /// Plain nullable decimal; Importe_bruto is not recalculated when Precio changes.
        /// </summary>
        private Nullable<decimal> _precio;
        [DataMember]
        public Nullable<decimal> Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }

        #endregion

        #region * Finca

        /// <summary>
        /// First half of the composite key for Fincas_parcelas. Each half is compared with its own
        /// Id field, so changing either one alone is enough to drop the link.
        /// </summary>
        private Nullable<int> _finca;
        [DataMember]
        public Nullable<int> Finca
        {
            get { return _finca; }
            set
            {
                if (_finca != value)
                {
                    // The original plot number is recorded before the link is dropped, since
                    // dropping it can also trigger further key writes.
                    ChangeTracker.RecordOriginalValue("Finca", _finca);
                    if (!IsDeserializing)
                    {
                        if (Fincas_parcelas != null && Fincas_parcelas.Id_finca != value)
                        {
                            // Finca and Parcela together point at one Fincas_parcelas, so the link
                            // is dropped through FixupFincas_parcelas with skipKeys set to true
                            // rather than through the Fincas_parcelas setter, which would null
                            // both keys. Example: with the link on finca 5, parcela 3, setting
                            // Finca to 6 drops the link, keeps Parcela at 3 and stores 6.
                            var previousValue = _fincas_parcelas;
                            _fincas_parcelas = null;
                            // With skipKeys true, the fixup only removes the line from the old
                            // plot's Alb_liq_lin and, when tracking is on, records that plot as
                            // the original link; Finca and Parcela are not written.
                            FixupFincas_parcelas(previousValue, true);
                            // Listeners hear about the lost link before the Finca notification
                            // below, because _finca is stored only after this.
                            OnNavigationPropertyChanged("Fincas_parcelas");
                        }
                    }
                    _finca = value;
                    OnPropertyChanged("Finca");
                }
            }
        }

        #endregion

        #region * Parcela

        /// <summary>
        /// Second half of the same composite key; it shares the Fincas_parcelas link with Finca.
        /// </summary>
        private Nullable<int> _parcela;
        [DataMember]
        public Nullable<int> Parcela
        {
            get { return _parcela; }
            set
            {
                if (_parcela != value)
                {
                    ChangeTracker.RecordOriginalValue("Parcela", _parcela);
                    if (!IsDeserializing)
                    {
                        if (Fincas_parcelas != null && Fincas_parcelas.Id_parcela != value)
                        {
                            // Same reasoning as in Finca. With the link on finca 5, parcela 3,
                            // setting Parcela to 4 leaves Finca at 5, stores 4 and leaves no
                            // Fincas_parcelas attached.
                            var previousValue = _fincas_parcelas;
                            // Cleared directly on the field, so the Fincas_parcelas setter, its
                            // reference guard and its key-clearing fixup call are all bypassed.
                            _fincas_parcelas = null;
                            FixupFincas_parcelas(previousValue, true);
                            OnNavigationPropertyChanged("Fincas_parcelas");
                        }
                    }
                    // Written after the link is gone. The line then holds keys with no attached
                    // Fincas_parcelas until a link is assigned again.
                    _parcela = value;
                    OnPropertyChanged("Parcela");
                }
            }
        }

        #endregion

        #region * Almacen

        /// <summary>
        /// Foreign key paired with Almacene, a string code compared by content.
        /// </summary>
        private string _almacen;
        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Almacen", _almacen);
                    if (!IsDeserializing)
                    {
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            // Same sequence as in Articulo. Dropping Almacene briefly sets Almacen
                            // to null before the requested value is stored.
                            Almacene = null;
                        }
                    }
                    // As in Envase, a dropped link means _almacen already went to null in the
                    // nested write, so listeners get Almacen twice.
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }

        #endregion

        #region * Lote

        /// <summary>
        /// Plain string stored as given, with no link to any loaded object.
        /// </summary>
        private string _lote;
        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }

        #endregion

        #region * Observaciones

        /// <summary>
        /// Free text with no length or content check in this class.
        /// </summary>
        private string _observaciones;
        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }

        #endregion

        #region * Centro_trabajo

        /// <summary>
        /// Nullable long with no link or key role here.
        /// </summary>
        private Nullable<long> _centro_trabajo;
        [DataMember]
        public Nullable<long> Centro_trabajo
        {
            get { return _centro_trabajo; }
            set
            {
                if (_centro_trabajo != value)
                {
                    _centro_trabajo = value;
                    OnPropertyChanged("Centro_trabajo");
                }
            }
        }

        #endregion

        #region * Destino_uva

        /// <summary>
        /// Nullable byte, so values run from 0 to 255 or null; nothing here checks them further.
        /// </summary>
        private Nullable<byte> _destino_uva;
        [DataMember]
        public Nullable<byte> Destino_uva
        {
            get { return _destino_uva; }
            set
            {
                if (_destino_uva != value)
                {
                    _destino_uva = value;
                    OnPropertyChanged("Destino_uva");
                }
            }
        }

        #endregion

        #region * Doc_guia

        /// <summary>
        /// Nullable int stored as given; no link is kept for it.
        /// </summary>
        private Nullable<int> _doc_guia;
        [DataMember]
        public Nullable<int> Doc_guia
        {
            get { return _doc_guia; }
            set
            {
                if (_doc_guia != value)
                {
                    _doc_guia = value;
                    OnPropertyChanged("Doc_guia");
                }
            }
        }

        #endregion

        #region * Doc_relacion

        /// <summary>
        /// Same plain pattern as Doc_guia; the two are not compared or kept in step.
        /// </summary>
        private Nullable<int> _doc_relacion;
        [DataMember]
        public Nullable<int> Doc_relacion
        {
            get { return _doc_relacion; }
            set
            {
                if (_doc_relacion != value)
                {
                    _doc_relacion = value;
                    OnPropertyChanged("Doc_relacion");
                }
            }
        }

        #endregion

        #region * Traspasado_rvc

        /// <summary>
        /// Non-nullable, so it starts false and has no unknown state, unlike Km0 and
        /// Cava_guarda_superior, which are bool?.
        /// </summary>
        private bool _traspasado_rvc;
        [DataMember]
        public bool Traspasado_rvc
        {
            get { return _traspasado_rvc; }
            set
            {
                if (_traspasado_rvc != value)
                {
                    _traspasado_rvc = value;
                    OnPropertyChanged("Traspasado_rvc");
                }
            }
        }

        #endregion

        #region * No_traspasar_rvc

        /// <summary>
        /// Kept apart from Traspasado_rvc; nothing here stops both from being true at once.
        /// </summary>
        private bool _no_traspasar_rvc;
        [DataMember]
        public bool No_traspasar_rvc
        {
            get { return _no_traspasar_rvc; }
            set
            {
                if (_no_traspasar_rvc != value)
                {
                    _no_traspasar_rvc = value;
                    OnPropertyChanged("No_traspasar_rvc");
                }
            }
        }

        #endregion

        #region * Fk_codigo_reparto

        /// <summary>
        /// One key column serves two links, Asientos_codigos_reparto and Asientos_codigos_reparto1,
        /// and each link's fixup writes it.
        /// </summary>
        private Nullable<short> _fk_codigo_reparto;
        [DataMember]
        public Nullable<short> Fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_codigo_reparto", _fk_codigo_reparto);
                    if (!IsDeserializing)
                    {
                        // Fk_codigo_reparto is the key for both Asientos_codigos_reparto and
                        // Asientos_codigos_reparto1, so a new value is checked against both links.
                        // Clearing either one here runs its fixup without skipKeys, which
                        // re-enters this setter with null and can clear the other link too.
                        // Example: with both links on codigo 7, setting 9 leaves both null and the
                        // key at 9.
                        if (Asientos_codigos_reparto != null && Asientos_codigos_reparto.codigo != value)
                        {
                            // In the example above, the nested write for this clear raises
                            // Fk_codigo_reparto with null twice: once from the inner call made
                            // while dropping the second link and once from its own store.
                            Asientos_codigos_reparto = null;
                        }
                        if (Asientos_codigos_reparto1 != null && Asientos_codigos_reparto1.codigo != value)
                        {
                            // If the first link was dropped above and this link had a codigo, the
                            // nested null write has already cleared it, so this check finds
                            // nothing. It only acts when the first link was absent or already
                            // matched the new value.
                            Asientos_codigos_reparto1 = null;
                        }
                    }
                    // Ends the example trace: after two null notifications, this store raises
                    // Fk_codigo_reparto with 9.
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("Fk_codigo_reparto");
                }
            }
        }

        #endregion

        #region * Do_1

        /// <summary>
        /// Short code paired with Denom_origen; Do_2 pairs with Denom_origen1 and Do_3 with
        /// Denom_origen2.
        /// </summary>
        private Nullable<short> _do_1;
        [DataMember]
        public Nullable<short> Do_1
        {
            get { return _do_1; }
            set
            {
                if (_do_1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Do_1", _do_1);
                    if (!IsDeserializing)
                    {
                        if (Denom_origen != null && Denom_origen.Codigo != value)
                        {
                            // Each of Do_1, Do_2 and Do_3 has its own Denom_origen link. Only the
                            // link that belongs to this key is compared and dropped here.
                            Denom_origen = null;
                        }
                    }
                    // After a drop, Do_1 was briefly null through FixupDenom_origen, as with
                    // Articulo; Do_2 and Do_3 are not touched.
                    _do_1 = value;
                    OnPropertyChanged("Do_1");
                }
            }
        }

        #endregion

        #region * Do_2

        private Nullable<short> _do_2;
        [DataMember]
        public Nullable<short> Do_2
        {
            get { return _do_2; }
            set
            {
                if (_do_2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Do_2", _do_2);
                    if (!IsDeserializing)
                    {
                        if (Denom_origen1 != null && Denom_origen1.Codigo != value)
                        {
                            // Dropping Denom_origen1 runs FixupDenom_origen1, which nulls Do_2
                            // through this setter before the outer call stores the new code.
                            Denom_origen1 = null;
                        }
                    }
                    _do_2 = value;
                    OnPropertyChanged("Do_2");
                }
            }
        }

        #endregion

        #region * Do_3

        private Nullable<short> _do_3;
        [DataMember]
        public Nullable<short> Do_3
        {
            get { return _do_3; }
            set
            {
                if (_do_3 != value)
                {
                    ChangeTracker.RecordOriginalValue("Do_3", _do_3);
                    if (!IsDeserializing)
                    {
                        if (Denom_origen2 != null && Denom_origen2.Codigo != value)
                        {
                            // Same for the third code: FixupDenom_origen2 writes Do_3 to null
                            // first, then the requested value is stored below.
                            Denom_origen2 = null;
                        }
                    }
                    _do_3 = value;
                    OnPropertyChanged("Do_3");
                }
            }
        }

        #endregion

        #region * Codigo_rvc

        /// <summary>
        /// Plain string with no link here, unlike the other codes in this class that have one.
        /// </summary>
        private string _codigo_rvc;
        [DataMember]
        public string Codigo_rvc
        {
            get { return _codigo_rvc; }
            set
            {
                if (_codigo_rvc != value)
                {
                    _codigo_rvc = value;
                    OnPropertyChanged("Codigo_rvc");
                }
            }
        }

        #endregion

        #region * Pmp

        /// <summary>
        /// Plain nullable decimal; Pmp_lote is a separate field and is not updated with it.
        /// </summary>
        private Nullable<decimal> _pmp;
        [DataMember]
        public Nullable<decimal> Pmp
        {
            get { return _pmp; }
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }

        #endregion

        #region * Importe_bruto

        /// <summary>
        /// Not computed from Cantidad_neta or Precio here; it holds whatever was last assigned.
        /// </summary>
        private Nullable<decimal> _importe_bruto;
        [DataMember]
        public Nullable<decimal> Importe_bruto
        {
            get { return _importe_bruto; }
            set
            {
                if (_importe_bruto != value)
                {
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }

        #endregion

        #region * No_inventariable

        /// <summary>
        /// Non-nullable flag, false until set.
        /// </summary>
        private bool _no_inventariable;
        [DataMember]
        public bool No_inventariable
        {
            get { return _no_inventariable; }
            set
            {
                if (_no_inventariable != value)
                {
                    _no_inventariable = value;
                    OnPropertyChanged("No_inventariable");
                }
            }
        }

        #endregion

        #region * Id

        /// <summary>
        /// Not part of the key and not guarded by the key lock, so it can change while tracked. A
        /// change only marks the line Modified.
        /// </summary>
        private System.Guid _id;
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Guid comparison is by value, so assigning an equal Guid raises nothing and
                // leaves the state alone.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        #endregion

        #region * Cantidad_bruta_original

        /// <summary>
        /// Kept apart from Cantidad_bruta. Setting Cantidad_bruta leaves it as it was, and this
        /// setter records no original value.
        /// </summary>
        private Nullable<decimal> _cantidad_bruta_original;
        [DataMember]
        public Nullable<decimal> Cantidad_bruta_original
        {
            get { return _cantidad_bruta_original; }
            set
            {
                if (_cantidad_bruta_original != value)
                {
                    _cantidad_bruta_original = value;
                    OnPropertyChanged("Cantidad_bruta_original");
                }
            }
        }

        #endregion

        #region * Cantidad_neta_original

        /// <summary>
        /// Same for Cantidad_neta: changes there do not reach this field.
        /// </summary>
        private Nullable<decimal> _cantidad_neta_original;
        [DataMember]
        public Nullable<decimal> Cantidad_neta_original
        {
            get { return _cantidad_neta_original; }
            set
            {
                if (_cantidad_neta_original != value)
                {
                    _cantidad_neta_original = value;
                    OnPropertyChanged("Cantidad_neta_original");
                }
            }
        }

        #endregion

        #region * Articulo_descripcion

        /// <summary>
        /// FixupArticulo1 copies only Codigo, so this text does not follow the linked article and
        /// keeps whatever was assigned.
        /// </summary>
        private string _articulo_descripcion;
        [DataMember]
        public string Articulo_descripcion
        {
            get { return _articulo_descripcion; }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }

        #endregion

        #region * Pmp_lote

        /// <summary>
        /// Nullable decimal stored as given, with no link to Lote.
        /// </summary>
        private Nullable<decimal> _pmp_lote;
        [DataMember]
        public Nullable<decimal> Pmp_lote
        {
            get { return _pmp_lote; }
            set
            {
                if (_pmp_lote != value)
                {
                    _pmp_lote = value;
                    OnPropertyChanged("Pmp_lote");
                }
            }
        }

        #endregion

        #region * Rendimiento_anterior

        /// <summary>
        /// No code here sets it together with Fecha_cambio_rendimiento; assigning one leaves the
        /// other as it was.
        /// </summary>
        private Nullable<decimal> _rendimiento_anterior;
        [DataMember]
        public Nullable<decimal> Rendimiento_anterior
        {
            get { return _rendimiento_anterior; }
            set
            {
                if (_rendimiento_anterior != value)
                {
                    _rendimiento_anterior = value;
                    OnPropertyChanged("Rendimiento_anterior");
                }
            }
        }

        #endregion

        #region * Fecha_cambio_rendimiento

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so assigning the same instant with a
        /// different Kind is ignored and the stored Kind stays.
        /// </summary>
        private Nullable<System.DateTime> _fecha_cambio_rendimiento;
        [DataMember]
        public Nullable<System.DateTime> Fecha_cambio_rendimiento
        {
            get { return _fecha_cambio_rendimiento; }
            set
            {
                if (_fecha_cambio_rendimiento != value)
                {
                    _fecha_cambio_rendimiento = value;
                    OnPropertyChanged("Fecha_cambio_rendimiento");
                }
            }
        }

        #endregion

        #region * Su_referencia

        /// <summary>
        /// Plain string, stored as given.
        /// </summary>
        private string _su_referencia;
        [DataMember]
        public string Su_referencia
        {
            get { return _su_referencia; }
            set
            {
                if (_su_referencia != value)
                {
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }

        #endregion

        #region * Finca2

        /// <summary>
        /// First half of the key for the second plot link, Fincas_parcelas1.
        /// </summary>
        private Nullable<int> _finca2;
        [DataMember]
        public Nullable<int> Finca2
        {
            get { return _finca2; }
            set
            {
                if (_finca2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Finca2", _finca2);
                    if (!IsDeserializing)
                    {
                        if (Fincas_parcelas1 != null && Fincas_parcelas1.Id_finca != value)
                        {
                            // Finca2 and Parcela2 form the composite key of the second plot link,
                            // Fincas_parcelas1. skipKeys keeps Parcela2 when only Finca2 changes.
                            var previousValue = _fincas_parcelas1;
                            _fincas_parcelas1 = null;
                            // With skipKeys true, FixupFincas_parcelas1 removes the line from the
                            // old plot's Alb_liq_lin1 and records the original link, leaving
                            // Finca2 and Parcela2 alone.
                            FixupFincas_parcelas1(previousValue, true);
                            OnNavigationPropertyChanged("Fincas_parcelas1");
                        }
                    }
                    // Example: linked to finca 5, parcela 3, setting Finca2 to 6 drops
                    // Fincas_parcelas1, stores 6 and leaves Parcela2 at 3.
                    _finca2 = value;
                    OnPropertyChanged("Finca2");
                }
            }
        }

        #endregion

        #region * Parcela2

        /// <summary>
        /// Second half of the key for Fincas_parcelas1.
        /// </summary>
        private Nullable<int> _parcela2;
        [DataMember]
        public Nullable<int> Parcela2
        {
            get { return _parcela2; }
            set
            {
                if (_parcela2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Parcela2", _parcela2);
                    if (!IsDeserializing)
                    {
                        if (Fincas_parcelas1 != null && Fincas_parcelas1.Id_parcela != value)
                        {
                            // Mirror of Finca2. Changing only Parcela2 drops Fincas_parcelas1 but
                            // leaves Finca2 as it was.
                            var previousValue = _fincas_parcelas1;
                            _fincas_parcelas1 = null;
                            FixupFincas_parcelas1(previousValue, true);
                            OnNavigationPropertyChanged("Fincas_parcelas1");
                        }
                    }
                    // Stored after the link is gone. The line becomes linked again only when
                    // Fincas_parcelas1 is assigned.
                    _parcela2 = value;
                    OnPropertyChanged("Parcela2");
                }
            }
        }

        #endregion

        #region * Finca3

        private Nullable<int> _finca3;
        [DataMember]
        public Nullable<int> Finca3
        {
            get { return _finca3; }
            set
            {
                if (_finca3 != value)
                {
                    // No navigation belongs to Finca3 and Parcela3, so unlike the first two plot
                    // pairs, nothing is cleared and no original value is recorded.
                    _finca3 = value;
                    OnPropertyChanged("Finca3");
                }
            }
        }

        #endregion

        #region * Parcela3

        /// <summary>
        /// Paired with Finca3 only by name; nothing here checks that the two agree or sets them
        /// together.
        /// </summary>
        private Nullable<int> _parcela3;
        [DataMember]
        public Nullable<int> Parcela3
        {
            get { return _parcela3; }
            set
            {
                if (_parcela3 != value)
                {
                    _parcela3 = value;
                    OnPropertyChanged("Parcela3");
                }
            }
        }

        #endregion

        #region * Finca4

        private Nullable<int> _finca4;
        [DataMember]
        public Nullable<int> Finca4
        {
            get { return _finca4; }
            set
            {
                if (_finca4 != value)
                {
                    // Plain value like Finca3: no link, no key lock and no original value kept.
                    _finca4 = value;
                    OnPropertyChanged("Finca4");
                }
            }
        }

        #endregion

        #region * Parcela4

        /// <summary>
        /// Same as Parcela3, for the fourth pair.
        /// </summary>
        private Nullable<int> _parcela4;
        [DataMember]
        public Nullable<int> Parcela4
        {
            get { return _parcela4; }
            set
            {
                if (_parcela4 != value)
                {
                    _parcela4 = value;
                    OnPropertyChanged("Parcela4");
                }
            }
        }

        #endregion

        #region * Pc_correccion

        /// <summary>
        /// Stored as given; neither this setter nor the one for Pc_correccion_importe recalculates
        /// the other field.
        /// </summary>
        private Nullable<decimal> _pc_correccion;
        [DataMember]
        public Nullable<decimal> Pc_correccion
        {
            get { return _pc_correccion; }
            set
            {
                if (_pc_correccion != value)
                {
                    _pc_correccion = value;
                    OnPropertyChanged("Pc_correccion");
                }
            }
        }

        #endregion

        #region * Pc_correccion_importe

        /// <summary>
        /// Plain nullable decimal; no link between the two correction fields is kept here.
        /// </summary>
        private Nullable<decimal> _pc_correccion_importe;
        [DataMember]
        public Nullable<decimal> Pc_correccion_importe
        {
            get { return _pc_correccion_importe; }
            set
            {
                if (_pc_correccion_importe != value)
                {
                    _pc_correccion_importe = value;
                    OnPropertyChanged("Pc_correccion_importe");
                }
            }
        }

        #endregion

        #region * Cantidad_finca_1

        /// <summary>
        /// Stored as given. Nothing here relates it to Cantidad_neta or to the other Cantidad_finca
        /// fields.
        /// </summary>
        private Nullable<decimal> _cantidad_finca_1;
        [DataMember]
        public Nullable<decimal> Cantidad_finca_1
        {
            get { return _cantidad_finca_1; }
            set
            {
                if (_cantidad_finca_1 != value)
                {
                    _cantidad_finca_1 = value;
                    OnPropertyChanged("Cantidad_finca_1");
                }
            }
        }

        #endregion

        #region * Cantidad_finca_2

        /// <summary>
        /// Nothing ties it to Finca2 or Parcela2; dropping Fincas_parcelas1 leaves it unchanged.
        /// </summary>
        private Nullable<decimal> _cantidad_finca_2;
        [DataMember]
        public Nullable<decimal> Cantidad_finca_2
        {
            get { return _cantidad_finca_2; }
            set
            {
                if (_cantidad_finca_2 != value)
                {
                    _cantidad_finca_2 = value;
                    OnPropertyChanged("Cantidad_finca_2");
                }
            }
        }

        #endregion

        #region * Cantidad_finca_3

        /// <summary>
        /// Likewise not touched when Finca3 or Parcela3 changes.
        /// </summary>
        private Nullable<decimal> _cantidad_finca_3;
        [DataMember]
        public Nullable<decimal> Cantidad_finca_3
        {
            get { return _cantidad_finca_3; }
            set
            {
                if (_cantidad_finca_3 != value)
                {
                    _cantidad_finca_3 = value;
                    OnPropertyChanged("Cantidad_finca_3");
                }
            }
        }

        #endregion

        #region * Cantidad_finca_4

        private Nullable<decimal> _cantidad_finca_4;
        [DataMember]
        public Nullable<decimal> Cantidad_finca_4
        {
            get { return _cantidad_finca_4; }
            set
            {
                if (_cantidad_finca_4 != value)
                {
                    _cantidad_finca_4 = value;
                    OnPropertyChanged("Cantidad_finca_4");
                }
            }
        }

        #endregion

        #region * Fecha_ult_envio_rvc

        /// <summary>
        /// Nullable DateTime stored as given; nothing here sets it when Rvc_estado or
        /// Traspasado_rvc changes.
        /// </summary>
        private Nullable<System.DateTime> _fecha_ult_envio_rvc;
        [DataMember]
        public Nullable<System.DateTime> Fecha_ult_envio_rvc
        {
            get { return _fecha_ult_envio_rvc; }
            set
            {
                if (_fecha_ult_envio_rvc != value)
                {
                    _fecha_ult_envio_rvc = value;
                    OnPropertyChanged("Fecha_ult_envio_rvc");
                }
            }
        }

        #endregion

        #region * Anexo_x_listado

        /// <summary>
        /// Nullable DateTime, null when unset.
        /// </summary>
        private Nullable<System.DateTime> _anexo_x_listado;
        [DataMember]
        public Nullable<System.DateTime> Anexo_x_listado
        {
            get { return _anexo_x_listado; }
            set
            {
                if (_anexo_x_listado != value)
                {
                    _anexo_x_listado = value;
                    OnPropertyChanged("Anexo_x_listado");
                }
            }
        }

        #endregion

        #region * Cava_guarda_superior

        /// <summary>
        /// Nullable bool: true, false and null are three distinct values, and moving between any
        /// two is a change.
        /// </summary>
        private Nullable<bool> _cava_guarda_superior;
        [DataMember]
        public Nullable<bool> Cava_guarda_superior
        {
            get { return _cava_guarda_superior; }
            set
            {
                if (_cava_guarda_superior != value)
                {
                    _cava_guarda_superior = value;
                    OnPropertyChanged("Cava_guarda_superior");
                }
            }
        }

        #endregion

        #region * Rvc_estado

        /// <summary>
        /// Non-nullable byte starting at 0; no check is made on the value stored.
        /// </summary>
        private byte _rvc_estado;
        [DataMember]
        public byte Rvc_estado
        {
            get { return _rvc_estado; }
            set
            {
                if (_rvc_estado != value)
                {
                    _rvc_estado = value;
                    OnPropertyChanged("Rvc_estado");
                }
            }
        }

        #endregion

        #region * Rvc_error

        /// <summary>
        /// Plain string; setting Rvc_estado does not clear it.
        /// </summary>
        private string _rvc_error;
        [DataMember]
        public string Rvc_error
        {
            get { return _rvc_error; }
            set
            {
                if (_rvc_error != value)
                {
                    _rvc_error = value;
                    OnPropertyChanged("Rvc_error");
                }
            }
        }

        #endregion

        #region * Replica_cantidad_original

        /// <summary>
        /// Plain nullable decimal, not updated by any quantity setter here.
        /// </summary>
        private Nullable<decimal> _replica_cantidad_original;
        [DataMember]
        public Nullable<decimal> Replica_cantidad_original
        {
            get { return _replica_cantidad_original; }
            set
            {
                if (_replica_cantidad_original != value)
                {
                    _replica_cantidad_original = value;
                    OnPropertyChanged("Replica_cantidad_original");
                }
            }
        }

        #endregion

        #region * Pa_serie_copage

        /// <summary>
        /// Stored as plain values. Unlike Serie and Numero, this field and Pa_numero_copage have no
        /// key lock and no loaded object behind them.
        /// </summary>
        private string _pa_serie_copage;
        [DataMember]
        public string Pa_serie_copage
        {
            get { return _pa_serie_copage; }
            set
            {
                if (_pa_serie_copage != value)
                {
                    _pa_serie_copage = value;
                    OnPropertyChanged("Pa_serie_copage");
                }
            }
        }

        #endregion

        #region * Pa_numero_copage

        private Nullable<long> _pa_numero_copage;
        [DataMember]
        public Nullable<long> Pa_numero_copage
        {
            get { return _pa_numero_copage; }
            set
            {
                if (_pa_numero_copage != value)
                {
                    _pa_numero_copage = value;
                    OnPropertyChanged("Pa_numero_copage");
                }
            }
        }

        #endregion

        #region * Pa_rend_copage

        /// <summary>
        /// Nullable decimal stored as given; Pa_rend_salidas_copage is a separate value.
        /// </summary>
        private Nullable<decimal> _pa_rend_copage;
        [DataMember]
        public Nullable<decimal> Pa_rend_copage
        {
            get { return _pa_rend_copage; }
            set
            {
                if (_pa_rend_copage != value)
                {
                    _pa_rend_copage = value;
                    OnPropertyChanged("Pa_rend_copage");
                }
            }
        }

        #endregion

        #region * Pa_rend_salidas_copage

        private Nullable<decimal> _pa_rend_salidas_copage;
        [DataMember]
        public Nullable<decimal> Pa_rend_salidas_copage
        {
            get { return _pa_rend_salidas_copage; }
            set
            {
                if (_pa_rend_salidas_copage != value)
                {
                    _pa_rend_salidas_copage = value;
                    OnPropertyChanged("Pa_rend_salidas_copage");
                }
            }
        }

        #endregion

        #region * Pa_estimacion_ri

        private Nullable<decimal> _pa_estimacion_ri;
        [DataMember]
        public Nullable<decimal> Pa_estimacion_ri
        {
            get { return _pa_estimacion_ri; }
            set
            {
                if (_pa_estimacion_ri != value)
                {
                    _pa_estimacion_ri = value;
                    OnPropertyChanged("Pa_estimacion_ri");
                }
            }
        }

        #endregion

        #region * Rvc_numero_pesada

        /// <summary>
        /// Nullable long, stored as given.
        /// </summary>
        private Nullable<long> _rvc_numero_pesada;
        [DataMember]
        public Nullable<long> Rvc_numero_pesada
        {
            get { return _rvc_numero_pesada; }
            set
            {
                if (_rvc_numero_pesada != value)
                {
                    _rvc_numero_pesada = value;
                    OnPropertyChanged("Rvc_numero_pesada");
                }
            }
        }

        #endregion

        #region * Desc_aux_finca

        /// <summary>
        /// Free text; dropping a plot link does not clear it.
        /// </summary>
        private string _desc_aux_finca;
        [DataMember]
        public string Desc_aux_finca
        {
            get { return _desc_aux_finca; }
            set
            {
                if (_desc_aux_finca != value)
                {
                    _desc_aux_finca = value;
                    OnPropertyChanged("Desc_aux_finca");
                }
            }
        }

        #endregion

        #region * Fk_articulo_repartir

        /// <summary>
        /// Foreign key paired with Articulo2.
        /// </summary>
        private string _fk_articulo_repartir;
        [DataMember]
        public string Fk_articulo_repartir
        {
            get { return _fk_articulo_repartir; }
            set
            {
                if (_fk_articulo_repartir != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_repartir", _fk_articulo_repartir);
                    if (!IsDeserializing)
                    {
                        if (Articulo2 != null && Articulo2.Codigo != value)
                        {
                            // Fk_articulo_repartir pairs with Articulo2, not Articulo1. The two
                            // Articulo links are independent and can name different articles.
                            Articulo2 = null;
                        }
                    }
                    // After a drop, FixupArticulo2 has already written null here, so listeners see
                    // null first and then the new code.
                    _fk_articulo_repartir = value;
                    OnPropertyChanged("Fk_articulo_repartir");
                }
            }
        }

        #endregion

        #region * Km0

        /// <summary>
        /// Nullable bool with three states, unlike the plain bool flags above.
        /// </summary>
        private Nullable<bool> _km0;
        [DataMember]
        public Nullable<bool> Km0
        {
            get { return _km0; }
            set
            {
                if (_km0 != value)
                {
                    _km0 = value;
                    OnPropertyChanged("Km0");
                }
            }
        }

        #endregion

        #region * Porcent_vitalis

        /// <summary>
        /// Stored as given with no range check.
        /// </summary>
        private Nullable<decimal> _porcent_vitalis;
        [DataMember]
        public Nullable<decimal> Porcent_vitalis
        {
            get { return _porcent_vitalis; }
            set
            {
                if (_porcent_vitalis != value)
                {
                    _porcent_vitalis = value;
                    OnPropertyChanged("Porcent_vitalis");
                }
            }
        }

        #endregion

        #region * Multiplo_vitalis

        /// <summary>
        /// Nullable short, stored as given.
        /// </summary>
        private Nullable<short> _multiplo_vitalis;
        [DataMember]
        public Nullable<short> Multiplo_vitalis
        {
            get { return _multiplo_vitalis; }
            set
            {
                if (_multiplo_vitalis != value)
                {
                    _multiplo_vitalis = value;
                    OnPropertyChanged("Multiplo_vitalis");
                }
            }
        }

        #endregion

        #region * Fk_serie_alb_venta

        /// <summary>
        /// Despite the Fk prefix, neither this field nor Fk_numero_alb_venta has a navigation here,
        /// so no fixup writes them and no link is dropped when they change.
        /// </summary>
        private string _fk_serie_alb_venta;
        [DataMember]
        public string Fk_serie_alb_venta
        {
            get { return _fk_serie_alb_venta; }
            set
            {
                if (_fk_serie_alb_venta != value)
                {
                    _fk_serie_alb_venta = value;
                    OnPropertyChanged("Fk_serie_alb_venta");
                }
            }
        }

        #endregion

        #region * Fk_numero_alb_venta

        private Nullable<long> _fk_numero_alb_venta;
        [DataMember]
        public Nullable<long> Fk_numero_alb_venta
        {
            get { return _fk_numero_alb_venta; }
            set
            {
                if (_fk_numero_alb_venta != value)
                {
                    _fk_numero_alb_venta = value;
                    OnPropertyChanged("Fk_numero_alb_venta");
                }
            }
        }

        #endregion

        #region * Almacene

        /// <summary>
        /// Related Almacene object. Almacen and this field stay in step only through FixupAlmacene
        /// and the Almacen setter; during deserialization the fixup returns at once, so the field
        /// is stored without any key or collection work.
        /// </summary>
        private Almacene _almacene;
        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get
            {
                return _almacene;
            }
            set
            {
                // Reference comparison: assigning the same instance does nothing. That stops the
                // two sides of a link from re-entering each other endlessly.
                if (!ReferenceEquals(_almacene, value))
                {
                    // Captured before the field changes, so FixupAlmacene can take the line out of
                    // the old object's Alb_liq_lin.
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    // Raised after the fixup, so when listeners hear of Almacene, the Almacen key
                    // already matches it.
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }

        #endregion

        #region * Envas

        /// <summary>
        /// Serialized for WCF through DataMember but excluded from XML serialization, like every
        /// navigation here.
        /// </summary>
        private Envas _envas;
        [DataMember]
        [XmlIgnore]
        public Envas Envas
        {
            get
            {
                return _envas;
            }
            set
            {
                // Same reference guard as for Almacene. A different instance with the same Codigo
                // still counts as a change and reruns the fixup.
                if (!ReferenceEquals(_envas, value))
                {
                    var previousValue = _envas;
                    _envas = value;
                    FixupEnvas(previousValue);
                    OnNavigationPropertyChanged("Envas");
                }
            }
        }

        #endregion

        #region * Fincas_parcelas

        /// <summary>
        /// First plot link, keyed by Finca and Parcela.
        /// </summary>
        private Fincas_parcelas _fincas_parcelas;
        [DataMember]
        [XmlIgnore]
        public Fincas_parcelas Fincas_parcelas
        {
            get
            {
                return _fincas_parcelas;
            }
            set
            {
                // This path calls FixupFincas_parcelas with skipKeys false, so setting null here
                // clears both Finca and Parcela, unlike a change to Finca or Parcela alone.
                if (!ReferenceEquals(_fincas_parcelas, value))
                {
                    var previousValue = _fincas_parcelas;
                    _fincas_parcelas = value;
                    FixupFincas_parcelas(previousValue);
                    OnNavigationPropertyChanged("Fincas_parcelas");
                }
            }
        }

        #endregion

        #region * Alb_liq_lin_param

        /// <summary>
        /// Child rows tied to this line by cascade delete, created lazily by the getter below.
        /// </summary>
        private TrackableCollection<Alb_liq_lin_param> _alb_liq_lin_param;
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin_param> Alb_liq_lin_param
        {
            get
            {
                // Created on first read with its fixup attached, so callers can add to it without
                // checking for null.
                if (_alb_liq_lin_param == null)
                {
                    _alb_liq_lin_param = new TrackableCollection<Alb_liq_lin_param>();
                    // Attached when the collection is created, so children added before tracking
                    // starts still get their back-reference and cascade handler.
                    _alb_liq_lin_param.CollectionChanged += FixupAlb_liq_lin_param;
                }
                return _alb_liq_lin_param;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin_param, value))
                {
                    // Swapping a whole collection is only allowed while tracking is off, since the
                    // swap itself would not be recorded as additions and removals.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Detaches the fixup and the children's cascade handlers from the old
                    // collection before the new one is wired up, so the old items no longer react
                    // to this line.
                    if (_alb_liq_lin_param != null)
                    {
                        _alb_liq_lin_param.CollectionChanged -= FixupAlb_liq_lin_param;
                        foreach (var item in _alb_liq_lin_param)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    // A null value is accepted; the next read of the property then creates a
                    // fresh, empty, wired collection.
                    _alb_liq_lin_param = value;
                    if (_alb_liq_lin_param != null)
                    {
                        _alb_liq_lin_param.CollectionChanged += FixupAlb_liq_lin_param;
                        foreach (var item in _alb_liq_lin_param)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin_param");
                }
            }
        }

        #endregion

        #region * Alb_liq_lin_part

        /// <summary>
        /// Second child collection, wired the same way as Alb_liq_lin_param, including cascade
        /// delete.
        /// </summary>
        private TrackableCollection<Alb_liq_lin_part> _alb_liq_lin_part;
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin_part> Alb_liq_lin_part
        {
            get
            {
                if (_alb_liq_lin_part == null)
                {
                    _alb_liq_lin_part = new TrackableCollection<Alb_liq_lin_part>();
                    _alb_liq_lin_part.CollectionChanged += FixupAlb_liq_lin_part;
                }
                return _alb_liq_lin_part;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin_part, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Same rewiring as for Alb_liq_lin_param: handlers move from the old part
                    // collection to the new one.
                    if (_alb_liq_lin_part != null)
                    {
                        _alb_liq_lin_part.CollectionChanged -= FixupAlb_liq_lin_part;
                        foreach (var item in _alb_liq_lin_part)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _alb_liq_lin_part = value;
                    if (_alb_liq_lin_part != null)
                    {
                        _alb_liq_lin_part.CollectionChanged += FixupAlb_liq_lin_part;
                        foreach (var item in _alb_liq_lin_part)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin_part");
                }
            }
        }

        #endregion

        #region * Liquidaciones_lineas

        /// <summary>
        /// Child collection without cascade delete; FixupLiquidaciones_lineas only sets
        /// back-references and records changes.
        /// </summary>
        private TrackableCollection<Liquidaciones_lineas> _liquidaciones_lineas;
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_lineas> Liquidaciones_lineas
        {
            get
            {
                if (_liquidaciones_lineas == null)
                {
                    _liquidaciones_lineas = new TrackableCollection<Liquidaciones_lineas>();
                    _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                }
                return _liquidaciones_lineas;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Unlike the param and part collections, items here never get
                    // HandleCascadeDelete. Deleting this line therefore does not mark its
                    // Liquidaciones_lineas as deleted.
                    if (_liquidaciones_lineas != null)
                    {
                        // Only the collection handler moves; there are no per-item handlers to
                        // detach.
                        _liquidaciones_lineas.CollectionChanged -= FixupLiquidaciones_lineas;
                    }
                    _liquidaciones_lineas = value;
                    if (_liquidaciones_lineas != null)
                    {
                        _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                    }
                    OnNavigationPropertyChanged("Liquidaciones_lineas");
                }
            }
        }

        #endregion

        #region * Fincas_parcelas1

        /// <summary>
        /// Second plot link, keyed by Finca2 and Parcela2 and listed in the plot's Alb_liq_lin1.
        /// </summary>
        private Fincas_parcelas _fincas_parcelas1;
        [DataMember]
        [XmlIgnore]
        public Fincas_parcelas Fincas_parcelas1
        {
            get
            {
                return _fincas_parcelas1;
            }
            set
            {
                if (!ReferenceEquals(_fincas_parcelas1, value))
                {
                    var previousValue = _fincas_parcelas1;
                    _fincas_parcelas1 = value;
                    FixupFincas_parcelas1(previousValue);
                    OnNavigationPropertyChanged("Fincas_parcelas1");
                }
            }
        }

        #endregion

        #region * Denom_origen

        /// <summary>
        /// Link behind Do_1, listed in the other object's Alb_liq_lin.
        /// </summary>
        private Denom_origen _denom_origen;
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get
            {
                return _denom_origen;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }

        #endregion

        #region * Denom_origen1

        /// <summary>
        /// Link behind Do_2.
        /// </summary>
        private Denom_origen _denom_origen1;
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen1
        {
            get
            {
                return _denom_origen1;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen1, value))
                {
                    var previousValue = _denom_origen1;
                    _denom_origen1 = value;
                    FixupDenom_origen1(previousValue);
                    OnNavigationPropertyChanged("Denom_origen1");
                }
            }
        }

        #endregion

        #region * Denom_origen2

        private Denom_origen _denom_origen2;
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen2
        {
            get
            {
                return _denom_origen2;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen2, value))
                {
                    var previousValue = _denom_origen2;
                    _denom_origen2 = value;
                    FixupDenom_origen2(previousValue);
                    OnNavigationPropertyChanged("Denom_origen2");
                }
            }
        }

        #endregion

        #region * Asientos_codigos_reparto

        /// <summary>
        /// Link written through Fk_codigo_reparto and listed in the other object's Alb_liq_lin.
        /// </summary>
        private Asientos_codigos_reparto _asientos_codigos_reparto;
        [DataMember]
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get
            {
                return _asientos_codigos_reparto;
            }
            set
            {
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    var previousValue = _asientos_codigos_reparto;
                    _asientos_codigos_reparto = value;
                    FixupAsientos_codigos_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }

        #endregion

        #region * Asientos_codigos_reparto1

        /// <summary>
        /// Second link on the same Fk_codigo_reparto column, listed in the other object's
        /// Alb_liq_lin1.
        /// </summary>
        private Asientos_codigos_reparto _asientos_codigos_reparto1;
        [DataMember]
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto1
        {
            get
            {
                return _asientos_codigos_reparto1;
            }
            set
            {
                if (!ReferenceEquals(_asientos_codigos_reparto1, value))
                {
                    var previousValue = _asientos_codigos_reparto1;
                    _asientos_codigos_reparto1 = value;
                    FixupAsientos_codigos_reparto1(previousValue);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto1");
                }
            }
        }

        #endregion

        #region * Alb_liq

        /// <summary>
        /// Parent note. Only this navigation has an identifying-relationship guard, because its
        /// keys are part of this line's key.
        /// </summary>
        private Alb_liq _alb_liq;
        [DataMember]
        [XmlIgnore]
        public Alb_liq Alb_liq
        {
            get
            {
                return _alb_liq;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq, value))
                {
                    // Serie and Numero belong to both this line's key and its parent's, so once
                    // the line is tracked and not Added it can only be attached to a parent with
                    // the same Serie and Numero. Setting null is always allowed.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Example: a tracked Unchanged line A/10. Assigning parent B/10 throws
                        // before any field changes, while parent A/10 passes, and FixupAlb_liq
                        // writes the same Serie and Numero, which the key setters ignore as
                        // unchanged.
                        if (value != null && (Serie != value.Serie || Numero != value.Numero))
                        {
                            throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                        }
                    }
                    var previousValue = _alb_liq;
                    _alb_liq = value;
                    // Runs after the field is set, so the fixup reads the new parent through the
                    // getter while previousValue still names the old one.
                    FixupAlb_liq(previousValue);
                    OnNavigationPropertyChanged("Alb_liq");
                }
            }
        }

        #endregion

        #region * Articulo1

        /// <summary>
        /// Link behind Articulo, listed in the article's Alb_liq_lin.
        /// </summary>
        private Articulo _articulo1;
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo1
        {
            get
            {
                return _articulo1;
            }
            set
            {
                if (!ReferenceEquals(_articulo1, value))
                {
                    var previousValue = _articulo1;
                    _articulo1 = value;
                    FixupArticulo1(previousValue);
                    OnNavigationPropertyChanged("Articulo1");
                }
            }
        }

        #endregion

        #region * Articulo2

        /// <summary>
        /// Link behind Fk_articulo_repartir.
        /// </summary>
        private Articulo _articulo2;
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo2
        {
            get
            {
                return _articulo2;
            }
            set
            {
                if (!ReferenceEquals(_articulo2, value))
                {
                    var previousValue = _articulo2;
                    _articulo2 = value;
                    FixupArticulo2(previousValue);
                    OnNavigationPropertyChanged("Articulo2");
                }
            }
        }

        #endregion

        #region * OnPropertyChanged

        /// <summary>
        /// Virtual, so a subclass can hook every scalar change. An override that skips the base
        /// call also skips the Modified state and the PuedeCerrar write.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept, since an insert or delete already covers any field
            // change. Any other state becomes Modified on the first scalar change, including
            // changes made by setters during deserialization.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // Handlers get this line as sender and only the property name, so they read the
                // new value from the line itself.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // hace falta llamar explicitamente al update
            this.PuedeCerrar = false;

        }

        #endregion

        #region * OnNavigationPropertyChanged

        /// <summary>
        /// Navigation changes only notify listeners and do not touch the state or PuedeCerrar. The
        /// foreign-key writes made by the fixups are what mark the line Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // With no subscribers nothing happens, and the line's state is left exactly as it was.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region * INotifyPropertyChanged Members

        /// <summary>
        /// Implemented explicitly, so subscribers must go through INotifyPropertyChanged. Both
        /// OnPropertyChanged and OnNavigationPropertyChanged raise through it.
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
        /// Private backing event; only this class raises it, through OnPropertyChanged and
        /// OnNavigationPropertyChanged.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region * ChangeTracking

        /// <summary>
        /// A DataMember, so the tracker object travels with the line and reaches the other tier
        /// alongside its scalar fields.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    // Nothing here sets ChangeTrackingEnabled on a new tracker, so whether a fresh
                    // line tracks at once depends on ObjectChangeTracker's own default.
                    _changeTracker = new ObjectChangeTracker();
                    // Created on first access, so the setters, which all go through ChangeTracker,
                    // never see null.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Only this line's own handler moves to the new tracker. Handlers that children
                // attached to the old tracker stay on it.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // A null value is stored as is; the next read of ChangeTracker creates a fresh
                // tracker.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        #endregion

        #region * HandleObjectStateChanged

        /// <summary>
        /// Subscribed to this line's own tracker in the ChangeTracker getter and setter; every
        /// transition other than to Deleted is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Children in Alb_liq_lin_param and Alb_liq_lin_part attached HandleCascadeDelete
                // to this same event. If clearing those collections below detaches their handlers,
                // they still run for this raise, because a delegate's invocation list is fixed
                // once it is invoked.
                ClearNavigationProperties();
            }
        }

        #endregion

        #region * IsDeserializing

        /// <summary>
        /// True only between OnDeserializing and OnDeserialized. While it holds, setters skip link
        /// clearing and every fixup returns at once, so half-read objects are not cross-linked or
        /// recorded as changed.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before the serializer assigns any DataMember, so every setter it calls sees
        /// IsDeserializing true and skips link handling. The key lock checks are not skipped.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared first, so the tracking switch below and any later edit go through the normal
            // link and fixup paths.
            IsDeserializing = false;
            // Every deserialized line starts tracking, whatever ChangeTrackingEnabled the received
            // tracker carried. Later edits on the receiving tier are therefore recorded and can
            // hit the key locks.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region * HandleCascadeDelete

        /// <summary>
        /// Invoked by the parent's tracker, not this line's. It lets a parent's deletion propagate
        /// down to this line.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Other transitions of the parent, such as to Modified, leave this line alone.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        #endregion

        #region * ClearNavigationProperties

        /// <summary>
        /// Runs when the line is about to become Deleted. Every link is cleared through its setter,
        /// so the other ends drop this line. Clearing Alb_liq leaves Serie and Numero in place.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through the navigation setter and its fixup, so the matching
            // foreign key is nulled too, but only where a link object was attached. Example: a
            // line with Almacen set and no Almacene loaded keeps its Almacen value, because
            // assigning null to a null link does nothing.
            this.Almacene = null;
            this.Envas = null;
            this.Fincas_parcelas = null;
            // Clearing the child collections goes through their fixups, so children that already
            // exist are marked deleted and lose their back-reference.
            this.Alb_liq_lin_param.Clear();
            // Reading these collection properties creates any that were never read, so each Clear
            // call has a collection to work on.
            this.Alb_liq_lin_part.Clear();
            this.Liquidaciones_lineas.Clear();
            // Clearing this and the first plot link nulls Finca2 and Parcela2, and Finca and
            // Parcela, through the fixups with skipKeys false.
            Fincas_parcelas1 = null;
            this.Denom_origen = null;
            Denom_origen1 = null;
            Denom_origen2 = null;
            this.Asientos_codigos_reparto = null;
            Asientos_codigos_reparto1 = null;
            // Passes the identifying-relationship guard in the setter because the value is null.
            this.Alb_liq = null;
            Articulo1 = null;
            Articulo2 = null;
        }

        #endregion

        #region * Fixup

        /// <summary>
        /// Called only from the Almacene setter, so skipKeys is false here. In this class only the
        /// Finca, Parcela, Finca2 and Parcela2 setters call a fixup with true.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            // While deserializing, both ends of every link are restored from the stream, so
            // adjusting collections or keys here would duplicate or overwrite them.
            if (IsDeserializing)
            {
                return;
            }

            // Guarded by Contains so nothing is removed from, or raised on, an old parent that no
            // longer lists this line.
            if (previousValue != null && previousValue.Alb_liq_lin.Contains(this))
            {
                previousValue.Alb_liq_lin.Remove(this);
            }

            if (Almacene != null)
            {
                // The link is kept two-way: the parent's collection gains this line and the
                // foreign key copies the parent's code.
                Almacene.Alb_liq_lin.Add(this);
                // Goes through the Almacen setter, which records the old code, marks the line
                // Modified and finds the link already matching, so the link is not dropped again.
                Almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                // When skipKeys is set, the caller is changing part of the key itself and keeps
                // the value it is about to store.
                Almacen = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting a link back to the object recorded as its original removes the entry, so
                // the link no longer counts as changed. Any other change records the previous
                // object.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && (ChangeTracker.OriginalValues["Almacene"] == Almacene))
                {
                    // Only the navigation entry is removed; nothing here removes the Almacen
                    // original value recorded by the key setter.
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A related object attached to a tracked line is made to track too, so changes
                // made through it are recorded.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }

        private void FixupEnvas(Envas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq_lin.Contains(this))
            {
                previousValue.Alb_liq_lin.Remove(this);
            }

            if (Envas != null)
            {
                Envas.Alb_liq_lin.Add(this);
                // The Envase setter finds Envas already assigned with the same Codigo, so the link
                // survives the key write.
                Envase = Envas.Codigo;
            }
            else if (!skipKeys)
            {
                // The Envase setter runs with the link already null, so nothing else is dropped;
                // only the key and its notification change.
                Envase = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Envas")
                    && (ChangeTracker.OriginalValues["Envas"] == Envas))
                {
                    ChangeTracker.OriginalValues.Remove("Envas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Envas", previousValue);
                }
                if (Envas != null && !Envas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Envas.StartTracking();
                }
            }
        }

        /// <summary>
        /// Shared by the Fincas_parcelas setter, with skipKeys false, and the Finca and Parcela
        /// setters, with skipKeys true.
        /// </summary>
        private void FixupFincas_parcelas(Fincas_parcelas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq_lin.Contains(this))
            {
                previousValue.Alb_liq_lin.Remove(this);
            }

            if (Fincas_parcelas != null)
            {
                Fincas_parcelas.Alb_liq_lin.Add(this);
                // The navigation is already assigned when these keys are copied, so the Finca and
                // Parcela setters find a matching link and do not drop it again.
                Finca = Fincas_parcelas.Id_finca;
                Parcela = Fincas_parcelas.Id_parcela;
            }
            else if (!skipKeys)
            {
                // Two separate writes, so listeners see Finca set to null and then Parcela set to
                // null, each marking the line Modified.
                Finca = null;
                Parcela = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Fincas_parcelas")
                    && (ChangeTracker.OriginalValues["Fincas_parcelas"] == Fincas_parcelas))
                {
                    ChangeTracker.OriginalValues.Remove("Fincas_parcelas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Fincas_parcelas", previousValue);
                }
                if (Fincas_parcelas != null && !Fincas_parcelas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Fincas_parcelas.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same shape as FixupFincas_parcelas, writing Finca2 and Parcela2 instead.
        /// </summary>
        private void FixupFincas_parcelas1(Fincas_parcelas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The second plot link uses Alb_liq_lin1 on Fincas_parcelas, so the same plot can hold
            // this line in both collections without the two links disturbing each other.
            if (previousValue != null && previousValue.Alb_liq_lin1.Contains(this))
            {
                previousValue.Alb_liq_lin1.Remove(this);
            }

            if (Fincas_parcelas1 != null)
            {
                Fincas_parcelas1.Alb_liq_lin1.Add(this);
                // Written in order, so the Finca2 setter sees a link whose Id_finca matches and
                // keeps it, and Parcela2 then does the same.
                Finca2 = Fincas_parcelas1.Id_finca;
                Parcela2 = Fincas_parcelas1.Id_parcela;
            }
            else if (!skipKeys)
            {
                // As with the first plot link, two notifications follow, one per key.
                Finca2 = null;
                Parcela2 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Fincas_parcelas1")
                    && (ChangeTracker.OriginalValues["Fincas_parcelas1"] == Fincas_parcelas1))
                {
                    ChangeTracker.OriginalValues.Remove("Fincas_parcelas1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Fincas_parcelas1", previousValue);
                }
                if (Fincas_parcelas1 != null && !Fincas_parcelas1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Fincas_parcelas1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Keeps Do_1 and Denom_origen in step and lists the line in the other object's
        /// Alb_liq_lin.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq_lin.Contains(this))
            {
                previousValue.Alb_liq_lin.Remove(this);
            }

            if (Denom_origen != null)
            {
                Denom_origen.Alb_liq_lin.Add(this);
                // The Do_1 setter finds the link already matching, so it only records and stores
                // the code.
                Do_1 = Denom_origen.Codigo;
            }
            else if (!skipKeys)
            {
                Do_1 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && (ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen))
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                if (Denom_origen != null && !Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen.StartTracking();
                }
            }
        }

        /// <summary>
        /// Keeps Do_2 and Denom_origen1 in step.
        /// </summary>
        private void FixupDenom_origen1(Denom_origen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Each Denom_origen link has its own collection on the other side: Alb_liq_lin for
            // Do_1, Alb_liq_lin1 for Do_2 and Alb_liq_lin2 for Do_3.
            if (previousValue != null && previousValue.Alb_liq_lin1.Contains(this))
            {
                previousValue.Alb_liq_lin1.Remove(this);
            }

            if (Denom_origen1 != null)
            {
                Denom_origen1.Alb_liq_lin1.Add(this);
                // The Do_2 setter sees a matching link and keeps it.
                Do_2 = Denom_origen1.Codigo;
            }
            else if (!skipKeys)
            {
                Do_2 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen1")
                    && (ChangeTracker.OriginalValues["Denom_origen1"] == Denom_origen1))
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen1", previousValue);
                }
                if (Denom_origen1 != null && !Denom_origen1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Keeps Do_3 and Denom_origen2 in step through the other object's Alb_liq_lin2.
        /// </summary>
        private void FixupDenom_origen2(Denom_origen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq_lin2.Contains(this))
            {
                previousValue.Alb_liq_lin2.Remove(this);
            }

            if (Denom_origen2 != null)
            {
                Denom_origen2.Alb_liq_lin2.Add(this);
                // The Do_3 setter sees a matching link and keeps it.
                Do_3 = Denom_origen2.Codigo;
            }
            else if (!skipKeys)
            {
                Do_3 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen2")
                    && (ChangeTracker.OriginalValues["Denom_origen2"] == Denom_origen2))
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen2", previousValue);
                }
                if (Denom_origen2 != null && !Denom_origen2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen2.StartTracking();
                }
            }
        }

        /// <summary>
        /// Writes Fk_codigo_reparto, the column it shares with FixupAsientos_codigos_reparto1.
        /// </summary>
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq_lin.Contains(this))
            {
                previousValue.Alb_liq_lin.Remove(this);
            }

            if (Asientos_codigos_reparto != null)
            {
                Asientos_codigos_reparto.Alb_liq_lin.Add(this);
                Fk_codigo_reparto = Asientos_codigos_reparto.codigo;
            }
            else if (!skipKeys)
            {
                Fk_codigo_reparto = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto")
                    && (ChangeTracker.OriginalValues["Asientos_codigos_reparto"] == Asientos_codigos_reparto))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }

        /// <summary>
        /// Called only from the Asientos_codigos_reparto1 setter, so skipKeys is false here.
        /// </summary>
        private void FixupAsientos_codigos_reparto1(Asientos_codigos_reparto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq_lin1.Contains(this))
            {
                previousValue.Alb_liq_lin1.Remove(this);
            }

            if (Asientos_codigos_reparto1 != null)
            {
                Asientos_codigos_reparto1.Alb_liq_lin1.Add(this);
                // Writes the same key column as FixupAsientos_codigos_reparto. Setting one link to
                // a codigo that differs from the other link's codigo makes the Fk_codigo_reparto
                // setter drop the other link, so both stay attached only when they share a codigo.
                Fk_codigo_reparto = Asientos_codigos_reparto1.codigo;
            }
            else if (!skipKeys)
            {
                // Example: both links on codigo 7 and Asientos_codigos_reparto1 set to null. This
                // write reaches the Fk_codigo_reparto setter, which drops Asientos_codigos_reparto
                // as well because its codigo differs from null, and the key ends null.
                Fk_codigo_reparto = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto1")
                    && (ChangeTracker.OriginalValues["Asientos_codigos_reparto1"] == Asientos_codigos_reparto1))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto1", previousValue);
                }
                if (Asientos_codigos_reparto1 != null && !Asientos_codigos_reparto1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Has no skipKeys parameter: no key setter calls this fixup, and clearing the parent never
        /// writes the key.
        /// </summary>
        private void FixupAlb_liq(Alb_liq previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq_lin.Contains(this))
            {
                previousValue.Alb_liq_lin.Remove(this);
            }

            // There is no skipKeys path here, and Serie and Numero are left as they are when the
            // parent is cleared, because they are also this line's own key.
            if (Alb_liq != null)
            {
                Alb_liq.Alb_liq_lin.Add(this);
                // Reaches the key setters only with values that match. For a tracked line that is
                // not Added, the Alb_liq setter has already rejected a mismatching parent, so
                // these assignments do not trip the key lock.
                Serie = Alb_liq.Serie;
                Numero = Alb_liq.Numero;
            }

            // Same original-value bookkeeping as the other links. Returning to the parent recorded
            // as original removes the entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_liq")
                    && (ChangeTracker.OriginalValues["Alb_liq"] == Alb_liq))
                {
                    ChangeTracker.OriginalValues.Remove("Alb_liq");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_liq", previousValue);
                }
                if (Alb_liq != null && !Alb_liq.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_liq.StartTracking();
                }
            }
        }

        /// <summary>
        /// Called only from the Articulo1 setter, including when the Articulo setter clears the
        /// link through it, so skipKeys is false here.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq_lin.Contains(this))
            {
                previousValue.Alb_liq_lin.Remove(this);
            }

            if (Articulo1 != null)
            {
                Articulo1.Alb_liq_lin.Add(this);
                // The Articulo setter finds the link already matching and keeps it.
                Articulo = Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                // Reaches the Articulo setter with the link already null, so only the key changes.
                Articulo = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1")
                    && (ChangeTracker.OriginalValues["Articulo1"] == Articulo1))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo1", previousValue);
                }
                if (Articulo1 != null && !Articulo1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo1.StartTracking();
                }
            }
        }

        private void FixupArticulo2(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Articulo2 lists this line in Alb_liq_lin1, which keeps it apart from Articulo1's
            // Alb_liq_lin.
            if (previousValue != null && previousValue.Alb_liq_lin1.Contains(this))
            {
                previousValue.Alb_liq_lin1.Remove(this);
            }

            if (Articulo2 != null)
            {
                Articulo2.Alb_liq_lin1.Add(this);
                // As in FixupArticulo1, the key setter sees a matching link and keeps it.
                Fk_articulo_repartir = Articulo2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_repartir = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo2")
                    && (ChangeTracker.OriginalValues["Articulo2"] == Articulo2))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo2", previousValue);
                }
                if (Articulo2 != null && !Articulo2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo2.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handler for CollectionChanged on Alb_liq_lin_param. One event can carry both NewItems
        /// and OldItems, and both are handled, additions first.
        /// </summary>
        private void FixupAlb_liq_lin_param(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin_param item in e.NewItems)
                {
                    // Sets the back-reference, so a child added straight to the collection ends up
                    // with the same link as one whose Alb_liq_lin was set directly.
                    item.Alb_liq_lin = this;
                    // Tracking on this line, not on the child, decides whether the addition is
                    // recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded so the saving side knows the child was attached to this line,
                        // not just changed on its own.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin_param", item);
                    }
                    // Links the child's deletion to this line's: when this line moves to Deleted,
                    // the child marks itself deleted. The handler is attached whether or not
                    // tracking is enabled.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin_param item in e.OldItems)
                {
                    // Only cleared when the child still points here. A child already moved to
                    // another line keeps its new parent.
                    if (ReferenceEquals(item.Alb_liq_lin, this))
                    {
                        item.Alb_liq_lin = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin_param", item);
                        // A removed child that was never saved is only dropped. One that already
                        // exists is marked deleted, because a param row cannot outlive its line.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Unsubscribed whether or not tracking is on, matching the subscription on
                    // add, so a removed child no longer follows this line into Deleted.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same handling as FixupAlb_liq_lin_param, for the part children.
        /// </summary>
        private void FixupAlb_liq_lin_part(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin_part item in e.NewItems)
                {
                    item.Alb_liq_lin = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin_part", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin_part item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_liq_lin, this))
                    {
                        item.Alb_liq_lin = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin_part", item);
                        // Same rule as for params: an existing part removed from the line is
                        // marked deleted, while an Added one is just dropped.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // As for params, the cascade handler is detached even when tracking is off.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Handler for Liquidaciones_lineas: sets back-references and records additions and
        /// removals, with no deletion logic.
        /// </summary>
        private void FixupLiquidaciones_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Liquidaciones_lineas item in e.NewItems)
                {
                    // Sets the back-reference but, unlike the param and part handlers, attaches no
                    // cascade handler.
                    item.Alb_liq_lin = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_liq_lin, this))
                    {
                        item.Alb_liq_lin = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removal from Liquidaciones_lineas only detaches and records the change.
                        // The item keeps its own state and is not marked deleted.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_lineas", item);
                    }
                }
            }
        }

        #endregion

    }
}
