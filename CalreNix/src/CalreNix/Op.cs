/*
 * Holds one order's columns, foreign keys, single references and child collections, and tracks its
 * own changes in an ObjectChangeTracker. Column setters skip equal values and call
 * OnPropertyChanged, which marks the entity Modified unless it is Added or Deleted, and clears
 * PuedeCerrar. Foreign-key setters record the old key and drop a loaded reference whose code no
 * longer matches. Reference setters run a Fixup that moves this order between the related objects'
 * Ops lists and copies the code into the key. Collection handlers set each child's back reference
 * and record additions and removals. Deserialization suspends fixups until tracking starts, and
 * AceptaFKs reduces the graph to keys.
 */
using BelteFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Globales;
using System.Collections.Specialized;
using System.Data.Entity;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// Production order entity that records its own changes while detached, so they can be applied
    /// to the database later. IsReference makes the serializer write each shared object once and
    /// keep children's back references to this order as references, not copies. The KnownType list
    /// names the related entity types the serializer may meet in this graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Maquina))]
    [KnownType(typeof(Op_cierres))]
    [KnownType(typeof(Op_componentes_lotes))]
    [KnownType(typeof(Op_componentes_lotes_real))]
    [KnownType(typeof(Op_Componentes))]
    [KnownType(typeof(OP_control_pesos_cabecera))]
    [KnownType(typeof(Op_operaciones))]
    [KnownType(typeof(Series_op))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(OP_control_pesos_ops))]
    [KnownType(typeof(Op_lotes_cargados))]
    public class Op : INotifyPropertyChanged, IObjectWithChangeTracker
    {
        /// <summary>
        /// Backing field for Aux_Id_Cierre. It is written only through that property, whose setter
        /// has no equality check. Because the property is a data member, the value travels with the
        /// order through serialization and is not rebuilt on arrival.
        /// </summary>
        private System.Guid _aux_id_cierre;
        /// <summary>
        /// Backing field for Aux_Cierre_Definitivo. A newly constructed order holds false here
        /// until the property is assigned. A received order takes the value from the stream, since
        /// the property is a data member.
        /// </summary>
        private bool _aux_cierre_definitivo;
        /// <summary>
        /// Cached text for SeriePedidoNumeroLinea. The getter rebuilds it from the three
        /// sales-order parts on every read, so a value stored here by the setter or by
        /// deserialization lasts only until the property is next read.
        /// </summary>
        private string _seriePedidoNumeroLinea;
        /// <summary>
        /// The initializer runs only for constructed instances. A deserialized order takes this
        /// list from the stream.
        /// </summary>
        private ObservableCollection<Palet> _ListaPalets = new ObservableCollection<Palet>();
        /// <summary>
        /// Plain ObservableCollection with no fixup handler. It is separate from the tracked
        /// Op_lotes_cargados navigation collection, even though it holds the same element type.
        /// Adding an item here does not set its Op, record an addition in the tracker or subscribe
        /// it to cascade-delete.
        /// </summary>
        private ObservableCollection<Op_lotes_cargados> _ListaLotesCargados = new ObservableCollection<Op_lotes_cargados>();
        /// <summary>
        /// Backing field for Ped_venta_Observaciones_internas. Among the properties in the
        /// Propiedades region, only this one's setter compares before assigning, so here only a
        /// real change marks the entity Modified.
        /// </summary>
        private string _Ped_venta_Observaciones_internas;
        /// <summary>
        /// Starts as true only for instances made with the constructor. DataContract
        /// deserialization does not run field initializers, and this field is not a data member, so
        /// a received order starts with false.
        /// </summary>
        private Boolean _PuedeCerrar = true;

        /// <summary>
        /// A new order gets a fresh Guid key at once. Deserialization does not run this
        /// constructor, so a received order keeps the Id from the stream.
        /// </summary>
        public Op()
        {
            // The assignment goes through the Id setter. Reading ChangeTracker inside that setter
            // creates the tracker and subscribes HandleObjectStateChanging. A fresh Guid differs
            // from the field's default, so the setter also calls OnPropertyChanged, which applies
            // its State rule and sets PuedeCerrar to false before the constructor returns. The key
            // check throws only if tracking is already on and the state is not Added.
            this.Id = System.Guid.NewGuid();
        }

        /// <summary>
        /// Rebuilds the sales-order reference and notifies listeners. Example: serie "A", numero
        /// 1520 and linea 3 give "A-1520 Linea 3".
        /// </summary>
        public void RefrescaSeriePedidoNumeroLinea()
        {
            // Assigning through the property setter rather than the field applies
            // OnPropertyChanged. The entity becomes Modified unless it is Added or Deleted, and
            // PuedeCerrar becomes false, even when the rebuilt text equals the previous one.
            this.SeriePedidoNumeroLinea = $"{this.Ped_venta_serie}-{this.Ped_venta_numero} Linea {this.Ped_venta_linea}";
            // The setter on the line above has already raised this name once, so listeners receive
            // the SeriePedidoNumeroLinea notification twice for each call of this method.
            this.OnPropertyChanged("SeriePedidoNumeroLinea");
        }

        /// <summary>
        /// Upper-case label for Estado. It is computed on every read and raises no notification of
        /// its own when Estado changes.
        /// </summary>
        public string EstadoDescripcion
        {
            get
            {
                // Every branch below assigns this local, so the returned text comes from exactly
                // one branch of the null check or the switch.
                string estado_desc = "";
                // A null Estado gives an empty string.
                if (Estado == null)
                {
                    estado_desc = "";
                }
                else
                {
                    // Casting the byte to EstadoOpEnum cannot fail. A value outside the five
                    // listed states falls to default and gives an empty string.
                    switch ((EstadoOpEnum)this.Estado.Value)
                    {
                        // Creada is shown as PROPUESTA, a word that does not match its enum name.
                        // Lanzada, CerradaParcial, Cerrada and Anulada get matching upper-case
                        // wording, and CerradaParcial gains a space to become CERRADA PARCIAL.
                        case EstadoOpEnum.Creada:
                            estado_desc = "PROPUESTA";
                            break;
                        case EstadoOpEnum.Lanzada:
                            estado_desc = "LANZADA";
                            break;
                        case EstadoOpEnum.CerradaParcial:
                            estado_desc = "CERRADA PARCIAL";
                            break;
                        case EstadoOpEnum.Cerrada:
                            estado_desc = "CERRADA";
                            break;
                        case EstadoOpEnum.Anulada:
                            estado_desc = "ANULADA";
                            break;
                        default:
                            estado_desc = "";
                            break;
                    }
                }
                return estado_desc;
            }
        }

        /// <summary>
        /// Reduces this order and its child rows to plain foreign-key values. Related objects are
        /// dropped, the key values they carried are kept, and recorded original values are cleared,
        /// so tracking restarts from the current state. The order of steps matters: stop tracking,
        /// save the key, drop the navigation, restore the key, clear originals, start tracking.
        /// </summary>
        public void AceptaFKs()
        {
            // With tracking off, the fixup methods skip recording the previous navigation value.
            // Dropping the related objects here therefore leaves no navigation change entries
            // behind.
            this.StopTracking();
            // The key is read before the navigation is cleared. Setting Almacene to null runs
            // FixupAlmacene, which also sets Fk_almacen to null, and the line after writes the
            // saved value back. Example: with Fk_almacen "A", clearing Almacene leaves null, and
            // the restore puts "A" back.
            string Fk_almacen_aux = this.Fk_almacen;
            // Besides clearing the key, FixupAlmacene removes this order from the old Almacene's
            // Ops list. After this method the related object no longer lists the order, even
            // though the restored key still names it.
            this.Almacene = null;
            // Restoring the key runs the Fk_almacen setter. When FixupAlmacene had nulled the key,
            // the setter sees a real change: it raises OnPropertyChanged, which marks the order
            // Modified unless Added or Deleted and sets PuedeCerrar to false. The Clear at the end
            // empties originals but does not reset State. With no Almacene loaded both lines are
            // no-ops, because the null reference equals itself and the key is unchanged.
            this.Fk_almacen = Fk_almacen_aux;

            // FixupArticulo leaves the key alone when Articulo becomes null. The save and restore
            // give the same result either way.
            string Fk_articulo_aux = this.Fk_articulo;
            // FixupArticulo still removes this order from the old Articulo's Ops list, even though
            // it leaves the key in place.
            this.Articulo = null;
            // FixupArticulo never touched Fk_articulo, so the saved and current values match and
            // this setter returns without raising a change. This pair therefore causes no State
            // change.
            this.Fk_articulo = Fk_articulo_aux;

            // FixupPersona clears Fk_persona when Persona becomes null, so the saved key is
            // written back.
            string Fk_persona_aux = this.Fk_persona;
            this.Persona = null;
            // As with Fk_almacen, this restore runs the setter after FixupPersona has nulled the
            // key. When a key was present it counts as a property change: State moves to Modified
            // unless Added or Deleted, and PuedeCerrar becomes false.
            this.Fk_persona = Fk_persona_aux;

            // FixupFT_articulos clears Fk_ficha_tecnica when FT_articulos becomes null, so the
            // saved key is written back.
            string Fk_ficha_tecnica_aux = this.Fk_ficha_tecnica;
            // Dropping FT_articulos also takes this order out of that object's Ops list through
            // FixupFT_articulos.
            this.FT_articulos = null;
            this.Fk_ficha_tecnica = Fk_ficha_tecnica_aux;

            // FixupSeries_op keeps Fk_serie when Series_op becomes null. The same pattern is used
            // for consistency of result.
            string Fk_serie_aux = this.Fk_serie;
            this.Series_op = null;
            // Fk_serie still equals the saved value, so this setter does nothing. Centro, Maquina
            // and Operario are not set to null anywhere in this method, so those references and
            // their keys stay as they are after AceptaFKs.
            this.Fk_serie = Fk_serie_aux;

            // Each component is handled under its own tracker: stop, drop Articulo, restore
            // Fk_articulo_componente, clear originals, restart.
            for (int i = 0; i < this.Op_Componentes.Count(); i++)
            {
                // Each child has its own ChangeTracker. The child is stopped by its own call,
                // before its reference is dropped, instead of relying on this order's
                // StopTracking.
                this.Op_Componentes[i].StopTracking();
                string Fk_articulo_componente_aux = this.Op_Componentes[i].Fk_articulo_componente;
                // Dropping the child's Articulo runs the child's own navigation setter. The value
                // saved on the line above is written back right after, so only the object
                // reference is lost and the row keeps the same Fk_articulo_componente.
                this.Op_Componentes[i].Articulo = null;
                this.Op_Componentes[i].Fk_articulo_componente = Fk_articulo_componente_aux;
                // Clearing after the restore discards any originals the child recorded during
                // these steps, so it resumes tracking with its current key values as the baseline.
                this.Op_Componentes[i].ChangeTracker.OriginalValues.Clear();
                this.Op_Componentes[i].StartTracking();
            }

            // Lot rows drop both Articulo and Almacene with their keys restored. They then run
            // their own AceptaFKs before their originals are cleared and tracking restarts.
            for (int i = 0; i < this.Op_componentes_lotes.Count(); i++)
            {
                this.Op_componentes_lotes[i].StopTracking();
                // The component key is read while the row's Articulo is still set, before dropping
                // the reference can change it.
                string Fk_articulo_componente_aux = this.Op_componentes_lotes[i].Fk_articulo_componente;
                this.Op_componentes_lotes[i].Articulo = null;
                this.Op_componentes_lotes[i].Fk_articulo_componente = Fk_articulo_componente_aux;
                // Fk_almacen on the row is saved and restored in the same way as
                // Fk_articulo_componente above.
                string Fk_almacen_aux2 = this.Op_componentes_lotes[i].Fk_almacen;
                this.Op_componentes_lotes[i].Almacene = null;
                this.Op_componentes_lotes[i].Fk_almacen = Fk_almacen_aux2;
                // The row's own AceptaFKs runs after both of its keys are back in place and while
                // its tracking is still stopped. Its originals are then cleared on the next line,
                // whatever that call recorded.
                this.Op_componentes_lotes[i].AceptaFKs();
                this.Op_componentes_lotes[i].ChangeTracker.OriginalValues.Clear();
                this.Op_componentes_lotes[i].StartTracking();
            }

            // Same steps as the lot rows above, for the real-lot collection.
            for (int i = 0; i < this.Op_componentes_lotes_real.Count(); i++)
            {
                // Stopping first matters here too: the row's Articulo and Almacene are dropped
                // next, and tracking resumes only after its originals are cleared.
                this.Op_componentes_lotes_real[i].StopTracking();
                string Fk_articulo_componente_aux = this.Op_componentes_lotes_real[i].Fk_articulo_componente;
                this.Op_componentes_lotes_real[i].Articulo = null;
                this.Op_componentes_lotes_real[i].Fk_articulo_componente = Fk_articulo_componente_aux;
                string Fk_almacen_aux2 = this.Op_componentes_lotes_real[i].Fk_almacen;
                this.Op_componentes_lotes_real[i].Almacene = null;
                this.Op_componentes_lotes_real[i].Fk_almacen = Fk_almacen_aux2;
                this.Op_componentes_lotes_real[i].AceptaFKs();
                this.Op_componentes_lotes_real[i].ChangeTracker.OriginalValues.Clear();
                this.Op_componentes_lotes_real[i].StartTracking();
            }

            // Closure rows are only passed to their own AceptaFKs. No navigation on them is
            // cleared here.
            for (int i = 0; i < this.Op_cierres.Count(); i++)
            {
                // Unlike the loops above, this one neither stops the row's tracking nor clears its
                // originals; it only calls the row's own AceptaFKs. Op_operaciones,
                // OP_control_pesos_cabecera, OP_control_pesos_ops and Op_lotes_cargados are not
                // visited by this method at all.
                this.Op_cierres[i].AceptaFKs();
            }

            // Calidad is not set to null like the other references; it is reduced through its own
            // AceptaFKs. The null-conditional call skips it when absent.
            this.Calidad?.AceptaFKs();

            // This runs after all children are done. It empties this order's own originals,
            // including any that the key restores above may have recorded through the foreign-key
            // setters.
            this.ChangeTracker.OriginalValues.Clear();
            // Tracking restarts last, after this order's originals are empty. Edits made after
            // this call are therefore recorded against the reduced state, not against the
            // references dropped above.
            this.StartTracking();
        }

        #region Propiedades

        /// <summary>
        /// No equality check: even assigning the same value raises the notification, marks the
        /// entity Modified and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public System.Guid Aux_Id_Cierre
        {
            get { return _aux_id_cierre; }
            set
            {
                _aux_id_cierre = value;
                this.OnPropertyChanged("Aux_Id_Cierre");
            }
        }

        /// <summary>
        /// No equality check: any assignment marks the entity Modified and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public bool Aux_Cierre_Definitivo
        {
            get { return _aux_cierre_definitivo; }
            set
            {
                _aux_cierre_definitivo = value;
                this.OnPropertyChanged("Aux_Cierre_Definitivo");
            }
        }

        [DataMember]
        public string SeriePedidoNumeroLinea
        {
            // The getter always rebuilds the text from Ped_venta_serie, Ped_venta_numero and
            // Ped_venta_linea and overwrites the field. A value given to the setter, including one
            // read from the stream, lasts only until the next read. Null parts format as empty
            // text, so an order with no sales order reads "- Linea ".
            get { this._seriePedidoNumeroLinea = $"{this.Ped_venta_serie}-{this.Ped_venta_numero} Linea {this.Ped_venta_linea}"; return _seriePedidoNumeroLinea; }
            set
            {
                // The setter raises the change on every call, even with the same text, and so
                // marks the entity Modified.
                _seriePedidoNumeroLinea = value;
                this.OnPropertyChanged("SeriePedidoNumeroLinea");
            }
        }

        [DataMember]
        public string Ped_venta_Observaciones_internas
        {
            get { return _Ped_venta_Observaciones_internas; }
            set
            {
                // Unlike the other helper properties, this setter skips equal values, so
                // re-assigning the same text changes nothing.
                if (_Ped_venta_Observaciones_internas != value)
                {
                    _Ped_venta_Observaciones_internas = value;
                    this.OnPropertyChanged("Ped_venta_Observaciones_internas");
                }
            }
        }

        /// <summary>
        /// Replacing the list raises the change and marks the entity Modified. Adding to or
        /// removing from the existing list does not go through this setter.
        /// </summary>
        [DataMember]
        public ObservableCollection<Palet> ListaPalets
        {
            get { return _ListaPalets; }
            set
            {
                // Any value, including null, is stored as given. Unlike the navigation
                // collections, the getter creates nothing lazily, so after null is assigned
                // ListaPalets reads back as null.
                _ListaPalets = value;
                this.OnPropertyChanged("ListaPalets");
            }
        }

        /// <summary>
        /// Same as ListaPalets: only replacing the list marks the entity Modified.
        /// </summary>
        [DataMember]
        public ObservableCollection<Op_lotes_cargados> ListaLotesCargados
        {
            get { return _ListaLotesCargados; }
            set
            {
                // As with ListaPalets, an assigned null is returned by the getter as null, and no
                // replacement list is created.
                _ListaLotesCargados = value;
                this.OnPropertyChanged("ListaLotesCargados");
            }
        }

        /// <summary>
        /// Not a data member, so its value does not cross serialization. The setter raises no
        /// notification and does not change State.
        /// </summary>
        public Boolean PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                // The setter calls no other method, so assigning here cannot recurse through
                // OnPropertyChanged. That method itself assigns this property at the end of every
                // column change.
                _PuedeCerrar = value;
            }
        }
        #endregion

        #region Primitive Properties

        /// <summary>
        /// Backing field for the entity key. It is first assigned in the constructor through the Id
        /// setter, so the key rule and the change notification apply.
        /// </summary>
        private System.Guid _id;
        private string _fk_serie;
        private long _numero;
        private string _fk_articulo;
        private decimal _cantidad;
        private Nullable<decimal> _cantidad_real;
        private Nullable<System.DateTime> _fecha;
        private Nullable<System.DateTime> _fecha_entrega;
        private string _fk_persona;
        private Nullable<System.DateTime> _fecha_caducidad;
        private Nullable<System.TimeSpan> _hora_inicio;
        private Nullable<System.TimeSpan> _hora_fin;
        private Nullable<System.DateTime> _fecha_inicio;
        private Nullable<System.DateTime> _fecha_fin;
        /// <summary>
        /// Nullable byte that EstadoDescripcion casts to EstadoOpEnum when it is not null.
        /// </summary>
        private Nullable<byte> _estado;
        private Nullable<decimal> _precio;
        private Nullable<decimal> _importe;
        private string _observaciones;
        private byte[] _bloqueo;
        /// <summary>
        /// int key, so unlike the string keys it has no null state. It keeps its last assigned
        /// value, since FixupCentro has no branch that clears it.
        /// </summary>
        private int _fk_centro;
        private string _fk_almacen;
        private Nullable<System.DateTime> _fecha_inicio_real;
        private Nullable<System.DateTime> _fecha_fin_real;
        private Nullable<decimal> _tiempo_invertido;
        private Nullable<int> _prioridad;
        private string _usuario_propuesta;
        private string _usuario_lanzada;
        private string _usuario_cerrada;
        private Nullable<System.DateTime> _fecha_propuesta;
        private Nullable<System.DateTime> _fecha_lanzada;
        private Nullable<System.DateTime> _fecha_cerrada;
        private string _lote_etiqueta;
        private string _fk_ficha_tecnica;
        private string _id_auxiliar;
        private Nullable<System.Guid> _fk_ped_venta_linea;
        private Nullable<System.Guid> _fk_calidad;
        private Nullable<int> _añada;
        private string _lote;
        private string _fk_maquina;
        private Nullable<System.DateTime> _fecha_consumo_preferente;
        private byte _tipo_op;
        private string _ped_venta_serie;
        private Nullable<long> _ped_venta_numero;
        private Nullable<short> _ped_venta_linea;
        private bool _control_materiales;
        private string _lote_granel;
        private string _codigo_articulo_tipo_palet;
        private string _campo_filtro;
        private Nullable<bool> _ultimo_cierre_parcial;
        private Nullable<bool> _pdte_supervision;
        private Nullable<decimal> _dato_referencia;
        private Nullable<int> _ref_numerica;
        private Nullable<decimal> _grado_enologico;
        private Nullable<decimal> _grado_etiqueta;
        private Nullable<System.DateTime> _cierre_planificacion;
        private string _usuario_cierre_planificacion;
        private string _notas_planificacion;
        private Nullable<decimal> _cantidad_proxima_produccion;
        private Nullable<int> _orden;
        private string _usuario_modificacion;
        private Nullable<System.DateTime> _fecha_modificacion;
        private string _situacion_anterior;
        private string _fk_operario;
        private Nullable<bool> _visible_etiquetas;
        private Nullable<bool> _km0;
        private string _observaciones_op;

        /// <summary>
        /// Id is the entity key. Once tracking is on, it may change only while the entity is Added,
        /// and otherwise the setter throws. Assigning the current value never throws.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The change goes through OnPropertyChanged, so a permitted key change on an
                    // Added order stays Added, since that method leaves Added alone.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Foreign-key setters record the previous key before changing it. A loaded Series_op whose
        /// Serie no longer matches is dropped, so the navigation and the key cannot disagree.
        /// </summary>
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                if (_fk_serie != value)
                {
                    // The previous key is handed to the tracker before any navigation is touched.
                    // The value recorded is therefore the one this order had before the call.
                    ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie);
                    // During deserialization members arrive in stream order, and Series_op may not
                    // be set yet, so the check is skipped.
                    if (!IsDeserializing)
                    {
                        // Example: with Series_op.Serie "A", assigning "B" drops Series_op, while
                        // assigning "A" keeps it. With no Series_op loaded, only the key changes.
                        if (Series_op != null && Series_op.Serie != value)
                        {
                            // Dropping Series_op runs FixupSeries_op. That removes this order from
                            // the old value's Ops but leaves Fk_serie alone, so the assignment
                            // below sets the new key.
                            Series_op = null;
                        }
                    }
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }

        /// <summary>
        /// Non-key setters like this one raise the change and mark the entity Modified, but record
        /// no original value. Only the foreign-key setters keep the previous value.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // Example: with Articulo.Codigo "X" and new value "Y", "X" is recorded and
                    // Articulo is dropped, which leaves the key at "X". Then "Y" is stored, with a
                    // single Fk_articulo notification.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            // FixupArticulo does not clear Fk_articulo, so dropping Articulo here
                            // does not re-enter this setter.
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }

        [DataMember]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                // decimal equality ignores trailing zeros. Setting 1.00 when the stored value is
                // 1.0 counts as equal and raises nothing, and the stored scale stays that of the
                // earlier value.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Cantidad_real
        {
            get { return _cantidad_real; }
            set
            {
                // This is a lifted comparison on Nullable<decimal>: null and 0 differ, so going
                // from null to 0 raises the change, while null to null does not.
                if (_cantidad_real != value)
                {
                    _cantidad_real = value;
                    OnPropertyChanged("Cantidad_real");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // Nullable DateTime equality compares tick counts and ignores Kind. Assigning the
                // same ticks with a different Kind raises nothing, and the stored Kind stays as it
                // was.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_entrega
        {
            get { return _fecha_entrega; }
            set
            {
                if (_fecha_entrega != value)
                {
                    _fecha_entrega = value;
                    OnPropertyChanged("Fecha_entrega");
                }
            }
        }

        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // FixupPersona re-enters this setter, so one assignment that drops Persona
                    // reaches the tracker twice. Both calls carry the old key, because the outer
                    // call has not stored the new value when the nested one runs.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            // Dropping Persona runs FixupPersona, which sets Fk_persona to null
                            // through this setter. The assignment below must stay after it so the
                            // new key is the final value.
                            Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_caducidad
        {
            get { return _fecha_caducidad; }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }

        [DataMember]
        public Nullable<System.TimeSpan> Hora_inicio
        {
            get { return _hora_inicio; }
            set
            {
                // TimeSpan values compare by ticks. null and TimeSpan.Zero differ, so clearing the
                // start time and setting it to zero each count as a change.
                if (_hora_inicio != value)
                {
                    _hora_inicio = value;
                    OnPropertyChanged("Hora_inicio");
                }
            }
        }

        [DataMember]
        public Nullable<System.TimeSpan> Hora_fin
        {
            get { return _hora_fin; }
            set
            {
                if (_hora_fin != value)
                {
                    _hora_fin = value;
                    OnPropertyChanged("Hora_fin");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio
        {
            get { return _fecha_inicio; }
            set
            {
                if (_fecha_inicio != value)
                {
                    // The date is kept here and the time in Hora_inicio. Nothing in this class
                    // combines the two or checks one against the other.
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_fin
        {
            get { return _fecha_fin; }
            set
            {
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }

        [DataMember]
        public Nullable<byte> Estado
        {
            get { return _estado; }
            set
            {
                // The setter accepts any byte, with no range check against EstadoOpEnum.
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }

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

        [DataMember]
        public Nullable<decimal> Importe
        {
            get { return _importe; }
            set
            {
                // Importe is stored as given. Nothing in this class derives it from Precio and
                // Cantidad or updates it when they change.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }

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

        /// <summary>
        /// Arrays are compared by reference. Assigning a new array with the same bytes still raises
        /// the change and marks the entity Modified.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }

        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    // Records the previous int key. Example: with Centro.Codigo 3, changing
                    // Fk_centro from 3 to 5 passes 3 to RecordOriginalValue, drops Centro and then
                    // stores 5.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        if (Centro != null && Centro.Codigo != value)
                        {
                            // Dropping Centro does not touch Fk_centro, so the new value is simply
                            // assigned below.
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }

        [DataMember]
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    if (!IsDeserializing)
                    {
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            // Dropping Almacene runs FixupAlmacene, which sets Fk_almacen to null
                            // by re-entering this setter. The nested call finds Almacene already
                            // null, stores null and raises the change, and the outer assignment
                            // below then stores the new key. Example: Codigo "A" and new value "B"
                            // give null, then "B", with two notifications.
                            Almacene = null;
                        }
                    }
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio_real
        {
            get { return _fecha_inicio_real; }
            set
            {
                if (_fecha_inicio_real != value)
                {
                    _fecha_inicio_real = value;
                    OnPropertyChanged("Fecha_inicio_real");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_fin_real
        {
            get { return _fecha_fin_real; }
            set
            {
                if (_fecha_fin_real != value)
                {
                    _fecha_fin_real = value;
                    OnPropertyChanged("Fecha_fin_real");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Tiempo_invertido
        {
            get { return _tiempo_invertido; }
            set
            {
                if (_tiempo_invertido != value)
                {
                    // Stored as given. This class does not compute it from Fecha_inicio_real and
                    // Fecha_fin_real.
                    _tiempo_invertido = value;
                    OnPropertyChanged("Tiempo_invertido");
                }
            }
        }

        [DataMember]
        public Nullable<int> Prioridad
        {
            get { return _prioridad; }
            set
            {
                if (_prioridad != value)
                {
                    _prioridad = value;
                    OnPropertyChanged("Prioridad");
                }
            }
        }

        [DataMember]
        public string Usuario_propuesta
        {
            get { return _usuario_propuesta; }
            set
            {
                // String comparison here is ordinal and case-sensitive, so a change only in the
                // case of a user name counts as a change.
                if (_usuario_propuesta != value)
                {
                    _usuario_propuesta = value;
                    OnPropertyChanged("Usuario_propuesta");
                }
            }
        }

        [DataMember]
        public string Usuario_lanzada
        {
            get { return _usuario_lanzada; }
            set
            {
                if (_usuario_lanzada != value)
                {
                    _usuario_lanzada = value;
                    OnPropertyChanged("Usuario_lanzada");
                }
            }
        }

        [DataMember]
        public string Usuario_cerrada
        {
            get { return _usuario_cerrada; }
            set
            {
                if (_usuario_cerrada != value)
                {
                    _usuario_cerrada = value;
                    OnPropertyChanged("Usuario_cerrada");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_propuesta
        {
            get { return _fecha_propuesta; }
            set
            {
                if (_fecha_propuesta != value)
                {
                    _fecha_propuesta = value;
                    OnPropertyChanged("Fecha_propuesta");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_lanzada
        {
            get { return _fecha_lanzada; }
            set
            {
                if (_fecha_lanzada != value)
                {
                    _fecha_lanzada = value;
                    OnPropertyChanged("Fecha_lanzada");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_cerrada
        {
            get { return _fecha_cerrada; }
            set
            {
                // Nothing in this class sets this date, Usuario_cerrada or the other lifecycle
                // fields when Estado changes. Each is assigned on its own.
                if (_fecha_cerrada != value)
                {
                    _fecha_cerrada = value;
                    OnPropertyChanged("Fecha_cerrada");
                }
            }
        }

        [DataMember]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }

        [DataMember]
        public string Fk_ficha_tecnica
        {
            get { return _fk_ficha_tecnica; }
            set
            {
                if (_fk_ficha_tecnica != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica", _fk_ficha_tecnica);
                    if (!IsDeserializing)
                    {
                        // The loaded FT_articulos is compared on Codigo_FT, the field that
                        // FixupFT_articulos copies into this key.
                        if (FT_articulos != null && FT_articulos.Codigo_FT != value)
                        {
                            // Dropping FT_articulos nulls Fk_ficha_tecnica through
                            // FixupFT_articulos before the assignment below sets the new key.
                            FT_articulos = null;
                        }
                    }
                    _fk_ficha_tecnica = value;
                    OnPropertyChanged("Fk_ficha_tecnica");
                }
            }
        }

        [DataMember]
        public string Id_auxiliar
        {
            get { return _id_auxiliar; }
            set
            {
                if (_id_auxiliar != value)
                {
                    // Plain text column, separate from the Id key. Changing it is allowed in any
                    // tracking state, and it records no original value.
                    _id_auxiliar = value;
                    OnPropertyChanged("Id_auxiliar");
                }
            }
        }

        [DataMember]
        public Nullable<System.Guid> Fk_ped_venta_linea
        {
            get { return _fk_ped_venta_linea; }
            set
            {
                // This setter records no original value and checks no navigation, unlike the Fk_
                // properties tied to a reference. The class holds no reference object for this
                // key.
                if (_fk_ped_venta_linea != value)
                {
                    _fk_ped_venta_linea = value;
                    OnPropertyChanged("Fk_ped_venta_linea");
                }
            }
        }

        [DataMember]
        public Nullable<System.Guid> Fk_calidad
        {
            get { return _fk_calidad; }
            set
            {
                if (_fk_calidad != value)
                {
                    // Example: with a Calidad whose Id is g1, assigning null drops Calidad.
                    // FixupCalidad's nested call then stores null and raises the change, and the
                    // outer call stores null again and raises it a second time. Assigning g1 keeps
                    // Calidad.
                    ChangeTracker.RecordOriginalValue("Fk_calidad", _fk_calidad);
                    if (!IsDeserializing)
                    {
                        // Calidad.Id is compared with a nullable Guid, so assigning null drops any
                        // loaded Calidad.
                        if (Calidad != null && Calidad.Id != value)
                        {
                            // FixupCalidad nulls Fk_calidad through this setter before the
                            // assignment below.
                            Calidad = null;
                        }
                    }
                    _fk_calidad = value;
                    OnPropertyChanged("Fk_calidad");
                }
            }
        }

        [DataMember]
        public Nullable<int> Añada
        {
            get { return _añada; }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }

        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    // Lote, Lote_etiqueta and Lote_granel are independent columns; no setter here
                    // copies one into another.
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }

        [DataMember]
        public string Fk_maquina
        {
            get { return _fk_maquina; }
            set
            {
                if (_fk_maquina != value)
                {
                    // Example: with Maquina.Codigo "M1", assigning "M2" passes "M1" to
                    // RecordOriginalValue and drops Maquina. Its fixup nulls the key through a
                    // nested call of this setter, and then "M2" is stored.
                    ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina);
                    if (!IsDeserializing)
                    {
                        if (Maquina != null && Maquina.Codigo != value)
                        {
                            // FixupMaquina nulls Fk_maquina through this setter before the
                            // assignment below writes the new key.
                            Maquina = null;
                        }
                    }
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_consumo_preferente
        {
            get { return _fecha_consumo_preferente; }
            set
            {
                if (_fecha_consumo_preferente != value)
                {
                    _fecha_consumo_preferente = value;
                    OnPropertyChanged("Fecha_consumo_preferente");
                }
            }
        }

        [DataMember]
        public byte Tipo_op
        {
            get { return _tipo_op; }
            set
            {
                // Non-nullable byte, so the setter cannot clear it to null, and a new order holds
                // the byte default until it is assigned.
                if (_tipo_op != value)
                {
                    _tipo_op = value;
                    OnPropertyChanged("Tipo_op");
                }
            }
        }

        [DataMember]
        public string Ped_venta_serie
        {
            get { return _ped_venta_serie; }
            set
            {
                // Changing a part of the sales-order reference raises only that part's name.
                // SeriePedidoNumeroLinea picks up the new part on its next read, and
                // RefrescaSeriePedidoNumeroLinea is the method that also raises that name.
                if (_ped_venta_serie != value)
                {
                    _ped_venta_serie = value;
                    OnPropertyChanged("Ped_venta_serie");
                }
            }
        }

        [DataMember]
        public Nullable<long> Ped_venta_numero
        {
            get { return _ped_venta_numero; }
            set
            {
                // A null number formats as empty text inside SeriePedidoNumeroLinea. For example,
                // serie "A" and linea 3 with no number give "A- Linea 3".
                if (_ped_venta_numero != value)
                {
                    _ped_venta_numero = value;
                    OnPropertyChanged("Ped_venta_numero");
                }
            }
        }

        /// <summary>
        /// A null line formats as empty text, so serie "A" and numero 1520 with no line give
        /// "A-1520 Linea ".
        /// </summary>
        [DataMember]
        public Nullable<short> Ped_venta_linea
        {
            get { return _ped_venta_linea; }
            set
            {
                if (_ped_venta_linea != value)
                {
                    _ped_venta_linea = value;
                    OnPropertyChanged("Ped_venta_linea");
                }
            }
        }

        [DataMember]
        public bool Control_materiales
        {
            get { return _control_materiales; }
            set
            {
                // A plain bool. Nothing in this class reads it, so it has no effect on the
                // collections or fixups here.
                if (_control_materiales != value)
                {
                    _control_materiales = value;
                    OnPropertyChanged("Control_materiales");
                }
            }
        }

        [DataMember]
        public string Lote_granel
        {
            get { return _lote_granel; }
            set
            {
                if (_lote_granel != value)
                {
                    _lote_granel = value;
                    OnPropertyChanged("Lote_granel");
                }
            }
        }

        [DataMember]
        public string Codigo_articulo_tipo_palet
        {
            get { return _codigo_articulo_tipo_palet; }
            set
            {
                if (_codigo_articulo_tipo_palet != value)
                {
                    // Stored as text only. It is not linked to ListaPalets or to any navigation
                    // property in this class.
                    _codigo_articulo_tipo_palet = value;
                    OnPropertyChanged("Codigo_articulo_tipo_palet");
                }
            }
        }

        [DataMember]
        public string Campo_filtro
        {
            get { return _campo_filtro; }
            set
            {
                if (_campo_filtro != value)
                {
                    _campo_filtro = value;
                    OnPropertyChanged("Campo_filtro");
                }
            }
        }

        [DataMember]
        public Nullable<bool> Ultimo_cierre_parcial
        {
            get { return _ultimo_cierre_parcial; }
            set
            {
                // Three-valued: null, true and false are distinct, so moving from null to false
                // raises the change.
                if (_ultimo_cierre_parcial != value)
                {
                    _ultimo_cierre_parcial = value;
                    OnPropertyChanged("Ultimo_cierre_parcial");
                }
            }
        }

        [DataMember]
        public Nullable<bool> Pdte_supervision
        {
            get { return _pdte_supervision; }
            set
            {
                if (_pdte_supervision != value)
                {
                    _pdte_supervision = value;
                    OnPropertyChanged("Pdte_supervision");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Dato_referencia
        {
            get { return _dato_referencia; }
            set
            {
                if (_dato_referencia != value)
                {
                    _dato_referencia = value;
                    OnPropertyChanged("Dato_referencia");
                }
            }
        }

        [DataMember]
        public Nullable<int> Ref_numerica
        {
            get { return _ref_numerica; }
            set
            {
                if (_ref_numerica != value)
                {
                    _ref_numerica = value;
                    OnPropertyChanged("Ref_numerica");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Grado_enologico
        {
            get { return _grado_enologico; }
            set
            {
                if (_grado_enologico != value)
                {
                    // Grado_enologico and Grado_etiqueta are independent nullable decimals, and
                    // neither setter updates the other.
                    _grado_enologico = value;
                    OnPropertyChanged("Grado_enologico");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Grado_etiqueta
        {
            get { return _grado_etiqueta; }
            set
            {
                if (_grado_etiqueta != value)
                {
                    _grado_etiqueta = value;
                    OnPropertyChanged("Grado_etiqueta");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Cierre_planificacion
        {
            get { return _cierre_planificacion; }
            set
            {
                if (_cierre_planificacion != value)
                {
                    _cierre_planificacion = value;
                    OnPropertyChanged("Cierre_planificacion");
                }
            }
        }

        [DataMember]
        public string Usuario_cierre_planificacion
        {
            get { return _usuario_cierre_planificacion; }
            set
            {
                if (_usuario_cierre_planificacion != value)
                {
                    // Set independently of Cierre_planificacion; assigning the date does not fill
                    // in this user.
                    _usuario_cierre_planificacion = value;
                    OnPropertyChanged("Usuario_cierre_planificacion");
                }
            }
        }

        [DataMember]
        public string Notas_planificacion
        {
            get { return _notas_planificacion; }
            set
            {
                if (_notas_planificacion != value)
                {
                    _notas_planificacion = value;
                    OnPropertyChanged("Notas_planificacion");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Cantidad_proxima_produccion
        {
            get { return _cantidad_proxima_produccion; }
            set
            {
                if (_cantidad_proxima_produccion != value)
                {
                    _cantidad_proxima_produccion = value;
                    OnPropertyChanged("Cantidad_proxima_produccion");
                }
            }
        }

        [DataMember]
        public Nullable<int> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }

        [DataMember]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                // Setting this field is itself a property change, so it marks the entity Modified
                // and clears PuedeCerrar like any other column.
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }

        [DataMember]
        public string Situacion_anterior
        {
            get { return _situacion_anterior; }
            set
            {
                // Stored as given. Nothing in this class fills it from Estado or any other
                // property.
                if (_situacion_anterior != value)
                {
                    _situacion_anterior = value;
                    OnPropertyChanged("Situacion_anterior");
                }
            }
        }

        [DataMember]
        public string Fk_operario
        {
            get { return _fk_operario; }
            set
            {
                if (_fk_operario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario);
                    if (!IsDeserializing)
                    {
                        if (Operario != null && Operario.Codigo != value)
                        {
                            // FixupOperario nulls Fk_operario through this setter before the
                            // assignment below writes the new key.
                            Operario = null;
                        }
                    }
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }

        [DataMember]
        public Nullable<bool> Visible_etiquetas
        {
            get { return _visible_etiquetas; }
            set
            {
                if (_visible_etiquetas != value)
                {
                    _visible_etiquetas = value;
                    OnPropertyChanged("Visible_etiquetas");
                }
            }
        }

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

        [DataMember]
        public string Observaciones_op
        {
            get { return _observaciones_op; }
            set
            {
                // Separate from Observaciones: each has its own backing field and notification
                // name.
                if (_observaciones_op != value)
                {
                    _observaciones_op = value;
                    OnPropertyChanged("Observaciones_op");
                }
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Backing fields for the references and child collections. A child collection field stays
        /// null until its property is first read or assigned.
        /// </summary>
        private Almacene _almacene;
        private FT_articulos _fT_articulos;
        private Maquina _maquina;
        private TrackableCollection<Op_cierres> _op_cierres;
        private TrackableCollection<Op_componentes_lotes> _op_componentes_lotes;
        private TrackableCollection<Op_componentes_lotes_real> _op_componentes_lotes_real;
        private TrackableCollection<Op_Componentes> _op_Componentes;
        private TrackableCollection<OP_control_pesos_cabecera> _oP_control_pesos_cabecera;
        private TrackableCollection<Op_operaciones> _op_operaciones;
        private Series_op _series_op;
        private Articulo _articulo;
        private Centro _centro;
        private Operario _operario;
        private Persona _persona;
        private Calidad _calidad;
        private TrackableCollection<OP_control_pesos_ops> _oP_control_pesos_ops;
        private TrackableCollection<Op_lotes_cargados> _op_lotes_cargados;

        /// <summary>
        /// XmlIgnore keeps XmlSerializer off navigation properties. Their targets hold this order
        /// in Ops, and XmlSerializer cannot write such a cycle.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                // Assigning the same instance does nothing. The fixup and notification run only
                // for a different reference.
                if (!ReferenceEquals(_almacene, value))
                {
                    // The old reference is kept so that FixupAlmacene can remove this order from
                    // its Ops list and record it as the original.
                    var previousValue = _almacene;
                    _almacene = value;
                    // The fixup runs before the notification. A listener reading Fk_almacen on
                    // this change already sees the key copied from the new Almacene, or null if
                    // Almacene was cleared.
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public FT_articulos FT_articulos
        {
            get { return _fT_articulos; }
            set
            {
                // Reference equality, not Equals, decides whether anything happens. A different
                // instance with the same Codigo_FT still counts as a change.
                if (!ReferenceEquals(_fT_articulos, value))
                {
                    var previousValue = _fT_articulos;
                    _fT_articulos = value;
                    FixupFT_articulos(previousValue);
                    OnNavigationPropertyChanged("FT_articulos");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Maquina Maquina
        {
            get { return _maquina; }
            set
            {
                if (!ReferenceEquals(_maquina, value))
                {
                    var previousValue = _maquina;
                    _maquina = value;
                    FixupMaquina(previousValue);
                    OnNavigationPropertyChanged("Maquina");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_cierres> Op_cierres
        {
            get
            {
                // The collection is created on first read and wired to its fixup, so reading the
                // property never returns null.
                if (_op_cierres == null)
                {
                    // The handler is attached as soon as the collection exists, so the first Add
                    // already passes through FixupOp_cierres.
                    _op_cierres = new TrackableCollection<Op_cierres>();
                    _op_cierres.CollectionChanged += FixupOp_cierres;
                }
                return _op_cierres;
            }
            // The whole collection may be swapped only while tracking is off. With tracking on,
            // the existing collection must be edited, so that each add and remove passes through
            // the fixup and is recorded.
            set
            {
                if (!ReferenceEquals(_op_cierres, value))
                {
                    // Example: with ChangeTrackingEnabled false, the swap goes through. After
                    // OnDeserializedMethod sets it to true, assigning a different collection
                    // throws, and re-assigning the same instance still does nothing.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Handler and cascade-delete subscriptions move from the old collection's
                    // items to the new one's. Items of the assigned collection do not pass through
                    // FixupOp_cierres here, so their Op is not set by this setter.
                    if (_op_cierres != null)
                    {
                        _op_cierres.CollectionChanged -= FixupOp_cierres;
                        // The old items are unsubscribed one by one, so once the collection is
                        // replaced they stop receiving this order's state changes.
                        foreach (Op_cierres item in _op_cierres)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    // Assigning null is allowed. The next read of Op_cierres then creates and
                    // wires a new empty collection.
                    _op_cierres = value;
                    if (_op_cierres != null)
                    {
                        _op_cierres.CollectionChanged += FixupOp_cierres;
                        foreach (Op_cierres item in _op_cierres)
                        {
                            // Each item of the new collection is subscribed to HandleCascadeDelete
                            // on the current tracker.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Op_cierres");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_componentes_lotes> Op_componentes_lotes
        {
            get
            {
                if (_op_componentes_lotes == null)
                {
                    _op_componentes_lotes = new TrackableCollection<Op_componentes_lotes>();
                    _op_componentes_lotes.CollectionChanged += FixupOp_componentes_lotes;
                }
                return _op_componentes_lotes;
            }
            set
            {
                if (!ReferenceEquals(_op_componentes_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_op_componentes_lotes != null)
                    {
                        _op_componentes_lotes.CollectionChanged -= FixupOp_componentes_lotes;
                        foreach (Op_componentes_lotes item in _op_componentes_lotes)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _op_componentes_lotes = value;
                    if (_op_componentes_lotes != null)
                    {
                        _op_componentes_lotes.CollectionChanged += FixupOp_componentes_lotes;
                        foreach (Op_componentes_lotes item in _op_componentes_lotes)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Op_componentes_lotes");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_componentes_lotes_real> Op_componentes_lotes_real
        {
            get
            {
                if (_op_componentes_lotes_real == null)
                {
                    _op_componentes_lotes_real = new TrackableCollection<Op_componentes_lotes_real>();
                    _op_componentes_lotes_real.CollectionChanged += FixupOp_componentes_lotes_real;
                }
                return _op_componentes_lotes_real;
            }
            set
            {
                if (!ReferenceEquals(_op_componentes_lotes_real, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_op_componentes_lotes_real != null)
                    {
                        _op_componentes_lotes_real.CollectionChanged -= FixupOp_componentes_lotes_real;
                        foreach (Op_componentes_lotes_real item in _op_componentes_lotes_real)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _op_componentes_lotes_real = value;
                    if (_op_componentes_lotes_real != null)
                    {
                        _op_componentes_lotes_real.CollectionChanged += FixupOp_componentes_lotes_real;
                        foreach (Op_componentes_lotes_real item in _op_componentes_lotes_real)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Op_componentes_lotes_real");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_Componentes> Op_Componentes
        {
            get
            {
                if (_op_Componentes == null)
                {
                    _op_Componentes = new TrackableCollection<Op_Componentes>();
                    _op_Componentes.CollectionChanged += FixupOp_Componentes;
                }
                return _op_Componentes;
            }
            set
            {
                if (!ReferenceEquals(_op_Componentes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_op_Componentes != null)
                    {
                        _op_Componentes.CollectionChanged -= FixupOp_Componentes;
                        foreach (Op_Componentes item in _op_Componentes)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _op_Componentes = value;
                    if (_op_Componentes != null)
                    {
                        _op_Componentes.CollectionChanged += FixupOp_Componentes;
                        foreach (Op_Componentes item in _op_Componentes)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Op_Componentes");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<OP_control_pesos_cabecera> OP_control_pesos_cabecera
        {
            get
            {
                if (_oP_control_pesos_cabecera == null)
                {
                    _oP_control_pesos_cabecera = new TrackableCollection<OP_control_pesos_cabecera>();
                    _oP_control_pesos_cabecera.CollectionChanged += FixupOP_control_pesos_cabecera;
                }
                return _oP_control_pesos_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_oP_control_pesos_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_oP_control_pesos_cabecera != null)
                    {
                        _oP_control_pesos_cabecera.CollectionChanged -= FixupOP_control_pesos_cabecera;
                        foreach (OP_control_pesos_cabecera item in _oP_control_pesos_cabecera)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _oP_control_pesos_cabecera = value;
                    if (_oP_control_pesos_cabecera != null)
                    {
                        _oP_control_pesos_cabecera.CollectionChanged += FixupOP_control_pesos_cabecera;
                        foreach (OP_control_pesos_cabecera item in _oP_control_pesos_cabecera)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("OP_control_pesos_cabecera");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_operaciones> Op_operaciones
        {
            get
            {
                if (_op_operaciones == null)
                {
                    _op_operaciones = new TrackableCollection<Op_operaciones>();
                    _op_operaciones.CollectionChanged += FixupOp_operaciones;
                }
                return _op_operaciones;
            }
            set
            {
                if (!ReferenceEquals(_op_operaciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_op_operaciones != null)
                    {
                        _op_operaciones.CollectionChanged -= FixupOp_operaciones;
                        foreach (Op_operaciones item in _op_operaciones)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _op_operaciones = value;
                    if (_op_operaciones != null)
                    {
                        _op_operaciones.CollectionChanged += FixupOp_operaciones;
                        foreach (Op_operaciones item in _op_operaciones)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Op_operaciones");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Series_op Series_op
        {
            get { return _series_op; }
            set
            {
                if (!ReferenceEquals(_series_op, value))
                {
                    var previousValue = _series_op;
                    _series_op = value;
                    FixupSeries_op(previousValue);
                    OnNavigationPropertyChanged("Series_op");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    // FixupCentro copies Centro.Codigo into Fk_centro through the setter, which
                    // finds the code equal and keeps the reference just assigned.
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Operario Operario
        {
            get { return _operario; }
            set
            {
                if (!ReferenceEquals(_operario, value))
                {
                    var previousValue = _operario;
                    _operario = value;
                    FixupOperario(previousValue);
                    OnNavigationPropertyChanged("Operario");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Calidad Calidad
        {
            get { return _calidad; }
            set
            {
                if (!ReferenceEquals(_calidad, value))
                {
                    var previousValue = _calidad;
                    _calidad = value;
                    // After this setter, Fk_calidad holds the new Calidad's Id, or null when
                    // Calidad was cleared. While deserializing, FixupCalidad returns at once and
                    // the key is left as it came.
                    FixupCalidad(previousValue);
                    OnNavigationPropertyChanged("Calidad");
                }
            }
        }

        /// <summary>
        /// Unlike the other child collections, items here are never subscribed to
        /// HandleCascadeDelete, either in this setter or in FixupOP_control_pesos_ops. A change of
        /// this order's state is therefore not forwarded to them.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<OP_control_pesos_ops> OP_control_pesos_ops
        {
            get
            {
                if (_oP_control_pesos_ops == null)
                {
                    _oP_control_pesos_ops = new TrackableCollection<OP_control_pesos_ops>();
                    _oP_control_pesos_ops.CollectionChanged += FixupOP_control_pesos_ops;
                }
                return _oP_control_pesos_ops;
            }
            set
            {
                if (!ReferenceEquals(_oP_control_pesos_ops, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_oP_control_pesos_ops != null)
                    {
                        _oP_control_pesos_ops.CollectionChanged -= FixupOP_control_pesos_ops;
                    }
                    _oP_control_pesos_ops = value;
                    if (_oP_control_pesos_ops != null)
                    {
                        _oP_control_pesos_ops.CollectionChanged += FixupOP_control_pesos_ops;
                    }
                    OnNavigationPropertyChanged("OP_control_pesos_ops");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_lotes_cargados> Op_lotes_cargados
        {
            get
            {
                if (_op_lotes_cargados == null)
                {
                    _op_lotes_cargados = new TrackableCollection<Op_lotes_cargados>();
                    _op_lotes_cargados.CollectionChanged += FixupOp_lotes_cargados;
                }
                return _op_lotes_cargados;
            }
            set
            {
                if (!ReferenceEquals(_op_lotes_cargados, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_op_lotes_cargados != null)
                    {
                        _op_lotes_cargados.CollectionChanged -= FixupOp_lotes_cargados;
                        foreach (Op_lotes_cargados item in _op_lotes_cargados)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _op_lotes_cargados = value;
                    if (_op_lotes_cargados != null)
                    {
                        _op_lotes_cargados.CollectionChanged += FixupOp_lotes_cargados;
                        foreach (Op_lotes_cargados item in _op_lotes_cargados)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Op_lotes_cargados");
                }
            }
        }

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Created lazily by the ChangeTracker getter or replaced through its setter. It stays null
        /// until one of them runs.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Any property that calls this moves the entity to Modified unless it is Added or Deleted.
        /// That includes helper properties such as Aux_Id_Cierre, ListaPalets, ListaLotesCargados
        /// and SeriePedidoNumeroLinea. Added and Deleted are kept because a later edit must not
        /// turn an insert or a delete into an update.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // Example: Unchanged goes to Modified and Modified stays Modified.
                ChangeTracker.State = ObjectState.Modified;
            }
            // State is updated before listeners run, so a handler reading ChangeTracker.State
            // already sees Modified.
            if (_propertyChanged != null)
            {
                // If a handler throws, the exception leaves this method after State has changed
                // and before PuedeCerrar is set.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Every property change sets PuedeCerrar to false, and nothing in this class sets it
            // back to true. Code that relies on it must set it again after the last change.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Navigation changes only notify listeners. They do not change State or PuedeCerrar, since
        /// the fixup has already recorded the change when tracking is on.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Listeners subscribe through INotifyPropertyChanged, and OnPropertyChanged raises the
        /// private backing event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        /// <summary>
        /// Backing delegate for the explicit interface event. It is null while no one listens, so
        /// both raise methods check it first.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The tracker is created on first read. Replacing it moves only the
        /// HandleObjectStateChanging subscription. HandleCascadeDelete subscriptions added by the
        /// collection code stay on whichever tracker was in place when they were made.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    // Created on first read, so every setter that consults the tracker works on a
                    // new order without any setup.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null)
                {
                    // Unsubscribing from the old tracker stops it from clearing this order's
                    // navigations if its state later changes to Deleted.
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Assigning null is accepted. The next read of ChangeTracker then creates a fresh
                // tracker with a new subscription.
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    // The new tracker takes over the subscription, so a later change of its state
                    // to Deleted clears this order's navigations.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// When the order's own state becomes Deleted, every navigation reference is dropped and
        /// every child collection is emptied. This takes this order out of each related object's
        /// Ops.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the move to Deleted acts. Any other new state leaves references and collections
            // untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                // The children's HandleCascadeDelete handlers are subscribed to the same
                // ObjectStateChanging event, so the same change to Deleted also reaches them.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. While it is set, the
        /// foreign-key setters leave navigation properties alone and every fixup returns at once,
        /// since both ends of each relationship come from the stream.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this method before it sets any member of this order, so the flag is
        /// up for every setter it runs.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// The serializer calls this once this order's members have been set.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared first, so the tracking switch below and any later edits go
            // through the normal fixup paths.
            IsDeserializing = false;
            // Tracking is switched on when deserialization ends, so a received order records edits
            // from then on without a separate StartTracking call.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Called when the order is marked Deleted. Nulling Almacene, FT_articulos, Maquina,
        /// Operario, Persona and Calidad also nulls their foreign keys through the fixups.
        /// Series_op, Articulo and Centro keep their keys, because their fixups have no clearing
        /// branch.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // References are nulled through their setters, so each fixup removes this order from
            // the old object's Ops list and, with tracking on, records the change in the tracker.
            Almacene = null;
            FT_articulos = null;
            Maquina = null;
            // Reading each collection property creates it when absent, so Clear always has a
            // collection to work on.
            Op_cierres.Clear();
            Op_componentes_lotes.Clear();
            Op_componentes_lotes_real.Clear();
            Op_Componentes.Clear();
            OP_control_pesos_cabecera.Clear();
            Op_operaciones.Clear();
            Series_op = null;
            Articulo = null;
            Centro = null;
            Operario = null;
            Persona = null;
            Calidad = null;
            OP_control_pesos_ops.Clear();
            Op_lotes_cargados.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both ends in step after Almacene changes. It removes this order from the previous
        /// value's Ops, adds it to the new value's Ops and copies Codigo into Fk_almacen. When
        /// Almacene becomes null the key is cleared as well, unless skipKeys is true. The shown
        /// callers all use the default.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            // The stream already restores both ends of the relationship, so adding to Ops during
            // deserialization could list this order twice.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check means a previous value that never listed this order is left as it
            // is.
            if (previousValue != null && previousValue.Ops.Contains(this))
            {
                // Removal from the old value's Ops comes before adding to the new one. Since the
                // setter runs this only for a different reference, a move never leaves this order
                // listed in both.
                previousValue.Ops.Remove(this);
            }

            // Almacene here is the new value, already stored in the field by the setter before
            // this method runs.
            if (Almacene != null)
            {
                Almacene.Ops.Add(this);
                // The Fk_almacen setter finds Almacene.Codigo equal to the value, so it keeps the
                // reference it was just given. Example: with Fk_almacen "A" and a new Almacene
                // whose Codigo is "B", "A" is passed to RecordOriginalValue and "B" is stored.
                Fk_almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the key re-enters the Fk_almacen setter, which finds Almacene already
                // null and only stores null and raises the change.
                Fk_almacen = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference is the one recorded as original, the change has been undone
                // and the entry is removed. Otherwise the previous reference is recorded. Example:
                // A to B records A, and B back to A finds A recorded and removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && (ChangeTracker.OriginalValues["Almacene"] == Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A related object attached while this order tracks is made to track as well.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupAlmacene for FT_articulos. Codigo_FT is copied into Fk_ficha_tecnica,
        /// and the key is cleared when the reference becomes null and skipKeys is false.
        /// </summary>
        private void FixupFT_articulos(FT_articulos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ops.Contains(this))
            {
                previousValue.Ops.Remove(this);
            }

            if (FT_articulos != null)
            {
                FT_articulos.Ops.Add(this);
                // The Fk_ficha_tecnica setter compares FT_articulos.Codigo_FT with the value it is
                // given, finds them equal and keeps the reference.
                Fk_ficha_tecnica = FT_articulos.Codigo_FT;
            }
            else if (!skipKeys)
            {
                // Nulling Fk_ficha_tecnica re-enters its setter, which finds FT_articulos already
                // null and just stores null.
                Fk_ficha_tecnica = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("FT_articulos")
                    && (ChangeTracker.OriginalValues["FT_articulos"] == FT_articulos))
                {
                    ChangeTracker.OriginalValues.Remove("FT_articulos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_articulos", previousValue);
                }
                if (FT_articulos != null && !FT_articulos.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_articulos.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupAlmacene for Maquina. Codigo is copied into Fk_maquina, and the key
        /// is cleared when Maquina becomes null unless skipKeys is true.
        /// </summary>
        private void FixupMaquina(Maquina previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ops.Contains(this))
            {
                previousValue.Ops.Remove(this);
            }

            if (Maquina != null)
            {
                Maquina.Ops.Add(this);
                // The Fk_maquina setter sees Maquina.Codigo equal to the value and keeps the new
                // reference.
                Fk_maquina = Maquina.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_maquina = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Maquina")
                    && (ChangeTracker.OriginalValues["Maquina"] == Maquina))
                {
                    ChangeTracker.OriginalValues.Remove("Maquina");
                }
                else
                {
                    // Recording happens only while tracking is on; with ChangeTrackingEnabled
                    // false, the old reference leaves no entry.
                    ChangeTracker.RecordOriginalValue("Maquina", previousValue);
                }
                if (Maquina != null && !Maquina.ChangeTracker.ChangeTrackingEnabled)
                {
                    Maquina.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupAlmacene, but with no clearing branch: setting Series_op to null
        /// leaves Fk_serie unchanged. This lets the Fk_serie setter drop Series_op without its key
        /// being overwritten.
        /// </summary>
        private void FixupSeries_op(Series_op previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ops.Contains(this))
            {
                previousValue.Ops.Remove(this);
            }

            if (Series_op != null)
            {
                Series_op.Ops.Add(this);
                // The Fk_serie setter finds Series_op.Serie equal to the value and keeps
                // Series_op, and the previous key is passed to RecordOriginalValue.
                Fk_serie = Series_op.Serie;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_op")
                    && (ChangeTracker.OriginalValues["Series_op"] == Series_op))
                {
                    ChangeTracker.OriginalValues.Remove("Series_op");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_op", previousValue);
                }
                if (Series_op != null && !Series_op.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_op.StartTracking();
                }
            }
        }

        /// <summary>
        /// Setting Articulo to null leaves Fk_articulo unchanged, because there is no clearing
        /// branch here.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ops.Contains(this))
            {
                previousValue.Ops.Remove(this);
            }

            if (Articulo != null)
            {
                Articulo.Ops.Add(this);
                // Example: an Articulo with Codigo "X" sets Fk_articulo to "X", and setting
                // Articulo to null afterwards leaves "X" in place.
                Fk_articulo = Articulo.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        /// <summary>
        /// Setting Centro to null leaves Fk_centro unchanged. The int key has no null value to
        /// clear to.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ops.Contains(this))
            {
                previousValue.Ops.Remove(this);
            }

            if (Centro != null)
            {
                Centro.Ops.Add(this);
                // Example: a Centro with Codigo 7 sets Fk_centro to 7, and a later null Centro
                // leaves 7.
                Fk_centro = Centro.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ChangeTracker.OriginalValues["Centro"] == Centro))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupAlmacene for Operario. Codigo is copied into Fk_operario, and the key
        /// is cleared when Operario becomes null unless skipKeys is true.
        /// </summary>
        private void FixupOperario(Operario previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ops.Contains(this))
            {
                previousValue.Ops.Remove(this);
            }

            if (Operario != null)
            {
                Operario.Ops.Add(this);
                // The Fk_operario setter finds Operario.Codigo equal and keeps the reference, and
                // the previous key is passed to RecordOriginalValue.
                Fk_operario = Operario.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_operario = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Operario")
                    && (ChangeTracker.OriginalValues["Operario"] == Operario))
                {
                    ChangeTracker.OriginalValues.Remove("Operario");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Operario", previousValue);
                }
                if (Operario != null && !Operario.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operario.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupAlmacene for Persona. Fk_persona follows Persona.Codigo and is
        /// cleared when Persona becomes null unless skipKeys is true.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ops.Contains(this))
            {
                previousValue.Ops.Remove(this);
            }

            if (Persona != null)
            {
                Persona.Ops.Add(this);
                // Example: with Fk_persona "P1" and a new Persona whose Codigo is "P2", the key
                // becomes "P2" and "P1" is passed to RecordOriginalValue.
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupAlmacene for Calidad. The key copied is Calidad.Id, a Guid, so the
        /// Fk_calidad setter compares against Calidad.Id rather than a Codigo.
        /// </summary>
        private void FixupCalidad(Calidad previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ops.Contains(this))
            {
                previousValue.Ops.Remove(this);
            }

            if (Calidad != null)
            {
                Calidad.Ops.Add(this);
                // The Guid converts implicitly to the nullable key. The Fk_calidad setter then
                // finds Calidad.Id equal and keeps the reference.
                Fk_calidad = Calidad.Id;
            }
            else if (!skipKeys)
            {
                // Clearing re-enters the Fk_calidad setter, which finds Calidad already null and
                // stores null.
                Fk_calidad = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Calidad")
                    && (ChangeTracker.OriginalValues["Calidad"] == Calidad))
                {
                    ChangeTracker.OriginalValues.Remove("Calidad");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Calidad", previousValue);
                }
                if (Calidad != null && !Calidad.ChangeTracker.ChangeTrackingEnabled)
                {
                    Calidad.StartTracking();
                }
            }
        }

        /// <summary>
        /// Runs on each add and remove in Op_cierres. An added item gets this order as Op, starts
        /// tracking when this order tracks, is recorded as an addition and is subscribed to
        /// HandleCascadeDelete.
        /// </summary>
        private void FixupOp_cierres(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // A Replace event carries both NewItems and OldItems, so the new item is wired here
            // before the old one is unwired below. A Reset event carries neither list and does no
            // per-item work.
            if (e.NewItems != null)
            {
                foreach (Op_cierres item in e.NewItems)
                {
                    // Op is assigned even while tracking is off, so a child added before tracking
                    // starts still points back to this order.
                    item.Op = this;
                    // Additions are recorded only while this order tracks. Items added before
                    // tracking starts are not recorded as additions.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child added to a tracking order is started first, so its own later
                        // edits are recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded after the item starts tracking, so the item's
                        // own tracker is running before this order records it.
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_cierres", item);
                    }
                    // The subscription is made whether or not tracking is on, so a later change of
                    // this order's state reaches every current item.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Op_cierres item in e.OldItems)
                {
                    // A removed item loses Op only if Op still points here. An item already moved
                    // to another order keeps its new parent.
                    if (ReferenceEquals(item.Op, this))
                    {
                        item.Op = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded only while tracking is on, matching the rule for
                        // additions above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_cierres", item);
                    }
                    // Unsubscribing here matches the subscription made when the item was added, so
                    // a removed child no longer hears this order's state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same handling as FixupOp_cierres for Op_componentes_lotes rows: the back reference is
        /// set to this order, the addition or removal is recorded while tracking, and the
        /// cascade-delete subscription is added or removed.
        /// </summary>
        private void FixupOp_componentes_lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Op_componentes_lotes item in e.NewItems)
                {
                    item.Op = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_componentes_lotes", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Op_componentes_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Op, this))
                    {
                        item.Op = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_componentes_lotes", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same handling as FixupOp_cierres, applied to Op_componentes_lotes_real rows, which are
        /// recorded under that name in the tracker.
        /// </summary>
        private void FixupOp_componentes_lotes_real(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Op_componentes_lotes_real item in e.NewItems)
                {
                    item.Op = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_componentes_lotes_real", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Op_componentes_lotes_real item in e.OldItems)
                {
                    if (ReferenceEquals(item.Op, this))
                    {
                        item.Op = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_componentes_lotes_real", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same handling as FixupOp_cierres for Op_Componentes items. The collection name passed to
        /// the tracker keeps the capital C of the property.
        /// </summary>
        private void FixupOp_Componentes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Op_Componentes item in e.NewItems)
                {
                    item.Op = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_Componentes", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Op_Componentes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Op, this))
                    {
                        item.Op = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_Componentes", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// On this child type the back reference to the order is Op1, not Op.
        /// </summary>
        private void FixupOP_control_pesos_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (OP_control_pesos_cabecera item in e.NewItems)
                {
                    // The name used with the tracker is still OP_control_pesos_cabecera, the
                    // property name on this order.
                    item.Op1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("OP_control_pesos_cabecera", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (OP_control_pesos_cabecera item in e.OldItems)
                {
                    // The back reference is cleared only when Op1 still points here, as with Op in
                    // the other collections.
                    if (ReferenceEquals(item.Op1, this))
                    {
                        item.Op1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("OP_control_pesos_cabecera", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same handling as FixupOp_cierres for Op_operaciones items.
        /// </summary>
        private void FixupOp_operaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Op_operaciones item in e.NewItems)
                {
                    item.Op = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_operaciones", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Op_operaciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Op, this))
                    {
                        item.Op = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_operaciones", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Additions and removals are recorded as in the other collections, but no cascade-delete
        /// subscription is added or removed.
        /// </summary>
        private void FixupOP_control_pesos_ops(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (OP_control_pesos_ops item in e.NewItems)
                {
                    // The back reference is set as in the other collections, even while tracking
                    // is off.
                    item.Op = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is still recorded while tracking, as in the other
                        // collections, although no cascade subscription follows.
                        ChangeTracker.RecordAdditionToCollectionProperties("OP_control_pesos_ops", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (OP_control_pesos_ops item in e.OldItems)
                {
                    // A removed item loses Op only if it still points here. No cascade-delete
                    // handler is detached, because none was attached.
                    if (ReferenceEquals(item.Op, this))
                    {
                        item.Op = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("OP_control_pesos_ops", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same handling as FixupOp_cierres for the tracked Op_lotes_cargados collection. Items in
        /// the untracked ListaLotesCargados list never pass through here.
        /// </summary>
        private void FixupOp_lotes_cargados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Op_lotes_cargados item in e.NewItems)
                {
                    item.Op = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_lotes_cargados", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Op_lotes_cargados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Op, this))
                    {
                        item.Op = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_lotes_cargados", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
    }
}
