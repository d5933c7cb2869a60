/*
 * Keeps each Articulo reference to a related entity consistent with that entity's inverse member,
 * with the matching foreign-key property, and with the change tracker's original values. Each
 * Fixup method takes the reference's previous value and compares it with the current one. Most
 * handle a reference to a parent-like entity: they move this Articulo between the old and new
 * parent's collection, copy the new parent's key, then record or undo the change. The
 * Articulos_imagenes fixup instead handles an owned dependent: it rewires a cascade-delete
 * handler, sets the dependent's back reference and deletes a replaced dependent.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class Articulo: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Fixup
    
        /// <summary>
        /// Runs after Articulos_imagenes changes; previousValue is the dependent it held before, or
        /// null. It keeps the dependent's back reference Articulo1 and this entity's cascade-delete
        /// subscription in step with the current value.
        /// </summary>
        private void FixupArticulos_imagenes(Articulos_imagenes previousValue)
        {
            if (previousValue != null)
            {
                // Detaching the old handler stops the replaced dependent from reacting to later
                // state changes of this Articulo.
                this.ChangeTracker.ObjectStateChanging -= new EventHandler<ObjectStateChangingEventArgs>(previousValue.HandleCascadeDelete);
            }
            if (this.Articulos_imagenes != null)
            {
                // The new dependent's HandleCascadeDelete is now called whenever this entity's
                // tracked state is about to change.
                this.ChangeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(this.Articulos_imagenes.HandleCascadeDelete);
            }
            // Handler wiring comes before this check, so the subscription exists for deserialized
            // graphs too; every later step is skipped while deserializing, which leaves serialized
            // references and original values untouched.
            if (IsDeserializing)
            {
                return;
            }
            // The old dependent's back reference is cleared only while it still points here; if it
            // has already been attached to another Articulo, that link is kept.
            if (previousValue != null && ReferenceEquals(previousValue.Articulo1, this))
            {
                previousValue.Articulo1 = null;
            }
            if (this.Articulos_imagenes != null)
            {
                this.Articulos_imagenes.Articulo1 = this;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // Undo detection: if the original value is A and the reference went A to B, no
                // entry exists yet, so A is recorded; going back B to A finds the entry equal to
                // the current value and removes it, so no change remains recorded.
                if ((this.ChangeTracker.OriginalValues.ContainsKey("Articulos_imagenes") 
                            && (this.ChangeTracker.OriginalValues["Articulos_imagenes"] == this.Articulos_imagenes)))
                {
                    this.ChangeTracker.OriginalValues.Remove("Articulos_imagenes");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Articulos_imagenes", previousValue);
                    // The replaced dependent is queued for deletion, except when its state is
                    // Added, in which case MarkAsDeleted is not called. With no previous value
                    // nothing is marked.
                    if (previousValue != null && previousValue.ChangeTracker.State != ObjectState.Added)
                    {
                        previousValue.MarkAsDeleted();
                    }
                }
                // A newly attached dependent starts tracking here, so its own later edits are
                // recorded alongside this entity's.
                if (this.Articulos_imagenes != null && !this.Articulos_imagenes.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Articulos_imagenes.StartTracking();
                }
            }
        }

        /// <summary>
        /// Syncs the Ivas_grupos_articulos reference with that entity's Articulos collection and
        /// with Fk_grupo_iva_autoconsumo. When skipKeys is true and the new reference is null, the
        /// key keeps its current value instead of being cleared.
        /// </summary>
        private void FixupIvas_grupos_articulos(Ivas_grupos_articulos previousValue, bool skipKeys = false)
        {
            // While deserializing, collections, keys and original values are left exactly as they
            // arrive.
            if (IsDeserializing)
            {
                return;
            }
            // This Articulo is taken out of the old group's collection only when it is still
            // there, so a second removal attempt is not made.
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }
            if (this.Ivas_grupos_articulos != null)
            {
                // The new group's collection gains this entity and the key is copied from its
                // Codigo, e.g. a group with Codigo 3 sets Fk_grupo_iva_autoconsumo to 3.
                this.Ivas_grupos_articulos.Articulos.Add(this);
                this.Fk_grupo_iva_autoconsumo = this.Ivas_grupos_articulos.Codigo;
            }
            else if (!skipKeys)
            {
                // Reached only when the reference became null and skipKeys is false; the nullable
                // key becomes null, so reference and key both show no group.
                this.Fk_grupo_iva_autoconsumo = default(Nullable<short>);
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // If the current reference equals the recorded original, the change has been
                // undone and the entry is dropped; otherwise previousValue is recorded as the
                // original.
                if (this.ChangeTracker.OriginalValues.ContainsKey("Ivas_grupos_articulos")
                    && (this.ChangeTracker.OriginalValues["Ivas_grupos_articulos"] == this.Ivas_grupos_articulos))
                {
                    this.ChangeTracker.OriginalValues.Remove("Ivas_grupos_articulos");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Ivas_grupos_articulos", previousValue);
                }
                // A group linked to a tracked Articulo is made to track as well, so edits on it
                // are not lost.
                if (this.Ivas_grupos_articulos != null && !this.Ivas_grupos_articulos.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Ivas_grupos_articulos.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same pattern as the previous fixup, for the second reference to Ivas_grupos_articulos:
        /// it uses that entity's Articulos1 collection and writes Grupo_iva_emitido.
        /// </summary>
        private void FixupIvas_grupos_articulos1(Ivas_grupos_articulos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Only the Articulos1 collection is touched here, so an Articulo linked to one group
            // through two references stays in that group's other collections.
            if (previousValue != null && previousValue.Articulos1.Contains(this))
            {
                previousValue.Articulos1.Remove(this);
            }
    
            if (this.Ivas_grupos_articulos1 != null)
            {
                this.Ivas_grupos_articulos1.Articulos1.Add(this);
                Grupo_iva_emitido = this.Ivas_grupos_articulos1.Codigo;
            }
            else if (!skipKeys)
            {
                // Cleared only when skipKeys is false; otherwise Grupo_iva_emitido keeps whatever
                // value the caller set.
                Grupo_iva_emitido = default(Nullable<short>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Original values are kept under "Ivas_grupos_articulos1", separately from the
                // other group references, so each can be undone on its own.
                if (ChangeTracker.OriginalValues.ContainsKey("Ivas_grupos_articulos1") 
                    && (ChangeTracker.OriginalValues["Ivas_grupos_articulos1"] == this.Ivas_grupos_articulos1))
                {
                    ChangeTracker.OriginalValues.Remove("Ivas_grupos_articulos1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ivas_grupos_articulos1", previousValue);
                }
                if (this.Ivas_grupos_articulos1 != null && !this.Ivas_grupos_articulos1.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Ivas_grupos_articulos1.StartTracking();
                }
            }
        }
        /// <summary>
        /// Third reference to Ivas_grupos_articulos, synced with that entity's Articulos2
        /// collection and the Grupo_iva_recibido key.
        /// </summary>
        private void FixupIvas_grupos_articulos2(Ivas_grupos_articulos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos2.Contains(this))
            {
                previousValue.Articulos2.Remove(this);
            }
    
            if (this.Ivas_grupos_articulos2 != null)
            {
                this.Ivas_grupos_articulos2.Articulos2.Add(this);
                // The key follows the new group's Codigo; with skipKeys false and no group it
                // becomes null below.
                this.Grupo_iva_recibido = this.Ivas_grupos_articulos2.Codigo;
            }
            else if (!skipKeys)
            {
                this.Grupo_iva_recibido = default(Nullable<short>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same undo check: restoring the original group removes the recorded entry instead
                // of adding one.
                if (ChangeTracker.OriginalValues.ContainsKey("Ivas_grupos_articulos2") 
                    && (ChangeTracker.OriginalValues["Ivas_grupos_articulos2"] == this.Ivas_grupos_articulos2))
                {
                    ChangeTracker.OriginalValues.Remove("Ivas_grupos_articulos2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ivas_grupos_articulos2", previousValue);
                }
                if (this.Ivas_grupos_articulos2 != null && !this.Ivas_grupos_articulos2.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Ivas_grupos_articulos2.StartTracking();
                }
            }
        }

        /// <summary>
        /// Syncs the Libro1 reference with the Libro's Articulos1 collection and the int-typed
        /// Fk_libro_entrada_compras key.
        /// </summary>
        private void FixupLibro1(Libro previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            // The old Libro loses this Articulo only from Articulos1, leaving any Articulos2
            // membership set by Libro2 untouched.
            if (previousValue != null && previousValue.Articulos1.Contains(this))
            {
                previousValue.Articulos1.Remove(this);
            }
    
            if (this.Libro1 != null)
            {
                this.Libro1.Articulos1.Add(this);
                Fk_libro_entrada_compras = this.Libro1.Codigo;
            }
            else if (!skipKeys)
            {
                // With no Libro and skipKeys false the key becomes null; with skipKeys true it is
                // left as is.
                Fk_libro_entrada_compras = default(Nullable<int>);
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // Going from Libro A to B records A; moving back to A drops the entry, so no
                // change remains.
                if (this.ChangeTracker.OriginalValues.ContainsKey("Libro1") 
                    && (this.ChangeTracker.OriginalValues["Libro1"] == this.Libro1))
                {
                    this.ChangeTracker.OriginalValues.Remove("Libro1");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Libro1", previousValue);
                }
                if (this.Libro1 != null && !this.Libro1.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Libro1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Syncs Libro2 with the Libro's Articulos2 collection and Fk_libro_salida_en_ventas; it is
        /// independent of the Libro1 fixup even when both point at one Libro.
        /// </summary>
        private void FixupLibro2(Libro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos2.Contains(this))
            {
                previousValue.Articulos2.Remove(this);
            }
    
            if (Libro2 != null)
            {
                Libro2.Articulos2.Add(this);
                // The key copies Libro2.Codigo, so the key and the reference agree after every
                // assignment.
                Fk_libro_salida_en_ventas = Libro2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_libro_salida_en_ventas = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The original value for Libro2 is tracked under its own name, so undoing one
                // Libro reference does not affect the other.
                if (ChangeTracker.OriginalValues.ContainsKey("Libro2") 
                    && (ChangeTracker.OriginalValues["Libro2"] == Libro2))
                {
                    ChangeTracker.OriginalValues.Remove("Libro2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libro2", previousValue);
                }
                if (Libro2 != null && !Libro2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libro2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Syncs Tipos_secciones with that entity's Articulos collection and the Tipo_seccion key.
        /// </summary>
        private void FixupTipos_secciones(Tipos_secciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }
    
            if (Tipos_secciones != null)
            {
                Tipos_secciones.Articulos.Add(this);
                // Tipo_seccion takes the section type's Codigo; a null reference clears it below
                // unless skipKeys is true.
                Tipo_seccion = Tipos_secciones.Codigo;
            }
            else if (!skipKeys)
            {
                Tipo_seccion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // An entry is removed when the reference returns to its recorded original,
                // otherwise the previous value is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_secciones")
                    && (ChangeTracker.OriginalValues["Tipos_secciones"] == Tipos_secciones))
                {
                    ChangeTracker.OriginalValues.Remove("Tipos_secciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipos_secciones", previousValue);
                }
                if (Tipos_secciones != null && !Tipos_secciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipos_secciones.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// First of four references to Unidade; each uses its own collection (Articulos through
        /// Articulos3) and its own key, so one Unidade can be linked several ways at once.
        /// </summary>
        private void FixupUnidade(Unidade previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }
    
            if (this.Unidade != null)
            {
                this.Unidade.Articulos.Add(this);
                // Fk_unidad_salida takes the unit's Codigo; for example a unit with Codigo 5 gives
                // 5.
                this.Fk_unidad_salida = this.Unidade.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_unidad_salida = default(Nullable<short>);
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // Undo check for Unidade, kept separately from Unidade1 to Unidade3.
                if (this.ChangeTracker.OriginalValues.ContainsKey("Unidade")
                    && (this.ChangeTracker.OriginalValues["Unidade"] == this.Unidade))
                {
                    this.ChangeTracker.OriginalValues.Remove("Unidade");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Unidade", previousValue);
                }
                if (this.Unidade != null && !this.Unidade.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Unidade.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Second Unidade reference, synced with Articulos1 and the Fk_unidad_dosis key.
        /// </summary>
        private void FixupUnidade1(Unidade previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos1.Contains(this))
            {
                previousValue.Articulos1.Remove(this);
            }
    
            if (Unidade1 != null)
            {
                Unidade1.Articulos1.Add(this);
                Fk_unidad_dosis = Unidade1.Codigo;
            }
            else if (!skipKeys)
            {
                // The key becomes null only if skipKeys is false; otherwise the caller's key value
                // is kept.
                Fk_unidad_dosis = default(Nullable<short>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Unidade1") 
                    && (ChangeTracker.OriginalValues["Unidade1"] == Unidade1))
                {
                    ChangeTracker.OriginalValues.Remove("Unidade1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Unidade1", previousValue);
                }
                if (Unidade1 != null && !Unidade1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Unidade1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Third Unidade reference, synced with Articulos2 and the Fk_unidad_entrada key.
        /// </summary>
        private void FixupUnidade2(Unidade previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos2.Contains(this))
            {
                previousValue.Articulos2.Remove(this);
            }
    
            if (Unidade2 != null)
            {
                Unidade2.Articulos2.Add(this);
                Fk_unidad_entrada = Unidade2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_unidad_entrada = default(Nullable<short>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the original unit removes the entry; any other value records
                // previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Unidade2") 
                    && (ChangeTracker.OriginalValues["Unidade2"] == Unidade2))
                {
                    ChangeTracker.OriginalValues.Remove("Unidade2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Unidade2", previousValue);
                }
                if (Unidade2 != null && !Unidade2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Unidade2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fourth Unidade reference, synced with Articulos3 and Fk_unidad_c_neta_corregida.
        /// </summary>
        private void FixupUnidade3(Unidade previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos3.Contains(this))
            {
                previousValue.Articulos3.Remove(this);
            }
    
            if (Unidade3 != null)
            {
                Unidade3.Articulos3.Add(this);
                // Codigo is copied so the key matches the linked unit.
                Fk_unidad_c_neta_corregida = Unidade3.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_unidad_c_neta_corregida = default(Nullable<short>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Unidade3") 
                    && (ChangeTracker.OriginalValues["Unidade3"] == Unidade3))
                {
                    ChangeTracker.OriginalValues.Remove("Unidade3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Unidade3", previousValue);
                }
                if (Unidade3 != null && !Unidade3.ChangeTracker.ChangeTrackingEnabled)
                {
                    Unidade3.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Syncs Denom_origen_variedad with that entity's Articulos collection and
        /// Fk_denom_origen_variedad.
        /// </summary>
        private void FixupDenom_origen_variedad(Denom_origen_variedad previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }
    
            if (Denom_origen_variedad != null)
            {
                Denom_origen_variedad.Articulos.Add(this);
                this.Fk_denom_origen_variedad = Denom_origen_variedad.Codigo;
            }
            else if (!skipKeys)
            {
                // Cleared to null only when skipKeys is false.
                this.Fk_denom_origen_variedad = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Denom_origen_variedad") 
                    && (this.ChangeTracker.OriginalValues["Denom_origen_variedad"] == Denom_origen_variedad))
                {
                    this.ChangeTracker.OriginalValues.Remove("Denom_origen_variedad");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Denom_origen_variedad", previousValue);
                }
                if (Denom_origen_variedad != null && !Denom_origen_variedad.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen_variedad.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Reference from one Articulo to another: this entity joins the target's Articulos131
        /// collection and Fk_art_agrup_calc_primas takes the target's Codigo.
        /// </summary>
        private void FixupArticulo41(Articulo previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            // Because both ends are Articulo, this acts on the previous target's Articulos131
            // list, not on this entity's own collections.
            if (previousValue != null && previousValue.Articulos131.Contains(this))
            {
                previousValue.Articulos131.Remove(this);
            }
    
            if (this.Articulo41 != null)
            {
                this.Articulo41.Articulos131.Add(this);
                Fk_art_agrup_calc_primas = Articulo41.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_art_agrup_calc_primas = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Articulo41") 
                    && (this.ChangeTracker.OriginalValues["Articulo41"] == this.Articulo41))
                {
                    this.ChangeTracker.OriginalValues.Remove("Articulo41");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Articulo41", previousValue);
                }
                // The referenced Articulo starts tracking if it was not, in the same way as any
                // other related entity.
                if (this.Articulo41 != null && !this.Articulo41.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Articulo41.StartTracking();
                }
            }
        }

        /// <summary>
        /// Syncs Articulos_grupos_comisiones with its Articulos collection and
        /// Fk_grupo_comisiones_compras.
        /// </summary>
        private void FixupArticulos_grupos_comisiones(Articulos_grupos_comisiones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }
    
            if (Articulos_grupos_comisiones != null)
            {
                Articulos_grupos_comisiones.Articulos.Add(this);
                Fk_grupo_comisiones_compras = Articulos_grupos_comisiones.Codigo;
            }
            else if (!skipKeys)
            {
                // Cleared only when no group is set and skipKeys is false.
                Fk_grupo_comisiones_compras = default(Nullable<short>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulos_grupos_comisiones") 
                    && (ChangeTracker.OriginalValues["Articulos_grupos_comisiones"] == Articulos_grupos_comisiones))
                {
                    ChangeTracker.OriginalValues.Remove("Articulos_grupos_comisiones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulos_grupos_comisiones", previousValue);
                }
                if (Articulos_grupos_comisiones != null && !Articulos_grupos_comisiones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulos_grupos_comisiones.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Second commission-group reference, synced with Articulos1 and
        /// Fk_grupo_comisiones_ventas, separately from the first one.
        /// </summary>
        private void FixupArticulos_grupos_comisiones1(Articulos_grupos_comisiones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos1.Contains(this))
            {
                previousValue.Articulos1.Remove(this);
            }
    
            if (Articulos_grupos_comisiones1 != null)
            {
                Articulos_grupos_comisiones1.Articulos1.Add(this);
                Fk_grupo_comisiones_ventas = Articulos_grupos_comisiones1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_grupo_comisiones_ventas = default(Nullable<short>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Original value kept under "Articulos_grupos_comisiones1", so it can be undone
                // independently of the purchase-side reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulos_grupos_comisiones1") 
                    && (ChangeTracker.OriginalValues["Articulos_grupos_comisiones1"] == Articulos_grupos_comisiones1))
                {
                    ChangeTracker.OriginalValues.Remove("Articulos_grupos_comisiones1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulos_grupos_comisiones1", previousValue);
                }
                if (Articulos_grupos_comisiones1 != null && !Articulos_grupos_comisiones1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulos_grupos_comisiones1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Syncs Centro with that entity's Articulos collection and the int-typed
        /// Fk_centro_habitual key.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }
    
            if (this.Centro != null)
            {
                this.Centro.Articulos.Add(this);
                this.Fk_centro_habitual = this.Centro.Codigo;
            }
            else if (!skipKeys)
            {
                // A null Centro with skipKeys false leaves the key null too.
                this.Fk_centro_habitual = default(Nullable<int>);
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Centro") 
                    && (this.ChangeTracker.OriginalValues["Centro"] == this.Centro))
                {
                    this.ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (this.Centro != null && !this.Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Centro.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Syncs Seccione with its Articulos collection and Fk_seccion_obligada.
        /// </summary>
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }
    
            if (this.Seccione != null)
            {
                this.Seccione.Articulos.Add(this);
                // The key copies the section's Codigo.
                Fk_seccion_obligada = this.Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_seccion_obligada = default(Nullable<int>);
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Seccione") 
                    && (this.ChangeTracker.OriginalValues["Seccione"] == this.Seccione))
                {
                    this.ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (this.Seccione != null && !this.Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Seccione.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Syncs Series_copages with its Articulos collection; unlike the other parents, its key is
        /// the string Serie rather than a Codigo.
        /// </summary>
        private void FixupSeries_copages(Series_copages previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }
    
            if (this.Series_copages != null)
            {
                this.Series_copages.Articulos.Add(this);
                // Fk_serie_copage_desde_cosechas takes the series' Serie string.
                Fk_serie_copage_desde_cosechas = this.Series_copages.Serie;
            }
            else if (!skipKeys)
            {
                // default(string) is null, so with skipKeys false and no series the key becomes
                // null.
                Fk_serie_copage_desde_cosechas = default(string);
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // Undo check as elsewhere: restoring the original series drops the entry, any
                // other change records previousValue.
                if (this.ChangeTracker.OriginalValues.ContainsKey("Series_copages") 
                    && (this.ChangeTracker.OriginalValues["Series_copages"] == this.Series_copages))
                {
                    this.ChangeTracker.OriginalValues.Remove("Series_copages");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Series_copages", previousValue);
                }
                if (this.Series_copages != null && !this.Series_copages.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Series_copages.StartTracking();
                }
            }
        }

        #endregion
    }
}
