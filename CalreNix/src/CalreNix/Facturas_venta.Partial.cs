/*
 * Keeps an invoice's single references (transport carrier, the Representante keys, article,
 * escandallo, finca) and its child collections in step with their key fields and with the
 * ChangeTracker. It also adds calculated display text, totals and helper lists. Each FixupX method
 * takes the value that was just replaced and moves this invoice between the inverse collections,
 * then copies the new target's key. It also records the change and starts tracking on the new
 * target. The collection handlers set or clear each child's back-reference.
 * ActualizaSerieNumeroCascada pushes the header Serie/Numero down to children and due dates.
 * AceptaFKs strips references and keeps only key values before the invoice is saved.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    public partial class Facturas_venta : IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones, IDocumentoConFito
    {
        #region navigation properties

        /// <summary>
        /// Takes the Persona that Persona4 held before. It removes this invoice from that Persona's
        /// Facturas_venta4, adds it to the new Persona4's Facturas_venta4 and copies the new Codigo
        /// into Codigo_transportista. If setting back, say, B then A again, the tracker ends with
        /// no Persona4 entry, as traced below.
        /// </summary>
        private void FixupPersona4(Persona previousValue, bool skipKeys = false)
        {
            // While IsDeserializing is set, nothing is touched: no inverse collection, key or
            // tracker entry changes.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check means Remove is called only when this invoice is really in the
            // old Persona's collection.
            if (previousValue != null && previousValue.Facturas_venta4.Contains(this))
            {
                previousValue.Facturas_venta4.Remove(this);
            }

            if (Persona4 != null)
            {
                Persona4.Facturas_venta4.Add(this);
                Codigo_transportista = Persona4.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_transportista = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Worked case: original A is recorded when switching to B; switching back to A
                // finds the stored A equal to the current value. The entry is then removed, so
                // Persona4 no longer counts as changed. Any other value keeps or records
                // previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona4")
                    && ChangeTracker.OriginalValues["Persona4"] == Persona4)
                {
                    ChangeTracker.OriginalValues.Remove("Persona4");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona4", previousValue);
                }
                // A newly linked Persona that is not yet tracking is started, so its later changes
                // are recorded as well.
                if (Persona4 != null && !Persona4.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona4.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupPersona4, but for Persona41, its Facturas_venta41 collection and the
        /// Representante3 key.
        /// </summary>
        private void FixupPersona41(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Facturas_venta41.Contains(this))
            {
                previousValue.Facturas_venta41.Remove(this);
            }

            if (Persona41 != null)
            {
                Persona41.Facturas_venta41.Add(this);
                Representante3 = Persona41.Codigo;
            }
            else if (!skipKeys)
            {
                Representante3 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona41")
                    && ChangeTracker.OriginalValues["Persona41"] == Persona41)
                {
                    ChangeTracker.OriginalValues.Remove("Persona41");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona41", previousValue);
                }
                if (Persona41 != null && !Persona41.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona41.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupPersona4, applied to Persona5, its Facturas_venta5 collection and the
        /// Representante4 key.
        /// </summary>
        private void FixupPersona5(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Facturas_venta5.Contains(this))
            {
                previousValue.Facturas_venta5.Remove(this);
            }

            if (Persona5 != null)
            {
                Persona5.Facturas_venta5.Add(this);
                Representante4 = Persona5.Codigo;
            }
            else if (!skipKeys)
            {
                Representante4 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona5")
                    && ChangeTracker.OriginalValues["Persona5"] == Persona5)
                {
                    ChangeTracker.OriginalValues.Remove("Persona5");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona5", previousValue);
                }
                if (Persona5 != null && !Persona5.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona5.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupPersona4, applied to Persona6, its Facturas_venta6 collection and the
        /// Representante5 key.
        /// </summary>
        private void FixupPersona6(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Facturas_venta6.Contains(this))
            {
                previousValue.Facturas_venta6.Remove(this);
            }

            if (Persona6 != null)
            {
                Persona6.Facturas_venta6.Add(this);
                Representante5 = Persona6.Codigo;
            }
            else if (!skipKeys)
            {
                Representante5 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona6")
                    && ChangeTracker.OriginalValues["Persona6"] == Persona6)
                {
                    ChangeTracker.OriginalValues.Remove("Persona6");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona6", previousValue);
                }
                if (Persona6 != null && !Persona6.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona6.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same pattern for Articulo: the invoice moves between the articles' Facturas_venta
        /// collections and Fk_articulo_actuacion follows Articulo.Codigo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }

            if (Articulo != null)
            {
                Articulo.Facturas_venta.Add(this);
                Fk_articulo_actuacion = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_actuacion = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == Articulo)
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
        /// Same pattern for Escandallo_cabecera; unlike the others, the key copied into
        /// Fk_escandallo is the target's Id, not a Codigo.
        /// </summary>
        private void FixupEscandallo_cabecera(Escandallo_cabecera previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }

            if (Escandallo_cabecera != null)
            {
                Escandallo_cabecera.Facturas_venta.Add(this);
                Fk_escandallo = Escandallo_cabecera.Id;
            }
            else if (!skipKeys)
            {
                Fk_escandallo = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Escandallo_cabecera")
                    && ChangeTracker.OriginalValues["Escandallo_cabecera"] == Escandallo_cabecera)
                {
                    ChangeTracker.OriginalValues.Remove("Escandallo_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Escandallo_cabecera", previousValue);
                }
                if (Escandallo_cabecera != null && !Escandallo_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    Escandallo_cabecera.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same pattern for Finca, with Fk_finca taking Finca.Codigo or becoming null when skipKeys
        /// is false.
        /// </summary>
        private void FixupFinca(Finca previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Facturas_venta.Contains(this))
            {
                previousValue.Facturas_venta.Remove(this);
            }

            if (Finca != null)
            {
                Finca.Facturas_venta.Add(this);
                Fk_finca = Finca.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_finca = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Finca")
                    && ChangeTracker.OriginalValues["Finca"] == Finca)
                {
                    ChangeTracker.OriginalValues.Remove("Finca");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Finca", previousValue);
                }
                if (Finca != null && !Finca.ChangeTracker.ChangeTrackingEnabled)
                {
                    Finca.StartTracking();
                }
            }
        }

        /// <summary>
        /// Runs when the Facturas_simpl_cabecera collection changes: each added item gets this
        /// invoice as its Facturas_venta, and each removed one loses it.
        /// </summary>
        private void FixupFacturas_simpl_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    item.Facturas_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An added item is made to track before its addition is recorded, so
                            // its own later edits are also captured.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points at this invoice; an
                    // item already moved to another invoice keeps its new owner.
                    if (ReferenceEquals(item.Facturas_venta, this))
                    {
                        item.Facturas_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
        }

        /// <summary>
        /// Like the Facturas_simpl_cabecera handler, but also wires each tax row's
        /// HandleCascadeDelete to this invoice's ObjectStateChanging event.
        /// </summary>
        private void FixupFacturas_venta_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Facturas_venta_impuestos item in e.NewItems)
                {
                    item.Facturas_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_impuestos", item);
                    }
                    // The subscription sits outside the tracking check, so it is made even when
                    // tracking is off.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Facturas_venta_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_venta, this))
                    {
                        item.Facturas_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_impuestos", item);
                    }
                    // Removing the handler for each removed row stops it from receiving later
                    // state changes of this invoice; the add and remove must stay paired.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same handling as the impuestos collection, applied to Facturas_venta_ivas rows,
        /// including the HandleCascadeDelete subscription.
        /// </summary>
        private void FixupFacturas_venta_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Facturas_venta_ivas item in e.NewItems)
                {
                    item.Facturas_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_ivas", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Facturas_venta_ivas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_venta, this))
                    {
                        item.Facturas_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_ivas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same handling for invoice lines: back-reference, tracking record and HandleCascadeDelete
        /// subscription on add, the reverse on removal.
        /// </summary>
        private void FixupFacturas_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Facturas_venta_lineas item in e.NewItems)
                {
                    item.Facturas_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Facturas_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_venta, this))
                    {
                        item.Facturas_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same as the Facturas_simpl_cabecera handler: back-reference and tracking only, with no
        /// HandleCascadeDelete wiring for payment lines.
        /// </summary>
        private void FixupPagos_cuenta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Pagos_cuenta_lineas item in e.NewItems)
                {
                    item.Facturas_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pagos_cuenta_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Pagos_cuenta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_venta, this))
                    {
                        item.Facturas_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pagos_cuenta_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Like the lines handler, but removing an Facturas_venta_fp row while tracking also
        /// changes the row's own state.
        /// </summary>
        private void FixupFacturas_venta_fp(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Facturas_venta_fp item in e.NewItems)
                {
                    item.Facturas_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_fp", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Facturas_venta_fp item in e.OldItems)
                {
                    if (ReferenceEquals(item.Facturas_venta, this))
                    {
                        item.Facturas_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_fp", item);
                        // A row still in Added state is only dropped from the collection; any
                        // other row is passed to MarkAsDeleted.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion navigation properties

        /// <summary>
        /// Gets or sets a value indicating whether [aux calcular otros impuestos].
        /// </summary>
        /// <value>
        /// <c>true</c> if [aux calcular otros impuestos]; otherwise, <c>false</c>.
        /// </value>
        public bool Aux_calcular_otros_impuestos
        {
            get
            {
                return _Aux_calcular_otros_impuestos;
            }

            set
            {
                // There is no equality check here, so every assignment raises PropertyChanged,
                // even with an unchanged value.
                _Aux_calcular_otros_impuestos = value;
                OnPropertyChanged("Aux_calcular_otros_impuestos");
            }
        }

        public string Fk_cc_contrapartida
        {
            get
            {
                return _Fk_cc_contrapartida;
            }

            set
            {
                // string.Equals compares ordinally and treats two nulls as equal, so re-assigning
                // the same text or null raises no notification.
                if (!string.Equals(_Fk_cc_contrapartida, value))
                {
                    _Fk_cc_contrapartida = value;
                    OnPropertyChanged("Fk_cc_contrapartida");
                }
            }
        }

        public ObservableCollection<SerieNumeroDTO> ListFactSimplCab
        {
            get
            {
                // Created on first read, so the getter never returns null. Assigning null makes
                // the next read build a fresh empty collection, and no notification is raised for
                // it.
                if (_ListFactSimplCab == null)
                {
                    _ListFactSimplCab = new ObservableCollection<SerieNumeroDTO>();
                }
                return _ListFactSimplCab;
            }
            set
            {
                // The comparison is by reference: the same instance does not notify, while a
                // different collection with identical content does.
                if (!ReferenceEquals(_ListFactSimplCab, value))
                {
                    _ListFactSimplCab = value;
                    OnPropertyChanged("ListFactSimplCab");
                }
            }
        }

        public void RefrescaLinkFacturaDescripcion()
        {
            // The getter recomputes the text, but changes to SerieTipoDoc_link, Serie_link or
            // Numero_link do not notify this property. Call this after changing them so bindings
            // refresh. For example, "FV", "A" and 12 give "FV - A / 12".
            LinkFacturaDescripcion = $"{SerieTipoDoc_link} - {Serie_link} / {Numero_link}";
            OnPropertyChanged("LinkFacturaDescripcion");
        }

        /// <summary>
        /// DataMember includes the value in data-contract serialization; XmlIgnore leaves it out of
        /// XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public string LinkFacturaDescripcion
        {
            get
            {
                // Each read overwrites the backing field from the three link values, so text
                // assigned through the setter is replaced on the next read; the setter mainly
                // raises the notification.
                _LinkFacturaDescripcion = $"{SerieTipoDoc_link} - {Serie_link} / {Numero_link}";
                return _LinkFacturaDescripcion;
            }
            set
            {
                _LinkFacturaDescripcion = value;
                OnPropertyChanged("LinkFacturaDescripcion");
            }
        }

        /// <summary>
        /// Built lazily like ListFactSimplCab, so it is never null when read; XmlIgnore keeps it
        /// out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<cartera_vencimientos> Vencimientos
        {
            get
            {
                if (_vencimientos == null)
                {
                    _vencimientos = new ObservableCollection<cartera_vencimientos>();
                }

                return _vencimientos;
            }
            set
            {
                if (!ReferenceEquals(_vencimientos, value))
                {
                    _vencimientos = value;
                    OnPropertyChanged("Vencimientos");
                }
            }
        }

        /// <summary>
        /// Same lazy creation and reference-equality notify rule as ListFactSimplCab.
        /// </summary>
        public ObservableCollection<FacturaMinificadaDTO> ListFacturasAvanzadas
        {
            get
            {
                if (_ListFacturasAvanzadas == null)
                {
                    _ListFacturasAvanzadas = new ObservableCollection<FacturaMinificadaDTO>();
                }

                return _ListFacturasAvanzadas;
            }
            set
            {
                if (!ReferenceEquals(_ListFacturasAvanzadas, value))
                {
                    _ListFacturasAvanzadas = value;
                    OnPropertyChanged("ListFacturasAvanzadas");
                }
            }
        }

        public string SerieAIntegrar
        {
            get
            {
                return _SerieAIntegrar;
            }

            set
            {
                // Every assignment notifies, with no equality check; the same applies to
                // SerieDevAIntegrar below.
                _SerieAIntegrar = value;
                OnPropertyChanged("SerieAIntegrar");
            }
        }

        public string SerieDevAIntegrar
        {
            get
            {
                return _SerieDevAIntegrar;
            }

            set
            {
                _SerieDevAIntegrar = value;
                OnPropertyChanged("SerieDevAIntegrar");
            }
        }

        /// <summary>
        /// Each total setter stores the value and always raises PropertyChanged, even for an
        /// unchanged value or null; nothing here derives the totals from the lines.
        /// </summary>
        public decimal? Total_impuestos
        {
            get { return _Total_impuestos; }
            set
            {
                _Total_impuestos = value;
                OnPropertyChanged("Total_impuestos");
            }
        }

        public decimal? Total_irpf
        {
            get { return _Total_irpf; }
            set
            {
                _Total_irpf = value;
                OnPropertyChanged("Total_irpf");
            }
        }

        public decimal? Total_recargo
        {
            get { return _Total_recargo; }
            set
            {
                _Total_recargo = value;
                OnPropertyChanged("Total_recargo");
            }
        }

        public decimal? Total_iva
        {
            get { return _Total_iva; }
            set
            {
                _Total_iva = value;
                OnPropertyChanged("Total_iva");
            }
        }

        public decimal? Total_base
        {
            get { return _Total_base; }
            set
            {
                _Total_base = value;
                OnPropertyChanged("Total_base");
            }
        }

        /// <summary>
        /// Copies the header Numero and Serie into every line, tax row and IVA row, then into each
        /// due date through ActualizaNumeroVencimientos. Facturas_simpl_cabecera, Facturas_venta_fp
        /// and Pagos_cuenta_lineas are not updated. Call it after changing the header Serie or
        /// Numero.
        /// </summary>
        public void ActualizaSerieNumeroCascada()
        {
            for (var i = 0; i < Facturas_venta_lineas.Count; i++)
            {
                Facturas_venta_lineas[i].Numero = Numero;
                Facturas_venta_lineas[i].Serie = Serie;
            }

            for (var i = 0; i < Facturas_venta_impuestos.Count; i++)
            {
                Facturas_venta_impuestos[i].Numero = Numero;
                Facturas_venta_impuestos[i].Serie = Serie;
            }

            for (var i = 0; i < Facturas_venta_ivas.Count; i++)
            {
                Facturas_venta_ivas[i].Numero = Numero;
                Facturas_venta_ivas[i].Serie = Serie;
            }

            ActualizaNumeroVencimientos();
        }

        /// <summary>
        /// Devuelve el siguiente número de línea libre: el mayor número de línea de la factura más uno.
        /// </summary>
        /// <returns></returns>
        public short GetNumeroLineaLibre()
        {
            // With no line collection yet, the first free number is 1.
            if (_facturas_venta_lineas == null)
            {
                return 1;
            }

            // Takes the highest Linea and adds one; lines numbered 1, 2 and 5 give 6, so gaps are
            // never reused.
            return (short)(_facturas_venta_lineas
                        .OrderByDescending(obj => obj.Linea)
                        .Select(obj => obj.Linea)
                        .FirstOrDefault() + 1);
        }

        public void ActualizaNumeroVencimientos()
        {
            // Reading Vencimientos creates an empty list if needed, so with no due dates the loop
            // simply does nothing.
            for (var i = 0; i < Vencimientos.Count; i++)
            {
                Vencimientos[i].serie_documento = Serie;
                Vencimientos[i].numero_documento = Numero;
            }
        }

		/// <summary>
		/// Acepta las Foreign keys tanto desde contexto, como desde insertar desde grid, que si rompe las referencias seleccionadas por el usuario
		/// Antes de llamar a actualizar o insertar en la base de datos, llamar a esta funcion, porque sino entity framework rompe las
		/// FK por defecto, dando error de no persona existente, referencia nula ...
		/// </summary>
		/// <param name="DesdeContexto">if set to <c>true</c> [desde contexto].</param>
        public void AceptaFKs(bool DesdeContexto = false)
        {
            // Tracking stops first, so nulling each reference below is not recorded as an original
            // value or change.
            this.StopTracking();

            // Each block saves the key, nulls the navigation reference, then puts the key back.
            // With Persona4, shown above, nulling the reference also nulls Codigo_transportista,
            // so the saved value is needed to restore it.
            var aux_fk_cliente = Codigo_cliente;
            Persona = null;
            Codigo_cliente = aux_fk_cliente;

            var aux_fk_persona = Representante1;
            Persona2 = null;
            Representante1 = aux_fk_persona;

            aux_fk_persona = Representante2;
            Persona3 = null;
            Representante2 = aux_fk_persona;

            aux_fk_persona = Codigo_transportista;
            Persona4 = null;
            Codigo_transportista = aux_fk_persona;

            aux_fk_persona = Fk_destinatario;
            Persona1 = null;
            Fk_destinatario = aux_fk_persona;

            var aux_formas_pago = Forma_pago;
            Formas_de_pago = null;
            Forma_pago = aux_formas_pago;

            var aux_divisa = Divisa;
            Divisa1 = null;
            Divisa = aux_divisa;

            var aux_incoterm = Fk_incoterm;
            Incoterm = null;
            Fk_incoterm = aux_incoterm;

            // The local that held Forma_pago is reused for Fk_centro and converted with ToInt
            // before being assigned back.
            aux_formas_pago = Fk_centro;
            Centro = null;
            Fk_centro = aux_formas_pago.ToInt();

            var aux_fk_direccion_destinatario = Fk_direccion_destinatario;
            Personas_direcciones = null;
            Fk_direccion_destinatario = aux_fk_direccion_destinatario;

            // For each line, the same save-null-restore is applied to its article and IVA
            // references, then to the warehouse reference of each lot and the tax reference of
            // each line tax.
            for (var i = 0; i < _facturas_venta_lineas.Count(); i++)
            {
                var aux_art = _facturas_venta_lineas[i].Articulo;
                _facturas_venta_lineas[i].Articulo1 = null;
                _facturas_venta_lineas[i].Articulo = aux_art;

                // The IVA code is read through the public Facturas_venta_lineas property, while
                // the other steps use the _facturas_venta_lineas field.
                var aux_codigo_iva = Facturas_venta_lineas[i].Codigo_iva;
                _facturas_venta_lineas[i].Iva = null;
                _facturas_venta_lineas[i].Codigo_iva = aux_codigo_iva;

                for (var j = 0; j < _facturas_venta_lineas[i].Facturas_venta_lineas_lotes.Count; j++)
                {
                    aux_art = _facturas_venta_lineas[i].Facturas_venta_lineas_lotes[j].Almacen;
                    _facturas_venta_lineas[i].Facturas_venta_lineas_lotes[j].Almacene = null;
                    _facturas_venta_lineas[i].Facturas_venta_lineas_lotes[j].Almacen = aux_art;
                }

                for (var j = 0; j < _facturas_venta_lineas[i].Facturas_venta_lineas_impuestos.Count; j++)
                {
                    var aux_artNumero = _facturas_venta_lineas[i].Facturas_venta_lineas_impuestos[j].Codigo_impuesto;
                    _facturas_venta_lineas[i].Facturas_venta_lineas_impuestos[j].Impuesto = null;
                    _facturas_venta_lineas[i].Facturas_venta_lineas_impuestos[j].Codigo_impuesto = aux_artNumero;
                }

                for (var j = 0; j < _facturas_venta_lineas[i].Facturas_venta_repartos.Count; j++)
                {
                    // Cost-split references are cleared only when DesdeContexto is false; with
                    // true, every reparto keeps its Asientos_codigos_reparto reference and key
                    // unchanged.
                    if (!DesdeContexto)
                    {
                        short? aux_fk_codigo_reparto = _facturas_venta_lineas[i].Facturas_venta_repartos[j].fk_codigo_reparto;
                        _facturas_venta_lineas[i].Facturas_venta_repartos[j].Asientos_codigos_reparto = null;
                        _facturas_venta_lineas[i].Facturas_venta_repartos[j].fk_codigo_reparto = aux_fk_codigo_reparto.ToShort();
                    }
                }
            }

            // The header IVA and tax summary rows get the same treatment: the Iva or Impuesto
            // reference is cleared and the code is reassigned through ToShort.
            for (var i = 0; i < Facturas_venta_ivas.Count(); i++)
            {
                short? aux_codigo_iva = Facturas_venta_ivas[i].Codigo_iva;
                Facturas_venta_ivas[i].Iva = null;
                Facturas_venta_ivas[i].Codigo_iva = aux_codigo_iva.ToShort();
            }

            for (var i = 0; i < Facturas_venta_impuestos.Count(); i++)
            {
                short? aux_codigo_iva = Facturas_venta_impuestos[i].Codigo_impuesto;
                Facturas_venta_impuestos[i].Impuesto = null;
                Facturas_venta_impuestos[i].Codigo_impuesto = aux_codigo_iva.ToShort();
            }

            // Clearing OriginalValues discards every original value recorded before this call, not
            // only those touched here. Tracking then restarts from the current values.
            ChangeTracker.OriginalValues.Clear();
            this.StartTracking();
        }

        /// <summary>
        /// Recomputes each line's amounts with the header discounts Dto_pp and Dto_esp and the
        /// Divisa1 reference; the lines' own ActualizaImportes does the arithmetic.
        /// </summary>
        public void ActualizaImportesLineas()
        {
            foreach (var item in Facturas_venta_lineas)
            {
                item.ActualizaImportes(Dto_pp, Dto_esp, Divisa1);
            }
        }
    }
}
