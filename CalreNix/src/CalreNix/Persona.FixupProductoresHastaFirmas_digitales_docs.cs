/*
 * Keeps both ends of Persona's associations in step when one of its child collections changes, and
 * records each change in Persona's change tracker. Every handler takes a
 * NotifyCollectionChangedEventArgs. For added items it links the item back to this Persona, either
 * through a Persona or Persona1 reference or, for Marcas2 and Personas_grupos, by adding this
 * Persona to the item's Personas collection. For removed items it undoes the link only where it
 * still points here. Nothing happens while IsDeserializing is set, and tracker entries are written
 * only while this Persona's tracking is on. Productores and Usuario_persona also hook each child's
 * HandleCascadeDelete to this Persona's ObjectStateChanging and mark removed children as deleted.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace CalreNix
{
    public partial class Persona: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Association Fixup
    	
    	/// <summary>
    	/// Handles changes to the Productores collection through the item's Persona reference;
    	/// FixupProductores1 handles the second association through Persona1. This handler also
    	/// ties each child's state to this Persona through HandleCascadeDelete and MarkAsDeleted.
    	/// </summary>
    	private void FixupProductores(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		// While deserializing, back-references and tracker entries are left alone, so the
    		// rebuilt graph keeps exactly the state it was read with.
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		// NewItems is null when an event carries no added items, as with Reset. A Replace
    		// event sets both NewItems and OldItems, so the new item is linked here and the old
    		// one is unlinked in the loop below.
    		if (e.NewItems != null)
    		{
    			// The typed foreach casts each element, so an element that is not a Productore
    			// throws InvalidCastException at this point.
    			foreach (Productore item in e.NewItems)
    			{
    				// Sets the child's reference before any tracking, so the link exists even when
    				// this Persona is not tracking changes.
    				item.Persona = this;
    				// When this Persona is not tracking, the child is linked but no addition is
    				// recorded and the child's tracking is not started.
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					// A child that joins a tracked Persona has its own tracking turned on, so
    					// both sides of the link are tracked. A child that is already tracking is
    					// left as it is.
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					// The collection name passed here matches the one used when the removal is
    					// recorded below, so an addition and a later removal refer to the same
    					// property.
    					ChangeTracker.RecordAdditionToCollectionProperties("Productores", item);
    				}
    				// The subscription is made whether tracking is on or off. Adding the same item
    				// twice subscribes it twice, and each removal unsubscribes it once.
    				ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Productore item in e.OldItems)
    			{
    				// Clears the reference only if it still points to this Persona. Example: an
    				// item is moved from A to B and B's handler has already set Persona to B; A's
    				// removal then finds B and leaves the link in place.
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Productores", item);
    					// A tracked removal marks the child as deleted unless the child is still
    					// in the Added state. In that case only the removal from the collection is
    					// recorded.
    					if (item.ChangeTracker.State != ObjectState.Added)
                    	{
    						item.MarkAsDeleted();
                    	}
    				}
    				// Removing the handler stops the child from receiving this Persona's
    				// state-change notifications once it has left the collection.
    				ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Same pattern through Persona1 for the Productores1 collection. There is no cascade hook
    	/// and no MarkAsDeleted here, so a removed child only loses its link.
    	/// </summary>
    	private void FixupProductores1(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Productore item in e.NewItems)
    			{
    				// Uses Persona1, not Persona, so the two associations between Productore and
    				// Persona stay separate.
    				item.Persona1 = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Productores1", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Productore item in e.OldItems)
    			{
    				// Compares against Persona1 so that a child still linked here through Persona
    				// is not affected.
    				if (ReferenceEquals(item.Persona1, this))
    				{
    					item.Persona1 = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Productores1", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Proyectoes collection through Proyecto.Persona. A removed child is unlinked and the
    	/// removal is recorded, and its own state is left unchanged.
    	/// </summary>
    	private void FixupProyectoes(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Proyecto item in e.NewItems)
    			{
    				item.Persona = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Proyectoes", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Proyecto item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Proyectoes", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Proyectoes1 collection through Proyecto.Persona1, the second association to the same
    	/// entity type.
    	/// </summary>
    	private void FixupProyectoes1(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Proyecto item in e.NewItems)
    			{
    				// Points the second reference at this Persona, leaving item.Persona as it was.
    				item.Persona1 = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Proyectoes1", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Proyecto item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona1, this))
    				{
    					item.Persona1 = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Proyectoes1", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Proyectos_articulos collection through its Persona reference, with the same link,
    	/// tracking and unlink steps as Proyectoes.
    	/// </summary>
    	private void FixupProyectos_articulos(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Proyectos_articulos item in e.NewItems)
    			{
    				item.Persona = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Proyectos_articulos", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Proyectos_articulos item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Proyectos_articulos", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Proyectos_personas collection through its Persona reference.
    	/// </summary>
    	private void FixupProyectos_personas(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Proyectos_personas item in e.NewItems)
    			{
    				item.Persona = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Proyectos_personas", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Proyectos_personas item in e.OldItems)
    			{
    				// The reference check keeps an item that now belongs to another Persona from
    				// being detached from it.
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Proyectos_personas", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Relacion_personas collection through Persona. Relacion_personas has a second reference,
    	/// Persona1, which FixupRelacion_personas1 maintains.
    	/// </summary>
    	private void FixupRelacion_personas(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Relacion_personas item in e.NewItems)
    			{
    				item.Persona = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Relacion_personas", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Relacion_personas item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Relacion_personas", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Relacion_personas1 collection through Persona1. A single Relacion_personas can be in
    	/// both collections of the same Persona, and each handler touches only its own reference.
    	/// </summary>
    	private void FixupRelacion_personas1(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Relacion_personas item in e.NewItems)
    			{
    				item.Persona1 = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Relacion_personas1", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Relacion_personas item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona1, this))
    				{
    					item.Persona1 = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Relacion_personas1", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Rendimientos_industriales collection through its Persona reference.
    	/// </summary>
    	private void FixupRendimientos_industriales(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Rendimientos_industriales item in e.NewItems)
    			{
    				item.Persona = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Rendimientos_industriales", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Rendimientos_industriales item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Rendimientos_industriales", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Representante_visita collection through Persona, paired with FixupRepresentante_visita1
    	/// for Persona1.
    	/// </summary>
    	private void FixupRepresentante_visita(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Representante_visita item in e.NewItems)
    			{
    				item.Persona = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Representante_visita", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Representante_visita item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Representante_visita", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Representante_visita1 collection through Persona1.
    	/// </summary>
    	private void FixupRepresentante_visita1(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Representante_visita item in e.NewItems)
    			{
    				item.Persona1 = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Representante_visita1", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Representante_visita item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona1, this))
    				{
    					item.Persona1 = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Representante_visita1", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Retenciones collection, whose items are of type Retencione, through Persona.
    	/// </summary>
    	private void FixupRetenciones(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Retencione item in e.NewItems)
    			{
    				item.Persona = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Retenciones", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Retencione item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Retenciones", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Safatas collection through Safata.Persona.
    	/// </summary>
    	private void FixupSafatas(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Safata item in e.NewItems)
    			{
    				item.Persona = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Safatas", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Safata item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Safatas", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Tarifas_articulo_persona collection through Persona, paired with
    	/// FixupTarifas_articulo_persona1.
    	/// </summary>
    	private void FixupTarifas_articulo_persona(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Tarifas_articulo_persona item in e.NewItems)
    			{
    				item.Persona = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Tarifas_articulo_persona", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Tarifas_articulo_persona item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Tarifas_articulo_persona", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Tarifas_articulo_persona1 collection through Persona1.
    	/// </summary>
    	private void FixupTarifas_articulo_persona1(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Tarifas_articulo_persona item in e.NewItems)
    			{
    				item.Persona1 = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Tarifas_articulo_persona1", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Tarifas_articulo_persona item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona1, this))
    				{
    					item.Persona1 = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Tarifas_articulo_persona1", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Traspasos collection through Traspaso.Persona.
    	/// </summary>
    	private void FixupTraspasos(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Traspaso item in e.NewItems)
    			{
    				item.Persona = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Traspasos", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Traspaso item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Traspasos", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Users collection through User.Persona. A removed user is only unlinked, and its tracked
    	/// state stays as it was.
    	/// </summary>
    	private void FixupUsers(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (User item in e.NewItems)
    			{
    				item.Persona = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Users", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (User item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Users", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Usuario_persona collection through Persona. Like Productores, it hooks each child's
    	/// HandleCascadeDelete and marks removed children as deleted.
    	/// </summary>
    	private void FixupUsuario_persona(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Usuario_persona item in e.NewItems)
    			{
    				item.Persona = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Usuario_persona", item);
    				}
    				// As with Productores, this is subscribed even when tracking is off and is
    				// matched by the unsubscribe in the removal loop.
    				ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Usuario_persona item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Usuario_persona", item);
    					// Children still in the Added state are not marked deleted; only their
    					// removal from the collection is recorded.
    					if (item.ChangeTracker.State != ObjectState.Added)
                    	{
    						item.MarkAsDeleted();
                    	}
    				}
    				// Removal always unsubscribes, even when tracking is off, which mirrors the
    				// unconditional subscription above.
    				ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Marcas2 is a collection-to-collection link. Instead of setting a reference, this handler
    	/// adds this Persona to each Marca's Personas collection and removes it from there.
    	/// </summary>
    	private void FixupMarcas2(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Marca item in e.NewItems)
    			{
    				// Mirrors the addition on the Marca side so that both collections list each
    				// other.
    				item.Personas.Add(this);
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					// Recorded under Marcas2, the name of this side's collection, not under
    					// the Marca's Personas.
    					ChangeTracker.RecordAdditionToCollectionProperties("Marcas2", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Marca item in e.OldItems)
    			{
    				// The Contains check means Remove runs only when this Persona is still listed,
    				// for example when the Marca side has not already removed it.
    				if (item.Personas.Contains(this))
    				{
    					item.Personas.Remove(this);
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Marcas2", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Personas_grupos is the same collection-to-collection pattern as Marcas2, applied to each
    	/// group's Personas collection.
    	/// </summary>
    	private void FixupPersonas_grupos(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Personas_grupos item in e.NewItems)
    			{
    				// Adds this Persona to the group's own member list to match its addition here.
    				item.Personas.Add(this);
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Personas_grupos", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Personas_grupos item in e.OldItems)
    			{
    				// Skips Remove when the group no longer lists this Persona.
    				if (item.Personas.Contains(this))
    				{
    					item.Personas.Remove(this);
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Personas_grupos", item);
    				}
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Personas_grupos_articulos is a reference link through Persona, unlike Personas_grupos.
    	/// </summary>
    	private void FixupPersonas_grupos_articulos(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Personas_grupos_articulos item in e.NewItems)
    			{
    				item.Persona = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Personas_grupos_articulos", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Personas_grupos_articulos item in e.OldItems)
    			{
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Personas_grupos_articulos", item);
    				}
    			}
    		}
    	}
    
    	/// <summary>
    	/// Firmas_digitales_docs collection through its Persona reference, following the same steps
    	/// as the plain reference handlers above.
    	/// </summary>
    	private void FixupFirmas_digitales_docs(object sender, NotifyCollectionChangedEventArgs e)
    	{
    		if (IsDeserializing)
    		{
    			return;
    		}
    
    		if (e.NewItems != null)
    		{
    			foreach (Firmas_digitales_docs item in e.NewItems)
    			{
    				// The back-reference is set even when tracking is off, as it is in every
    				// handler here.
    				item.Persona = this;
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
    						item.StartTracking();
                        }
    					ChangeTracker.RecordAdditionToCollectionProperties("Firmas_digitales_docs", item);
    				}
    			}
    		}
    
    		if (e.OldItems != null)
    		{
    			foreach (Firmas_digitales_docs item in e.OldItems)
    			{
    				// Clears the reference only while it still names this Persona, which leaves
    				// items reassigned elsewhere intact.
    				if (ReferenceEquals(item.Persona, this))
    				{
    					item.Persona = null;
    				}
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    				    // The removal is recorded only while tracking is on. The child's own state
    				    // is not changed here.
    				    ChangeTracker.RecordRemovalFromCollectionProperties("Firmas_digitales_docs", item);
    				}
    			}
    		}
    	}

        #endregion
    }
}
