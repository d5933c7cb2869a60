/*
 * Keeps each of an article's single-valued references consistent after it is reassigned. Every
 * Fixup method takes the reference's previous value and takes the article out of that object's
 * back collection. It then adds the article to the new object's back collection and copies the new
 * object's Codigo into the matching foreign-key property. Next it updates the article's
 * ChangeTracker: OriginalValues either records the previous reference or drops the entry once the
 * reference is back at its recorded original, and tracking is started on the newly referenced
 * object. All of these methods do nothing while IsDeserializing is set, and the skipKeys flag
 * decides whether clearing a reference also clears its key.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Spatial;

namespace CalreNix
{
        public partial class Articulo: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Syncs Articulos_grupos_dto1 with the group's Articulos1 collection and with
        /// Fk_grupo_dto_ventas. previousValue is the reference as it was before the change. When
        /// skipKeys is true and the new reference is null, the key is left as it is.
        /// </summary>
        private void FixupArticulos_grupos_dto1(Articulos_grupos_dto previousValue, bool skipKeys = false)
        {
            // While IsDeserializing is true the method returns before touching collections, keys
            // or the tracker, so values loaded during deserialization stay exactly as they
            // arrived.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check limits removal to the case where the article really is in the old
            // group's collection. If previousValue is the same object as the current value, the
            // article is removed here and added back below, so it ends up listed once.
            if (previousValue != null && previousValue.Articulos1.Contains(this))
            {
                previousValue.Articulos1.Remove(this);
            }

    
            if (Articulos_grupos_dto1 != null)
            {
                Articulos_grupos_dto1.Articulos1.Add(this);
                // The key follows the related object: with a group whose Codigo is, say, 4,
                // Fk_grupo_dto_ventas becomes 4 after this line.
                Fk_grupo_dto_ventas = Articulos_grupos_dto1.Codigo;
            }
            else if (!skipKeys)
            {
                // Reached only when the reference is now null and skipKeys is false. With skipKeys
                // true the key keeps its last value, so a key of 4 stays 4 even though the
                // navigation is empty.
                Fk_grupo_dto_ventas = null;
            }
    
            // Tracker bookkeeping runs only while this article is tracking changes. With tracking
            // off, the collections and the key above still change, but no original value is kept.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original for this reference equals the current one by ==, the
                // reference has been put back. For example, changing group A to B records A;
                // changing B back to A finds A here and deletes the entry, so the reference no
                // longer counts as modified.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulos_grupos_dto1") && ChangeTracker.OriginalValues["Articulos_grupos_dto1"] == Articulos_grupos_dto1)
                {
                    ChangeTracker.OriginalValues.Remove("Articulos_grupos_dto1");
                }
                else
                {
                    // Otherwise previousValue is handed to RecordOriginalValue under the
                    // navigation's name, the same string used in the lookup above.
                    ChangeTracker.RecordOriginalValue("Articulos_grupos_dto1", previousValue);
                }
                // A newly referenced group that is not yet tracking is switched on, so its own
                // later changes are tracked along with this article's.
                if (Articulos_grupos_dto1 != null && !Articulos_grupos_dto1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulos_grupos_dto1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence for Articulos_tipos, using the type's Articulos collection and the
        /// Fk_articulo_tipo key.
        /// </summary>
        private void FixupArticulos_tipos(Articulos_tipos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }

    
            if (Articulos_tipos != null)
            {
                Articulos_tipos.Articulos.Add(this);
                // Moving from a type with Codigo 5 to one with Codigo 7 takes the article out of
                // the first type's Articulos, adds it to the second's, and sets Fk_articulo_tipo
                // to 7.
                Fk_articulo_tipo = Articulos_tipos.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_tipo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // This key string must match the one passed to RecordOriginalValue below; if they
                // differed, the revert check would never find the recorded entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulos_tipos") && ChangeTracker.OriginalValues["Articulos_tipos"] == Articulos_tipos)
                {
                    ChangeTracker.OriginalValues.Remove("Articulos_tipos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulos_tipos", previousValue);
                }
                if (Articulos_tipos != null && !Articulos_tipos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulos_tipos.StartTracking();
                }
            }
        }
        /// <summary>
        /// Handles Asientos_cuentas_contables, whose key is Fk_cuenta_compras, through the
        /// account's Articulos collection. The methods for Asientos_cuentas_contables1 to 6 each
        /// use their own collection, Articulos1 to Articulos6, so every account reference is synced
        /// on its own.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Only the Articulos collection is touched here. If the same account is also set in
            // another account reference, the article stays in that other collection.
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }

    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Articulos.Add(this);
                // With an account whose Codigo is 10, Fk_cuenta_compras becomes 10 and the article
                // is listed in that account's Articulos.
                Fk_cuenta_compras = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_compras = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables") && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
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
        /// Handles Asientos_cuentas_contables1, pairing it with the account's Articulos1 collection
        /// and the Fk_cuenta_ventas key. One account can be both this reference and
        /// Asientos_cuentas_contables, and then it lists the article in both collections.
        /// </summary>
        private void FixupAsientos_cuentas_contables1(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Articulos1 here belongs to the account type. It is a different collection from
            // Articulos1 on Articulos_grupos_dto used above.
            if (previousValue != null && previousValue.Articulos1.Contains(this))
            {
                previousValue.Articulos1.Remove(this);
            }

    
            if (Asientos_cuentas_contables1 != null)
            {
                Asientos_cuentas_contables1.Articulos1.Add(this);
                Fk_cuenta_ventas = Asientos_cuentas_contables1.Codigo;
            }
            else if (!skipKeys)
            {
                // A null reference with skipKeys false leaves Fk_cuenta_ventas null as well, so
                // the key and the navigation both say no account is set.
                Fk_cuenta_ventas = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables1") && ChangeTracker.OriginalValues["Asientos_cuentas_contables1"] == Asientos_cuentas_contables1)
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
        /// Same sequence for Calibres_grupos, with the group's Articulos collection and the
        /// Fk_grupo_calibre key.
        /// </summary>
        private void FixupCalibres_grupos(Calibres_grupos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }

    
            if (Calibres_grupos != null)
            {
                Calibres_grupos.Articulos.Add(this);
                // Fk_grupo_calibre is overwritten from the group every time a non-null group is
                // set, so any value assigned to the key beforehand is replaced.
                Fk_grupo_calibre = Calibres_grupos.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_grupo_calibre = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Calibres_grupos") && ChangeTracker.OriginalValues["Calibres_grupos"] == Calibres_grupos)
                {
                    ChangeTracker.OriginalValues.Remove("Calibres_grupos");
                }
                else
                {
                    // Recording previousValue, which may be null, lets the tracker keep the fact
                    // that the article had no group before this change.
                    ChangeTracker.RecordOriginalValue("Calibres_grupos", previousValue);
                }
                if (Calibres_grupos != null && !Calibres_grupos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Calibres_grupos.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same sequence for Cat_fitosanitarios; its key property is Fito_categoria, and the
        /// category's Articulos collection is kept in step.
        /// </summary>
        private void FixupCat_fitosanitarios(Cat_fitosanitarios previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }

    
            if (Cat_fitosanitarios != null)
            {
                Cat_fitosanitarios.Articulos.Add(this);
                // A category with Codigo 2 sets Fito_categoria to 2; clearing the category later
                // with skipKeys false sets it back to null.
                Fito_categoria = Cat_fitosanitarios.Codigo;
            }
            else if (!skipKeys)
            {
                Fito_categoria = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Cat_fitosanitarios") && ChangeTracker.OriginalValues["Cat_fitosanitarios"] == Cat_fitosanitarios)
                {
                    ChangeTracker.OriginalValues.Remove("Cat_fitosanitarios");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cat_fitosanitarios", previousValue);
                }
                // The category starts tracking only while this article tracks, because this check
                // sits inside the ChangeTrackingEnabled block.
                if (Cat_fitosanitarios != null && !Cat_fitosanitarios.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cat_fitosanitarios.StartTracking();
                }
            }
        }

    
        /// <summary>
        /// Handles Asientos_cuentas_contables2 through the account's Articulos2 collection, keeping
        /// Fk_cc_activo equal to the account's Codigo.
        /// </summary>
        private void FixupAsientos_cuentas_contables2(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removal uses Articulos2 only, matching the Add below; mixing collections across
            // these account methods would leave the article listed under the wrong reference.
            if (previousValue != null && previousValue.Articulos2.Contains(this))
            {
                previousValue.Articulos2.Remove(this);
            }

    
            if (Asientos_cuentas_contables2 != null)
            {
                Asientos_cuentas_contables2.Articulos2.Add(this);
                Fk_cc_activo = Asientos_cuentas_contables2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_activo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables2") && ChangeTracker.OriginalValues["Asientos_cuentas_contables2"] == Asientos_cuentas_contables2)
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
        /// Handles Asientos_cuentas_contables3, with the Articulos3 collection and the
        /// Fk_cc_amort_acumulada key.
        /// </summary>
        private void FixupAsientos_cuentas_contables3(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos3.Contains(this))
            {
                previousValue.Articulos3.Remove(this);
            }

    
            if (Asientos_cuentas_contables3 != null)
            {
                Asientos_cuentas_contables3.Articulos3.Add(this);
                // Switching from an account with Codigo 20 to one with Codigo 21 moves the article
                // between their Articulos3 collections and sets Fk_cc_amort_acumulada to 21.
                Fk_cc_amort_acumulada = Asientos_cuentas_contables3.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_amort_acumulada = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables3") && ChangeTracker.OriginalValues["Asientos_cuentas_contables3"] == Asientos_cuentas_contables3)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables3", previousValue);
                }
                if (Asientos_cuentas_contables3 != null && !Asientos_cuentas_contables3.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables3.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Asientos_cuentas_contables4, with the Articulos4 collection and the
        /// Fk_cc_deterioro key.
        /// </summary>
        private void FixupAsientos_cuentas_contables4(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos4.Contains(this))
            {
                previousValue.Articulos4.Remove(this);
            }

    
            if (Asientos_cuentas_contables4 != null)
            {
                Asientos_cuentas_contables4.Articulos4.Add(this);
                Fk_cc_deterioro = Asientos_cuentas_contables4.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_deterioro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the reference back to the account originally recorded removes the
                // Asientos_cuentas_contables4 entry, so only a real difference from the original
                // stays recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables4") && ChangeTracker.OriginalValues["Asientos_cuentas_contables4"] == Asientos_cuentas_contables4)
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
        /// Handles Asientos_cuentas_contables5, with the Articulos5 collection and the
        /// Fk_cc_existencias key.
        /// </summary>
        private void FixupAsientos_cuentas_contables5(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos5.Contains(this))
            {
                previousValue.Articulos5.Remove(this);
            }

    
            if (Asientos_cuentas_contables5 != null)
            {
                Asientos_cuentas_contables5.Articulos5.Add(this);
                Fk_cc_existencias = Asientos_cuentas_contables5.Codigo;
            }
            else if (!skipKeys)
            {
                // When the account is cleared with skipKeys true, this line is skipped and
                // Fk_cc_existencias keeps the code of the account that was removed.
                Fk_cc_existencias = null;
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
                    Asientos_cuentas_contables5.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles Asientos_cuentas_contables6, with the Articulos6 collection and the
        /// Fk_cc_var_existencias key.
        /// </summary>
        private void FixupAsientos_cuentas_contables6(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos6.Contains(this))
            {
                previousValue.Articulos6.Remove(this);
            }

    
            if (Asientos_cuentas_contables6 != null)
            {
                Asientos_cuentas_contables6.Articulos6.Add(this);
                Fk_cc_var_existencias = Asientos_cuentas_contables6.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_var_existencias = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables6") && ChangeTracker.OriginalValues["Asientos_cuentas_contables6"] == Asientos_cuentas_contables6)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables6");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables6", previousValue);
                }
                // StartTracking is called only on the new account; the previous one, if any, keeps
                // whatever tracking state it had.
                if (Asientos_cuentas_contables6 != null && !Asientos_cuentas_contables6.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables6.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence for Codigos_arancelarios, with its Articulos collection and the
        /// Fk_codigo_arancelario key.
        /// </summary>
        private void FixupCodigos_arancelarios(Codigos_arancelarios previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }

    
            if (Codigos_arancelarios != null)
            {
                Codigos_arancelarios.Articulos.Add(this);
                // A code with Codigo 8 sets Fk_codigo_arancelario to 8 and lists the article in
                // that code's Articulos.
                Fk_codigo_arancelario = Codigos_arancelarios.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_codigo_arancelario = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Codigos_arancelarios") && ChangeTracker.OriginalValues["Codigos_arancelarios"] == Codigos_arancelarios)
                {
                    ChangeTracker.OriginalValues.Remove("Codigos_arancelarios");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Codigos_arancelarios", previousValue);
                }
                if (Codigos_arancelarios != null && !Codigos_arancelarios.ChangeTracker.ChangeTrackingEnabled)
                {
                    Codigos_arancelarios.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same sequence for Libros_color, with its Articulos collection and the Fk_color key.
        /// </summary>
        private void FixupLibros_color(Libros_color previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // If the article is not in the old color's Articulos, nothing is removed and the
            // method goes on to the new value.
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }

    
            if (Libros_color != null)
            {
                Libros_color.Articulos.Add(this);
                Fk_color = Libros_color.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_color = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_color") && ChangeTracker.OriginalValues["Libros_color"] == Libros_color)
                {
                    ChangeTracker.OriginalValues.Remove("Libros_color");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_color", previousValue);
                }
                if (Libros_color != null && !Libros_color.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_color.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same sequence for Denom_origen, with its Articulos collection and the Fk_do key.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }

    
            if (Denom_origen != null)
            {
                Denom_origen.Articulos.Add(this);
                Fk_do = Denom_origen.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_do = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen") && ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen)
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    // The previous origin is recorded under "Denom_origen", the same string as the
                    // navigation property, so the lookup above can find it on a later change.
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                if (Denom_origen != null && !Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen.StartTracking();
                }
            }
        }

        /// <summary>
        /// Points the article at another Articulo through Articulo3. The target's Articulos12
        /// collection lists the articles that refer to it this way, and Fk_articulo_agrupacion
        /// takes the target's Codigo.
        /// </summary>
        private void FixupArticulo3(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos12.Contains(this))
            {
                previousValue.Articulos12.Remove(this);
            }

    
            if (Articulo3 != null)
            {
                // Nothing here stops Articulo3 from being this same article; in that case it is
                // added to its own Articulos12.
                Articulo3.Articulos12.Add(this);
                Fk_articulo_agrupacion = Articulo3.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_agrupacion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo3") && ChangeTracker.OriginalValues["Articulo3"] == Articulo3)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo3", previousValue);
                }
                if (Articulo3 != null && !Articulo3.ChangeTracker.ChangeTrackingEnabled)
                {
                    // StartTracking is called on the referenced article, which is of this same
                    // class, not on the current one.
                    Articulo3.StartTracking();
                }
            }
        }
        /// <summary>
        /// Second self-reference: Articulo4 uses the target's Articulos13 collection and copies its
        /// Codigo into Fk_articulo_referencia_coste.
        /// </summary>
        private void FixupArticulo4(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos13.Contains(this))
            {
                previousValue.Articulos13.Remove(this);
            }

    
            if (Articulo4 != null)
            {
                Articulo4.Articulos13.Add(this);
                // With a target article whose Codigo is 100, Fk_articulo_referencia_coste becomes
                // 100; Fk_articulo_agrupacion is left untouched by this method.
                Fk_articulo_referencia_coste = Articulo4.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_referencia_coste = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo4") && ChangeTracker.OriginalValues["Articulo4"] == Articulo4)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo4");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo4", previousValue);
                }
                if (Articulo4 != null && !Articulo4.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo4.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same sequence for Libros_categorias, with its Articulos collection and the
        /// Fk_categoria_libro_habitual key.
        /// </summary>
        private void FixupLibros_categorias(Libros_categorias previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }

    
            if (Libros_categorias != null)
            {
                Libros_categorias.Articulos.Add(this);
                Fk_categoria_libro_habitual = Libros_categorias.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the category with skipKeys false empties Fk_categoria_libro_habitual so
                // it does not keep the code of a category that is no longer referenced.
                Fk_categoria_libro_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_categorias") && ChangeTracker.OriginalValues["Libros_categorias"] == Libros_categorias)
                {
                    ChangeTracker.OriginalValues.Remove("Libros_categorias");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_categorias", previousValue);
                }
                if (Libros_categorias != null && !Libros_categorias.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_categorias.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same sequence for Libro, with the book's Articulos collection and the Fk_libro_habitual
        /// key.
        /// </summary>
        private void FixupLibro(Libro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }

    
            if (Libro != null)
            {
                Libro.Articulos.Add(this);
                // A book with Codigo 3 sets Fk_libro_habitual to 3; clearing the book with
                // skipKeys false resets the key to null.
                Fk_libro_habitual = Libro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_libro_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libro") && ChangeTracker.OriginalValues["Libro"] == Libro)
                {
                    ChangeTracker.OriginalValues.Remove("Libro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libro", previousValue);
                }
                // The new book starts tracking only if it is not already tracking, so a book that
                // is already tracked is not started a second time.
                if (Libro != null && !Libro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libro.StartTracking();
                }
            }
        }
    }
}
