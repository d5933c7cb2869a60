/*
 * Keeps each of Persona's navigation references in step with the collection or reference on the
 * other end, with the matching foreign-key property and with the self-tracking change log. Every
 * Fixup method receives the related object that was set before, and compares it with the one now
 * set. A method with a skipKeys flag removes this Persona from the old object's back-collection,
 * adds it to the new one's, and copies the new object's key into a foreign key; it clears that key
 * only when the new reference is null and skipKeys is false. FixupPersonas_imagenes instead
 * handles a single object reference, moves a cascade-delete handler and can mark the replaced
 * object deleted. All of them share IsDeserializing and ChangeTracker.OriginalValues, and they
 * start tracking on a newly attached object.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    
    public partial class Persona: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region ChangeTracking

        /// <summary>
        /// Moves this Persona from previousValue.Personas1 to Personas_grupos_comisiones1.Personas1
        /// and sets Fk_grupo_comision_proveedor from its Codigo. Example: changing from group A
        /// (Codigo 3) to group B (Codigo 7) removes this from A.Personas1, adds it to B.Personas1
        /// and sets the key to 7. previousValue must be the object set before, because the current
        /// one is read from the property.
        /// </summary>
        private void FixupPersonas_grupos_comisiones1(Personas_grupos_comisiones previousValue, bool skipKeys =false)
        {	
            // While deserializing, no collection, key or OriginalValues entry is touched, so the
            // incoming graph is kept exactly as it arrives.
            if (IsDeserializing) return;
            // The Contains check means that a previous group which no longer lists this Persona is
            // left unchanged, and no Remove is attempted.
            if (previousValue != null && previousValue.Personas1.Contains(this))
            {
                previousValue.Personas1.Remove(this);
            }
            
    		if (Personas_grupos_comisiones1 != null)
            {
                // The Add runs after the old link is removed, so when old and new are the same
                // object, this Persona ends up in the collection again.
                Personas_grupos_comisiones1.Personas1.Add(this);
                Fk_grupo_comision_proveedor = Personas_grupos_comisiones1.Codigo;
            }	
    		else if (!skipKeys)
            {
                // With skipKeys true, clearing the reference keeps the current
                // Fk_grupo_comision_proveedor, so a key that was set by itself does not get wiped
                // by this fixup.
                Fk_grupo_comision_proveedor = default(short?);
            }
            // Nothing is written to OriginalValues when tracking is off; the links and the key
            // above are still updated.
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // Going back to the recorded original undoes the change. Example: A is recorded on
                // the A to B change, and setting A again finds
                // OriginalValues["Personas_grupos_comisiones1"] equal to A and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_grupos_comisiones1") && ChangeTracker.OriginalValues["Personas_grupos_comisiones1"] == Personas_grupos_comisiones1)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_grupos_comisiones1");
                }
                else 
                {
                    // In every other case, previousValue is passed to RecordOriginalValue under
                    // the navigation property's name. That name must match the ContainsKey lookup
                    // above.
                    ChangeTracker.RecordOriginalValue("Personas_grupos_comisiones1", previousValue);
                }
    			// A newly attached group that is not yet tracked is started here, so later edits
    			// made on it are logged as well.
    			if (Personas_grupos_comisiones1 != null && !Personas_grupos_comisiones1.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Personas_grupos_comisiones1.StartTracking();
    			}
            }
        }

        /// <summary>
        /// Has the same steps as the group fixups, but both ends are Persona. The old and new
        /// contact's Personas1 collection holds this Persona, and Fk_contacto_admin takes the new
        /// contact's Codigo, or null when the reference is cleared and skipKeys is false.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas1.Contains(this))
            {
                previousValue.Personas1.Remove(this);
            }
            
    		if (Persona1 != null)
            {
                Persona1.Personas1.Add(this);
                // Example: pointing Persona1 at a Persona whose Codigo is 12 sets
                // Fk_contacto_admin to 12.
                Fk_contacto_admin = Persona1.Codigo;
            }	
    		else if (!skipKeys)
            {
                Fk_contacto_admin = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1") && ChangeTracker.OriginalValues["Persona1"] == Persona1)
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
        /// Handles a single reference rather than a collection. The Personas_imagenes object points
        /// back through its own Persona1 property, and there is no foreign key on this side to
        /// copy. The method takes no skipKeys flag.
        /// </summary>
        private void FixupPersonas_imagenes(Personas_imagenes previousValue)
        {
            if (previousValue != null)
            {
                // The old object's HandleCascadeDelete is unhooked from this Persona's
                // ObjectStateChanging, so its state changes are no longer forwarded to an object
                // that was replaced.
                ChangeTracker.ObjectStateChanging -= previousValue.HandleCascadeDelete;
            }
        
            if (Personas_imagenes != null)
            {
                // The handler is subscribed before the IsDeserializing check, so the cascade
                // wiring is in place even for objects built during deserialization.
                ChangeTracker.ObjectStateChanging += Personas_imagenes.HandleCascadeDelete;
            }
            // Only the event wiring above runs while deserializing. The back-reference and
            // tracking steps below are skipped.
            if (IsDeserializing)
            {
                return;
            }
            
            // The old object's back-reference is cleared only when it still points at this
            // Persona, so it is not taken away from an owner it has moved to.
            if (previousValue != null && previousValue.Persona1 == this)
            {
                previousValue.Persona1 = null;
            }
        
            if (Personas_imagenes != null)
            {
                // Setting Persona1 on the new object links both ends in the direction opposite to
                // the collection fixups.
                Personas_imagenes.Persona1 = this;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_imagenes") && ChangeTracker.OriginalValues["Personas_imagenes"] == Personas_imagenes)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_imagenes");
                }
                else 
                {
                    ChangeTracker.RecordOriginalValue("Personas_imagenes", previousValue);
        			// A replaced object is marked deleted unless its state is Added, and this
        			// happens only when the change is not a return to the recorded original.
        			// Example: replacing an object loaded in Unchanged state marks it deleted;
        			// replacing one created in this session (Added) leaves it as is.
        			if (previousValue != null && previousValue.ChangeTracker.State != ObjectState.Added)
        			{
        				previousValue.MarkAsDeleted();
        			}
                }
    			// Like the other fixups, a newly attached but untracked object is started here.
    			if (Personas_imagenes != null && !Personas_imagenes.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Personas_imagenes.StartTracking();
    			}
            }
        }
        /// <summary>
        /// Uses the Personas collection of Personas_grupos_contables and sets
        /// Fk_grupo_cont_ingresos from Codigo. FixupPersonas_grupos_contables1 uses the same type
        /// through its Personas1 collection, so the two references must never be mixed up when
        /// changes are made.
        /// </summary>
        private void FixupPersonas_grupos_contables(Personas_grupos_contables previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
            
    		if (Personas_grupos_contables != null)
            {
                Personas_grupos_contables.Personas.Add(this);
                // The key copied is the group's Codigo. A group set later with a different Codigo
                // overwrites it here on the next fixup.
                Fk_grupo_cont_ingresos = Personas_grupos_contables.Codigo;
            }	
    		else if (!skipKeys)
            {
                Fk_grupo_cont_ingresos = default(short?);
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_grupos_contables") && ChangeTracker.OriginalValues["Personas_grupos_contables"] == Personas_grupos_contables)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_grupos_contables");
                }
                else 
                {
                    ChangeTracker.RecordOriginalValue("Personas_grupos_contables", previousValue);
                }
    			if (Personas_grupos_contables != null && !Personas_grupos_contables.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Personas_grupos_contables.StartTracking();
    			}
            }
        }

        /// <summary>
        /// Handles the second reference to Personas_grupos_contables. It moves this Persona between
        /// Personas1 collections and keeps Fk_grupo_cont_gastos, which is cleared to null when the
        /// reference is cleared and skipKeys is false.
        /// </summary>
        private void FixupPersonas_grupos_contables1(Personas_grupos_contables previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas1.Contains(this))
            {
                previousValue.Personas1.Remove(this);
            }
            
    		if (Personas_grupos_contables1 != null)
            {
                Personas_grupos_contables1.Personas1.Add(this);
                Fk_grupo_cont_gastos = Personas_grupos_contables1.Codigo;
            }	
    		else if (!skipKeys)
            {
                Fk_grupo_cont_gastos = default(short?);
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // The OriginalValues key is "Personas_grupos_contables1", kept apart from the
                // entry written by the fixup above, so each of the two references is reverted and
                // recorded on its own.
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_grupos_contables1") && ChangeTracker.OriginalValues["Personas_grupos_contables1"] == Personas_grupos_contables1)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_grupos_contables1");
                }
                else 
                {
                    ChangeTracker.RecordOriginalValue("Personas_grupos_contables1", previousValue);
                }
    			if (Personas_grupos_contables1 != null && !Personas_grupos_contables1.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Personas_grupos_contables1.StartTracking();
    			}
            }
        }

        /// <summary>
        /// Moves this Persona between the Personas collections of Personas_grupos_dto and copies
        /// Codigo into Fk_grupo_dto_cliente. Its pair, FixupPersonas_grupos_dto1, uses Personas1
        /// and the other key.
        /// </summary>
        private void FixupPersonas_grupos_dto(Personas_grupos_dto previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
            
    		if (Personas_grupos_dto != null)
            {
                Personas_grupos_dto.Personas.Add(this);
                // Example: a group with Codigo 4 sets Fk_grupo_dto_cliente to 4; when the
                // reference is cleared and skipKeys is false, the key becomes null.
                Fk_grupo_dto_cliente = Personas_grupos_dto.Codigo;
            }	
    		else if (!skipKeys)
            {
                Fk_grupo_dto_cliente = default(short?);
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_grupos_dto") && ChangeTracker.OriginalValues["Personas_grupos_dto"] == Personas_grupos_dto)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_grupos_dto");
                }
                else 
                {
                    ChangeTracker.RecordOriginalValue("Personas_grupos_dto", previousValue);
                }
    			if (Personas_grupos_dto != null && !Personas_grupos_dto.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Personas_grupos_dto.StartTracking();
    			}
            }
        }

        /// <summary>
        /// Handles the second reference to Personas_grupos_dto, through that type's Personas1
        /// collection, and keeps Fk_grupo_dto_proveedor.
        /// </summary>
        private void FixupPersonas_grupos_dto1(Personas_grupos_dto previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas1.Contains(this))
            {
                previousValue.Personas1.Remove(this);
            }
            
    		if (Personas_grupos_dto1 != null)
            {
                Personas_grupos_dto1.Personas1.Add(this);
                Fk_grupo_dto_proveedor = Personas_grupos_dto1.Codigo;
            }	
    		else if (!skipKeys)
            {
                Fk_grupo_dto_proveedor = default(short?);
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // Uses its own "Personas_grupos_dto1" entry, so reverting this reference does not
                // touch what was recorded for Personas_grupos_dto.
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_grupos_dto1") && ChangeTracker.OriginalValues["Personas_grupos_dto1"] == Personas_grupos_dto1)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_grupos_dto1");
                }
                else 
                {
                    ChangeTracker.RecordOriginalValue("Personas_grupos_dto1", previousValue);
                }
    			if (Personas_grupos_dto1 != null && !Personas_grupos_dto1.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Personas_grupos_dto1.StartTracking();
    			}
            }
        }

        /// <summary>
        /// Moves this Persona between Personas_tipos.Personas collections and copies Codigo into
        /// Fk_tipo_persona, which is cleared as an int? rather than the short? used by the group
        /// keys.
        /// </summary>
        private void FixupPersonas_tipos(Personas_tipos previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
            
    		if (Personas_tipos != null)
            {
                Personas_tipos.Personas.Add(this);
                Fk_tipo_persona = Personas_tipos.Codigo;
            }	
    		else if (!skipKeys)
            {
                Fk_tipo_persona = default(int?);
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_tipos") && ChangeTracker.OriginalValues["Personas_tipos"] == Personas_tipos)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_tipos");
                }
                else 
                {
                    ChangeTracker.RecordOriginalValue("Personas_tipos", previousValue);
                }
    			if (Personas_tipos != null && !Personas_tipos.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Personas_tipos.StartTracking();
    			}
            }
        }

        /// <summary>
        /// Links this Persona into Porte.Personas and copies Porte.Codigo into Fk_portes, which is
        /// set to null when the reference is cleared without skipKeys.
        /// </summary>
        private void FixupPorte(Porte previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
            
    		if (Porte != null)
            {
                Porte.Personas.Add(this);
                Fk_portes = Porte.Codigo;
            }	
    		else if (!skipKeys)
            {
                Fk_portes = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // An entry stays in OriginalValues only while the current Porte differs from the
                // first recorded one.
                if (ChangeTracker.OriginalValues.ContainsKey("Porte") && ChangeTracker.OriginalValues["Porte"] == Porte)
                {
                    ChangeTracker.OriginalValues.Remove("Porte");
                }
                else 
                {
                    ChangeTracker.RecordOriginalValue("Porte", previousValue);
                }
    			if (Porte != null && !Porte.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Porte.StartTracking();
    			}
            }
        }

        /// <summary>
        /// This self-reference uses the Personas11 collection of the other Persona and keeps
        /// Fk_representante1. FixupPersona3 has the same steps but uses Personas12 and
        /// Fk_representante2.
        /// </summary>
        private void FixupPersona2(Persona previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas11.Contains(this))
            {
                previousValue.Personas11.Remove(this);
            }
            
    		if (Persona2 != null)
            {
                Persona2.Personas11.Add(this);
                // Example: setting Persona2 to a Persona with Codigo 20 adds this to that
                // Persona's Personas11 and sets Fk_representante1 to 20.
                Fk_representante1 = Persona2.Codigo;
            }	
    		else if (!skipKeys)
            {
                Fk_representante1 = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona2") && ChangeTracker.OriginalValues["Persona2"] == Persona2)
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
        /// Handles the second representative reference. Its collection and key are separate from
        /// Persona2's, so the same Persona may be set in both roles without the fixups affecting
        /// each other.
        /// </summary>
        private void FixupPersona3(Persona previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas12.Contains(this))
            {
                previousValue.Personas12.Remove(this);
            }
            
    		if (Persona3 != null)
            {
                Persona3.Personas12.Add(this);
                Fk_representante2 = Persona3.Codigo;
            }	
    		else if (!skipKeys)
            {
                Fk_representante2 = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona3") && ChangeTracker.OriginalValues["Persona3"] == Persona3)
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
        /// Links this Persona into Series_facturas_compra.Personas. The key comes from the series'
        /// Serie property, not from Codigo, and goes to Fk_serie_fac_compra.
        /// </summary>
        private void FixupSeries_facturas_compra(Series_facturas_compra previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
            
    		if (Series_facturas_compra != null)
            {
                Series_facturas_compra.Personas.Add(this);
                // Example: a series whose Serie is "A" sets Fk_serie_fac_compra to "A"; the same
                // value must be used to look the series up by key.
                Fk_serie_fac_compra = Series_facturas_compra.Serie;
            }	
    		else if (!skipKeys)
            {
                Fk_serie_fac_compra = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_compra") && ChangeTracker.OriginalValues["Series_facturas_compra"] == Series_facturas_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_compra");
                }
                else 
                {
                    ChangeTracker.RecordOriginalValue("Series_facturas_compra", previousValue);
                }
    			if (Series_facturas_compra != null && !Series_facturas_compra.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Series_facturas_compra.StartTracking();
    			}
            }
        }

        /// <summary>
        /// Follows the purchase-series steps for Series_facturas_venta: it moves this Persona
        /// between Personas collections and copies Serie into Fk_serie_fac_venta.
        /// </summary>
        private void FixupSeries_facturas_venta(Series_facturas_venta previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
            
    		if (Series_facturas_venta != null)
            {
                Series_facturas_venta.Personas.Add(this);
                Fk_serie_fac_venta = Series_facturas_venta.Serie;
            }	
    		else if (!skipKeys)
            {
                Fk_serie_fac_venta = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_venta") && ChangeTracker.OriginalValues["Series_facturas_venta"] == Series_facturas_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_venta");
                }
                else 
                {
                    ChangeTracker.RecordOriginalValue("Series_facturas_venta", previousValue);
                }
    			if (Series_facturas_venta != null && !Series_facturas_venta.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Series_facturas_venta.StartTracking();
    			}
            }
        }

        /// <summary>
        /// Links this Persona into Series_pedidos_compra.Personas and keeps Fk_serie_ped_compra
        /// equal to that series' Serie, or clears it when the reference is cleared without
        /// skipKeys.
        /// </summary>
        private void FixupSeries_pedidos_compra(Series_pedidos_compra previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
            
    		if (Series_pedidos_compra != null)
            {
                Series_pedidos_compra.Personas.Add(this);
                Fk_serie_ped_compra = Series_pedidos_compra.Serie;
            }	
    		else if (!skipKeys)
            {
                Fk_serie_ped_compra = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_compra") && ChangeTracker.OriginalValues["Series_pedidos_compra"] == Series_pedidos_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Series_pedidos_compra");
                }
                else 
                {
                    ChangeTracker.RecordOriginalValue("Series_pedidos_compra", previousValue);
                }
    			if (Series_pedidos_compra != null && !Series_pedidos_compra.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Series_pedidos_compra.StartTracking();
    			}
            }
        }

        /// <summary>
        /// Handles the sales-order series: Series_pedidos_venta.Personas receives this Persona and
        /// Fk_serie_ped_venta takes the Serie value.
        /// </summary>
        private void FixupSeries_pedidos_venta(Series_pedidos_venta previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
            
    		if (Series_pedidos_venta != null)
            {
                Series_pedidos_venta.Personas.Add(this);
                Fk_serie_ped_venta = Series_pedidos_venta.Serie;
            }	
    		else if (!skipKeys)
            {
                Fk_serie_ped_venta = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the series back to the recorded original drops the entry, so no change
                // is logged for that reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_venta") && ChangeTracker.OriginalValues["Series_pedidos_venta"] == Series_pedidos_venta)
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
        /// Moves this Persona between Tipos_cyc.Personas collections and copies Codigo into
        /// Fk_tipo_cyc, an int? cleared to null when the reference is removed without skipKeys.
        /// </summary>
        private void FixupTipos_cyc(Tipos_cyc previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
            
    		if (Tipos_cyc != null)
            {
                Tipos_cyc.Personas.Add(this);
                Fk_tipo_cyc = Tipos_cyc.Codigo;
            }	
    		else if (!skipKeys)
            {
                Fk_tipo_cyc = default(int?);
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_cyc") && ChangeTracker.OriginalValues["Tipos_cyc"] == Tipos_cyc)
                {
                    ChangeTracker.OriginalValues.Remove("Tipos_cyc");
                }
                else 
                {
                    ChangeTracker.RecordOriginalValue("Tipos_cyc", previousValue);
                }
    			if (Tipos_cyc != null && !Tipos_cyc.ChangeTracker.ChangeTrackingEnabled)
    			{
    				Tipos_cyc.StartTracking();
    			}
            }
        }

        /// <summary>
        /// This self-reference works through the other Persona's Personas13 collection and keeps
        /// Fk_transportista_habitual equal to that Persona's Codigo.
        /// </summary>
        private void FixupPersona4(Persona previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas13.Contains(this))
            {
                previousValue.Personas13.Remove(this);
            }
            
    		if (Persona4 != null)
            {
                Persona4.Personas13.Add(this);
                // Example: setting Persona4 to a Persona with Codigo 30 sets
                // Fk_transportista_habitual to 30 and places this in that Persona's Personas13.
                Fk_transportista_habitual = Persona4.Codigo;
            }	
    		else if (!skipKeys)
            {
                Fk_transportista_habitual = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona4") && ChangeTracker.OriginalValues["Persona4"] == Persona4)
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
        /// The last self-reference uses Personas14 and Fk_codigo_transportista_agrupado. Like every
        /// other Persona-to-Persona fixup here, it starts tracking on the target Persona when that
        /// Persona is not yet tracked.
        /// </summary>
        private void FixupPersona5(Persona previousValue, bool skipKeys =false)
        {	
            if (IsDeserializing) return;
            if (previousValue != null && previousValue.Personas14.Contains(this))
            {
                previousValue.Personas14.Remove(this);
            }
            
    		if (Persona5 != null)
            {
                Persona5.Personas14.Add(this);
                Fk_codigo_transportista_agrupado = Persona5.Codigo;
            }	
    		else if (!skipKeys)
            {
                Fk_codigo_transportista_agrupado = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // The revert check compares the recorded original with the current Persona5, so
                // setting the same Persona back removes the entry instead of recording it again.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona5") && ChangeTracker.OriginalValues["Persona5"] == Persona5)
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

        #endregion

    }
}
