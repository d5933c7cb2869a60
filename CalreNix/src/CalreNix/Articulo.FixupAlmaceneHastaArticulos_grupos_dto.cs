/*
 * Keeps an article entity's navigation references, the inverse collections or back-references on
 * the related entities, and the matching foreign key values consistent with one another, while
 * recording original values for change tracking. Each fixup method takes the prior related object
 * as previousValue, detaches this article from it, attaches the current value and copies that
 * value's Codigo into the foreign key. It then updates the ChangeTracker's original values so a
 * reassignment that returns to the first value leaves no recorded change. The one-to-one Art_*
 * dependents also have their cascade-delete handlers moved between the old and new object, and a
 * replaced dependent is marked deleted. ClearNavigationProperties empties every collection
 * navigation it names and nulls every reference navigation it names in one pass.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Linq;
    using System.Runtime.Serialization;
    
    // These KnownType attributes let the data contract serializer accept each listed type when it
    // meets one in a serialized article graph; a related type that is serialized with an article
    // but left off this list cannot be resolved by that serializer.
    [KnownType(typeof(Actualizacion_tarifas_articulo))]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Alb_compra_previo_lineas))]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Alb_venta_lineas))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Archivo_RVC))]
    [KnownType(typeof(Art_almazara))]
    [KnownType(typeof(Art_bodega))]
    [KnownType(typeof(Art_fruta_dulce))]
    [KnownType(typeof(Art_fruta_seca))]
    [KnownType(typeof(Art_huerta))]
    [KnownType(typeof(Art_suministros))]
    [KnownType(typeof(Articulos_agrupaciones))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Articulos_grupos_dto))]
    [KnownType(typeof(Articulos_tipos))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Calibres_grupos))]
    [KnownType(typeof(Articulos_campos_usuario))]
    [KnownType(typeof(Cat_fitosanitarios))]
    [KnownType(typeof(Articulos_centros))]
    [KnownType(typeof(Codigos_arancelarios))]
    [KnownType(typeof(Articulos_codigos_barras))]
    [KnownType(typeof(Libros_color))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Articulos_desc_idioma))]
    [KnownType(typeof(Libros_categorias))]
    [KnownType(typeof(Libro))]
    [KnownType(typeof(Articulos_imagenes))]
    [KnownType(typeof(Articulos_impuestos))]
    [KnownType(typeof(Ivas_grupos_articulos))]
    [KnownType(typeof(Articulos_kits))]
    [KnownType(typeof(Articulos_referencia_persona))]
    [KnownType(typeof(Tipos_secciones))]
    [KnownType(typeof(Unidade))]
    [KnownType(typeof(Calidad_lineas))]
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(Contratos_venta_lineas))]
    [KnownType(typeof(Copages_lineas))]
    [KnownType(typeof(Denom_origen_variedad))]
    [KnownType(typeof(Documentacion))]
    [KnownType(typeof(Dtos_articulo_persona))]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(Escandallo_linea))]
    [KnownType(typeof(Escandallo_oper_comp))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Facturas_simpl_lineas))]
    [KnownType(typeof(Facturas_venta_lineas))]
    [KnownType(typeof(Fincas_cultivos))]
    [KnownType(typeof(Fincas_parcelas))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Hoja_carga_linea))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Inventario_linea))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Liq_plantillas_lineas))]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Lote))]
    [KnownType(typeof(Lotes_tratamientos))]
    [KnownType(typeof(Lotes_variedades))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Movimientos_temporales))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Op_Componentes))]
    [KnownType(typeof(Op_componentes_lotes))]
    [KnownType(typeof(Op_componentes_lotes_real))]
    [KnownType(typeof(OP_control_pesos_cabecera))]
    [KnownType(typeof(Op_operaciones_comp))]
    [KnownType(typeof(Palet))]
    [KnownType(typeof(Palets_lineas))]
    [KnownType(typeof(Ped_compra_lineas))]
    [KnownType(typeof(Ped_compra_previo_lineas))]
    [KnownType(typeof(Ped_venta_lineas))]
    [KnownType(typeof(Personas_terceros_articulos))]
    [KnownType(typeof(Plantilla_alb_liq_per_sec_camp))]
    [KnownType(typeof(Plantilla_precios_liquidacion))]
    [KnownType(typeof(Plantillas_calidad))]
    [KnownType(typeof(Precios_campañas_lineas))]
    [KnownType(typeof(Pres_venta_lineas))]
    [KnownType(typeof(Previsiones_lineas))]
    [KnownType(typeof(Proyectos_articulos))]
    [KnownType(typeof(Safata))]
    [KnownType(typeof(Tarifas_articulo_persona))]
    [KnownType(typeof(Traspasos_lineas))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Primas_articulo_maquina))]
    [KnownType(typeof(Articulos_grupos_comisiones))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Emcs))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Op_lotes_cargados))]
    [KnownType(typeof(Oferta))]
    [KnownType(typeof(Ofertas_lineas))]
    [KnownType(typeof(Series_copages))]
    [KnownType(typeof(Param_analisi_automatismos))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Marca))]
    [KnownType(typeof(Copage))]
    [KnownType(typeof(Envas))]
    [KnownType(typeof(Ps_calidad))]
    [KnownType(typeof(Ps_calidad_lineas))]
    [KnownType(typeof(Pagos_cuenta_lineas))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Docs_firmar))]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Personas_articulos))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Facturas_venta))]
    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        // Detaches the article from its related entities by emptying each collection navigation
        // with Clear and setting each reference navigation to null. Every collection named here
        // must already be non-null, or Clear throws a NullReferenceException partway through and
        // leaves the later navigations untouched. Any side effects of these assignments on foreign
        // keys or change tracking come from the property setters and collection types, not from
        // this method.
        protected virtual void ClearNavigationProperties()
        {
            // Collection navigations are emptied in place rather than replaced, so any code
            // holding the same collection instance sees it become empty.
            Actualizacion_tarifas_articulo.Clear();
            Alb_compra_lineas.Clear();
            Alb_compra_lineas1.Clear();
            Alb_compra_lineas2.Clear();
            Alb_compra_previo_lineas.Clear();
            Alb_liq_lin.Clear();
            Alb_venta_lineas.Clear();
            Alb_venta_lineas1.Clear();
            // Almacene and Almacene1 are two separate warehouse references; the fixups below tie
            // Almacene to Fk_almacen_entradas and Almacene1 to Fk_almacen_salidas.
            Almacene = null;
            Almacene1 = null;
            Archivo_RVC.Clear();
            Art_almazara = null;
            Art_bodega = null;
            Art_fruta_dulce = null;
            Art_fruta_seca = null;
            Art_huerta = null;
            Art_suministros = null;
            Articulos_agrupaciones.Clear();
            // Articulos1 and Articulo1, and Articulos11 and Articulo2, are navigations from the
            // article to other articles; FixupArticulo1 and FixupArticulo2 show Articulos1 and
            // Articulos11 as the inverse collections of Articulo1 and Articulo2.
            Articulos1.Clear();
            Articulo1 = null;
            Articulos11.Clear();
            Articulo2 = null;
            // Articulos_grupos_dto is the reference kept in step with Fk_grupo_dto_compras by
            // FixupArticulos_grupos_dto; Articulos_grupos_dto1 is a different reference cleared
            // separately.
            Articulos_grupos_dto = null;
            Articulos_grupos_dto1 = null;
            Articulos_tipos = null;
            Asientos_cuentas_contables = null;
            Asientos_cuentas_contables1 = null;
            Calibres_grupos = null;
            Articulos_campos_usuario.Clear();
            Cat_fitosanitarios = null;
            Asientos_cuentas_contables2 = null;
            Asientos_cuentas_contables3 = null;
            Asientos_cuentas_contables4 = null;
            Asientos_cuentas_contables5 = null;
            Asientos_cuentas_contables6 = null;
            Articulos_centros.Clear();
            Codigos_arancelarios = null;
            Articulos_codigos_barras.Clear();
            Libros_color = null;
            Denom_origen = null;
            Articulos_desc_idioma.Clear();
            Articulos12.Clear();
            Articulo3 = null;
            Articulos13.Clear();
            Articulo4 = null;
            Libros_categorias = null;
            Libro = null;
            Articulos_imagenes = null;
            Articulos_impuestos.Clear();
            Ivas_grupos_articulos = null;
            Ivas_grupos_articulos1 = null;
            Ivas_grupos_articulos2 = null;
            Articulos_kits.Clear();
            Articulos_kits1.Clear();
            Libro1 = null;
            Libro2 = null;
            Articulos_referencia_persona.Clear();
            Tipos_secciones = null;
            Unidade = null;
            Unidade1 = null;
            Unidade2 = null;
            Unidade3 = null;
            Calidad_lineas.Clear();
            Cargas_descargas.Clear();
            Contratos_venta_lineas.Clear();
            Contratos_venta_lineas1.Clear();
            Copages_lineas.Clear();
            Denom_origen_variedad = null;
            Documentacions.Clear();
            Dtos_articulo_persona.Clear();
            Escandallo_cabecera.Clear();
            Escandallo_linea.Clear();
            Escandallo_oper_comp.Clear();
            Fac_compra_lineas.Clear();
            Fac_compra_lineas1.Clear();
            Fac_compra_lineas2.Clear();
            Facturas_simpl_lineas.Clear();
            Facturas_simpl_lineas1.Clear();
            Facturas_venta_lineas.Clear();
            Facturas_venta_lineas1.Clear();
            Fincas_cultivos.Clear();
            Fincas_parcelas.Clear();
            FT_articulos.Clear();
            FT_articulos1.Clear();
            FT_articulos2.Clear();
            FT_articulos3.Clear();
            FT_articulos4.Clear();
            FT_articulos5.Clear();
            FT_articulos6.Clear();
            FT_articulos7.Clear();
            FT_articulos8.Clear();
            FT_articulos9.Clear();
            FT_articulos10.Clear();
            Hoja_carga_linea.Clear();
            Incidencias.Clear();
            Inventario_linea.Clear();
            Libros_movimientos.Clear();
            Liq_plantillas_lineas.Clear();
            Liq_plantillas_lineas1.Clear();
            Liquidaciones_lineas.Clear();
            Lotes.Clear();
            Lotes_tratamientos.Clear();
            Lotes_tratamientos1.Clear();
            Lotes_variedades.Clear();
            Movimientos.Clear();
            Movimientos_temporales.Clear();
            Ops.Clear();
            Op_Componentes.Clear();
            Op_componentes_lotes.Clear();
            Op_componentes_lotes_real.Clear();
            OP_control_pesos_cabecera.Clear();
            Op_operaciones_comp.Clear();
            Palets.Clear();
            Palets_lineas.Clear();
            Ped_compra_lineas.Clear();
            Ped_compra_lineas1.Clear();
            Ped_compra_lineas2.Clear();
            Ped_compra_previo_lineas.Clear();
            Ped_venta_lineas.Clear();
            Ped_venta_lineas1.Clear();
            Personas_terceros_articulos.Clear();
            Plantilla_alb_liq_per_sec_camp.Clear();
            Plantilla_precios_liquidacion.Clear();
            Plantillas_calidad.Clear();
            Precios_campañas_lineas.Clear();
            Pres_venta_lineas.Clear();
            Pres_venta_lineas1.Clear();
            Previsiones_lineas.Clear();
            Proyectos_articulos.Clear();
            Safatas.Clear();
            Tarifas_articulo_persona.Clear();
            Traspasos_lineas.Clear();
            Parametros.Clear();
            Parametros1.Clear();
            Parametros2.Clear();
            Parametros3.Clear();
            Parametros4.Clear();
            Parametros5.Clear();
            Parametros6.Clear();
            Articulos131.Clear();
            Articulo41 = null;
            Primas_articulo_maquina.Clear();
            Hoja_carga_linea1.Clear();
            Libros_movimientos1.Clear();
            Articulos_grupos_comisiones = null;
            Articulos_grupos_comisiones1 = null;
            Centro = null;
            Emcs.Clear();
            Seccione = null;
            Op_lotes_cargados.Clear();
            Ofertas.Clear();
            Ofertas_lineas.Clear();
            Series_copages = null;
            Param_analisi_automatismos.Clear();
            Series_pedidos_venta = null;
            Marca = null;
            Copages.Clear();
            Almacenes.Clear();
            Parametros51.Clear();
            Envases.Clear();
            Ps_calidad.Clear();
            Ps_calidad_lineas.Clear();
            Escandallo_linea1.Clear();
            Alb_liq_lin1.Clear();
            Pagos_cuenta_lineas.Clear();
            Persona = null;
            Persona1 = null;
            Docs_firmar.Clear();
            Ps_calidad1.Clear();
            Calidads.Clear();
            Personas_articulos.Clear();
            Alb_venta.Clear();
            Facturas_venta.Clear();
            Asientos_cuentas_contables11 = null;
            Asientos_cuentas_contables21 = null;
        }

    #region Navigation Property Fixup
    
        // Moves this article from previousValue's Articulos collection to the current Almacene's,
        // sets Fk_almacen_entradas from the new warehouse's Codigo, and updates tracking. For
        // example, changing from warehouse A to warehouse B removes the article from A.Articulos,
        // adds it to B.Articulos, sets Fk_almacen_entradas to B.Codigo and records A as the
        // original "Almacene". With skipKeys true and a null Almacene, the foreign key keeps its
        // old value instead of being cleared.
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            // During deserialization the method returns before doing anything, so neither the
            // inverse collections, the foreign key nor the tracked original values are changed
            // while the graph is being rebuilt.
            if (IsDeserializing)
            {
                return;
            }
        
            // The Contains check keeps Remove from running when the article is not in the old
            // warehouse's collection.
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }
        
            if (Almacene != null)
            {
                Almacene.Articulos.Add(this);
                // The foreign key is copied from the related object so the key and the reference
                // agree; Codigo must already hold its final value when the reference is assigned.
                Fk_almacen_entradas = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the reference also clears the key unless skipKeys asks to keep it, for
                // example when only the object reference is being dropped and the stored key value
                // must stay.
                Fk_almacen_entradas = null;
            }
        
            // Original values are handled only while change tracking is on; with tracking off, the
            // reassignment leaves nothing recorded.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the value now assigned, the change has been
                // undone; for example A to B then back to A finds "Almacene" recorded as A, so the
                // entry is removed instead of recording B.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && ChangeTracker.OriginalValues["Almacene"] == Almacene)
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    // Otherwise previousValue is passed to RecordOriginalValue as the value for
                    // "Almacene".
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A newly attached warehouse that is not yet tracking is started, so changes to it
                // are tracked too.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene, but for the second warehouse reference: it uses the
        // Articulos1 collection on the warehouse, the Fk_almacen_salidas key and the "Almacene1"
        // tracking entry, so the article can sit in one warehouse's Articulos and another's
        // Articulos1 at the same time.
        private void FixupAlmacene1(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.Articulos1.Contains(this))
            {
                previousValue.Articulos1.Remove(this);
            }
        
            if (Almacene1 != null)
            {
                Almacene1.Articulos1.Add(this);
                // Fk_almacen_salidas is set from Almacene1.Codigo, never from Almacene, so the two
                // warehouse keys stay independent.
                Fk_almacen_salidas = Almacene1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_almacen_salidas = null;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene1")
                    && ChangeTracker.OriginalValues["Almacene1"] == Almacene1)
                {
                    ChangeTracker.OriginalValues.Remove("Almacene1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene1", previousValue);
                }
                if (Almacene1 != null && !Almacene1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene1.StartTracking();
                }
            }
        }
    
        // Keeps the one-to-one Art_almazara dependent in step with this article: moves the
        // cascade-delete subscription, points the dependent's Articulo back at this article, and
        // marks a replaced dependent as deleted when tracking records the change. There is no
        // foreign key to set on the article side here.
        private void FixupArt_almazara(Art_almazara previousValue)
        {
            if (previousValue != null)
            {
                // The replaced dependent is unsubscribed from this article's ObjectStateChanging
                // event, so its HandleCascadeDelete is no longer invoked by this article's state
                // changes.
                ChangeTracker.ObjectStateChanging -= previousValue.HandleCascadeDelete;
            }
    
            if (Art_almazara != null)
            {
                // The new dependent's HandleCascadeDelete is attached to this article's
                // ObjectStateChanging event. Both subscription steps run before the
                // deserialization check, so the handlers are wired during deserialization as well.
                ChangeTracker.ObjectStateChanging += Art_almazara.HandleCascadeDelete;
            }
    
            // Only the event wiring above happens during deserialization; the back-reference,
            // original values and deletion below are skipped.
            if (IsDeserializing)
            {
                return;
            }
        
            // The old dependent's Articulo is cleared only if it still points to this article, so
            // a dependent already moved to another article keeps that link.
            if (previousValue != null && ReferenceEquals(previousValue.Articulo, this))
            {
                previousValue.Articulo = null;
            }
        
            if (Art_almazara != null)
            {
                // Setting the back-reference makes the dependent's Articulo refer to this article,
                // so both sides of the one-to-one link agree.
                Art_almazara.Articulo = this;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Art_almazara")
                    && ChangeTracker.OriginalValues["Art_almazara"] == Art_almazara)
                {
                    ChangeTracker.OriginalValues.Remove("Art_almazara");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Art_almazara", previousValue);
                    // A replaced dependent is marked deleted so it is not left orphaned, unless
                    // its state is Added; an Added one is left as it is. A reverted change takes
                    // the branch above and deletes nothing.
                    if (previousValue != null && previousValue.ChangeTracker.State != ObjectState.Added)
                    {
                        previousValue.MarkAsDeleted();
                    }
                }
                // The new dependent starts tracking if it was not already, so its own later
                // changes are recorded.
                if (Art_almazara != null && !Art_almazara.ChangeTracker.ChangeTrackingEnabled)
                {
                    Art_almazara.StartTracking();
                }
            }
        }
    
        // Same steps as FixupArt_almazara for the Art_bodega dependent: handler move,
        // back-reference update, "Art_bodega" original-value tracking, and deletion of a replaced
        // dependent that is not in the Added state.
        private void FixupArt_bodega(Art_bodega previousValue)
        {
            if (previousValue != null)
            {
                ChangeTracker.ObjectStateChanging -= previousValue.HandleCascadeDelete;
            }
    
            if (Art_bodega != null)
            {
                ChangeTracker.ObjectStateChanging += Art_bodega.HandleCascadeDelete;
            }
    
            if (IsDeserializing)
            {
                return;
            }
        
            // As in the other one-to-one fixups, the old dependent's back-reference is cleared
            // only when it still refers to this article.
            if (previousValue != null && ReferenceEquals(previousValue.Articulo, this))
            {
                previousValue.Articulo = null;
            }
        
            if (Art_bodega != null)
            {
                Art_bodega.Articulo = this;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Art_bodega")
                    && ChangeTracker.OriginalValues["Art_bodega"] == Art_bodega)
                {
                    ChangeTracker.OriginalValues.Remove("Art_bodega");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Art_bodega", previousValue);
                    if (previousValue != null && previousValue.ChangeTracker.State != ObjectState.Added)
                    {
                        previousValue.MarkAsDeleted();
                    }
                }
                if (Art_bodega != null && !Art_bodega.ChangeTracker.ChangeTrackingEnabled)
                {
                    Art_bodega.StartTracking();
                }
            }
        }
    
        // Same steps as FixupArt_almazara for the Art_fruta_dulce dependent, using the
        // "Art_fruta_dulce" tracking entry.
        private void FixupArt_fruta_dulce(Art_fruta_dulce previousValue)
        {
            if (previousValue != null)
            {
                ChangeTracker.ObjectStateChanging -= previousValue.HandleCascadeDelete;
            }
    
            if (Art_fruta_dulce != null)
            {
                ChangeTracker.ObjectStateChanging += Art_fruta_dulce.HandleCascadeDelete;
            }
    
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && ReferenceEquals(previousValue.Articulo, this))
            {
                previousValue.Articulo = null;
            }
        
            if (Art_fruta_dulce != null)
            {
                Art_fruta_dulce.Articulo = this;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Art_fruta_dulce")
                    && ChangeTracker.OriginalValues["Art_fruta_dulce"] == Art_fruta_dulce)
                {
                    ChangeTracker.OriginalValues.Remove("Art_fruta_dulce");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Art_fruta_dulce", previousValue);
                    // For example, replacing dependent X, in state Unchanged, with Y records X as
                    // the original, marks X deleted and makes Y.Articulo this article; if X was in
                    // the Added state it is left in that state.
                    if (previousValue != null && previousValue.ChangeTracker.State != ObjectState.Added)
                    {
                        previousValue.MarkAsDeleted();
                    }
                }
                if (Art_fruta_dulce != null && !Art_fruta_dulce.ChangeTracker.ChangeTrackingEnabled)
                {
                    Art_fruta_dulce.StartTracking();
                }
            }
        }
    
        // Same steps as FixupArt_almazara for the Art_fruta_seca dependent, using the
        // "Art_fruta_seca" tracking entry.
        private void FixupArt_fruta_seca(Art_fruta_seca previousValue)
        {
            if (previousValue != null)
            {
                ChangeTracker.ObjectStateChanging -= previousValue.HandleCascadeDelete;
            }
    
            if (Art_fruta_seca != null)
            {
                ChangeTracker.ObjectStateChanging += Art_fruta_seca.HandleCascadeDelete;
            }
    
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && ReferenceEquals(previousValue.Articulo, this))
            {
                previousValue.Articulo = null;
            }
        
            if (Art_fruta_seca != null)
            {
                Art_fruta_seca.Articulo = this;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Art_fruta_seca")
                    && ChangeTracker.OriginalValues["Art_fruta_seca"] == Art_fruta_seca)
                {
                    ChangeTracker.OriginalValues.Remove("Art_fruta_seca");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Art_fruta_seca", previousValue);
                    if (previousValue != null && previousValue.ChangeTracker.State != ObjectState.Added)
                    {
                        previousValue.MarkAsDeleted();
                    }
                }
                if (Art_fruta_seca != null && !Art_fruta_seca.ChangeTracker.ChangeTrackingEnabled)
                {
                    Art_fruta_seca.StartTracking();
                }
            }
        }
    
        // Same steps as FixupArt_almazara for the Art_huerta dependent, using the "Art_huerta"
        // tracking entry.
        private void FixupArt_huerta(Art_huerta previousValue)
        {
            if (previousValue != null)
            {
                ChangeTracker.ObjectStateChanging -= previousValue.HandleCascadeDelete;
            }
    
            if (Art_huerta != null)
            {
                ChangeTracker.ObjectStateChanging += Art_huerta.HandleCascadeDelete;
            }
    
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && ReferenceEquals(previousValue.Articulo, this))
            {
                previousValue.Articulo = null;
            }
        
            if (Art_huerta != null)
            {
                Art_huerta.Articulo = this;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Art_huerta")
                    && ChangeTracker.OriginalValues["Art_huerta"] == Art_huerta)
                {
                    ChangeTracker.OriginalValues.Remove("Art_huerta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Art_huerta", previousValue);
                    if (previousValue != null && previousValue.ChangeTracker.State != ObjectState.Added)
                    {
                        previousValue.MarkAsDeleted();
                    }
                }
                if (Art_huerta != null && !Art_huerta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Art_huerta.StartTracking();
                }
            }
        }
    
        // Same steps as FixupArt_almazara for the Art_suministros dependent, using the
        // "Art_suministros" tracking entry.
        private void FixupArt_suministros(Art_suministros previousValue)
        {
            if (previousValue != null)
            {
                ChangeTracker.ObjectStateChanging -= previousValue.HandleCascadeDelete;
            }
    
            if (Art_suministros != null)
            {
                ChangeTracker.ObjectStateChanging += Art_suministros.HandleCascadeDelete;
            }
    
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && ReferenceEquals(previousValue.Articulo, this))
            {
                previousValue.Articulo = null;
            }
        
            if (Art_suministros != null)
            {
                Art_suministros.Articulo = this;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Art_suministros")
                    && ChangeTracker.OriginalValues["Art_suministros"] == Art_suministros)
                {
                    ChangeTracker.OriginalValues.Remove("Art_suministros");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Art_suministros", previousValue);
                    if (previousValue != null && previousValue.ChangeTracker.State != ObjectState.Added)
                    {
                        previousValue.MarkAsDeleted();
                    }
                }
                if (Art_suministros != null && !Art_suministros.ChangeTracker.ChangeTrackingEnabled)
                {
                    Art_suministros.StartTracking();
                }
            }
        }
    
        // Links this article to another article through Articulo1: removes it from the old
        // article's Articulos1, adds it to the new one's, and sets Fk_art_agrup_autoconsumo from
        // the new article's Codigo. Both ends are Articulo instances, so the same class serves as
        // parent and child here.
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.Articulos1.Contains(this))
            {
                previousValue.Articulos1.Remove(this);
            }
        
            if (Articulo1 != null)
            {
                Articulo1.Articulos1.Add(this);
                // For example, assigning article P with Codigo c adds this article to P.Articulos1
                // and sets Fk_art_agrup_autoconsumo to c; assigning null with skipKeys false sets
                // the key to null.
                Fk_art_agrup_autoconsumo = Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_art_agrup_autoconsumo = null;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1")
                    && ChangeTracker.OriginalValues["Articulo1"] == Articulo1)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo1");
                }
                else
                {
                    // The original "Articulo1" is recorded unless the assignment returned to it,
                    // in which case the entry was removed above.
                    ChangeTracker.RecordOriginalValue("Articulo1", previousValue);
                }
                if (Articulo1 != null && !Articulo1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo1.StartTracking();
                }
            }
        }
    
        // Same steps as FixupArticulo1 for the Articulo2 reference, whose inverse collection on
        // the other article is Articulos11 and whose key is Fk_envase.
        private void FixupArticulo2(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.Articulos11.Contains(this))
            {
                previousValue.Articulos11.Remove(this);
            }
        
            if (Articulo2 != null)
            {
                Articulo2.Articulos11.Add(this);
                // Fk_envase takes the Codigo of the article assigned to Articulo2, keeping the key
                // and the Articulo2 reference in step.
                Fk_envase = Articulo2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_envase = null;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo2")
                    && ChangeTracker.OriginalValues["Articulo2"] == Articulo2)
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
    
        // Moves this article between discount groups: removes it from previousValue's Articulos,
        // adds it to the current group's Articulos, and sets Fk_grupo_dto_compras from the group's
        // Codigo. With skipKeys true and a null group, the key is left unchanged.
        private void FixupArticulos_grupos_dto(Articulos_grupos_dto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }
        
            if (Articulos_grupos_dto != null)
            {
                Articulos_grupos_dto.Articulos.Add(this);
                // Only Fk_grupo_dto_compras is set here; the Articulos_grupos_dto1 reference and
                // its key are not touched by this method.
                Fk_grupo_dto_compras = Articulos_grupos_dto.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_grupo_dto_compras = null;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulos_grupos_dto")
                    && ChangeTracker.OriginalValues["Articulos_grupos_dto"] == Articulos_grupos_dto)
                {
                    ChangeTracker.OriginalValues.Remove("Articulos_grupos_dto");
                }
                else
                {
                    // Recording previousValue lets the tracker hold the group the article had
                    // before this change, unless the change was undone and the entry was removed
                    // above.
                    ChangeTracker.RecordOriginalValue("Articulos_grupos_dto", previousValue);
                }
                if (Articulos_grupos_dto != null && !Articulos_grupos_dto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulos_grupos_dto.StartTracking();
                }
            }
        }

    #endregion
    }
}
