/*
 * Keeps each navigation reference of a Parametro consistent with three other things: the inverse
 * collection on the related entity, a scalar foreign-key property, and the ChangeTracker. Each
 * Fixup method receives the reference's previous value, while the property itself already holds
 * the new one. It detaches this Parametro from the old related object, attaches it to the new one,
 * and copies that object's key into the matching column. All methods then work on the same
 * ChangeTracker state: they record or clear the original value under the navigation's name, and
 * switch tracking on for the newly linked object. None of them does anything while IsDeserializing
 * is set.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    
    public partial class Parametro : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Syncs the Tipo_incidencia reference with the Parametros collection of Tipo_incidencia
        /// and with Fk_tipo_incidencia_general. The method reads the current property as the new
        /// value, so it gives the right result only after the property has been assigned;
        /// previousValue must be the object the property held before that assignment.
        /// </summary>
        private void FixupTipo_incidencia(Tipo_incidencia previousValue, bool skipKeys = false)
        {
            // During deserialization the method does no work at all. Inverse collections, the
            // foreign key and OriginalValues stay exactly as they are, and previousValue is
            // ignored.
            if (IsDeserializing)
            {
                return;
            }
    
            // Detaching first means the old related object no longer lists this Parametro in its
            // Parametros collection. If previousValue and the new value are the same object, it is
            // removed here and then added back just below.
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            // A null new value takes the else branch: the inverse-collection step is skipped and
            // only the key handling below applies.
            if (Tipo_incidencia != null)
            {
                Tipo_incidencia.Parametros.Add(this);
                // The foreign key follows the new object's Codigo. For example, linking a
                // Tipo_incidencia whose Codigo is 7 sets Fk_tipo_incidencia_general to 7 in the
                // same step, so the key and the reference agree.
                Fk_tipo_incidencia_general = Tipo_incidencia.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true and a null reference, the key is left untouched. Clearing the
                // navigation alone then keeps Fk_tipo_incidencia_general at its old value. With
                // skipKeys false, which is the default, the key is cleared together with the
                // reference.
                Fk_tipo_incidencia_general = null;
            }
    
            // Original-value bookkeeping happens only while this entity is tracking changes.
            // Otherwise the link and the key still change, but nothing is recorded and the related
            // object is not switched to tracking.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original already equals the new reference, the change has been
                // undone. For example, with original A, setting B and then A again finds A stored
                // under this key and drops the entry, so no original is kept for the navigation
                // any more.
                if (ChangeTracker.OriginalValues.ContainsKey("Tipo_incidencia") && ChangeTracker.OriginalValues["Tipo_incidencia"] == Tipo_incidencia)
                {
                    ChangeTracker.OriginalValues.Remove("Tipo_incidencia");
                }
                else
                {
                    // Otherwise the previous reference is handed to RecordOriginalValue under the
                    // navigation's name. That string must match the key tested above, or the undo
                    // check would never find the stored value.
                    ChangeTracker.RecordOriginalValue("Tipo_incidencia", previousValue);
                }
                // A newly linked object that is not yet tracking gets StartTracking, so the entity
                // on the other side of the link begins tracking once it is attached to a tracked
                // Parametro. A null reference skips this.
                if (Tipo_incidencia != null && !Tipo_incidencia.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipo_incidencia.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same sequence for the second link to Tipo_incidencia. It uses the separate Parametros1
        /// collection and writes Fk_tipo_incidencia_mailing instead, so the two links to one type
        /// keep distinct inverse collections and keys.
        /// </summary>
        private void FixupTipo_incidencia1(Tipo_incidencia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (Tipo_incidencia1 != null)
            {
                Tipo_incidencia1.Parametros1.Add(this);
                // Assigning a Tipo_incidencia here changes only Fk_tipo_incidencia_mailing;
                // Fk_tipo_incidencia_general is driven solely by the other method.
                Fk_tipo_incidencia_mailing = Tipo_incidencia1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_incidencia_mailing = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The tracker key is Tipo_incidencia1, distinct from the Tipo_incidencia key.
                // Undoing this link therefore leaves the recorded original of the other link in
                // place.
                if (ChangeTracker.OriginalValues.ContainsKey("Tipo_incidencia1") && ChangeTracker.OriginalValues["Tipo_incidencia1"] == Tipo_incidencia1)
                {
                    ChangeTracker.OriginalValues.Remove("Tipo_incidencia1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipo_incidencia1", previousValue);
                }
                if (Tipo_incidencia1 != null && !Tipo_incidencia1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipo_incidencia1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links the User reference to the Parametros collection on User and keeps
        /// Fk_user_incidencia_mailing equal to that user's Codigo. It follows the same detach,
        /// attach, key and tracking order as the methods above.
        /// </summary>
        private void FixupUser(User previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (User != null)
            {
                User.Parametros.Add(this);
                Fk_user_incidencia_mailing = User.Codigo;
            }
            else if (!skipKeys)
            {
                // A null User with skipKeys false clears Fk_user_incidencia_mailing. With skipKeys
                // true, the old user code stays in the column even though the reference is gone.
                Fk_user_incidencia_mailing = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("User") && ChangeTracker.OriginalValues["User"] == User)
                {
                    ChangeTracker.OriginalValues.Remove("User");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("User", previousValue);
                }
                if (User != null && !User.ChangeTracker.ChangeTrackingEnabled)
                {
                    User.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links Personas_grupos to the Parametros collection of that group and mirrors its Codigo
        /// into Vd_grupo_per_venta_domicilio.
        /// </summary>
        private void FixupPersonas_grupos(Personas_grupos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Personas_grupos != null)
            {
                Personas_grupos.Parametros.Add(this);
                // The key is copied from the group object each time the method runs. A later
                // change to the group's Codigo is not picked up until the method runs again.
                Vd_grupo_per_venta_domicilio = Personas_grupos.Codigo;
            }
            else if (!skipKeys)
            {
                Vd_grupo_per_venta_domicilio = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_grupos") && ChangeTracker.OriginalValues["Personas_grupos"] == Personas_grupos)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_grupos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_grupos", previousValue);
                }
                if (Personas_grupos != null && !Personas_grupos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_grupos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links Series_pedidos_venta1 through the Parametros1 collection of the series and keeps
        /// Vd_serie_pedidos in step with it.
        /// </summary>
        private void FixupSeries_pedidos_venta1(Series_pedidos_venta previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (Series_pedidos_venta1 != null)
            {
                Series_pedidos_venta1.Parametros1.Add(this);
                // Unlike most links here, the key comes from Serie rather than Codigo. A series
                // whose Serie is "B" sets Vd_serie_pedidos to "B".
                Vd_serie_pedidos = Series_pedidos_venta1.Serie;
            }
            else if (!skipKeys)
            {
                Vd_serie_pedidos = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_venta1") && ChangeTracker.OriginalValues["Series_pedidos_venta1"] == Series_pedidos_venta1)
                {
                    ChangeTracker.OriginalValues.Remove("Series_pedidos_venta1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_pedidos_venta1", previousValue);
                }
                if (Series_pedidos_venta1 != null && !Series_pedidos_venta1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_pedidos_venta1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links Centro to the Parametros collection on Centro and mirrors its Codigo into
        /// Centro_inventario_web, with the usual skipKeys rule for a null reference.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Parametros.Add(this);
                Centro_inventario_web = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Centro_inventario_web = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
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
        /// Links Ivas_grupos_personas1 through the Parametros1 collection on that type and keeps
        /// Fk_grupo_iva_per_act_auto_tarifa equal to its Codigo.
        /// </summary>
        private void FixupIvas_grupos_personas1(Ivas_grupos_personas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (Ivas_grupos_personas1 != null)
            {
                Ivas_grupos_personas1.Parametros1.Add(this);
                Fk_grupo_iva_per_act_auto_tarifa = Ivas_grupos_personas1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_grupo_iva_per_act_auto_tarifa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The original recorded under Ivas_grupos_personas1 is dropped as soon as the
                // reference is set back to that stored object.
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
        /// Links Personas_direcciones through its Parametros collection and writes its Codigo to
        /// Envio_habitual.
        /// </summary>
        private void FixupPersonas_direcciones(Personas_direcciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Personas_direcciones != null)
            {
                Personas_direcciones.Parametros.Add(this);
                Envio_habitual = Personas_direcciones.Codigo;
            }
            else if (!skipKeys)
            {
                Envio_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones") && ChangeTracker.OriginalValues["Personas_direcciones"] == Personas_direcciones)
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
        /// A second link to Personas_direcciones. It goes through Parametros1 and writes
        /// Fiscal_habitual, so the same address object can be assigned to both links and appears
        /// once in each of the two collections.
        /// </summary>
        private void FixupPersonas_direcciones1(Personas_direcciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (Personas_direcciones1 != null)
            {
                Personas_direcciones1.Parametros1.Add(this);
                // Fiscal_habitual is the only key this method touches; Envio_habitual stays as the
                // other link set it.
                Fiscal_habitual = Personas_direcciones1.Codigo;
            }
            else if (!skipKeys)
            {
                Fiscal_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones1") && ChangeTracker.OriginalValues["Personas_direcciones1"] == Personas_direcciones1)
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones1", previousValue);
                }
                if (Personas_direcciones1 != null && !Personas_direcciones1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links Libros_tipos_movimientos5 through the Parametros5 collection and copies its Codigo
        /// into Fk_libros_tipo_mov_traspasos.
        /// </summary>
        private void FixupLibros_tipos_movimientos5(Libros_tipos_movimientos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros5.Contains(this))
            {
                previousValue.Parametros5.Remove(this);
            }
    
            if (Libros_tipos_movimientos5 != null)
            {
                Libros_tipos_movimientos5.Parametros5.Add(this);
                // The collection suffix 5 pairs with the property suffix 5. Using another numbered
                // collection would list this Parametro under a different relationship of the same
                // type.
                Fk_libros_tipo_mov_traspasos = Libros_tipos_movimientos5.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_libros_tipo_mov_traspasos = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_tipos_movimientos5") && ChangeTracker.OriginalValues["Libros_tipos_movimientos5"] == Libros_tipos_movimientos5)
                {
                    ChangeTracker.OriginalValues.Remove("Libros_tipos_movimientos5");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_tipos_movimientos5", previousValue);
                }
                if (Libros_tipos_movimientos5 != null && !Libros_tipos_movimientos5.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_tipos_movimientos5.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links Articulo51 through the Parametros51 collection and copies its Codigo into
        /// Fk_articulo_envase_habitual_bigbag.
        /// </summary>
        private void FixupArticulo51(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros51.Contains(this))
            {
                previousValue.Parametros51.Remove(this);
            }
    
            if (Articulo51 != null)
            {
                Articulo51.Parametros51.Add(this);
                Fk_articulo_envase_habitual_bigbag = Articulo51.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_envase_habitual_bigbag = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo51") && ChangeTracker.OriginalValues["Articulo51"] == Articulo51)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo51");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo51", previousValue);
                }
                if (Articulo51 != null && !Articulo51.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo51.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links Persona through its Parametros collection and copies its Codigo into
        /// Fk_persona_publico_buzon.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Parametros.Add(this);
                Fk_persona_publico_buzon = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                // Only a null Persona with skipKeys false reaches this line. A non-null Persona
                // always overwrites the key instead.
                Fk_persona_publico_buzon = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona") && ChangeTracker.OriginalValues["Persona"] == Persona)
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
        /// Links Asientos_cuentas_contables9 through Parametros9 and copies its Codigo into
        /// Fk_cc_gastos_int_aportaciones.
        /// </summary>
        private void FixupAsientos_cuentas_contables9(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros9.Contains(this))
            {
                previousValue.Parametros9.Remove(this);
            }
    
            if (Asientos_cuentas_contables9 != null)
            {
                Asientos_cuentas_contables9.Parametros9.Add(this);
                Fk_cc_gastos_int_aportaciones = Asientos_cuentas_contables9.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_gastos_int_aportaciones = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables9") && ChangeTracker.OriginalValues["Asientos_cuentas_contables9"] == Asientos_cuentas_contables9)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables9");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables9", previousValue);
                }
                if (Asientos_cuentas_contables9 != null && !Asientos_cuentas_contables9.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables9.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links Asientos_cuentas_contables91 through the separate Parametros91 collection and
        /// writes Fk_cc_efectos_pendientes_proveedor. Keeping this link apart from the Parametros9
        /// link lets one account object fill both roles.
        /// </summary>
        private void FixupAsientos_cuentas_contables91(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros91.Contains(this))
            {
                previousValue.Parametros91.Remove(this);
            }
    
            if (Asientos_cuentas_contables91 != null)
            {
                Asientos_cuentas_contables91.Parametros91.Add(this);
                Fk_cc_efectos_pendientes_proveedor = Asientos_cuentas_contables91.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_efectos_pendientes_proveedor = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The tracker key Asientos_cuentas_contables91 differs from
                // Asientos_cuentas_contables9, so the two links keep separate original values.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables91") && ChangeTracker.OriginalValues["Asientos_cuentas_contables91"] == Asientos_cuentas_contables91)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables91");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables91", previousValue);
                }
                if (Asientos_cuentas_contables91 != null && !Asientos_cuentas_contables91.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables91.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links Tipos_mov_inmovilizado4 through Parametros4 and copies its Codigo into
        /// Fk_tipo_mov_revalor_activo.
        /// </summary>
        private void FixupTipos_mov_inmovilizado4(Tipos_mov_inmovilizado previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros4.Contains(this))
            {
                previousValue.Parametros4.Remove(this);
            }
    
            if (Tipos_mov_inmovilizado4 != null)
            {
                Tipos_mov_inmovilizado4.Parametros4.Add(this);
                Fk_tipo_mov_revalor_activo = Tipos_mov_inmovilizado4.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_mov_revalor_activo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_mov_inmovilizado4") && ChangeTracker.OriginalValues["Tipos_mov_inmovilizado4"] == Tipos_mov_inmovilizado4)
                {
                    ChangeTracker.OriginalValues.Remove("Tipos_mov_inmovilizado4");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipos_mov_inmovilizado4", previousValue);
                }
                if (Tipos_mov_inmovilizado4 != null && !Tipos_mov_inmovilizado4.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipos_mov_inmovilizado4.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links Series_copages1 through Parametros1 of that series type and keeps
        /// Fk_serie_copage_salidas_bascula in step with it.
        /// </summary>
        private void FixupSeries_copages1(Series_copages previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (Series_copages1 != null)
            {
                Series_copages1.Parametros1.Add(this);
                // As with the order series, the key is taken from Serie. A null reference clears
                // the column only when skipKeys is false.
                Fk_serie_copage_salidas_bascula = Series_copages1.Serie;
            }
            else if (!skipKeys)
            {
                Fk_serie_copage_salidas_bascula = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_copages1") && ChangeTracker.OriginalValues["Series_copages1"] == Series_copages1)
                {
                    ChangeTracker.OriginalValues.Remove("Series_copages1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_copages1", previousValue);
                }
                if (Series_copages1 != null && !Series_copages1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_copages1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links Empresa through its Parametros collection and copies its Codigo into
        /// Fk_empresa_documentos_internos, following the same order of steps as every method above.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Parametros.Add(this);
                Fk_empresa_documentos_internos = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa_documentos_internos = null;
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
                // Attaching a company that is not yet tracking starts its tracking here, as for
                // every other related type in this class.
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }

        /// <summary>
        /// Starts as true for every new instance; the methods in this class neither read nor change
        /// it.
        /// </summary>
        private bool _PuedeCerrar = true;
    }
}
