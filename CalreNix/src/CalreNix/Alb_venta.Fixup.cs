/*
 * Keeps both sides of this entity's associations consistent when a navigation reference or a child
 * collection changes, and feeds those changes to the change tracker. Most reference fixups remove
 * this entity from the old related object's back collection, add it to the new one, and copy the
 * new object's key into the matching scalar key. When the reference becomes null they clear that
 * key, unless skipKeys is true; FixupCentro takes no skipKeys and never clears its key. With
 * tracking on, each one records the old reference or drops a recorded original the reference has
 * returned to, then starts tracking the new object. The two collection handlers react to
 * collection-changed events on the tax child collections by setting or clearing each child's back
 * reference, recording additions and removals, and wiring the child's HandleCascadeDelete to this
 * object's ObjectStateChanging. Every method returns at once while IsDeserializing is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace CalreNix
{
    public partial class Alb_venta: IObjectWithChangeTracker, INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones, BelteFen.IDocumentoConFito, BelteFen.IDocumentoConFechasFito
    {
        #region Navigation Fixup
    
        /// <summary>
        /// Reconciles the Divisa1 reference with the Divisa key and with the Alb_venta collections
        /// of the old and new Divisa objects. previousValue is the object the entity is taken out
        /// of, and Divisa1 is read as the new reference. Worked case: moving from A to B removes
        /// this from A.Alb_venta, adds it to B.Alb_venta, sets Divisa to B.Codigo and, with
        /// tracking on, passes A to RecordOriginalValue.
        /// </summary>
        private void FixupDivisa1(Divisa previousValue, bool skipKeys = false)
        {
            // While IsDeserializing is true every later step is skipped, so no collection, key or
            // tracker entry is touched for an object that is being rebuilt.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains test limits Remove to the case where this entity really sits in the old
            // object's collection. A null previousValue, as on a first assignment, skips the step.
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Divisa1 != null)
            {
                Divisa1.Alb_venta.Add(this);
                // The scalar key follows the navigation. It is overwritten with the related
                // object's Codigo, so the key and the reference agree after every non-null
                // assignment.
                Divisa = Divisa1.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the reference also clears Divisa unless skipKeys is true. With skipKeys
                // true and Divisa1 null, Divisa keeps whatever value it had.
                Divisa = null;
            }
    
            // The collection and key updates above run whether tracking is on or off. Only the
            // original-value bookkeeping and the cascading StartTracking depend on this flag.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original already equals the current Divisa1, the reference has
                // come back to its starting value, and the entry is dropped instead of recording
                // previousValue. Example: A to B passes A to RecordOriginalValue. A later change
                // from B back to A finds A stored, matching Divisa1, and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa1")
                    && ChangeTracker.OriginalValues["Divisa1"] == Divisa1)
                {
                    ChangeTracker.OriginalValues.Remove("Divisa1");
                }
                else
                {
                    // The name passed here must match the string used in the lookups above, or the
                    // return-to-original check would never find the entry.
                    ChangeTracker.RecordOriginalValue("Divisa1", previousValue);
                }
    
                // A newly referenced object that is not tracked yet is switched on, so tracking
                // spreads from this entity to the objects it joins.
                if (Divisa1 != null && !Divisa1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same sequence as FixupDivisa1 applied to Empresa: the back collection is
        /// Empresa.Alb_venta, Fk_empresa is copied from Empresa.Codigo, and the tracker entry is
        /// named "Empresa".
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Alb_venta.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true and Empresa null, Fk_empresa keeps its old value.
                Fk_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    // Empresa is back to its recorded original, so no earlier value remains to
                    // keep for it.
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
    
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles the Formas_de_pago reference: the key copied from Formas_de_pago.Codigo goes
        /// into Forma_pago, whose name differs from the navigation's, and the tracker key is
        /// "Formas_de_pago".
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Formas_de_pago != null)
            {
                Formas_de_pago.Alb_venta.Add(this);
                Forma_pago = Formas_de_pago.Codigo;
            }
            else if (!skipKeys)
            {
                // Forma_pago is cleared only when skipKeys is false.
                Forma_pago = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago")
                    && ChangeTracker.OriginalValues["Formas_de_pago"] == Formas_de_pago)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
                }
    
                if (Formas_de_pago != null && !Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Starting tracking on the attached object lets its own later edits be
                    // recorded.
                    Formas_de_pago.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Formas_envio: the key lands in Forma_envio, copied from Formas_envio.Codigo,
        /// with the collection and tracker steps as in FixupDivisa1.
        /// </summary>
        private void FixupFormas_envio(Formas_envio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Formas_envio != null)
            {
                Formas_envio.Alb_venta.Add(this);
                Forma_envio = Formas_envio.Codigo;
            }
            else if (!skipKeys)
            {
                // Forma_envio stays unchanged when skipKeys is true and the reference is null.
                Forma_envio = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_envio")
                    && ChangeTracker.OriginalValues["Formas_envio"] == Formas_envio)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_envio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_envio", previousValue);
                }
    
                if (Formas_envio != null && !Formas_envio.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_envio.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Hoja_carga_cabecera. Unlike the Codigo-based fixups above, it copies
        /// Hoja_carga_cabecera.Id into Fk_hoja_carga_cabecera.
        /// </summary>
        private void FixupHoja_carga_cabecera(Hoja_carga_cabecera previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Hoja_carga_cabecera != null)
            {
                Hoja_carga_cabecera.Alb_venta.Add(this);
                Fk_hoja_carga_cabecera = Hoja_carga_cabecera.Id;
            }
            else if (!skipKeys)
            {
                Fk_hoja_carga_cabecera = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Hoja_carga_cabecera")
                    && ChangeTracker.OriginalValues["Hoja_carga_cabecera"] == Hoja_carga_cabecera)
                {
                    // The reference matches the stored original again, so the entry is removed
                    // rather than overwritten with previousValue.
                    ChangeTracker.OriginalValues.Remove("Hoja_carga_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Hoja_carga_cabecera", previousValue);
                }
    
                if (Hoja_carga_cabecera != null && !Hoja_carga_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    Hoja_carga_cabecera.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Incoterm: Fk_incoterm is taken from Incoterm.Codigo, and the tracker entry is
        /// "Incoterm".
        /// </summary>
        private void FixupIncoterm(Incoterm previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Incoterm != null)
            {
                Incoterm.Alb_venta.Add(this);
                Fk_incoterm = Incoterm.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing Incoterm clears Fk_incoterm only when skipKeys is false.
                Fk_incoterm = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Incoterm")
                    && ChangeTracker.OriginalValues["Incoterm"] == Incoterm)
                {
                    ChangeTracker.OriginalValues.Remove("Incoterm");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Incoterm", previousValue);
                }
    
                if (Incoterm != null && !Incoterm.ChangeTracker.ChangeTrackingEnabled)
                {
                    Incoterm.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Motivos_devolucion: its Codigo is written to Fk_mot_devolucion, and the entity
        /// is moved between the Alb_venta collections of the old and new objects.
        /// </summary>
        private void FixupMotivos_devolucion(Motivos_devolucion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Motivos_devolucion != null)
            {
                Motivos_devolucion.Alb_venta.Add(this);
                Fk_mot_devolucion = Motivos_devolucion.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_mot_devolucion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Motivos_devolucion")
                    && ChangeTracker.OriginalValues["Motivos_devolucion"] == Motivos_devolucion)
                {
                    ChangeTracker.OriginalValues.Remove("Motivos_devolucion");
                }
                else
                {
                    // The old Motivos_devolucion, which may be null, is what gets recorded as the
                    // original.
                    ChangeTracker.RecordOriginalValue("Motivos_devolucion", previousValue);
                }
    
                if (Motivos_devolucion != null && !Motivos_devolucion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Motivos_devolucion.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Porte1, whose key property is named Porte. Porte receives Porte1.Codigo, while
        /// the tracker entry uses "Porte1", the navigation's name.
        /// </summary>
        private void FixupPorte1(Porte previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Porte1 != null)
            {
                Porte1.Alb_venta.Add(this);
                Porte = Porte1.Codigo;
            }
            else if (!skipKeys)
            {
                // Porte keeps its value when skipKeys is true and Porte1 is null.
                Porte = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Porte1")
                    && ChangeTracker.OriginalValues["Porte1"] == Porte1)
                {
                    ChangeTracker.OriginalValues.Remove("Porte1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Porte1", previousValue);
                }
    
                if (Porte1 != null && !Porte1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Porte1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Cierres_caja: Fk_cierre_caja is copied from Cierres_caja.Id, not from a Codigo.
        /// </summary>
        private void FixupCierres_caja(Cierres_caja previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Cierres_caja != null)
            {
                Cierres_caja.Alb_venta.Add(this);
                Fk_cierre_caja = Cierres_caja.Id;
            }
            else if (!skipKeys)
            {
                Fk_cierre_caja = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Cierres_caja")
                    && ChangeTracker.OriginalValues["Cierres_caja"] == Cierres_caja)
                {
                    // Cierres_caja has returned to its recorded original, so the entry is
                    // discarded.
                    ChangeTracker.OriginalValues.Remove("Cierres_caja");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cierres_caja", previousValue);
                }
    
                if (Cierres_caja != null && !Cierres_caja.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cierres_caja.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Doc_transporte, the only fixup here that copies a Numero: Fk_doc_transporte
        /// receives Doc_transporte.Numero.
        /// </summary>
        private void FixupDoc_transporte(Doc_transporte previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Doc_transporte != null)
            {
                Doc_transporte.Alb_venta.Add(this);
                Fk_doc_transporte = Doc_transporte.Numero;
            }
            else if (!skipKeys)
            {
                // Fk_doc_transporte is cleared only when skipKeys is false.
                Fk_doc_transporte = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Doc_transporte")
                    && ChangeTracker.OriginalValues["Doc_transporte"] == Doc_transporte)
                {
                    ChangeTracker.OriginalValues.Remove("Doc_transporte");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Doc_transporte", previousValue);
                }
    
                if (Doc_transporte != null && !Doc_transporte.ChangeTracker.ChangeTrackingEnabled)
                {
                    Doc_transporte.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Centro, but with no skipKeys parameter and no else branch. Setting Centro to
        /// null detaches the entity from the old Centro's collection and records the change, yet
        /// Fk_centro keeps its previous value.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            // Only a non-null Centro writes Fk_centro, copied from Centro.Codigo.
            if (Centro != null)
            {
                Centro.Alb_venta.Add(this);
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
        /// Handles Personas_direcciones: its Codigo goes into Fk_direccion_destinatario, and the
        /// collection and tracker steps match FixupDivisa1.
        /// </summary>
        private void FixupPersonas_direcciones(Personas_direcciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Personas_direcciones != null)
            {
                Personas_direcciones.Alb_venta.Add(this);
                Fk_direccion_destinatario = Personas_direcciones.Codigo;
            }
            else if (!skipKeys)
            {
                // Fk_direccion_destinatario stays unchanged when skipKeys is true and the
                // reference is null.
                Fk_direccion_destinatario = null;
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
        /// Handles the Persona reference through Persona.Alb_venta, copying Persona.Codigo into
        /// Codigo_cliente.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Alb_venta.Add(this);
                Codigo_cliente = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                // Codigo_cliente is cleared only when skipKeys is false.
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
        /// Handles Persona1 through the separate Alb_venta1 collection and the key Fk_destinatario.
        /// Each Persona navigation uses its own back collection. The same Persona object can
        /// therefore hold this entity in several collections, and removing it from one leaves the
        /// others alone.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Only Alb_venta1 is checked and changed here, never the Alb_venta collection that
            // FixupPersona uses.
            if (previousValue != null && previousValue.Alb_venta1.Contains(this))
            {
                previousValue.Alb_venta1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Alb_venta1.Add(this);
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
        /// Handles Persona2 through Alb_venta2. Persona2.Codigo is written to Representante1, so
        /// the numbering of navigation and key differ by one.
        /// </summary>
        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta2.Contains(this))
            {
                previousValue.Alb_venta2.Remove(this);
            }
    
            if (Persona2 != null)
            {
                Persona2.Alb_venta2.Add(this);
                Representante1 = Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                // Representante1 is cleared only when skipKeys is false.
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
        /// Handles Persona3 through Alb_venta3, writing Persona3.Codigo to Representante2.
        /// </summary>
        private void FixupPersona3(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta3.Contains(this))
            {
                previousValue.Alb_venta3.Remove(this);
            }
    
            if (Persona3 != null)
            {
                Persona3.Alb_venta3.Add(this);
                Representante2 = Persona3.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true and Persona3 null, Representante2 is left as it was.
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
        /// Handles Persona4 through Alb_venta4, writing Persona4.Codigo to Codigo_transportista.
        /// </summary>
        private void FixupPersona4(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta4.Contains(this))
            {
                previousValue.Alb_venta4.Remove(this);
            }
    
            if (Persona4 != null)
            {
                Persona4.Alb_venta4.Add(this);
                Codigo_transportista = Persona4.Codigo;
            }
            else if (!skipKeys)
            {
                // Codigo_transportista is cleared only when skipKeys is false.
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
        /// Handles Calidad: Fk_calidad comes from Calidad.Id, and the entity moves between the
        /// Calidad objects' Alb_venta collections.
        /// </summary>
        private void FixupCalidad(Calidad previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Calidad != null)
            {
                Calidad.Alb_venta.Add(this);
                Fk_calidad = Calidad.Id;
            }
            else if (!skipKeys)
            {
                // Fk_calidad keeps its value when skipKeys is true and Calidad is null.
                Fk_calidad = null;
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
        /// Handles Persona41 through Alb_venta41, writing Persona41.Codigo to Representante3. The
        /// tracker entry is "Persona41", kept apart from the "Persona4" entry that FixupPersona4
        /// uses.
        /// </summary>
        private void FixupPersona41(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta41.Contains(this))
            {
                previousValue.Alb_venta41.Remove(this);
            }
    
            if (Persona41 != null)
            {
                Persona41.Alb_venta41.Add(this);
                Representante3 = Persona41.Codigo;
            }
            else if (!skipKeys)
            {
                // Representante3 is cleared only when skipKeys is false.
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
        /// Handles Persona5 through Alb_venta5, writing Persona5.Codigo to Representante4.
        /// </summary>
        private void FixupPersona5(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta5.Contains(this))
            {
                previousValue.Alb_venta5.Remove(this);
            }
    
            if (Persona5 != null)
            {
                Persona5.Alb_venta5.Add(this);
                Representante4 = Persona5.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true and Persona5 null, Representante4 is not touched.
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
        /// Handles Persona6 through Alb_venta6, writing Persona6.Codigo to Representante5.
        /// </summary>
        private void FixupPersona6(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta6.Contains(this))
            {
                previousValue.Alb_venta6.Remove(this);
            }
    
            if (Persona6 != null)
            {
                Persona6.Alb_venta6.Add(this);
                Representante5 = Persona6.Codigo;
            }
            else if (!skipKeys)
            {
                // Representante5 is cleared only when skipKeys is false.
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
        /// Handles Articulo: Articulo.Codigo is copied into Fk_articulo_actuacion, and the tracker
        /// entry is "Articulo".
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Alb_venta.Add(this);
                Fk_articulo_actuacion = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                // Fk_articulo_actuacion stays unchanged when skipKeys is true and Articulo is
                // null.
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
        /// Handles Escandallo_cabecera: Fk_escandallo is copied from Escandallo_cabecera.Id.
        /// </summary>
        private void FixupEscandallo_cabecera(Escandallo_cabecera previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Escandallo_cabecera != null)
            {
                Escandallo_cabecera.Alb_venta.Add(this);
                Fk_escandallo = Escandallo_cabecera.Id;
            }
            else if (!skipKeys)
            {
                // Fk_escandallo is cleared only when skipKeys is false.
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
        /// Handles Finca: Fk_finca is copied from Finca.Codigo, with the same collection and
        /// tracking steps as the other reference fixups.
        /// </summary>
        private void FixupFinca(Finca previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }
    
            if (Finca != null)
            {
                Finca.Alb_venta.Add(this);
                Fk_finca = Finca.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true and Finca null, Fk_finca keeps its old value.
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
        /// Collection-changed handler for the Alb_venta_impuestos children. Added children get
        /// their back reference set to this entity, are recorded and are subscribed to cascade
        /// deletes. Removed children are detached only if they still point here, are recorded as
        /// removed and are unsubscribed.
        /// </summary>
        private void FixupAlb_venta_impuestos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // A Replace event carries both lists, and additions are processed before removals. On
            // Reset both lists are null, so neither branch runs.
            if (e.NewItems != null)
            {
                // The typed foreach casts every element to Alb_venta_impuestos, so an element of
                // another type throws InvalidCastException.
                foreach (Alb_venta_impuestos item in e.NewItems)
                {
                    // The child's back reference is set even when tracking is off, so the parent
                    // link holds in either mode.
                    item.Alb_venta = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The child is started first so that it is already tracked when its
                        // addition is recorded under "Alb_venta_impuestos".
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_impuestos", item);
                    }
    
                    // The child's HandleCascadeDelete is subscribed to this object's
                    // ObjectStateChanging whether tracking is on or off. The OldItems branch
                    // removes the same handler.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta_impuestos item in e.OldItems)
                {
                    // ReferenceEquals limits the clearing to children whose back reference still
                    // points at this entity. A child already given another parent keeps that link.
                    if (ReferenceEquals(item.Alb_venta, this))
                    {
                        item.Alb_venta = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded under the same property name used for additions,
                        // "Alb_venta_impuestos".
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_impuestos", item);
                    }
    
                    // Unsubscribing stops state changes of this object from reaching a child that
                    // is no longer in the collection.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupAlb_venta_impuestos, applied to the Alb_venta_ivas collection and
        /// recorded under the property name "Alb_venta_ivas".
        /// </summary>
        private void FixupAlb_venta_ivas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Items are cast to Alb_venta_ivas, and each gets this entity as its Alb_venta before
            // it is tracked and recorded.
            if (e.NewItems != null)
            {
                foreach (Alb_venta_ivas item in e.NewItems)
                {
                    item.Alb_venta = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An untracked child is started before
                            // RecordAdditionToCollectionProperties runs.
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_ivas", item);
                    }
    
                    // Cascade-delete wiring is added whether or not tracking is on, mirroring the
                    // removal below.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta_ivas item in e.OldItems)
                {
                    // Only a child still pointing at this entity has its back reference cleared.
                    if (ReferenceEquals(item.Alb_venta, this))
                    {
                        item.Alb_venta = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_ivas", item);
                    }
    
                    // Detaches the child's HandleCascadeDelete so it no longer reacts to this
                    // object's state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
    }
}
