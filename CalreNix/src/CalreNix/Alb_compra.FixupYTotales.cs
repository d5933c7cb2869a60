/*
 * Extends the Alb_compra entity with helper properties, relationship fixup routines, a key-only
 * reset and methods that refresh amounts and totals. The Fixup methods keep both ends of a
 * relation consistent when a reference or child collection changes. They move this entity between
 * the parents' inverse collections, copy the parent's key into the matching foreign key field, and
 * record the previous value in the change tracker. AceptaFKs drops the related lookup objects from
 * the header and from every child row, lot, line tax and distribution while keeping their foreign
 * key values, then clears the recorded original values. The Actualiza methods push header values
 * (Numero, discounts, currency) down to the lines and recompute the totals in a fixed order.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using Globales;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using BelteFen;

    public partial class Alb_compra : IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones
    {
        /// <summary>
        /// Read-only shortcut that returns the Codigo_persona key itself, not the related Persona
        /// object, so it still has a value when the Persona navigation is null, for example after
        /// AceptaFKs.
        /// </summary>
        public string AuxGetPersona
        {
            get
            {
                return this.Codigo_persona;
            }
        }
        /// <summary>
        /// Flag kept in its own field; every set raises PropertyChanged with this property's name
        /// so bound views refresh. Nothing in this file reads it.
        /// </summary>
        public bool Aux_no_validar_estoc
        {
            get { return _Aux_no_validar_estoc; }
            set
            {
                _Aux_no_validar_estoc = value;
                OnPropertyChanged("Aux_no_validar_estoc");
            }
        }

        /// <summary>
        /// Stores the list reference it is given; PropertyChanged fires only when the whole list is
        /// replaced, not when items are added to or removed from it.
        /// </summary>
        public List<SerieNumero> ListSerieNumero
        {
            get { return _ListSerieNumero; }
            set
            {
                _ListSerieNumero = value;
                OnPropertyChanged("ListSerieNumero");
            }
        }

        /// <summary>
        /// Each Total_* property stores its value and raises PropertyChanged on every set, even
        /// when the new value equals the old one; null is accepted and kept as is.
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
       /// Keeps the Personas_direcciones relation consistent: the old address loses this albaran
       /// from its Alb_compra collection, the new one gains it, and Codigo_direccion_destino takes
       /// its Codigo. When the new address is null and skipKeys is true, the key is left as it was,
       /// so a key set on its own survives.
       /// </summary>
       private void FixupPersonas_direcciones(Personas_direcciones previousValue, bool skipKeys = false)
        {
            // Nothing is touched while the object graph is being deserialized; collections and
            // keys stay as they were read.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids removing this entity from a collection that no longer
            // holds it.
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
    
            if (this.Personas_direcciones != null)
            {
                this.Personas_direcciones.Alb_compra.Add(this);
                // The key follows the object: an address whose Codigo is G leaves
                // Codigo_direccion_destino equal to G.
                Codigo_direccion_destino = this.Personas_direcciones.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_direccion_destino = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is back to the value first recorded as original, the change has
                // been undone, so the record is dropped. Otherwise previousValue is recorded as
                // the original under this property name.
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones")
                    && ChangeTracker.OriginalValues["Personas_direcciones"] == this.Personas_direcciones)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones", previousValue);
                }
                // A newly attached address that is not tracking is switched on, so its own later
                // changes are recorded as well.
                if (this.Personas_direcciones != null && !this.Personas_direcciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Personas_direcciones.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as the address fixup, for Persona: the inverse side is Persona.Alb_compra and
        /// the key copied is Codigo_persona.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
    
            if (this.Persona != null)
            {
                this.Persona.Alb_compra.Add(this);
                Codigo_persona = this.Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_persona = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == this.Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (this.Persona != null && !this.Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona.StartTracking();
                }
            }
        }
        /// <summary>
        /// Persona1 and the other numbered Persona references are separate relations to Persona.
        /// Each has its own inverse collection and key: Persona1 uses Alb_compra1 and
        /// Representante1. Because each relation uses a different collection, one person can fill
        /// several roles on the same albaran.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra1.Contains(this))
            {
                previousValue.Alb_compra1.Remove(this);
            }
    
            if (this.Persona1 != null)
            {
                this.Persona1.Alb_compra1.Add(this);
                Representante1 = this.Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Representante1 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ChangeTracker.OriginalValues["Persona1"] == this.Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (this.Persona1 != null && !this.Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona1.StartTracking();
                }
            }
        }
        /// <summary>
        /// Persona2 relation: inverse collection Alb_compra2, key Representante2.
        /// </summary>
        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra2.Contains(this))
            {
                previousValue.Alb_compra2.Remove(this);
            }
    
            if (this.Persona2 != null)
            {
                this.Persona2.Alb_compra2.Add(this);
                Representante2 = this.Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                Representante2 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona2")
                    && ChangeTracker.OriginalValues["Persona2"] == this.Persona2)
                {
                    ChangeTracker.OriginalValues.Remove("Persona2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona2", previousValue);
                }
                if (this.Persona2 != null && !this.Persona2.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona2.StartTracking();
                }
            }
        }
        /// <summary>
        /// Persona3 relation: inverse collection Alb_compra3, key Codigo_transportista.
        /// </summary>
        private void FixupPersona3(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra3.Contains(this))
            {
                previousValue.Alb_compra3.Remove(this);
            }
    
            if (this.Persona3 != null)
            {
                this.Persona3.Alb_compra3.Add(this);
                Codigo_transportista = this.Persona3.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_transportista = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona3")
                    && ChangeTracker.OriginalValues["Persona3"] == this.Persona3)
                {
                    ChangeTracker.OriginalValues.Remove("Persona3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona3", previousValue);
                }
                if (this.Persona3 != null && !this.Persona3.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona3.StartTracking();
                }
            }
        }
        /// <summary>
        /// Persona4 relation: inverse collection Alb_compra4, key Codigo_persona_destino.
        /// </summary>
        private void FixupPersona4(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra4.Contains(this))
            {
                previousValue.Alb_compra4.Remove(this);
            }
    
            if (this.Persona4 != null)
            {
                this.Persona4.Alb_compra4.Add(this);
                Codigo_persona_destino = this.Persona4.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_persona_destino = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona4")
                    && ChangeTracker.OriginalValues["Persona4"] == this.Persona4)
                {
                    ChangeTracker.OriginalValues.Remove("Persona4");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona4", previousValue);
                }
                if (this.Persona4 != null && !this.Persona4.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona4.StartTracking();
                }
            }
        }
        /// <summary>
        /// Calidad relation: the key Fk_calidad is taken from Calidad.Id rather than from a Codigo;
        /// the other steps match the Persona fixups.
        /// </summary>
        private void FixupCalidad(Calidad previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
    
            if (this.Calidad != null)
            {
                this.Calidad.Alb_compra.Add(this);
                Fk_calidad = this.Calidad.Id;
            }
            else if (!skipKeys)
            {
                Fk_calidad = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Calidad")
                    && ChangeTracker.OriginalValues["Calidad"] == this.Calidad)
                {
                    ChangeTracker.OriginalValues.Remove("Calidad");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Calidad", previousValue);
                }
                if (this.Calidad != null && !this.Calidad.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Calidad.StartTracking();
                }
            }
        }
        /// <summary>
        /// Persona31 relation: inverse collection Alb_compra31, key Representante3.
        /// </summary>
        private void FixupPersona31(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra31.Contains(this))
            {
                previousValue.Alb_compra31.Remove(this);
            }
    
            if (this.Persona31 != null)
            {
                this.Persona31.Alb_compra31.Add(this);
                Representante3 = this.Persona31.Codigo;
            }
            else if (!skipKeys)
            {
                Representante3 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona31")
                    && ChangeTracker.OriginalValues["Persona31"] == this.Persona31)
                {
                    ChangeTracker.OriginalValues.Remove("Persona31");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona31", previousValue);
                }
                if (this.Persona31 != null && !this.Persona31.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona31.StartTracking();
                }
            }
        }
        /// <summary>
        /// Persona41 relation: inverse collection Alb_compra41, key Representante4.
        /// </summary>
        private void FixupPersona41(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra41.Contains(this))
            {
                previousValue.Alb_compra41.Remove(this);
            }
    
            if (this.Persona41 != null)
            {
                this.Persona41.Alb_compra41.Add(this);
                Representante4 = this.Persona41.Codigo;
            }
            else if (!skipKeys)
            {
                Representante4 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona41")
                    && ChangeTracker.OriginalValues["Persona41"] == this.Persona41)
                {
                    ChangeTracker.OriginalValues.Remove("Persona41");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona41", previousValue);
                }
                if (this.Persona41 != null && !this.Persona41.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona41.StartTracking();
                }
            }
        }
        /// <summary>
        /// Persona5 relation: inverse collection Alb_compra5, key Representante5.
        /// </summary>
        private void FixupPersona5(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra5.Contains(this))
            {
                previousValue.Alb_compra5.Remove(this);
            }
    
            if (this.Persona5 != null)
            {
                this.Persona5.Alb_compra5.Add(this);
                Representante5 = this.Persona5.Codigo;
            }
            else if (!skipKeys)
            {
                Representante5 = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona5")
                    && ChangeTracker.OriginalValues["Persona5"] == this.Persona5)
                {
                    ChangeTracker.OriginalValues.Remove("Persona5");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona5", previousValue);
                }
                if (this.Persona5 != null && !this.Persona5.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona5.StartTracking();
                }
            }
        }
        /// <summary>
        /// Handles change events of the Alb_compra_impuestos collection. Each added row gets its
        /// Alb_compra pointed here and, while tracking is on, is tracked and recorded as an
        /// addition. Each removed row is unlinked and recorded as a removal. sender is not used.
        /// </summary>
        private void FixupAlb_compra_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // The foreach casts every item to Alb_compra_impuestos, so an item of another type
                // in the event throws InvalidCastException.
                foreach (Alb_compra_impuestos item in e.NewItems)
                {
                    item.Alb_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Starting the item's tracking before recording the addition means the
                        // item's own later changes are tracked as well.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_impuestos item in e.OldItems)
                {
                    // The item is unlinked only if it still points here; a row already moved to
                    // another albaran keeps its new owner.
                    if (ReferenceEquals(item.Alb_compra, this))
                    {
                        item.Alb_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_impuestos", item);
                    }
                }
            }
        }
        /// <summary>
        /// Works like the taxes handler, with one addition: each added VAT row's
        /// HandleCascadeDelete is subscribed to this header's ObjectStateChanging event. This
        /// happens whether or not tracking is on, so the row hears about this header's state
        /// changes.
        /// </summary>
        private void FixupAlb_compra_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra_ivas item in e.NewItems)
                {
                    item.Alb_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_ivas", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_ivas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_compra, this))
                    {
                        item.Alb_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_ivas", item);
                    }
                    // Unsubscribing on removal stops a detached row from reacting to this header
                    // and drops the header's event reference to it; the += above and this -= must
                    // stay paired.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
        /// <summary>
        /// Same pattern for lines: back-reference, tracking, recorded addition or removal, and a
        /// cascade-delete subscription that is added and removed with the line.
        /// </summary>
        private void FixupAlb_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas item in e.NewItems)
                {
                    item.Alb_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_compra, this))
                    {
                        item.Alb_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        public short GetNumeroLineaLibre()
        {
            if (_alb_compra_lineas == null)
                return 1;

            // Descending order then FirstOrDefault picks the maximum; on an empty list
            // FirstOrDefault yields the default of Linea's type before 1 is added.
            var res = _alb_compra_lineas.OrderByDescending(obj => obj.Linea).Select(obj => obj.Linea).FirstOrDefault() + 1;
            return (short) res;
        }

        /// <summary>
        /// Puts the albaran and its children into a key-only form. Every navigation to related data
        /// is nulled while its foreign key value is kept, and recorded original values are cleared,
        /// so tracking starts again from this state. Tracking is stopped first, which skips the
        /// change-tracker branch of the fixups, so these assignments are not recorded as changes.
        /// </summary>
        public void AceptaFKs()
        {
            ObjectWithChangeTrackerExtensions.StopTracking(this);
            // Each relation follows the same pattern: save the key, null the navigation (its fixup
            // can clear the key), then restore the key. For example, if Codigo_persona is "P1", it
            // is saved, Persona = null may set it to null, and then it is set back to "P1".
            string str = Codigo_persona;
            Persona = null;
            Codigo_persona = str;
            str = Representante1;
            Persona1 = null;
            Representante1 = str;
            str = Representante2;
            Persona2 = null;
            Representante2 = str;
            str = Codigo_transportista;
            Persona3 = null;
            Codigo_transportista = str;
            short? nullable1 = Divisa;
            Divisa1 = null;
            Divisa = nullable1;
            int? nullable2 = Forma_pago;
            Formas_de_pago = null;
            Forma_pago = nullable2;
            nullable2 = Fk_centro;
            Centro = null;
            Fk_centro = Globales.Extensores.ToInt(nullable2);
            nullable2 = Forma_envio;
            Formas_envio = null;
            Forma_envio = nullable2;
            str = Porte;
            Porte1 = null;
            Porte = str;
            nullable1 = Fk_mot_devolucion;
            Motivos_devolucion = null;
            Fk_mot_devolucion = nullable1;
            Guid? nullable3 = Codigo_direccion_destino;
            Personas_direcciones = null;
            Codigo_direccion_destino = nullable3;
            // Each VAT row is handled through its own tracker: stop tracking, keep Codigo_iva,
            // null Iva, restore the key through ToShort, clear its originals and start tracking
            // again.
            for (int i = 0; i < Alb_compra_ivas.Count(); i++)
            {
                ObjectWithChangeTrackerExtensions.StopTracking(Alb_compra_ivas[i]);
                nullable1 = Alb_compra_ivas[i].Codigo_iva;
                Alb_compra_ivas[i].Iva = null;
                Alb_compra_ivas[i].Codigo_iva = Globales.Extensores.ToShort(nullable1);
                Alb_compra_ivas[i].ChangeTracker.OriginalValues.Clear();
                ObjectWithChangeTrackerExtensions.StartTracking(Alb_compra_ivas[i]);
            }
            // Tax rows follow the same sequence with Impuesto and Codigo_impuesto.
            for (int i = 0; i < Alb_compra_impuestos.Count(); i++)
            {
                ObjectWithChangeTrackerExtensions.StopTracking(Alb_compra_impuestos[i]);
                nullable1 = Alb_compra_impuestos[i].Codigo_impuesto;
                Alb_compra_impuestos[i].Impuesto = null;
                Alb_compra_impuestos[i].Codigo_impuesto = Globales.Extensores.ToShort(nullable1);
                Alb_compra_impuestos[i].ChangeTracker.OriginalValues.Clear();
                ObjectWithChangeTrackerExtensions.StartTracking(Alb_compra_impuestos[i]);
            }
            // For each line, the Articulo, Articulo2, Articulo1, Iva, Centros_analiticos,
            // Denom_origen and Asientos_cuentas_contables navigations are dropped and their keys
            // are kept. The line's lots, line taxes and distributions are then processed before
            // the line itself starts tracking again.
            for (int i = 0; i < Alb_compra_lineas.Count(); i++)
            {
                ObjectWithChangeTrackerExtensions.StopTracking(_alb_compra_lineas[i]);
                str = _alb_compra_lineas[i].Fk_articulo;
                _alb_compra_lineas[i].Articulo = null;
                _alb_compra_lineas[i].Fk_articulo = str;
                str = _alb_compra_lineas[i].Fk_articulo2;
                _alb_compra_lineas[i].Articulo2 = null;
                _alb_compra_lineas[i].Fk_articulo2 = str;
                str = _alb_compra_lineas[i].Fk_articulo_kit;
                _alb_compra_lineas[i].Articulo1 = null;
                _alb_compra_lineas[i].Fk_articulo_kit = str;
                nullable1 = Alb_compra_lineas[i].Codigo_iva;
                _alb_compra_lineas[i].Iva = null;
                _alb_compra_lineas[i].Codigo_iva = nullable1;
                nullable2 = Alb_compra_lineas[i].Centro_analitico2;
                _alb_compra_lineas[i].Centros_analiticos = null;
                _alb_compra_lineas[i].Centro_analitico2 = nullable2;
                nullable1 = Alb_compra_lineas[i].Fk_do;
                _alb_compra_lineas[i].Denom_origen = null;
                _alb_compra_lineas[i].Fk_do = nullable1;
                nullable1 = Alb_compra_lineas[i].Codigo_iva;
                _alb_compra_lineas[i].Iva = null;
                _alb_compra_lineas[i].Codigo_iva = nullable1;
                str = Alb_compra_lineas[i].Fk_cuenta_contable;
                _alb_compra_lineas[i].Asientos_cuentas_contables = null;
                _alb_compra_lineas[i].Fk_cuenta_contable = str;

                // Lots: the Almacene navigation is dropped and the Almacen key is kept; each lot
                // clears its originals and starts tracking again on its own.
                for (int lin = 0; lin < _alb_compra_lineas[i].Alb_compra_lineas_lotes.Count; lin++)
                {
                    ObjectWithChangeTrackerExtensions.StopTracking(_alb_compra_lineas[i].Alb_compra_lineas_lotes[lin]);
                    str = _alb_compra_lineas[i].Alb_compra_lineas_lotes[lin].Almacen;
                    _alb_compra_lineas[i].Alb_compra_lineas_lotes[lin].Almacene = null;
                    _alb_compra_lineas[i].Alb_compra_lineas_lotes[lin].Almacen = str;
                    _alb_compra_lineas[i].Alb_compra_lineas_lotes[lin].ChangeTracker.OriginalValues.Clear();
                    ObjectWithChangeTrackerExtensions.StartTracking(_alb_compra_lineas[i].Alb_compra_lineas_lotes[lin]);
                }

                // Line taxes: Codigo_impuesto is saved as a plain short, Impuesto is nulled and
                // the code is restored.
                for (int imp = 0; imp < _alb_compra_lineas[i].Alb_compra_lineas_impuestos.Count; imp++)
                {
                    ObjectWithChangeTrackerExtensions.StopTracking(_alb_compra_lineas[i].Alb_compra_lineas_impuestos[imp]);
                    short _Codigo_impuesto = _alb_compra_lineas[i].Alb_compra_lineas_impuestos[imp].Codigo_impuesto;
                    _alb_compra_lineas[i].Alb_compra_lineas_impuestos[imp].Impuesto = null;
                    _alb_compra_lineas[i].Alb_compra_lineas_impuestos[imp].Codigo_impuesto = _Codigo_impuesto;
                    _alb_compra_lineas[i].Alb_compra_lineas_impuestos[imp].ChangeTracker.OriginalValues.Clear();
                    ObjectWithChangeTrackerExtensions.StartTracking(_alb_compra_lineas[i].Alb_compra_lineas_impuestos[imp]);
                }

                // Distributions: Asientos_codigos_reparto is nulled, and fk_linea is saved and
                // restored around that step.
                for (int rep = 0; rep < _alb_compra_lineas[i].Alb_compra_repartos.Count; rep++)
                {
                    ObjectWithChangeTrackerExtensions.StopTracking(_alb_compra_lineas[i].Alb_compra_repartos[rep]);
                    Guid _fk_linea = _alb_compra_lineas[i].Alb_compra_repartos[rep].fk_linea;
                    _alb_compra_lineas[i].Alb_compra_repartos[rep].Asientos_codigos_reparto = null;
                    _alb_compra_lineas[i].Alb_compra_repartos[rep].fk_linea = _fk_linea;

                    _alb_compra_lineas[i].Alb_compra_repartos[rep].ChangeTracker.OriginalValues.Clear();
                    ObjectWithChangeTrackerExtensions.StartTracking(_alb_compra_lineas[i].Alb_compra_repartos[rep]);
                }

                // A line's originals are cleared only after all of its children have been
                // processed, so the line restarts tracking with an empty record.
                _alb_compra_lineas[i].ChangeTracker.OriginalValues.Clear();
                ObjectWithChangeTrackerExtensions.StartTracking(_alb_compra_lineas[i]);
            }
            // Calidad is not detached here; when it is present, its own AceptaFKs is called
            // instead.
            if (Calidad != null)
                Calidad.AceptaFKs();
            // Clearing the header's originals last, after every step above, leaves it with no
            // recorded original values when tracking restarts.
            ChangeTracker.OriginalValues.Clear();
            ObjectWithChangeTrackerExtensions.StartTracking(this);
        }

        /// <summary>
        /// Copies the header's Numero onto every line, in index order; call it after Numero changes
        /// so the lines match the header.
        /// </summary>
        public void ActualizaSerieNumeroCascada()
        {
            for (int j = 0; j < this.Alb_compra_lineas.Count; j++)
            {
                //886 Actualiza el numero en cada una de las lineas 
                this.Alb_compra_lineas[j].Numero = Numero;
            }
        }

        /// <summary>
        /// Recomputes each line's amounts from the header's Dto_pp and Dto_esp and the Divisa1
        /// object. Call it after any of these change on the header; Divisa1 is null after AceptaFKs
        /// until it is loaded again.
        /// </summary>
        public void ActualizaImportesLineas()
        {
            foreach (var linea in this.Alb_compra_lineas)
            {
                linea.ActualizaImportes(Dto_pp, Dto_esp, Divisa1);
            }
        }

        /// <summary>
        /// Runs the three total steps in a fixed order: other taxes first, then VAT and taxes, with
        /// the header totals step last.
        /// </summary>
        public void ActualizaSubTotalesYTotales()
        {
            ActualizaTotalesOtrosImpuestos();
            ActualizaTotalesIvasImpuestos();
            ActualizaTotalesFactura();
        }
    }
}
