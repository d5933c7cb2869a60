/*
 * Adds to the Ped_venta entity the IsChecked and Aux_no_validar_estoc flags, nullable totals,
 * helpers for its lines, and the handlers that keep each association consistent on both ends. The
 * line helpers all centre on the Ped_venta_lineas collection. GetNumeroLineaLibre picks the next
 * Linea, ActualizaSerieNumeroCascada copies the header keys down to the lines, and
 * ActualizaImportesLineas recalculates the line amounts before ActualizaSubTotalesYTotales rolls
 * them up. AceptaFKs drops navigation objects while keeping their key values. Every Fixup method
 * shares the ChangeTracker and the IsDeserializing flag, and follows one pattern: move the order
 * between inverse collections, copy or clear the foreign key, then record or cancel the original
 * value.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;

namespace CalreNix
{
    public partial class Ped_venta : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged, IDocumentoConDirecciones
    {
        /// <summary>
        /// Exposed in the data contract so a selection flag can travel with the order; every set
        /// raises PropertyChanged, even when the value is unchanged.
        /// </summary>
        [DataMemberAttribute]
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }
        /// <summary>
        /// Not a data member, so this flag is not sent across the service boundary and resets on
        /// the other side.
        /// </summary>
        public bool Aux_no_validar_estoc
        {
            get { return _Aux_no_validar_estoc; }
            set
            {
                // Like IsChecked, this setter notifies without first comparing the new value with
                // the stored one.
                _Aux_no_validar_estoc = value;
                OnPropertyChanged("Aux_no_validar_estoc");
            }
        }
        /// <summary>
        /// The total fields below are nullable; null means not yet calculated, not zero. They are
        /// not data members here, so they are not serialised.
        /// </summary>
        public decimal? Total_impuestos
        {
            // The getter never computes anything, so a total stays null until some caller assigns
            // it.
            get { return _Total_impuestos; }
            set
            {
                _Total_impuestos = value;
                OnPropertyChanged("Total_impuestos");
            }
        }
        /// <summary>
        /// Same shape as Total_impuestos: a nullable backing field and a notification named after
        /// the property. The string passed to OnPropertyChanged must match the property name, or
        /// bindings will not pick up the change.
        /// </summary>
        public decimal? Total_irpf
        {
            get { return _Total_irpf; }
            set
            {
                _Total_irpf = value;
                OnPropertyChanged("Total_irpf");
            }
        }
        /// <summary>
        /// Same pattern again. The "Total_recargo" notification string has to follow any rename of
        /// the property.
        /// </summary>
        public decimal? Total_recargo
        {
            get { return _Total_recargo; }
            set
            {
                _Total_recargo = value;
                OnPropertyChanged("Total_recargo");
            }
        }
        /// <summary>
        /// Same pattern, with its own backing field _Total_iva.
        /// </summary>
        public decimal? Total_iva
        {
            get { return _Total_iva; }
            set
            {
                _Total_iva = value;
                OnPropertyChanged("Total_iva");
            }
        }
        /// <summary>
        /// Same pattern, with its own backing field _Total_base.
        /// </summary>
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
        /// Copies the order Serie and Numero onto every line so lines stay keyed to the order after
        /// it is renumbered.
        /// </summary>
        public void ActualizaSerieNumeroCascada()
        {
            // Reads through the Ped_venta_lineas property rather than _ped_venta_lineas, unlike
            // GetNumeroLineaLibre and AceptaFKs. With zero lines the loop does nothing. Each line
            // gets Serie and then Numero, so both keys match the order once that line is done.
            for (int i = 0; i < this.Ped_venta_lineas.Count; i++)
            {
                this.Ped_venta_lineas[i].Serie = this.Serie;
                this.Ped_venta_lineas[i].Numero = this.Numero;
            }
        }
        /// <summary>
        /// Returns the highest Linea plus one, not the count plus one, so gaps are never refilled.
        /// For example, with lines numbered 1, 3 and 7 the result is 8, even though there are only
        /// three lines. OrderByDescending followed by FirstOrDefault is what picks that maximum.
        /// </summary>
        public short GetNumeroLineaLibre()
        {
            // A null backing collection means the lines were never materialised, so numbering
            // starts at 1 without touching the lazy Ped_venta_lineas getter.
            if (_ped_venta_lineas == null)
                return 1;
            else
                return (short)((from obj in _ped_venta_lineas.OrderByDescending(x => x.Linea) select obj.Linea).FirstOrDefault() + 1);
        }
        /// <summary>
        /// Each key is saved, its navigation object set to null, and the key written back, so the
        /// order keeps the key values while the related objects are detached. FixupPersona and the
        /// other Fixup methods with skipKeys false set the key to null when their navigation is
        /// null. That is why each key is captured before clearing and reassigned after.
        /// </summary>
        public void AceptaFKs()
        {
            //Actualiza los objetos de las FKs con sus entities objetos seleccionados
            string valor = this.Codigo_cliente; this.Persona = null; this.Codigo_cliente = valor;
            // Representante1 pairs with Persona2 and Representante2 with Persona3, the same
            // mapping the Fixup methods use. Swapping a pair would clear one role's object and
            // restore the other role's key.
            valor = this.Representante1; this.Persona2 = null; this.Representante1 = valor;
            valor = this.Representante2; this.Persona3 = null; this.Representante2 = valor;
            valor = this.Codigo_transportista; this.Persona4 = null; this.Codigo_transportista = valor;
            // Fk_destinatario belongs to Persona1, not to Personas_direcciones. This method does
            // not re-link the destination address key, Porte, Zonas_reparto, Calidad, the serie,
            // or Representante3 to 5.
            valor = this.Fk_destinatario; this.Persona1 = null; this.Fk_destinatario = valor;
            // Each key type gets its own local: string for person codes, short? for the currency
            // and int? for the payment form. valor2 and valor3 are reused further down for the VAT
            // code and the centre.
            short? valor2 = this.Divisa; this.Divisa1 = null; this.Divisa = valor2;
            int? valor3 = this.Forma_pago; this.Formas_de_pago = null; this.Forma_pago = valor3;
            // ToInt turns the nullable Fk_centro into a plain int, so a null centre key does not
            // survive this step the way the other nullable keys do.
            valor3 = this.Fk_centro; this.Centro = null; this.Fk_centro = valor3.ToInt();

            // The same key-preserving re-link is applied to every line's article and VAT code, and
            // then to each lot's warehouse and each line tax's tax code. The loops read
            // _ped_venta_lineas directly, so they are skipped when that collection was never
            // loaded.
            for (int i = 0; this._ped_venta_lineas != null && i < this._ped_venta_lineas.Count(); i++)
            {
                // The article key is a string and reuses valor. The VAT code reuses valor2, and
                // since a short? is assigned back to it, Codigo_iva is a short? like Divisa.
                valor = this._ped_venta_lineas[i].Fk_articulo; this._ped_venta_lineas[i].Articulo = null; this._ped_venta_lineas[i].Fk_articulo = valor;
                valor2 = this._ped_venta_lineas[i].Codigo_iva; this._ped_venta_lineas[i].Iva = null; this._ped_venta_lineas[i].Codigo_iva = valor2;

                // The lot and tax collections are read through their properties, unlike the outer
                // loop, which reads the backing field.
                for (int ii = 0; ii < this._ped_venta_lineas[i].Ped_venta_lineas_lotes.Count; ii++)
                {
                    // Almacen is the warehouse key and Almacene its navigation object. The key is
                    // saved before the object is cleared.
                    valor = this._ped_venta_lineas[i].Ped_venta_lineas_lotes[ii].Almacen;
                    this._ped_venta_lineas[i].Ped_venta_lineas_lotes[ii].Almacene = null;
                    this._ped_venta_lineas[i].Ped_venta_lineas_lotes[ii].Almacen = valor;
                }
                for (int ii = 0; ii < this._ped_venta_lineas[i].Ped_venta_lineas_impuestos.Count; ii++)
                {
                    // Codigo_impuesto is a plain short, so it needs its own non-nullable local
                    // instead of valor2.
                    short valor4 = this._ped_venta_lineas[i].Ped_venta_lineas_impuestos[ii].Codigo_impuesto;
                    this._ped_venta_lineas[i].Ped_venta_lineas_impuestos[ii].Impuesto = null;
                    this._ped_venta_lineas[i].Ped_venta_lineas_impuestos[ii].Codigo_impuesto = valor4;
                }
            }
        }

        /// <summary>
        /// Every line is recalculated with the order-level Dto_pp, Dto_esp and currency, so change
        /// these before calling this. Totals are not refreshed here; call
        /// ActualizaSubTotalesYTotales afterwards.
        /// </summary>
        public void ActualizaImportesLineas()
        {
            // Each line is updated in place and nothing is added or removed, so the collection is
            // not modified while the foreach runs.
            foreach (Ped_venta_lineas item in this.Ped_venta_lineas)
            {
                // Passes the Divisa1 object, not the Divisa key. Whatever Divisa1 holds at call
                // time, including null, is what every line receives.
                item.ActualizaImportes(this.Dto_pp, this.Dto_esp, this.Divisa1);
            }
        }
        /// <summary>
        /// The order is fixed: the other-tax subtotals and the VAT subtotals must be brought up to
        /// date before the order totals are summed from them.
        /// </summary>
        public void ActualizaSubTotalesYTotales()
        {
            this.ActualizaTotalesOtrosImpuestos();
            this.ActualizaTotalesIvasImpuestos();
            this.ActualizaTotalesFactura();
        }

        #region Association Fixup
    
        /// <summary>
        /// Keeps both sides of the order-to-tax association in step whenever the collection
        /// changes. The whole method is skipped during deserialization, because the serialised
        /// graph already carries both ends and the change records.
        /// </summary>
        private void FixupPed_venta_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // An Add fills only NewItems and a Remove only OldItems. A Replace fills both, so both
            // branches run and the new item is linked before the old one is unlinked. A Reset
            // carries neither list, so nothing here runs.
            if (e.NewItems != null)
            {
                foreach (Ped_venta_impuestos item in e.NewItems)
                {
                    // The back-reference is set before recording the addition, so the tracker
                    // records an item already pointing at this order.
                    item.Ped_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An added item must be tracking before its addition is recorded, or
                            // its own later changes would be lost.
                            item.StartTracking();
                        }
                        // The property-name string keys the recorded addition and must match the
                        // collection property's name.
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_impuestos item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item
                    // already moved to another order is left alone.
                    if (ReferenceEquals(item.Ped_venta, this))
                    {
                        item.Ped_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the back-reference already pointed to
                        // another order, because the item still left this collection.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_impuestos", item);
                    }
                }
            }
        }
    
    
        /// <summary>
        /// Does the same add and remove bookkeeping as FixupPed_venta_impuestos, here for the VAT
        /// rows under the tracker key "Ped_venta_ivas", and adds the cascade-delete subscription.
        /// </summary>
        private void FixupPed_venta_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_ivas item in e.NewItems)
                {
                    // The back-reference is set even when tracking is off. Only the recording
                    // depends on ChangeTracker.ChangeTrackingEnabled.
                    item.Ped_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_ivas", item);
                    }
                    // Subscribing lets the line react when this order is marked deleted. It is
                    // unsubscribed on removal so detached items are not deleted with the order and
                    // are not kept alive by the handler. Unlike the taxes collection, VAT rows and
                    // lines take part in cascade delete.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_ivas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ped_venta, this))
                    {
                        item.Ped_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_ivas", item);
                    }
                    // Unsubscribing runs whether or not tracking is on, matching the unconditional
                    // subscription on add. Removing a handler that was never attached is a no-op
                    // for .NET events.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
    
        /// <summary>
        /// Handles the lines collection exactly like the VAT rows. It links the back-reference,
        /// records the change when tracking is on, and wires each line's HandleCascadeDelete to
        /// this order's ObjectStateChanging.
        /// </summary>
        private void FixupPed_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_lineas item in e.NewItems)
                {
                    item.Ped_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_lineas", item);
                    }
                    // The subscription sits outside the tracking check, so lines added while
                    // tracking is off are still deleted along with the order.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ped_venta, this))
                    {
                        item.Ped_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
    
        /// <summary>
        /// Re-links the order to a new Porte: it leaves the old Porte's collection, joins the new
        /// one and copies the key. With skipKeys set, a null reference leaves the key as it is, so
        /// a key assigned on its own is not wiped.
        /// </summary>
        private void FixupPorte1(Porte previousValue, bool skipKeys = false)
        {
            // Returning early during deserialization leaves the key and both inverse collections
            // exactly as the serialised graph delivered them.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check leaves the previous Porte's collection untouched when this order
            // is no longer in it, for example when it was already removed from the other end.
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
    
            if (Porte1 != null)
            {
                // Joining the new Porte's collection and copying its Codigo into the Porte key
                // means that after this block the reference, the key and the inverse collection
                // all agree.
                Porte1.Ped_venta.Add(this);
                Porte = Porte1.Codigo;
            }
            else if (!skipKeys)
            {
                Porte = null;
            }
    
            // Example: with Porte A as the tracked original, setting Porte1 to B records A as the
            // original. Setting it back to A finds A stored, removes the entry and leaves no
            // pending change for Porte1. The collections were already moved above, so A.Ped_venta
            // again holds this order.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the reference back to its recorded original cancels the pending change
                // instead of recording a second one. Otherwise the first previous value is
                // recorded as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Porte1")
                    && ChangeTracker.OriginalValues["Porte1"] == Porte1)
                {
                    ChangeTracker.OriginalValues.Remove("Porte1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Porte1", previousValue);
                }
                // A Porte linked while the order is tracked starts tracking too, so its own later
                // edits are recorded along with the order's.
                if (Porte1 != null && !Porte1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Porte1.StartTracking();
                }
            }
        }
    
    
        /// <summary>
        /// Unlike Porte, clearing the serie never clears the Serie key; only a non-null serie
        /// writes it. Centro below behaves the same way.
        /// </summary>
        private void FixupSeries_pedidos_venta(Series_pedidos_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
    
            // A new serie moves the order into that serie's collection and overwrites Serie. This
            // method does not touch the lines; ActualizaSerieNumeroCascada is what copies the new
            // Serie down to them.
            if (Series_pedidos_venta != null)
            {
                Series_pedidos_venta.Ped_venta.Add(this);
                Serie = Series_pedidos_venta.Serie;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_venta")
                    && ChangeTracker.OriginalValues["Series_pedidos_venta"] == Series_pedidos_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Series_pedidos_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_pedidos_venta", previousValue);
                }
                if (Series_pedidos_venta != null && !Series_pedidos_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_pedidos_venta.StartTracking();
                }
            }
        }
    
    
        /// <summary>
        /// Same flow as FixupPorte1, but for Zonas_reparto. The key Fk_zona_reparto comes from
        /// Zonas_reparto.Codigo and is cleared only when skipKeys is false.
        /// </summary>
        private void FixupZonas_reparto(Zonas_reparto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
    
            if (Zonas_reparto != null)
            {
                Zonas_reparto.Ped_venta.Add(this);
                Fk_zona_reparto = Zonas_reparto.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_zona_reparto = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Zonas_reparto")
                    && ChangeTracker.OriginalValues["Zonas_reparto"] == Zonas_reparto)
                {
                    ChangeTracker.OriginalValues.Remove("Zonas_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Zonas_reparto", previousValue);
                }
                if (Zonas_reparto != null && !Zonas_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Zonas_reparto.StartTracking();
                }
            }
        }
    
    
        /// <summary>
        /// Same flow as FixupSeries_pedidos_venta, taking Fk_centro from Centro.Codigo. There is no
        /// skipKeys parameter because this method never clears the key.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Ped_venta.Add(this);
                Fk_centro = Centro.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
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
        /// Links the destination address by copying Personas_direcciones.Codigo into
        /// Fk_direccion_destinatario. This is separate from Fk_destinatario, which FixupPersona1
        /// manages.
        /// </summary>
        private void FixupPersonas_direcciones(Personas_direcciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
    
            if (Personas_direcciones != null)
            {
                Personas_direcciones.Ped_venta.Add(this);
                Fk_direccion_destinatario = Personas_direcciones.Codigo;
            }
            else if (!skipKeys)
            {
                // The destination address and Calidad keys are Guids, so clearing them means
                // setting the nullable default.
                Fk_direccion_destinatario = default(Nullable<global::System.Guid>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones")
                    && ChangeTracker.OriginalValues["Personas_direcciones"] == Personas_direcciones)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones", previousValue);
                }
                if (Personas_direcciones != null && !Personas_direcciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones.StartTracking();
                }
            }
        }
    
    
        /// <summary>
        /// Each Persona role maps to its own key and inverse collection: Persona to Codigo_cliente,
        /// Persona1 to Fk_destinatario, Persona2 and Persona3 to Representante1 and 2, Persona4 to
        /// Codigo_transportista, and Persona41, Persona5 and Persona6 to Representante3 to 5.
        /// Mixing up a collection or key would link the order under the wrong role.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Ped_venta.Add(this);
                // Persona fills Codigo_cliente and joins Persona.Ped_venta, the unsuffixed inverse
                // collection. The other roles use the numbered collections.
                Codigo_cliente = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_cliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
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
        /// Role Persona1 uses inverse collection Ped_venta1 and key Fk_destinatario. The flow is
        /// identical to FixupPersona; only the names differ.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta1.Contains(this))
            {
                previousValue.Ped_venta1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Ped_venta1.Add(this);
                Fk_destinatario = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_destinatario = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ChangeTracker.OriginalValues["Persona1"] == Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }
    
    
        /// <summary>
        /// Role Persona2 uses inverse collection Ped_venta2 and key Representante1.
        /// </summary>
        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta2.Contains(this))
            {
                previousValue.Ped_venta2.Remove(this);
            }
    
            if (Persona2 != null)
            {
                Persona2.Ped_venta2.Add(this);
                Representante1 = Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                Representante1 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona2")
                    && ChangeTracker.OriginalValues["Persona2"] == Persona2)
                {
                    ChangeTracker.OriginalValues.Remove("Persona2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona2", previousValue);
                }
                if (Persona2 != null && !Persona2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona2.StartTracking();
                }
            }
        }
    
    
        /// <summary>
        /// Role Persona3 uses inverse collection Ped_venta3 and key Representante2.
        /// </summary>
        private void FixupPersona3(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta3.Contains(this))
            {
                previousValue.Ped_venta3.Remove(this);
            }
    
            if (Persona3 != null)
            {
                Persona3.Ped_venta3.Add(this);
                Representante2 = Persona3.Codigo;
            }
            else if (!skipKeys)
            {
                Representante2 = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona3")
                    && ChangeTracker.OriginalValues["Persona3"] == Persona3)
                {
                    ChangeTracker.OriginalValues.Remove("Persona3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona3", previousValue);
                }
                if (Persona3 != null && !Persona3.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona3.StartTracking();
                }
            }
        }
    
    
        /// <summary>
        /// Role Persona4 uses inverse collection Ped_venta4 and key Codigo_transportista. This is
        /// one of the keys AceptaFKs re-links.
        /// </summary>
        private void FixupPersona4(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta4.Contains(this))
            {
                previousValue.Ped_venta4.Remove(this);
            }
    
            if (Persona4 != null)
            {
                Persona4.Ped_venta4.Add(this);
                Codigo_transportista = Persona4.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_transportista = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona4")
                    && ChangeTracker.OriginalValues["Persona4"] == Persona4)
                {
                    ChangeTracker.OriginalValues.Remove("Persona4");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona4", previousValue);
                }
                if (Persona4 != null && !Persona4.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona4.StartTracking();
                }
            }
        }
    
    
        /// <summary>
        /// Calidad is the one link here whose key comes from an Id property rather than Codigo.
        /// Fk_calidad is a nullable Guid and is cleared to its default when skipKeys is false.
        /// </summary>
        private void FixupCalidad(Calidad previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta.Contains(this))
            {
                previousValue.Ped_venta.Remove(this);
            }
    
            if (Calidad != null)
            {
                Calidad.Ped_venta.Add(this);
                Fk_calidad = Calidad.Id;
            }
            else if (!skipKeys)
            {
                Fk_calidad = default(Nullable<global::System.Guid>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Calidad")
                    && ChangeTracker.OriginalValues["Calidad"] == Calidad)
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
        /// Persona41 pairs with Ped_venta41 and Representante3. The numbering breaks from the other
        /// roles here, so Representante3 is not tied to Persona3.
        /// </summary>
        private void FixupPersona41(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta41.Contains(this))
            {
                previousValue.Ped_venta41.Remove(this);
            }
    
            if (Persona41 != null)
            {
                Persona41.Ped_venta41.Add(this);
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
        /// Role Persona5 uses inverse collection Ped_venta5 and key Representante4.
        /// </summary>
        private void FixupPersona5(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta5.Contains(this))
            {
                previousValue.Ped_venta5.Remove(this);
            }
    
            if (Persona5 != null)
            {
                Persona5.Ped_venta5.Add(this);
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
        /// Role Persona6 uses inverse collection Ped_venta6 and key Representante5. Like Persona41
        /// and Persona5, this link is left alone by AceptaFKs.
        /// </summary>
        private void FixupPersona6(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta6.Contains(this))
            {
                previousValue.Ped_venta6.Remove(this);
            }
    
            if (Persona6 != null)
            {
                Persona6.Ped_venta6.Add(this);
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

        #endregion
    }
}
