/*
 * Keeps each of a Persona's single-valued references to a related entity in step with three other
 * things: the reverse collection on that entity, the matching key property on the Persona, and the
 * Persona's change tracker. Every private method handles one reference and runs the same sequence.
 * It does nothing while IsDeserializing is true; otherwise it drops this Persona from the previous
 * object's collection, adds it to the current one, copies that object's key, then updates
 * ChangeTracker.OriginalValues. Each method reads the new value from the property and receives the
 * old one as previousValue, so it expects the property to be set already. Every method copies
 * Codigo as the key, except FixupPais, which copies Id_isonum.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity.Spatial;
using System.Linq;

namespace CalreNix
{
    public partial class Persona : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        #region Association Fixup
    
        /// <summary>
        /// Links this Persona to the account in ACC_cuenta_contable_cliente through that account's
        /// Personas2 collection and the Cuenta_contable_cliente key. previousValue is the account
        /// the property held before. When skipKeys is true, the key is left unchanged if the
        /// reference has become null.
        /// </summary>
        private void FixupACC_cuenta_contable_cliente(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            // While IsDeserializing is true nothing is touched: no collection edits, no key copy
            // and no original-value record, so state arriving during deserialization is kept as it
            // comes.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check skips a Remove when the old account no longer lists this Persona.
            // Removing before adding also covers previousValue being the same object as the
            // current reference: the Persona is taken out and added back, ending with the same
            // membership.
            if (previousValue != null && previousValue.Personas2.Contains(this))
            {
                previousValue.Personas2.Remove(this);
            }
    
            // The key follows the reference: a non-null account supplies its Codigo, and a null
            // one clears Cuenta_contable_cliente unless skipKeys is set. Example: setting the
            // reference to null with skipKeys true leaves Cuenta_contable_cliente holding the old
            // code while the navigation is null.
            if (ACC_cuenta_contable_cliente != null)
            {
                ACC_cuenta_contable_cliente.Personas2.Add(this);
                Cuenta_contable_cliente = ACC_cuenta_contable_cliente.Codigo;
            }
            else if (!skipKeys)
            {
                Cuenta_contable_cliente = null;
            }
    
            // Original values are kept only while this Persona is tracking changes; otherwise the
            // method ends after the collection and key updates.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the original reference cancels the recorded change. Example: with
                // account A loaded, a change to B records A under this name. A later change back
                // to A finds A stored, equal to the current reference, and deletes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("ACC_cuenta_contable_cliente") && ChangeTracker.OriginalValues["ACC_cuenta_contable_cliente"] == ACC_cuenta_contable_cliente)
                {
                    ChangeTracker.OriginalValues.Remove("ACC_cuenta_contable_cliente");
                }
                else
                {
                    // Otherwise previousValue is handed to RecordOriginalValue under the property
                    // name, including null when the reference had been empty.
                    ChangeTracker.RecordOriginalValue("ACC_cuenta_contable_cliente", previousValue);
                }
                // A newly linked account that is not yet tracking has StartTracking called on it,
                // so the related object tracks alongside this Persona; a null reference skips
                // this.
                if (ACC_cuenta_contable_cliente != null && !ACC_cuenta_contable_cliente.ChangeTracker.ChangeTrackingEnabled)
                {
                    ACC_cuenta_contable_cliente.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for ACC_cuenta_contable_proveedor, using the account's Personas3 collection
        /// and the Cuenta_contable_proveedor key. The client and supplier links to the same account
        /// type are kept apart by using different reverse collections.
        /// </summary>
        private void FixupACC_cuenta_contable_proveedor(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas3.Contains(this))
            {
                previousValue.Personas3.Remove(this);
            }
    
            if (ACC_cuenta_contable_proveedor != null)
            {
                ACC_cuenta_contable_proveedor.Personas3.Add(this);
                Cuenta_contable_proveedor = ACC_cuenta_contable_proveedor.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true and no account, Cuenta_contable_proveedor keeps whatever code
                // it held.
                Cuenta_contable_proveedor = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ACC_cuenta_contable_proveedor") && ChangeTracker.OriginalValues["ACC_cuenta_contable_proveedor"] == ACC_cuenta_contable_proveedor)
                {
                    ChangeTracker.OriginalValues.Remove("ACC_cuenta_contable_proveedor");
                }
                else
                {
                    // The first change away from the loaded supplier account stores that account
                    // here, so a later return to it can be recognised above.
                    ChangeTracker.RecordOriginalValue("ACC_cuenta_contable_proveedor", previousValue);
                }
                if (ACC_cuenta_contable_proveedor != null && !ACC_cuenta_contable_proveedor.ChangeTracker.ChangeTrackingEnabled)
                {
                    ACC_cuenta_contable_proveedor.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles ACC_cuenta_cliente_tpv through Personas4 and copies the account's Codigo into
        /// Fk_c_contable_cliente_tpv. Each account reference on Persona thus has its own collection
        /// on Asientos_cuentas_contables.
        /// </summary>
        private void FixupACC_cuenta_cliente_tpv(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas4.Contains(this))
            {
                previousValue.Personas4.Remove(this);
            }
    
            if (ACC_cuenta_cliente_tpv != null)
            {
                ACC_cuenta_cliente_tpv.Personas4.Add(this);
                Fk_c_contable_cliente_tpv = ACC_cuenta_cliente_tpv.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_c_contable_cliente_tpv = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The OriginalValues lookup uses the property name as a string; it must match the
                // name passed to RecordOriginalValue below, or the revert check never finds the
                // entry.
                if (ChangeTracker.OriginalValues.ContainsKey("ACC_cuenta_cliente_tpv") && ChangeTracker.OriginalValues["ACC_cuenta_cliente_tpv"] == ACC_cuenta_cliente_tpv)
                {
                    ChangeTracker.OriginalValues.Remove("ACC_cuenta_cliente_tpv");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ACC_cuenta_cliente_tpv", previousValue);
                }
                if (ACC_cuenta_cliente_tpv != null && !ACC_cuenta_cliente_tpv.ChangeTracker.ChangeTrackingEnabled)
                {
                    ACC_cuenta_cliente_tpv.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Asientos_cuentas_contables5, a further account reference, through Personas5,
        /// keeping Fk_cc_retencion_desp_imp equal to that account's Codigo.
        /// </summary>
        private void FixupAsientos_cuentas_contables5(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas5.Contains(this))
            {
                previousValue.Personas5.Remove(this);
            }
    
            if (Asientos_cuentas_contables5 != null)
            {
                Asientos_cuentas_contables5.Personas5.Add(this);
                Fk_cc_retencion_desp_imp = Asientos_cuentas_contables5.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_retencion_desp_imp = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables5") && ChangeTracker.OriginalValues["Asientos_cuentas_contables5"] == Asientos_cuentas_contables5)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables5");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables5", previousValue);
                }
                if (Asientos_cuentas_contables5 != null && !Asientos_cuentas_contables5.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Started only when this Persona is itself tracking and the account is not, so
                    // a tracking account is never restarted here.
                    Asientos_cuentas_contables5.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Keeps Centro, Fk_Centro and Centro.Personas in agreement; expects Centro to already hold
        /// the new centre, with the former one in previousValue.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Personas.Add(this);
                // Fk_Centro is copied from the centre's Codigo, so the key is correct even before
                // the object is saved or reloaded.
                Fk_Centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_Centro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: Centro changed from C1 to null records C1. Setting Centro back to C1
                // finds C1 stored and removes the entry, so Centro no longer counts as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Centro") && ChangeTracker.OriginalValues["Centro"] == Centro)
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
        /// Handles Cuentas_banco_empresa through its Personas collection and the
        /// Fk_banco_habitual_cliente key.
        /// </summary>
        private void FixupCuentas_banco_empresa(Cuentas_banco_empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
    
            if (Cuentas_banco_empresa != null)
            {
                Cuentas_banco_empresa.Personas.Add(this);
                Fk_banco_habitual_cliente = Cuentas_banco_empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_banco_habitual_cliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Cuentas_banco_empresa") && ChangeTracker.OriginalValues["Cuentas_banco_empresa"] == Cuentas_banco_empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Cuentas_banco_empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cuentas_banco_empresa", previousValue);
                }
                if (Cuentas_banco_empresa != null && !Cuentas_banco_empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cuentas_banco_empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Cuentas_banco_empresa1, the second bank-account reference. It uses Personas1
        /// rather than Personas, with the Fk_banco_habitual_proveedor key, so two links to the same
        /// account object sit in separate collections.
        /// </summary>
        private void FixupCuentas_banco_empresa1(Cuentas_banco_empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas1.Contains(this))
            {
                previousValue.Personas1.Remove(this);
            }
    
            if (Cuentas_banco_empresa1 != null)
            {
                Cuentas_banco_empresa1.Personas1.Add(this);
                Fk_banco_habitual_proveedor = Cuentas_banco_empresa1.Codigo;
            }
            else if (!skipKeys)
            {
                // Only reached when the reference is null and skipKeys is false; with skipKeys
                // true the supplier bank key survives a null reference.
                Fk_banco_habitual_proveedor = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Cuentas_banco_empresa1") && ChangeTracker.OriginalValues["Cuentas_banco_empresa1"] == Cuentas_banco_empresa1)
                {
                    ChangeTracker.OriginalValues.Remove("Cuentas_banco_empresa1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cuentas_banco_empresa1", previousValue);
                }
                if (Cuentas_banco_empresa1 != null && !Cuentas_banco_empresa1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cuentas_banco_empresa1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Divisa1, whose key property is named Divisa: here Divisa receives the Codigo of
        /// Divisa1, and it is cleared when Divisa1 is null unless skipKeys is set.
        /// </summary>
        private void FixupDivisa1(Divisa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
    
            if (Divisa1 != null)
            {
                Divisa1.Personas.Add(this);
                Divisa = Divisa1.Codigo;
            }
            else if (!skipKeys)
            {
                Divisa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The tracked name is "Divisa1", the navigation property, not "Divisa", the key;
                // original values here are kept per reference, not per key.
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa1") && ChangeTracker.OriginalValues["Divisa1"] == Divisa1)
                {
                    ChangeTracker.OriginalValues.Remove("Divisa1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa1", previousValue);
                }
                if (Divisa1 != null && !Divisa1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Empresa through Empresa.Personas and the Fk_empresa key.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Personas.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing Fk_empresa here makes a null Empresa also mean no key, unless skipKeys
                // asks to keep the key.
                Fk_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa") && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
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
        /// Handles Formas_de_pago through its Personas collection; the key written is
        /// Forma_pago_TPV.
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
    
            if (Formas_de_pago != null)
            {
                Formas_de_pago.Personas.Add(this);
                // Forma_pago_TPV always takes the Codigo of the object now referenced, replacing
                // any value set directly before.
                Forma_pago_TPV = Formas_de_pago.Codigo;
            }
            else if (!skipKeys)
            {
                Forma_pago_TPV = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago") && ChangeTracker.OriginalValues["Formas_de_pago"] == Formas_de_pago)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
                }
                if (Formas_de_pago != null && !Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_de_pago.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Idioma through Idioma.Personas and the Fk_idioma key.
        /// </summary>
        private void FixupIdioma(Idioma previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
    
            if (Idioma != null)
            {
                Idioma.Personas.Add(this);
                // Example: switching Idioma from one object to another removes this Persona from
                // the first one's Personas, adds it to the second one's, and sets Fk_idioma to the
                // second one's Codigo.
                Fk_idioma = Idioma.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_idioma = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Idioma") && ChangeTracker.OriginalValues["Idioma"] == Idioma)
                {
                    ChangeTracker.OriginalValues.Remove("Idioma");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Idioma", previousValue);
                }
                if (Idioma != null && !Idioma.ChangeTracker.ChangeTrackingEnabled)
                {
                    Idioma.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Incoterm through Incoterm.Personas and the Fk_incoterm key.
        /// </summary>
        private void FixupIncoterm(Incoterm previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
    
            if (Incoterm != null)
            {
                Incoterm.Personas.Add(this);
                // Fk_incoterm is written after the collection update, so the key changes only once
                // the Persona is listed under the new Incoterm.
                Fk_incoterm = Incoterm.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_incoterm = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Incoterm") && ChangeTracker.OriginalValues["Incoterm"] == Incoterm)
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
        /// Handles Iva through Iva.Personas; the key written is Fk_iva_forzado.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Personas.Add(this);
                Fk_iva_forzado = Iva.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_iva_forzado = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Finding the current Iva already stored as the original means the reference was
                // set back to its first value, so the entry is dropped instead of being
                // overwritten.
                if (ChangeTracker.OriginalValues.ContainsKey("Iva") && ChangeTracker.OriginalValues["Iva"] == Iva)
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Ivas_grupos_personas through its Personas collection, writing the group's Codigo
        /// to Grupo_iva_emitido.
        /// </summary>
        private void FixupIvas_grupos_personas(Ivas_grupos_personas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
    
            if (Ivas_grupos_personas != null)
            {
                Ivas_grupos_personas.Personas.Add(this);
                Grupo_iva_emitido = Ivas_grupos_personas.Codigo;
            }
            else if (!skipKeys)
            {
                Grupo_iva_emitido = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ivas_grupos_personas") && ChangeTracker.OriginalValues["Ivas_grupos_personas"] == Ivas_grupos_personas)
                {
                    ChangeTracker.OriginalValues.Remove("Ivas_grupos_personas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ivas_grupos_personas", previousValue);
                }
                if (Ivas_grupos_personas != null && !Ivas_grupos_personas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ivas_grupos_personas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Ivas_grupos_personas1 through Personas1, writing Grupo_iva_recibido. The two
        /// group references on Persona use different collections on the same group type.
        /// </summary>
        private void FixupIvas_grupos_personas1(Ivas_grupos_personas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas1.Contains(this))
            {
                previousValue.Personas1.Remove(this);
            }
    
            if (Ivas_grupos_personas1 != null)
            {
                Ivas_grupos_personas1.Personas1.Add(this);
                // Grupo_iva_recibido follows Ivas_grupos_personas1 only; Grupo_iva_emitido is
                // maintained separately by FixupIvas_grupos_personas.
                Grupo_iva_recibido = Ivas_grupos_personas1.Codigo;
            }
            else if (!skipKeys)
            {
                Grupo_iva_recibido = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ivas_grupos_personas1") && ChangeTracker.OriginalValues["Ivas_grupos_personas1"] == Ivas_grupos_personas1)
                {
                    ChangeTracker.OriginalValues.Remove("Ivas_grupos_personas1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ivas_grupos_personas1", previousValue);
                }
                if (Ivas_grupos_personas1 != null && !Ivas_grupos_personas1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ivas_grupos_personas1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Operario through Operario.Personas and the Fk_operario key.
        /// </summary>
        private void FixupOperario(Operario previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
    
            if (Operario != null)
            {
                Operario.Personas.Add(this);
                Fk_operario = Operario.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_operario = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Operario") && ChangeTracker.OriginalValues["Operario"] == Operario)
                {
                    ChangeTracker.OriginalValues.Remove("Operario");
                }
                else
                {
                    // Records the previous operario, or null if none was set, as the original for
                    // "Operario".
                    ChangeTracker.RecordOriginalValue("Operario", previousValue);
                }
                if (Operario != null && !Operario.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operario.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Pais, which unlike every other method copies Id_isonum rather than Codigo into
        /// Fk_pais, so Fk_pais holds Id_isonum values.
        /// </summary>
        private void FixupPais(Pais previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
    
            if (Pais != null)
            {
                Pais.Personas.Add(this);
                // Any change to how countries are keyed has to keep Fk_pais and Id_isonum of the
                // same kind, since the value is copied straight across.
                Fk_pais = Pais.Id_isonum;
            }
            else if (!skipKeys)
            {
                Fk_pais = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Pais") && ChangeTracker.OriginalValues["Pais"] == Pais)
                {
                    ChangeTracker.OriginalValues.Remove("Pais");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pais", previousValue);
                }
                if (Pais != null && !Pais.ChangeTracker.ChangeTrackingEnabled)
                {
                    // A country attached while this Persona tracks changes has tracking started if
                    // it was not already on.
                    Pais.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Personas_grupos_comisiones through its Personas collection, writing the group's
        /// Codigo to Fk_grupo_comision_cliente.
        /// </summary>
        private void FixupPersonas_grupos_comisiones(Personas_grupos_comisiones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas.Contains(this))
            {
                previousValue.Personas.Remove(this);
            }
    
            if (Personas_grupos_comisiones != null)
            {
                Personas_grupos_comisiones.Personas.Add(this);
                Fk_grupo_comision_cliente = Personas_grupos_comisiones.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys false, a null group clears Fk_grupo_comision_cliente, so the key
                // and the navigation both show no group.
                Fk_grupo_comision_cliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_grupos_comisiones") && ChangeTracker.OriginalValues["Personas_grupos_comisiones"] == Personas_grupos_comisiones)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_grupos_comisiones");
                }
                else
                {
                    // Otherwise the group held before this change is recorded as the original
                    // value for "Personas_grupos_comisiones".
                    ChangeTracker.RecordOriginalValue("Personas_grupos_comisiones", previousValue);
                }
                if (Personas_grupos_comisiones != null && !Personas_grupos_comisiones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_grupos_comisiones.StartTracking();
                }
            }
        }

        #endregion
    }
}
