/*
 * Keeps a Parametro and the entities it points to consistent whenever one of its single-valued
 * navigation properties changes. Each method takes the navigation's former value and follows the
 * same sequence. It unlinks this Parametro from the old parent's inverse collection, links it into
 * the new parent's collection and copies the parent's key into the matching scalar key property.
 * Then, if this entity is tracking changes, it records or clears the navigation's original value
 * and starts tracking on the new parent. The methods share IsDeserializing, ChangeTracker and the
 * key properties, and each does nothing while IsDeserializing is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace CalreNix
{
    public partial class Parametro : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Relinks this Parametro when Libros_tipos_movimientos changes, using the Parametros
        /// collection on the parent side and Fk_libros_tipo_mov_venta as the key. Its steps are the
        /// template every other method here repeats with a different navigation, collection and
        /// key. previousValue is the reference held before the change, and may be null when there
        /// was none. skipKeys only matters when the new navigation is null: it decides whether the
        /// scalar key is cleared or kept.
        /// </summary>
        private void FixupLibros_tipos_movimientos(Libros_tipos_movimientos previousValue, bool skipKeys = false)
        {
            // While the object graph is being deserialized, collections, keys and tracking state
            // are left as they arrive. Without this return, fixups would run against a half-built
            // graph and would add entries to OriginalValues for values that were only being
            // loaded.
            if (this.IsDeserializing)
            {
                return;
            }

            // The old parent is unlinked first, so that moving this Parametro from parent A to
            // parent B leaves it only in B's collection. The Contains test limits Remove to the
            // case where the link really exists, and a null previousValue skips the step.
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }

            if (this.Libros_tipos_movimientos != null)
            {
                // This fills the inverse side of the association, so navigating from the parent
                // reaches this Parametro without a reload.
                this.Libros_tipos_movimientos.Parametros.Add(this);
                // The key is copied from the parent's Codigo after linking, so the scalar foreign
                // key and the navigation always name the same row after a non-null assignment. For
                // example, a parent whose Codigo is 7 leaves Fk_libros_tipo_mov_venta equal to 7.
                this.Fk_libros_tipo_mov_venta = this.Libros_tipos_movimientos.Codigo;
            }
            else if (!skipKeys)
            {
                // The key is cleared only when skipKeys is false. With skipKeys true, a caller can
                // drop the object reference while keeping the scalar key it already holds, for
                // example when only the key is known and the parent object is not loaded.
                this.Fk_libros_tipo_mov_venta = null;
            }

            // Original values and parent tracking are only touched while this entity tracks
            // changes. With tracking off, the relink above still happens but leaves no change
            // record.
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // The test uses ReferenceEquals, so a change counts as undone only when the very
                // same instance comes back. If A was stored as the original and the navigation is
                // set from B back to A, the entry is removed and no pending change remains for
                // this navigation. A different instance with an equal Codigo still counts as a
                // change.
                if (this.ChangeTracker.OriginalValues.ContainsKey("Libros_tipos_movimientos")
                        && ReferenceEquals(this.ChangeTracker.OriginalValues["Libros_tipos_movimientos"], this.Libros_tipos_movimientos))
                {
                    this.ChangeTracker.OriginalValues.Remove("Libros_tipos_movimientos");
                }
                else
                {
                    // Otherwise the reference held before this change is handed to
                    // RecordOriginalValue under the navigation's name, and it may be null.
                    this.ChangeTracker.RecordOriginalValue("Libros_tipos_movimientos", previousValue);
                }
                // A newly attached parent that is not yet tracking is switched on, so that its own
                // later edits are recorded as well. This runs only inside the enabled-tracking
                // branch, so an untracked Parametro never starts tracking on its parents.
                if (this.Libros_tipos_movimientos != null && !this.Libros_tipos_movimientos.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Libros_tipos_movimientos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the second link to Libros_tipos_movimientos, stored in
        /// Libros_tipos_movimientos1 with Parametros1 on the parent and Fk_libros_tipo_mov_compra
        /// as the key. Each link to the same type has its own numbered collection. A single
        /// Libros_tipos_movimientos object assigned to several of these navigations therefore holds
        /// this Parametro in several collections, and this method touches only Parametros1.
        /// </summary>
        private void FixupLibros_tipos_movimientos1(Libros_tipos_movimientos previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (this.Libros_tipos_movimientos1 != null)
            {
                this.Libros_tipos_movimientos1.Parametros1.Add(this);
                // The purchase key is taken from Codigo, just as the first link does, so the two
                // keys can hold the same value when both navigations point at one parent.
                this.Fk_libros_tipo_mov_compra = this.Libros_tipos_movimientos1.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_libros_tipo_mov_compra = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // Tracking is keyed by the navigation name with its numeric suffix, so undoing a
                // change here never affects the entry kept for Libros_tipos_movimientos.
                if (this.ChangeTracker.OriginalValues.ContainsKey("Libros_tipos_movimientos1")
                    && ReferenceEquals(this.ChangeTracker.OriginalValues["Libros_tipos_movimientos1"], this.Libros_tipos_movimientos1))
                {
                    this.ChangeTracker.OriginalValues.Remove("Libros_tipos_movimientos1");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Libros_tipos_movimientos1", previousValue);
                }
                if (this.Libros_tipos_movimientos1 != null && !this.Libros_tipos_movimientos1.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Libros_tipos_movimientos1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Third link to Libros_tipos_movimientos: Libros_tipos_movimientos2 pairs with Parametros2
        /// and writes Fk_libros_tipo_mov_copage from the parent's Codigo.
        /// </summary>
        private void FixupLibros_tipos_movimientos2(Libros_tipos_movimientos previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros2.Contains(this))
            {
                previousValue.Parametros2.Remove(this);
            }
    
            if (this.Libros_tipos_movimientos2 != null)
            {
                this.Libros_tipos_movimientos2.Parametros2.Add(this);
                this.Fk_libros_tipo_mov_copage = this.Libros_tipos_movimientos2.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing this key with skipKeys false leaves the other Libros_tipos_movimientos
                // keys as they were, because each method writes only its own key property.
                this.Fk_libros_tipo_mov_copage = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Libros_tipos_movimientos2")
                    && ReferenceEquals(this.ChangeTracker.OriginalValues["Libros_tipos_movimientos2"], this.Libros_tipos_movimientos2))
                {
                    this.ChangeTracker.OriginalValues.Remove("Libros_tipos_movimientos2");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Libros_tipos_movimientos2", previousValue);
                }
                if (this.Libros_tipos_movimientos2 != null && !this.Libros_tipos_movimientos2.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Libros_tipos_movimientos2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fourth link to Libros_tipos_movimientos: Libros_tipos_movimientos3 pairs with
        /// Parametros3 and keeps Fk_libros_tipo_mov_cosecha in step with Codigo.
        /// </summary>
        private void FixupLibros_tipos_movimientos3(Libros_tipos_movimientos previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros3.Contains(this))
            {
                previousValue.Parametros3.Remove(this);
            }
    
            if (this.Libros_tipos_movimientos3 != null)
            {
                this.Libros_tipos_movimientos3.Parametros3.Add(this);
                this.Fk_libros_tipo_mov_cosecha = this.Libros_tipos_movimientos3.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_libros_tipo_mov_cosecha = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // The original-value entry is named "Libros_tipos_movimientos3", matching the
                // property, so a revert check on one numbered navigation never reads another's
                // entry.
                if (this.ChangeTracker.OriginalValues.ContainsKey("Libros_tipos_movimientos3")
                    && ReferenceEquals(this.ChangeTracker.OriginalValues["Libros_tipos_movimientos3"], this.Libros_tipos_movimientos3))
                {
                    this.ChangeTracker.OriginalValues.Remove("Libros_tipos_movimientos3");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Libros_tipos_movimientos3", previousValue);
                }
                if (this.Libros_tipos_movimientos3 != null && !this.Libros_tipos_movimientos3.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Libros_tipos_movimientos3.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fifth link to Libros_tipos_movimientos: Libros_tipos_movimientos4 pairs with Parametros4
        /// and writes Fk_libros_tipo_mov_op.
        /// </summary>
        private void FixupLibros_tipos_movimientos4(Libros_tipos_movimientos previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros4.Contains(this))
            {
                previousValue.Parametros4.Remove(this);
            }
    
            if (this.Libros_tipos_movimientos4 != null)
            {
                this.Libros_tipos_movimientos4.Parametros4.Add(this);
                this.Fk_libros_tipo_mov_op = this.Libros_tipos_movimientos4.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_libros_tipo_mov_op = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Libros_tipos_movimientos4")
                    && ReferenceEquals(this.ChangeTracker.OriginalValues["Libros_tipos_movimientos4"], this.Libros_tipos_movimientos4))
                {
                    this.ChangeTracker.OriginalValues.Remove("Libros_tipos_movimientos4");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Libros_tipos_movimientos4", previousValue);
                }
                // The parent's own tracking state is checked before StartTracking, so a parent
                // that already tracks is left alone.
                if (this.Libros_tipos_movimientos4 != null && !this.Libros_tipos_movimientos4.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Libros_tipos_movimientos4.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Relinks the Mensaje navigation through Mensaje.Parametros and keeps
        /// Codigo_mensaje_factura_electronica equal to the message's Codigo.
        /// </summary>
        private void FixupMensaje(Mensaje previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }

            if (this.Mensaje != null)
            {
                this.Mensaje.Parametros.Add(this);
                // The key has no Fk_ prefix, but it is kept in step in the same way: set from the
                // parent on assignment and cleared on a null assignment unless skipKeys is set.
                this.Codigo_mensaje_factura_electronica = this.Mensaje.Codigo;
            }
            else if (!skipKeys)
            {
                this.Codigo_mensaje_factura_electronica = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Mensaje")
                        && ReferenceEquals(this.ChangeTracker.OriginalValues["Mensaje"], this.Mensaje))
                {
                    this.ChangeTracker.OriginalValues.Remove("Mensaje");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Mensaje", previousValue);
                }
                if (this.Mensaje != null && !this.Mensaje.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Mensaje.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Relinks Municipio1. Despite the suffix on the navigation, the parent side is the
        /// unnumbered Parametros collection on Municipio.
        /// </summary>
        private void FixupMunicipio1(Municipio previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (this.Municipio1 != null)
            {
                this.Municipio1.Parametros.Add(this);
                // The key comes from the parent's Id, not from a Codigo property, so
                // Codigo_municipio holds whatever Id holds.
                this.Codigo_municipio = this.Municipio1.Id;
            }
            else if (!skipKeys)
            {
                this.Codigo_municipio = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Municipio1")
                    && ReferenceEquals(this.ChangeTracker.OriginalValues["Municipio1"], this.Municipio1))
                {
                    this.ChangeTracker.OriginalValues.Remove("Municipio1");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Municipio1", previousValue);
                }
                if (this.Municipio1 != null && !this.Municipio1.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Municipio1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Relinks Pais1 through the unnumbered Parametros collection on Pais, as with Municipio1.
        /// </summary>
        private void FixupPais1(Pais previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }
    
            if (this.Pais1 != null)
            {
                this.Pais1.Parametros.Add(this);
                // Codigo_pais is filled from Id_isonum, so the stored value is that property of
                // the country rather than an Id or Codigo.
                this.Codigo_pais = this.Pais1.Id_isonum;
            }
            else if (!skipKeys)
            {
                this.Codigo_pais = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Pais1")
                    && ReferenceEquals(this.ChangeTracker.OriginalValues["Pais1"], this.Pais1))
                {
                    this.ChangeTracker.OriginalValues.Remove("Pais1");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Pais1", previousValue);
                }
                if (this.Pais1 != null && !this.Pais1.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Pais1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// First of the links to Tipos_mov_inmovilizado: the navigation Tipos_mov_inmovilizado
        /// pairs with Parametros and writes Fk_tipo_mov_alta_activo from Codigo.
        /// </summary>
        private void FixupTipos_mov_inmovilizado(Tipos_mov_inmovilizado previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }

            if (this.Tipos_mov_inmovilizado != null)
            {
                this.Tipos_mov_inmovilizado.Parametros.Add(this);
                this.Fk_tipo_mov_alta_activo = this.Tipos_mov_inmovilizado.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_tipo_mov_alta_activo = null;
            }

            // Every later link to Tipos_mov_inmovilizado records under its own suffixed name, so
            // this entry tracks only this navigation.
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Tipos_mov_inmovilizado")
                        && ReferenceEquals(this.ChangeTracker.OriginalValues["Tipos_mov_inmovilizado"], this.Tipos_mov_inmovilizado))
                {
                    this.ChangeTracker.OriginalValues.Remove("Tipos_mov_inmovilizado");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Tipos_mov_inmovilizado", previousValue);
                }
                if (this.Tipos_mov_inmovilizado != null && !this.Tipos_mov_inmovilizado.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Tipos_mov_inmovilizado.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Second link to Tipos_mov_inmovilizado: Tipos_mov_inmovilizado1 pairs with Parametros1
        /// and keeps Fk_tipo_mov_amortizacion in step with Codigo.
        /// </summary>
        private void FixupTipos_mov_inmovilizado1(Tipos_mov_inmovilizado previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            // The lookup is against Parametros1 only, so a previous parent that also holds this
            // Parametro through another numbered collection keeps that other link.
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (this.Tipos_mov_inmovilizado1 != null)
            {
                this.Tipos_mov_inmovilizado1.Parametros1.Add(this);
                this.Fk_tipo_mov_amortizacion = this.Tipos_mov_inmovilizado1.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_tipo_mov_amortizacion = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Tipos_mov_inmovilizado1")
                    && ReferenceEquals(this.ChangeTracker.OriginalValues["Tipos_mov_inmovilizado1"], this.Tipos_mov_inmovilizado1))
                {
                    this.ChangeTracker.OriginalValues.Remove("Tipos_mov_inmovilizado1");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Tipos_mov_inmovilizado1", previousValue);
                }
                if (this.Tipos_mov_inmovilizado1 != null && !this.Tipos_mov_inmovilizado1.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Tipos_mov_inmovilizado1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Third link to Tipos_mov_inmovilizado: Tipos_mov_inmovilizado2 pairs with Parametros2 and
        /// writes Fk_tipo_mov_baja_activo.
        /// </summary>
        private void FixupTipos_mov_inmovilizado2(Tipos_mov_inmovilizado previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros2.Contains(this))
            {
                previousValue.Parametros2.Remove(this);
            }
    
            if (this.Tipos_mov_inmovilizado2 != null)
            {
                this.Tipos_mov_inmovilizado2.Parametros2.Add(this);
                this.Fk_tipo_mov_baja_activo = this.Tipos_mov_inmovilizado2.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true and a null navigation, Fk_tipo_mov_baja_activo keeps its
                // earlier value even though the object link is gone.
                this.Fk_tipo_mov_baja_activo = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Tipos_mov_inmovilizado2")
                    && ReferenceEquals(this.ChangeTracker.OriginalValues["Tipos_mov_inmovilizado2"], this.Tipos_mov_inmovilizado2))
                {
                    this.ChangeTracker.OriginalValues.Remove("Tipos_mov_inmovilizado2");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Tipos_mov_inmovilizado2", previousValue);
                }
                if (this.Tipos_mov_inmovilizado2 != null && !this.Tipos_mov_inmovilizado2.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Tipos_mov_inmovilizado2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fourth link to Tipos_mov_inmovilizado: Tipos_mov_inmovilizado3 pairs with Parametros3
        /// and writes Fk_tipo_mov_inversion from Codigo.
        /// </summary>
        private void FixupTipos_mov_inmovilizado3(Tipos_mov_inmovilizado previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros3.Contains(this))
            {
                previousValue.Parametros3.Remove(this);
            }
    
            if (this.Tipos_mov_inmovilizado3 != null)
            {
                this.Tipos_mov_inmovilizado3.Parametros3.Add(this);
                this.Fk_tipo_mov_inversion = this.Tipos_mov_inmovilizado3.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_tipo_mov_inversion = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Tipos_mov_inmovilizado3")
                    && ReferenceEquals(this.ChangeTracker.OriginalValues["Tipos_mov_inmovilizado3"], this.Tipos_mov_inmovilizado3))
                {
                    this.ChangeTracker.OriginalValues.Remove("Tipos_mov_inmovilizado3");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Tipos_mov_inmovilizado3", previousValue);
                }
                // The tracking started here is on the newly assigned type; previousValue is never
                // switched on or off.
                if (this.Tipos_mov_inmovilizado3 != null && !this.Tipos_mov_inmovilizado3.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Tipos_mov_inmovilizado3.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Relinks Perfiles_jornadas through its Parametros collection and keeps
        /// Fk_perfil_solicitud_vacaciones aligned with the profile.
        /// </summary>
        private void FixupPerfiles_jornadas(Perfiles_jornadas previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }

            if (this.Perfiles_jornadas != null)
            {
                this.Perfiles_jornadas.Parametros.Add(this);
                // The key is copied from the profile's Id, not from a Codigo property.
                this.Fk_perfil_solicitud_vacaciones = this.Perfiles_jornadas.Id;
            }
            else if (!skipKeys)
            {
                this.Fk_perfil_solicitud_vacaciones = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Perfiles_jornadas")
                        && ReferenceEquals(this.ChangeTracker.OriginalValues["Perfiles_jornadas"], this.Perfiles_jornadas))
                {
                    this.ChangeTracker.OriginalValues.Remove("Perfiles_jornadas");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Perfiles_jornadas", previousValue);
                }
                if (this.Perfiles_jornadas != null && !this.Perfiles_jornadas.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Perfiles_jornadas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Relinks Plantillas_calidad through its Parametros collection and writes
        /// Fk_plantilla_almacenes_vacios from the template's Codigo.
        /// </summary>
        private void FixupPlantillas_calidad(Plantillas_calidad previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }

            if (this.Plantillas_calidad != null)
            {
                this.Plantillas_calidad.Parametros.Add(this);
                this.Fk_plantilla_almacenes_vacios = this.Plantillas_calidad.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_plantilla_almacenes_vacios = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // If the template is set back to the exact instance stored as original, the entry
                // is dropped and the navigation reads as unchanged.
                if (this.ChangeTracker.OriginalValues.ContainsKey("Plantillas_calidad")
                        && ReferenceEquals(this.ChangeTracker.OriginalValues["Plantillas_calidad"], this.Plantillas_calidad))
                {
                    this.ChangeTracker.OriginalValues.Remove("Plantillas_calidad");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Plantillas_calidad", previousValue);
                }
                if (this.Plantillas_calidad != null && !this.Plantillas_calidad.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Plantillas_calidad.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Relinks the first Proyecto navigation through Proyecto.Parametros and keeps
        /// Fk_proyecto_general equal to the project's Codigo.
        /// </summary>
        private void FixupProyecto(Proyecto previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }

            if (this.Proyecto != null)
            {
                this.Proyecto.Parametros.Add(this);
                // A later assignment through Proyecto1 writes only Fk_proyecto_mailing, so the
                // general project key is never overwritten from there.
                this.Fk_proyecto_general = this.Proyecto.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_proyecto_general = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Proyecto")
                        && ReferenceEquals(this.ChangeTracker.OriginalValues["Proyecto"], this.Proyecto))
                {
                    this.ChangeTracker.OriginalValues.Remove("Proyecto");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Proyecto", previousValue);
                }
                if (this.Proyecto != null && !this.Proyecto.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Proyecto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Second link to Proyecto: Proyecto1 pairs with Parametros1 and writes
        /// Fk_proyecto_mailing.
        /// </summary>
        private void FixupProyecto1(Proyecto previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            // Unlinking uses Parametros1, leaving this Parametro in the old project's Parametros
            // collection if it is still the general project.
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (this.Proyecto1 != null)
            {
                this.Proyecto1.Parametros1.Add(this);
                this.Fk_proyecto_mailing = this.Proyecto1.Codigo;
            }
            else if (!skipKeys)
            {
                this.Fk_proyecto_mailing = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Proyecto1")
                    && ReferenceEquals(this.ChangeTracker.OriginalValues["Proyecto1"], this.Proyecto1))
                {
                    this.ChangeTracker.OriginalValues.Remove("Proyecto1");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Proyecto1", previousValue);
                }
                if (this.Proyecto1 != null && !this.Proyecto1.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Proyecto1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Relinks Series_copages through its Parametros collection and keeps Fk_serie_copage_picos
        /// in step with it.
        /// </summary>
        private void FixupSeries_copages(Series_copages previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }

            if (this.Series_copages != null)
            {
                this.Series_copages.Parametros.Add(this);
                // For the series types the key is read from Serie, not from Codigo or Id.
                this.Fk_serie_copage_picos = this.Series_copages.Serie;
            }
            else if (!skipKeys)
            {
                this.Fk_serie_copage_picos = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Series_copages")
                        && ReferenceEquals(this.ChangeTracker.OriginalValues["Series_copages"], this.Series_copages))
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
    
        /// <summary>
        /// First link to Series_facturas_venta: the unnumbered navigation pairs with Parametros and
        /// writes Fk_serie_rec_fac_venta from Serie.
        /// </summary>
        private void FixupSeries_facturas_venta(Series_facturas_venta previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }

            if (this.Series_facturas_venta != null)
            {
                this.Series_facturas_venta.Parametros.Add(this);
                this.Fk_serie_rec_fac_venta = this.Series_facturas_venta.Serie;
            }
            else if (!skipKeys)
            {
                this.Fk_serie_rec_fac_venta = null;
            }

            // The first link to Series_facturas_venta keeps its original-value entry under
            // "Series_facturas_venta" and the numbered ones under suffixed names, so reverting one
            // sales-invoice series leaves the others recorded.
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Series_facturas_venta")
                        && ReferenceEquals(this.ChangeTracker.OriginalValues["Series_facturas_venta"], this.Series_facturas_venta))
                {
                    this.ChangeTracker.OriginalValues.Remove("Series_facturas_venta");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Series_facturas_venta", previousValue);
                }
                if (this.Series_facturas_venta != null && !this.Series_facturas_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Series_facturas_venta.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Relinks Series_facturas_compra through its Parametros collection and keeps
        /// Serie_fac_compra equal to the series' Serie.
        /// </summary>
        private void FixupSeries_facturas_compra(Series_facturas_compra previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }

            if (this.Series_facturas_compra != null)
            {
                this.Series_facturas_compra.Parametros.Add(this);
                this.Serie_fac_compra = this.Series_facturas_compra.Serie;
            }
            else if (!skipKeys)
            {
                // The purchase-invoice series key is cleared here unless skipKeys asks to keep it.
                this.Serie_fac_compra = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Series_facturas_compra")
                        && ReferenceEquals(this.ChangeTracker.OriginalValues["Series_facturas_compra"], this.Series_facturas_compra))
                {
                    this.ChangeTracker.OriginalValues.Remove("Series_facturas_compra");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Series_facturas_compra", previousValue);
                }
                if (this.Series_facturas_compra != null && !this.Series_facturas_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Series_facturas_compra.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Second link to Series_facturas_venta: Series_facturas_venta1 pairs with Parametros1. Its
        /// key, Serie_facturas_venta, shares its wording with the type name but belongs to this
        /// numbered navigation, not to the unnumbered one.
        /// </summary>
        private void FixupSeries_facturas_venta1(Series_facturas_venta previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }
    
            if (this.Series_facturas_venta1 != null)
            {
                this.Series_facturas_venta1.Parametros1.Add(this);
                // The Serie of the parent is copied, so this key and Fk_serie_rec_fac_venta can
                // hold the same value when both navigations point at one series.
                this.Serie_facturas_venta = this.Series_facturas_venta1.Serie;
            }
            else if (!skipKeys)
            {
                this.Serie_facturas_venta = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Series_facturas_venta1")
                    && ReferenceEquals(this.ChangeTracker.OriginalValues["Series_facturas_venta1"], this.Series_facturas_venta1))
                {
                    this.ChangeTracker.OriginalValues.Remove("Series_facturas_venta1");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Series_facturas_venta1", previousValue);
                }
                if (this.Series_facturas_venta1 != null && !this.Series_facturas_venta1.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Series_facturas_venta1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Third link to Series_facturas_venta: Series_facturas_venta2 pairs with Parametros2 and
        /// writes Serie_facturas_cobros_anticipados.
        /// </summary>
        private void FixupSeries_facturas_venta2(Series_facturas_venta previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Parametros2.Contains(this))
            {
                previousValue.Parametros2.Remove(this);
            }
    
            if (this.Series_facturas_venta2 != null)
            {
                this.Series_facturas_venta2.Parametros2.Add(this);
                this.Serie_facturas_cobros_anticipados = this.Series_facturas_venta2.Serie;
            }
            else if (!skipKeys)
            {
                this.Serie_facturas_cobros_anticipados = null;
            }
    
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Series_facturas_venta2")
                    && ReferenceEquals(this.ChangeTracker.OriginalValues["Series_facturas_venta2"], this.Series_facturas_venta2))
                {
                    this.ChangeTracker.OriginalValues.Remove("Series_facturas_venta2");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Series_facturas_venta2", previousValue);
                }
                // StartTracking is reached only if the new series exists and is not already
                // tracking.
                if (this.Series_facturas_venta2 != null && !this.Series_facturas_venta2.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Series_facturas_venta2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Relinks Series_pedidos_compra through its Parametros collection and keeps
        /// Serie_ped_compra aligned with the series' Serie.
        /// </summary>
        private void FixupSeries_pedidos_compra(Series_pedidos_compra previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }

            if (this.Series_pedidos_compra != null)
            {
                this.Series_pedidos_compra.Parametros.Add(this);
                this.Serie_ped_compra = this.Series_pedidos_compra.Serie;
            }
            else if (!skipKeys)
            {
                // Unless skipKeys is set, assigning null clears Serie_ped_compra, so the scalar
                // key never points at a series the navigation no longer holds.
                this.Serie_ped_compra = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_compra")
                        && ReferenceEquals(this.ChangeTracker.OriginalValues["Series_pedidos_compra"], this.Series_pedidos_compra))
                {
                    this.ChangeTracker.OriginalValues.Remove("Series_pedidos_compra");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Series_pedidos_compra", previousValue);
                }
                if (this.Series_pedidos_compra != null && !this.Series_pedidos_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Series_pedidos_compra.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Relinks Series_pedidos_venta through its Parametros collection and keeps Serie_ped_venta
        /// aligned with the series' Serie.
        /// </summary>
        private void FixupSeries_pedidos_venta(Series_pedidos_venta previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }

            if (this.Series_pedidos_venta != null)
            {
                this.Series_pedidos_venta.Parametros.Add(this);
                this.Serie_ped_venta = this.Series_pedidos_venta.Serie;
            }
            else if (!skipKeys)
            {
                this.Serie_ped_venta = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // As elsewhere, only the same instance returning as the stored original removes
                // this entry. Otherwise the replaced reference is recorded.
                if (this.ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_venta")
                        && ReferenceEquals(this.ChangeTracker.OriginalValues["Series_pedidos_venta"], this.Series_pedidos_venta))
                {
                    this.ChangeTracker.OriginalValues.Remove("Series_pedidos_venta");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Series_pedidos_venta", previousValue);
                }
                if (this.Series_pedidos_venta != null && !this.Series_pedidos_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Series_pedidos_venta.StartTracking();
                }
            }
        }
    }
}
