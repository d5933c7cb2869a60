/*
 * Keeps each of this Parametro's many-to-one links consistent after one of them changes. For a
 * given link, its Fixup method removes the Parametro from the old target's back collection and
 * adds it to the new target's collection. It then copies the new target's Codigo into the matching
 * key property, or clears that key when the link is set to null. While this entity's change
 * tracker is on, the method records the previous target as the original value, or drops that entry
 * once the link is back at its stored original, and starts tracking the new target. All of these
 * methods do nothing while IsDeserializing is true.
 */
using System;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using System.Text.Json;
using System.Linq;
using System.Reflection.Emit;
using Globales;
namespace CalreNix
{
    #region Entities

    public partial class Parametro : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Fixup
    
        /// <summary>
        /// Takes the value Articulo1 held before the change, so Articulo1 must already hold the new
        /// value, because every later step reads it. skipKeys only matters when Articulo1 ends up
        /// null: true leaves Fk_articulo_gasoil_bonificado as it is, and false clears it.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            // While the entity is being deserialized, links and keys come from the serialized
            // data. Editing collections or keys here would rewrite what is being restored, so the
            // method leaves at once, skipping the tracker steps too.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check means an old Articulo whose Parametros1 does not list this
            // Parametro is left alone. If previousValue is the same object as Articulo1, it is
            // removed here and added back just below, so its membership ends where it began.
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                // The back collection is updated before the key is copied. After a switch from
                // article A to article B, A.Parametros1 no longer holds this Parametro,
                // B.Parametros1 does, and Fk_articulo_gasoil_bonificado equals B.Codigo.
                Articulo1.Parametros1.Add(this);
                Fk_articulo_gasoil_bonificado = Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                // Reached only when Articulo1 is null and skipKeys is false, so the key stops
                // naming any article once the link is emptied.
                Fk_articulo_gasoil_bonificado = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The tracker key is the literal string "Articulo1" and has to match the
                // navigation's name. If the stored original equals the current Articulo1, the link
                // is back where it started, so the entry is dropped and the link no longer shows
                // as changed. For example, A to B records A, and a later B back to A finds A
                // stored and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1") && (ChangeTracker.OriginalValues["Articulo1"] == Articulo1))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo1");
                }
                else
                {
                    // Every other change, including the first change from an empty tracker, passes
                    // the previous Articulo to RecordOriginalValue under the same key.
                    ChangeTracker.RecordOriginalValue("Articulo1", previousValue);
                }
                // An attached Articulo that is not yet tracking is started here, so later edits
                // made through it are tracked as well. This step runs only while this Parametro's
                // own tracking is enabled.
                if (Articulo1 != null && !Articulo1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupArticulo1 for the Articulo2 link, with back collection Parametros2,
        /// key Fk_articulo_acreedores_generico and tracker key "Articulo2".
        /// </summary>
        private void FixupArticulo2(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Parametros1 and Parametros2 are separate collections on Articulo, so one article
            // filling both links lists this Parametro in both. Each Fixup method touches only its
            // own collection.
            if (previousValue != null && previousValue.Parametros2.Contains(this))
            {
                previousValue.Parametros2.Remove(this);
            }
    
            if (Articulo2 != null)
            {
                Articulo2.Parametros2.Add(this);
                // The key always follows the navigation. Setting Articulo2 to an article copies
                // that article's Codigo here, replacing whatever key was there before.
                Fk_articulo_acreedores_generico = Articulo2.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true and Articulo2 null, Fk_articulo_acreedores_generico keeps its
                // old value even though the navigation is empty.
                Fk_articulo_acreedores_generico = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The stored original is compared, not previousValue, so only a return to that
                // stored value clears the entry. Any other change passes previousValue to
                // RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo2") && (ChangeTracker.OriginalValues["Articulo2"] == Articulo2))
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
        /// Keeps Articulo3, the Parametros3 collection and Fk_art_ove_conv in step, following the
        /// same order as the other Fixup methods.
        /// </summary>
        private void FixupArticulo3(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removal from the old article has to come before the add. Otherwise, when the old and
            // new article are the same, the remove would undo the add and leave this Parametro out
            // of Parametros3.
            if (previousValue != null && previousValue.Parametros3.Contains(this))
            {
                previousValue.Parametros3.Remove(this);
            }
    
            if (Articulo3 != null)
            {
                Articulo3.Parametros3.Add(this);
                // Fk_art_ove_conv takes the Codigo of whatever article is now linked, so an
                // article reached through Articulo3 and the key always name the same row after
                // this runs.
                Fk_art_ove_conv = Articulo3.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_art_ove_conv = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The comparison uses only what is stored under "Articulo3". Moving A to B to C
                // never matches, so both later steps go through RecordOriginalValue, and only a
                // move back to the stored article removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo3") && (ChangeTracker.OriginalValues["Articulo3"] == Articulo3))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo3", previousValue);
                }
                // No tracking is started when Articulo3 is null, so clearing the link only records
                // the previous article.
                if (Articulo3 != null && !Articulo3.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo3.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles the Articulo4 link, which pairs with Parametros4 on the article side and with
        /// the key Fk_art_ove_eco on this side.
        /// </summary>
        private void FixupArticulo4(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // A null previousValue, as when the link was empty before, skips this step and goes
            // straight to attaching the new article.
            if (previousValue != null && previousValue.Parametros4.Contains(this))
            {
                previousValue.Parametros4.Remove(this);
            }
    
            if (Articulo4 != null)
            {
                Articulo4.Parametros4.Add(this);
                // Fk_art_ove_eco is set only after this Parametro is in Articulo4.Parametros4, so
                // both sides of the link already agree when the key changes.
                Fk_art_ove_eco = Articulo4.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_art_ove_eco = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Removing the entry when the original returns means a set followed by a reset
                // leaves nothing for "Articulo4" in OriginalValues.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo4") && (ChangeTracker.OriginalValues["Articulo4"] == Articulo4))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo4");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo4", previousValue);
                }
                // The new article's tracker is checked on its own, so an article that is already
                // tracking is not started twice.
                if (Articulo4 != null && !Articulo4.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo4.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Keeps Articulo5, Parametros5 and Fk_art_principal_prod_aceite aligned, using the same
        /// skipKeys rule as the other links.
        /// </summary>
        private void FixupArticulo5(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros5.Contains(this))
            {
                previousValue.Parametros5.Remove(this);
            }
    
            // Clearing Articulo5 takes the else branch below. The key is only emptied when
            // skipKeys is false, otherwise it is kept.
            if (Articulo5 != null)
            {
                Articulo5.Parametros5.Add(this);
                Fk_art_principal_prod_aceite = Articulo5.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_art_principal_prod_aceite = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The tracker key "Articulo5" must stay in step with the navigation's name, since
                // the entry is looked up by this string.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo5") && (ChangeTracker.OriginalValues["Articulo5"] == Articulo5))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo5");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo5", previousValue);
                }
                if (Articulo5 != null && !Articulo5.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo5.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same pattern for Articulo6. The key it writes is Vd_art_gastos_envio, which does not
        /// start with Fk_ but takes the same role of holding the linked article's Codigo.
        /// </summary>
        private void FixupArticulo6(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Only Parametros6 is edited, so this Parametro's place in the article's other
            // Parametros collections is left alone.
            if (previousValue != null && previousValue.Parametros6.Contains(this))
            {
                previousValue.Parametros6.Remove(this);
            }
    
            if (Articulo6 != null)
            {
                Articulo6.Parametros6.Add(this);
                Vd_art_gastos_envio = Articulo6.Codigo;
            }
            else if (!skipKeys)
            {
                // Vd_art_gastos_envio is cleared only when Articulo6 is null and skipKeys is
                // false.
                Vd_art_gastos_envio = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo6") && (ChangeTracker.OriginalValues["Articulo6"] == Articulo6))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo6");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo6", previousValue);
                }
                // The newly linked article is started, after the original value is handled, only
                // if its own tracking is off.
                if (Articulo6 != null && !Articulo6.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo6.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Inside this method, Asientos_cuentas_contables names this entity's navigation property,
        /// which shares its name with its type. It pairs with the back collection Parametros, which
        /// has no number, and with the key Cuenta_ganancias.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The old account is left alone when it is null or its Parametros does not list this
            // Parametro.
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Parametros.Add(this);
                // Cuenta_ganancias takes the linked account's Codigo. For example, switching from
                // account A to account B leaves the key equal to B.Codigo.
                Cuenta_ganancias = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Cuenta_ganancias = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The tracker key "Asientos_cuentas_contables" has no number, unlike the keys for
                // the numbered links of the same type.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables") && (ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles the Asientos_cuentas_contables1 link with back collection Parametros1 and key
        /// Fk_cc_irpf. The same account can appear in several of these links, each with its own
        /// collection.
        /// </summary>
        private void FixupAsientos_cuentas_contables1(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps Remove from running when the old account does not list this
            // Parametro in Parametros1.
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (Asientos_cuentas_contables1 != null)
            {
                Asientos_cuentas_contables1.Parametros1.Add(this);
                Fk_cc_irpf = Asientos_cuentas_contables1.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true and the link emptied, Fk_cc_irpf keeps naming the old
                // account.
                Fk_cc_irpf = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A reset back to the stored original drops the entry, and any other change
                // records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables1") && (ChangeTracker.OriginalValues["Asientos_cuentas_contables1"] == Asientos_cuentas_contables1))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables1", previousValue);
                }
                if (Asientos_cuentas_contables1 != null && !Asientos_cuentas_contables1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Keeps Asientos_cuentas_contables2, Parametros2 and Cuenta_incobrables in step after the
        /// link changes.
        /// </summary>
        private void FixupAsientos_cuentas_contables2(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros2.Contains(this))
            {
                previousValue.Parametros2.Remove(this);
            }
    
            if (Asientos_cuentas_contables2 != null)
            {
                Asientos_cuentas_contables2.Parametros2.Add(this);
                // Cuenta_incobrables follows the linked account's Codigo and changes only through
                // this branch or the null branch below.
                Cuenta_incobrables = Asientos_cuentas_contables2.Codigo;
            }
            else if (!skipKeys)
            {
                Cuenta_incobrables = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The entry is removed only when the current link equals the stored original, not
                // when it equals previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables2") && (ChangeTracker.OriginalValues["Asientos_cuentas_contables2"] == Asientos_cuentas_contables2))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables2", previousValue);
                }
                if (Asientos_cuentas_contables2 != null && !Asientos_cuentas_contables2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Asientos_cuentas_contables3, pairing with Parametros3 on the account and with
        /// Cuenta_perdidas here.
        /// </summary>
        private void FixupAsientos_cuentas_contables3(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros3.Contains(this))
            {
                previousValue.Parametros3.Remove(this);
            }
    
            if (Asientos_cuentas_contables3 != null)
            {
                Asientos_cuentas_contables3.Parametros3.Add(this);
                // Cuenta_perdidas is written after the add, so the account's Parametros3 and the
                // key agree once the method returns.
                Cuenta_perdidas = Asientos_cuentas_contables3.Codigo;
            }
            else if (!skipKeys)
            {
                Cuenta_perdidas = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables3") && (ChangeTracker.OriginalValues["Asientos_cuentas_contables3"] == Asientos_cuentas_contables3))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables3");
                }
                else
                {
                    // Recording passes the old account, or null when the link was empty, under
                    // "Asientos_cuentas_contables3".
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables3", previousValue);
                }
                if (Asientos_cuentas_contables3 != null && !Asientos_cuentas_contables3.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables3.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Keeps Asientos_cuentas_contables4, Parametros4 and Cuenta_contrapartida aligned in the
        /// usual order.
        /// </summary>
        private void FixupAsientos_cuentas_contables4(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // If the old and new account are the same object, this removal is undone by the add
            // just below.
            if (previousValue != null && previousValue.Parametros4.Contains(this))
            {
                previousValue.Parametros4.Remove(this);
            }
    
            if (Asientos_cuentas_contables4 != null)
            {
                Asientos_cuentas_contables4.Parametros4.Add(this);
                Cuenta_contrapartida = Asientos_cuentas_contables4.Codigo;
            }
            else if (!skipKeys)
            {
                // Cuenta_contrapartida is emptied only when the link is null and skipKeys is
                // false.
                Cuenta_contrapartida = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables4") && (ChangeTracker.OriginalValues["Asientos_cuentas_contables4"] == Asientos_cuentas_contables4))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables4");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables4", previousValue);
                }
                if (Asientos_cuentas_contables4 != null && !Asientos_cuentas_contables4.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables4.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Asientos_cuentas_contables5 with back collection Parametros5 and key
        /// Fk_cc_iva_a_compensar.
        /// </summary>
        private void FixupAsientos_cuentas_contables5(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros5.Contains(this))
            {
                previousValue.Parametros5.Remove(this);
            }
    
            if (Asientos_cuentas_contables5 != null)
            {
                Asientos_cuentas_contables5.Parametros5.Add(this);
                // Fk_cc_iva_a_compensar is overwritten with the new account's Codigo on every call
                // that finds a linked account.
                Fk_cc_iva_a_compensar = Asientos_cuentas_contables5.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_iva_a_compensar = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables5") && (ChangeTracker.OriginalValues["Asientos_cuentas_contables5"] == Asientos_cuentas_contables5))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables5");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables5", previousValue);
                }
                // The new account starts tracking only while this Parametro tracks its own
                // changes.
                if (Asientos_cuentas_contables5 != null && !Asientos_cuentas_contables5.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables5.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Keeps Asientos_cuentas_contables6, Parametros6 and Fk_cc_dto_esp in step.
        /// </summary>
        private void FixupAsientos_cuentas_contables6(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros6.Contains(this))
            {
                previousValue.Parametros6.Remove(this);
            }
    
            if (Asientos_cuentas_contables6 != null)
            {
                Asientos_cuentas_contables6.Parametros6.Add(this);
                // Fk_cc_dto_esp always matches the Codigo of the account now held by the
                // navigation.
                Fk_cc_dto_esp = Asientos_cuentas_contables6.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_dto_esp = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A change followed by a return to the stored account leaves no entry under
                // "Asientos_cuentas_contables6".
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables6") && (ChangeTracker.OriginalValues["Asientos_cuentas_contables6"] == Asientos_cuentas_contables6))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables6");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables6", previousValue);
                }
                if (Asientos_cuentas_contables6 != null && !Asientos_cuentas_contables6.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables6.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Asientos_cuentas_contables7 with back collection Parametros7 and key
        /// Fk_cc_dto_pp.
        /// </summary>
        private void FixupAsientos_cuentas_contables7(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros7.Contains(this))
            {
                previousValue.Parametros7.Remove(this);
            }
    
            if (Asientos_cuentas_contables7 != null)
            {
                Asientos_cuentas_contables7.Parametros7.Add(this);
                // Fk_cc_dto_pp is set from the linked account's Codigo after the account lists
                // this Parametro.
                Fk_cc_dto_pp = Asientos_cuentas_contables7.Codigo;
            }
            else if (!skipKeys)
            {
                // skipKeys true keeps Fk_cc_dto_pp when the link is cleared.
                Fk_cc_dto_pp = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables7") && (ChangeTracker.OriginalValues["Asientos_cuentas_contables7"] == Asientos_cuentas_contables7))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables7");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables7", previousValue);
                }
                if (Asientos_cuentas_contables7 != null && !Asientos_cuentas_contables7.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables7.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Asientos_cuentas_contables8, the last account link, using Parametros8 and the
        /// key Vd_cc_personas.
        /// </summary>
        private void FixupAsientos_cuentas_contables8(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros8.Contains(this))
            {
                previousValue.Parametros8.Remove(this);
            }
    
            if (Asientos_cuentas_contables8 != null)
            {
                Asientos_cuentas_contables8.Parametros8.Add(this);
                // Vd_cc_personas holds the linked account's Codigo, in the same way as the Fk_
                // keys of the other account links.
                Vd_cc_personas = Asientos_cuentas_contables8.Codigo;
            }
            else if (!skipKeys)
            {
                Vd_cc_personas = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables8") && (ChangeTracker.OriginalValues["Asientos_cuentas_contables8"] == Asientos_cuentas_contables8))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables8");
                }
                else
                {
                    // Any change that does not return to the stored original passes the previous
                    // account to RecordOriginalValue.
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables8", previousValue);
                }
                if (Asientos_cuentas_contables8 != null && !Asientos_cuentas_contables8.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables8.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles the Campañas link. The navigation shares its name with the type, its back
        /// collection is Parametros and its key is Fk_campaña_actual.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Campañas != null)
            {
                Campañas.Parametros.Add(this);
                // Fk_campaña_actual follows the linked campaign's Codigo.
                Fk_campaña_actual = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campaña_actual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The tracker key "Campañas" includes the ñ and must match the navigation's name
                // exactly for the lookup and removal to find it.
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas") && (ChangeTracker.OriginalValues["Campañas"] == Campañas))
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Campañas1 with back collection Parametros1 and key Fk_campaña_portal_coopes. It
        /// is separate from the Campañas link, so one campaign may fill both.
        /// </summary>
        private void FixupCampañas1(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (Campañas1 != null)
            {
                Campañas1.Parametros1.Add(this);
                Fk_campaña_portal_coopes = Campañas1.Codigo;
            }
            else if (!skipKeys)
            {
                // Fk_campaña_portal_coopes is cleared only when Campañas1 is null and skipKeys is
                // false.
                Fk_campaña_portal_coopes = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas1") && (ChangeTracker.OriginalValues["Campañas1"] == Campañas1))
                {
                    ChangeTracker.OriginalValues.Remove("Campañas1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas1", previousValue);
                }
                // The linked campaign is started only if it is not already tracking.
                if (Campañas1 != null && !Campañas1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Keeps Denom_origen, the campaign-free Parametros collection on Denom_origen, and
        /// DO_Vino_General in step.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Denom_origen != null)
            {
                Denom_origen.Parametros.Add(this);
                // DO_Vino_General takes the Codigo of the linked Denom_origen.
                DO_Vino_General = Denom_origen.Codigo;
            }
            else if (!skipKeys)
            {
                DO_Vino_General = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A return to the stored Denom_origen removes the entry, and any other change
                // records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen") && (ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen))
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
        /// Handles the Divisa1 navigation, whose key property is named Divisa. Inside this method,
        /// Divisa refers to that key property on this Parametro, not to the Divisa type of
        /// previousValue.
        /// </summary>
        private void FixupDivisa1(Divisa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Divisa1 != null)
            {
                Divisa1.Parametros.Add(this);
                // The key Divisa takes Divisa1.Codigo once this Parametro is in
                // Divisa1.Parametros.
                Divisa = Divisa1.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true and Divisa1 null, Divisa keeps its old code.
                Divisa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa1") && (ChangeTracker.OriginalValues["Divisa1"] == Divisa1))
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
        /// Handles the Formas_de_pago link with back collection Parametros and key
        /// Fk_forma_pago_tpv. It is the first of four links to the same type.
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Formas_de_pago != null)
            {
                Formas_de_pago.Parametros.Add(this);
                // Fk_forma_pago_tpv follows the linked payment method's Codigo.
                Fk_forma_pago_tpv = Formas_de_pago.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_forma_pago_tpv = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The tracker key "Formas_de_pago" has no number, unlike the keys for the other
                // three payment links.
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago") && (ChangeTracker.OriginalValues["Formas_de_pago"] == Formas_de_pago))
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
        /// Handles Formas_de_pago1 with back collection Parametros1 and key Fk_tpv_fp_multiple.
        /// </summary>
        private void FixupFormas_de_pago1(Formas_de_pago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (Formas_de_pago1 != null)
            {
                Formas_de_pago1.Parametros1.Add(this);
                // Fk_tpv_fp_multiple takes the new payment method's Codigo on each call that finds
                // one linked.
                Fk_tpv_fp_multiple = Formas_de_pago1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tpv_fp_multiple = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago1") && (ChangeTracker.OriginalValues["Formas_de_pago1"] == Formas_de_pago1))
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_de_pago1", previousValue);
                }
                if (Formas_de_pago1 != null && !Formas_de_pago1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_de_pago1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Formas_de_pago2 with back collection Parametros2 and key Vd_forma_pago_importes.
        /// </summary>
        private void FixupFormas_de_pago2(Formas_de_pago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros2.Contains(this))
            {
                previousValue.Parametros2.Remove(this);
            }
    
            if (Formas_de_pago2 != null)
            {
                Formas_de_pago2.Parametros2.Add(this);
                Vd_forma_pago_importes = Formas_de_pago2.Codigo;
            }
            else if (!skipKeys)
            {
                // Vd_forma_pago_importes is emptied only when the link is null and skipKeys is
                // false.
                Vd_forma_pago_importes = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago2") && (ChangeTracker.OriginalValues["Formas_de_pago2"] == Formas_de_pago2))
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_de_pago2", previousValue);
                }
                if (Formas_de_pago2 != null && !Formas_de_pago2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_de_pago2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Formas_de_pago3 with back collection Parametros3 and key Vd_fp_habitual.
        /// </summary>
        private void FixupFormas_de_pago3(Formas_de_pago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros3.Contains(this))
            {
                previousValue.Parametros3.Remove(this);
            }
    
            if (Formas_de_pago3 != null)
            {
                Formas_de_pago3.Parametros3.Add(this);
                // Vd_fp_habitual holds the Codigo of the payment method now linked through
                // Formas_de_pago3.
                Vd_fp_habitual = Formas_de_pago3.Codigo;
            }
            else if (!skipKeys)
            {
                Vd_fp_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago3") && (ChangeTracker.OriginalValues["Formas_de_pago3"] == Formas_de_pago3))
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago3");
                }
                else
                {
                    // Records the previous payment method unless the link has returned to the
                    // stored original.
                    ChangeTracker.RecordOriginalValue("Formas_de_pago3", previousValue);
                }
                if (Formas_de_pago3 != null && !Formas_de_pago3.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_de_pago3.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Ivas_grupos_personas, a navigation named like its type, with back collection
        /// Parametros and key Vd_grupo_iva_venta_domicilio.
        /// </summary>
        private void FixupIvas_grupos_personas(Ivas_grupos_personas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Ivas_grupos_personas != null)
            {
                Ivas_grupos_personas.Parametros.Add(this);
                // Vd_grupo_iva_venta_domicilio takes the linked group's Codigo after the group
                // lists this Parametro.
                Vd_grupo_iva_venta_domicilio = Ivas_grupos_personas.Codigo;
            }
            else if (!skipKeys)
            {
                Vd_grupo_iva_venta_domicilio = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the link back to the stored group drops the "Ivas_grupos_personas"
                // entry, so the link no longer shows as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Ivas_grupos_personas") && (ChangeTracker.OriginalValues["Ivas_grupos_personas"] == Ivas_grupos_personas))
                {
                    ChangeTracker.OriginalValues.Remove("Ivas_grupos_personas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ivas_grupos_personas", previousValue);
                }
                if (Ivas_grupos_personas != null && !Ivas_grupos_personas.ChangeTracker.ChangeTrackingEnabled)
                {
                    // The newly linked group starts tracking so that edits made through it are
                    // tracked along with this Parametro.
                    Ivas_grupos_personas.StartTracking();
                }
            }
        }
    
        #endregion
    }

    #endregion
}
