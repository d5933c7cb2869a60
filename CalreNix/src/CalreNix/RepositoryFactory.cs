/*
 * Maps a TipoObjeto value to a newly built repository object through one static method and a
 * single switch. The caller passes the object kind with an Entities instance and a
 * VariablesServicio instance. The method picks the case for that kind, constructs the matching
 * repository class with those two arguments, and returns it typed as IRepository. The class keeps
 * no state between calls, so which type comes back depends only on tipoObjeto. A kind with no case
 * returns null rather than throwing.
 */
using Globales;

namespace CalreNix
{
    /// <summary>
    /// The class is static and declares no fields, so nothing has to be initialised before
    /// GetRepository is called and there is no instance to create or hold. All of its behaviour is
    /// the single method below.
    /// </summary>
    public static class RepositoryFactory
    {
        /// <summary>
        /// Returns a fresh repository for tipoObjeto, or null when the value has no case. db and
        /// variables are not read here; they go unchanged, in that order, into the chosen
        /// constructor. A null db or null variables therefore passes straight through, and any
        /// check on them happens in the constructor. Example: GetRepository(TipoObjeto.Lote, db,
        /// variables) returns new LoteRepository(db, variables). Two such calls return two distinct
        /// objects, because nothing is cached.
        /// </summary>
        public static IRepository GetRepository(TipoObjeto tipoObjeto, Entities db, VariablesServicio variables)
        {
            // Every case follows one pattern: the class constructed is the enum member's name with
            // Repository appended, as Accion gives AccionRepository. Labels match by value, so
            // their order has no effect on which one runs, and C# rejects a duplicate label at
            // compile time. The declared return type IRepository means each constructed class must
            // convert implicitly to that interface, or this method does not compile.
            switch (tipoObjeto)
            {
                // Each case body is its own braced block that ends in return, so control never
                // reaches the next label. C# would reject a case that could fall through, which
                // keeps every label tied to exactly one repository type.
                case TipoObjeto.Accion:
                {
                    // The new expression runs on every call, so the factory never hands an earlier
                    // caller's object to a later one. Whether two repositories share a database
                    // context depends only on whether the caller passes them the same db.
                    return new AccionRepository(db, variables);
                }
                // The labels are listed in roughly alphabetical order, but Obnero_vino_mosto comes
                // right after this label rather than among the O entries. Because a switch on an
                // enum matches by value, the position of a label changes nothing at run time.
                case TipoObjeto.Actualizacion_tarifas_articulo:
                {
                    return new Actualizacion_tarifas_articuloRepository(db, variables);
                }
                case TipoObjeto.Obnero_vino_mosto:
                {
                    return new Obnero_vino_mostoRepository(db, variables);
                }
                // Alb_compra and the six labels that follow share a prefix, but each has its own
                // case and its own class. Asking for Alb_compra does not also build the
                // _impuestos, _ivas, _lineas or _lotes repositories. A caller that needs several
                // of them calls this method once per kind, passing the same db if they should work
                // on one context.
                case TipoObjeto.Alb_compra:
                {
                    return new Alb_compraRepository(db, variables);
                }
                case TipoObjeto.Alb_compra_impuestos:
                {
                    return new Alb_compra_impuestosRepository(db, variables);
                }
                case TipoObjeto.Alb_compra_ivas:
                {
                    return new Alb_compra_ivasRepository(db, variables);
                }
                case TipoObjeto.Alb_compra_lineas:
                {
                    return new Alb_compra_lineasRepository(db, variables);
                }
                case TipoObjeto.Alb_compra_lineas_impuestos:
                {
                    return new Alb_compra_lineas_impuestosRepository(db, variables);
                }
                case TipoObjeto.Alb_compra_lineas_lotes:
                {
                    return new Alb_compra_lineas_lotesRepository(db, variables);
                }
                // Alb_compra_previo and Alb_compra_previo_lineas are enum members separate from
                // Alb_compra. This method draws no link between them, so passing one never returns
                // the repository of another.
                case TipoObjeto.Alb_compra_previo:
                {
                    return new Alb_compra_previoRepository(db, variables);
                }
                case TipoObjeto.Alb_compra_previo_lineas:
                {
                    return new Alb_compra_previo_lineasRepository(db, variables);
                }
                // The four Alb_liq labels each reach a distinct class. V_AlbLiq, V_AlbLiqLin and
                // their longer variants further down are separate enum members with separate
                // cases, not aliases for these.
                case TipoObjeto.Alb_liq:
                {
                    return new Alb_liqRepository(db, variables);
                }
                case TipoObjeto.Alb_liq_lin:
                {
                    return new Alb_liq_linRepository(db, variables);
                }
                case TipoObjeto.Alb_liq_lin_param:
                {
                    return new Alb_liq_lin_paramRepository(db, variables);
                }
                case TipoObjeto.Alb_liq_lin_part:
                {
                    return new Alb_liq_lin_partRepository(db, variables);
                }
                // The Alb_venta group mirrors the Alb_compra group label for label: header,
                // _impuestos, _ivas, _lineas, _lineas_impuestos and _lineas_lotes. Each still
                // builds its own class, so code written against a purchase kind cannot be switched
                // to the matching sale kind by changing the prefix alone. The sale member must
                // exist in TipoObjeto and have its own case here.
                case TipoObjeto.Alb_venta:
                {
                    return new Alb_ventaRepository(db, variables);
                }
                case TipoObjeto.Alb_venta_impuestos:
                {
                    return new Alb_venta_impuestosRepository(db, variables);
                }
                case TipoObjeto.Alb_venta_ivas:
                {
                    return new Alb_venta_ivasRepository(db, variables);
                }
                case TipoObjeto.Alb_venta_lineas:
                {
                    return new Alb_venta_lineasRepository(db, variables);
                }
                case TipoObjeto.Alb_venta_lineas_impuestos:
                {
                    return new Alb_venta_lineas_impuestosRepository(db, variables);
                }
                case TipoObjeto.Alb_venta_lineas_lotes:
                {
                    return new Alb_venta_lineas_lotesRepository(db, variables);
                }
                // AlbaranesCompra and Alb_compra are different enum members and construct
                // different classes. The caller must pass the exact member it wants, because
                // nothing here maps one name onto the other. The same holds for AlbaranesVenta and
                // Alb_venta.
                case TipoObjeto.AlbaranesCompra:
                {
                    return new AlbaranesCompraRepository(db, variables);
                }
                case TipoObjeto.AlbaranesCompraLinea:
                {
                    return new AlbaranesCompraLineaRepository(db, variables);
                }
                case TipoObjeto.AlbaranesVenta:
                {
                    return new AlbaranesVentaRepository(db, variables);
                }
                case TipoObjeto.AlbaranesVentaLinea:
                {
                    return new AlbaranesVentaLineaRepository(db, variables);
                }
                // Almacene, Almacenes_graficos and, further down, V_AlmacenesGraficos and
                // V_EstadoAlmacenes are four unrelated labels as far as this method is concerned.
                // Each produces its own repository from the same two arguments.
                case TipoObjeto.Almacene:
                {
                    return new AlmaceneRepository(db, variables);
                }
                case TipoObjeto.Almacenes_graficos:
                {
                    return new Almacenes_graficosRepository(db, variables);
                }
                // Some members start with a lower-case letter. C# identifiers are case-sensitive,
                // so this label must match the TipoObjeto member exactly, and the class name must
                // match the repository class exactly, or the file does not compile.
                case TipoObjeto.analisi_extern:
                {
                    return new analisi_externRepository(db, variables);
                }
                case TipoObjeto.Archivo_RVC:
                {
                    return new Archivo_RVCRepository(db, variables);
                }
                // The six Art_ labels and Articulo each construct a separate class. Requesting
                // Articulo never returns one of the Art_ repositories, and the reverse is also
                // true.
                case TipoObjeto.Art_almazara:
                {
                    return new Art_almazaraRepository(db, variables);
                }
                case TipoObjeto.Art_bodega:
                {
                    return new Art_bodegaRepository(db, variables);
                }
                case TipoObjeto.Art_fruta_dulce:
                {
                    return new Art_fruta_dulceRepository(db, variables);
                }
                case TipoObjeto.Art_fruta_seca:
                {
                    return new Art_fruta_secaRepository(db, variables);
                }
                case TipoObjeto.Art_huerta:
                {
                    return new Art_huertaRepository(db, variables);
                }
                case TipoObjeto.Art_suministros:
                {
                    return new Art_suministrosRepository(db, variables);
                }
                case TipoObjeto.Articulo:
                {
                    return new ArticuloRepository(db, variables);
                }
                // Articulos_campos_usuario, Personas_campos_usuario and the two Campos_usuario
                // labels are four distinct kinds. Each is resolved only by its own label.
                case TipoObjeto.Articulos_campos_usuario:
                {
                    return new Articulos_campos_usuarioRepository(db, variables);
                }
                case TipoObjeto.Articulos_impuestos:
                {
                    return new Articulos_impuestosRepository(db, variables);
                }
                case TipoObjeto.Articulos_referencia_persona:
                {
                    return new Articulos_referencia_personaRepository(db, variables);
                }
                // The three Asientos_ labels and V_AsientosCabecera are resolved independently.
                // Obtaining the header repository gives no access to the line or reparto
                // repository through this factory.
                case TipoObjeto.Asientos_cabecera:
                {
                    return new Asientos_cabeceraRepository(db, variables);
                }
                case TipoObjeto.Asientos_linea:
                {
                    return new Asientos_lineaRepository(db, variables);
                }
                case TipoObjeto.Asientos_reparto:
                {
                    return new Asientos_repartoRepository(db, variables);
                }
                case TipoObjeto.Auditoria:
                {
                    return new AuditoriaRepository(db, variables);
                }
                // buzon_documento and buzon_documento_contenido are separate cases. The _contenido
                // repository is returned only when that exact member is passed.
                case TipoObjeto.buzon_documento:
                {
                    return new buzon_documentoRepository(db, variables);
                }
                case TipoObjeto.buzon_documento_contenido:
                {
                    return new buzon_documento_contenidoRepository(db, variables);
                }
                case TipoObjeto.Calendarios_operarios:
                {
                    return new Calendarios_operariosRepository(db, variables);
                }
                // Calidad, Calidad_lineas, Ps_calidad, V_Calidad, V_CalidadLineas and V_PsCalidad
                // each map to their own class. Sharing a word in their names does not make one
                // stand in for another.
                case TipoObjeto.Calidad:
                {
                    return new CalidadRepository(db, variables);
                }
                case TipoObjeto.Calidad_lineas:
                {
                    return new Calidad_lineasRepository(db, variables);
                }
                case TipoObjeto.Campos_usuario:
                {
                    return new Campos_usuarioRepository(db, variables);
                }
                case TipoObjeto.Campos_usuario_opciones:
                {
                    return new Campos_usuario_opcionesRepository(db, variables);
                }
                case TipoObjeto.Cargas_descargas:
                {
                    return new Cargas_descargasRepository(db, variables);
                }
                // cartera_vencimientos is listed before cartera_pagos, out of alphabetical order.
                // This has no effect, because a switch on an enum value jumps by value and not by
                // position.
                case TipoObjeto.cartera_vencimientos:
                {
                    return new cartera_vencimientosRepository(db, variables);
                }
                case TipoObjeto.cartera_pagos:
                {
                    return new cartera_pagosRepository(db, variables);
                }
                case TipoObjeto.Cierres_caja:
                {
                    return new Cierres_cajaRepository(db, variables);
                }
                case TipoObjeto.Codigos_postales:
                {
                    return new Codigos_postalesRepository(db, variables);
                }
                case TipoObjeto.Contacto:
                {
                    return new ContactoRepository(db, variables);
                }
                // Contratos_venta, with its _impuestos, _ivas and _lineas_impuestos labels, is a
                // family separate from ContratosVenta and ContratosVentaLineasImpuesto further
                // down. Both families are reachable, and each label builds a different class.
                case TipoObjeto.Contratos_venta:
                {
                    return new Contratos_ventaRepository(db, variables);
                }
                case TipoObjeto.Contratos_venta_impuestos:
                {
                    return new Contratos_venta_impuestosRepository(db, variables);
                }
                case TipoObjeto.Contratos_venta_ivas:
                {
                    return new Contratos_venta_ivasRepository(db, variables);
                }
                case TipoObjeto.Contratos_venta_lineas_impuestos:
                {
                    return new Contratos_venta_lineas_impuestosRepository(db, variables);
                }
                case TipoObjeto.ContratosVenta:
                {
                    return new ContratosVentaRepository(db, variables);
                }
                // ContratosVentaLineasImpuesto, singular and written without underscores, differs
                // from Contratos_venta_lineas_impuestos. A caller must pass the exact member it
                // needs.
                case TipoObjeto.ContratosVentaLineasImpuesto:
                {
                    return new ContratosVentaLineasImpuestoRepository(db, variables);
                }
                // Copage and Copages_lineas are distinct members from V_Copages and
                // V_CopagesLineas. Note the singular and plural spellings, which must match
                // TipoObjeto exactly.
                case TipoObjeto.Copage:
                {
                    return new CopageRepository(db, variables);
                }
                case TipoObjeto.Copages_lineas:
                {
                    return new Copages_lineasRepository(db, variables);
                }
                // Dav and V_Dav are two enum members with two repository classes. Each is resolved
                // only by its own label.
                case TipoObjeto.Dav:
                {
                    return new DavRepository(db, variables);
                }
                // Long member names are carried over verbatim into the class name. Renaming the
                // enum member means renaming this label and, if the pattern is kept, the class
                // too.
                case TipoObjeto.Declaracio_resum_collita_enviaments_recepcions:
                {
                    return new Declaracio_resum_collita_enviaments_recepcionsRepository(db, variables);
                }
                case TipoObjeto.Declaracio_resum_collita_ES:
                {
                    return new Declaracio_resum_collita_ESRepository(db, variables);
                }
                case TipoObjeto.Denom_origen_sellos:
                {
                    return new Denom_origen_sellosRepository(db, variables);
                }
                case TipoObjeto.Divisas_cambios:
                {
                    return new Divisas_cambiosRepository(db, variables);
                }
                case TipoObjeto.Do_cualificacion:
                {
                    return new Do_cualificacionRepository(db, variables);
                }
                case TipoObjeto.Docs_firmar:
                {
                    return new Docs_firmarRepository(db, variables);
                }
                case TipoObjeto.Documentacion:
                {
                    return new DocumentacionRepository(db, variables);
                }
                case TipoObjeto.Emcs:
                {
                    return new EmcsRepository(db, variables);
                }
                // The four Escandallo_ labels are independent kinds. The V_Escandallos labels
                // later in the switch resolve to their own classes, and none of them shares an
                // instance with these.
                case TipoObjeto.Escandallo_cabecera:
                {
                    return new Escandallo_cabeceraRepository(db, variables);
                }
                case TipoObjeto.Escandallo_linea:
                {
                    return new Escandallo_lineaRepository(db, variables);
                }
                case TipoObjeto.Escandallo_oper_comp:
                {
                    return new Escandallo_oper_compRepository(db, variables);
                }
                case TipoObjeto.Escandallo_operaciones:
                {
                    return new Escandallo_operacionesRepository(db, variables);
                }
                case TipoObjeto.Etiquetas_palets:
                {
                    return new Etiquetas_paletsRepository(db, variables);
                }
                // Expediente, its two no_conformidad labels and Expedientes_pliegos_condiciones
                // each build their own repository. The V_Expedientes labels further down are
                // separate cases again.
                case TipoObjeto.Expediente:
                {
                    return new ExpedienteRepository(db, variables);
                }
                case TipoObjeto.Expediente_no_conformidad:
                {
                    return new Expediente_no_conformidadRepository(db, variables);
                }
                case TipoObjeto.Expediente_no_conformidad_accion_correctora:
                {
                    return new Expediente_no_conformidad_accion_correctoraRepository(db, variables);
                }
                case TipoObjeto.Expedientes_pliegos_condiciones:
                {
                    return new Expedientes_pliegos_condicionesRepository(db, variables);
                }
                // The Fac_compra group has the same six-label shape as Alb_compra, and
                // FacturasCompra with its line labels forms a second, separate group. As with
                // albaranes, the underscore and camel-case spellings are distinct members and
                // build distinct classes.
                case TipoObjeto.Fac_compra:
                {
                    return new Fac_compraRepository(db, variables);
                }
                case TipoObjeto.Fac_compra_impuestos:
                {
                    return new Fac_compra_impuestosRepository(db, variables);
                }
                case TipoObjeto.Fac_compra_ivas:
                {
                    return new Fac_compra_ivasRepository(db, variables);
                }
                case TipoObjeto.Fac_compra_lineas:
                {
                    return new Fac_compra_lineasRepository(db, variables);
                }
                case TipoObjeto.Fac_compra_lineas_impuestos:
                {
                    return new Fac_compra_lineas_impuestosRepository(db, variables);
                }
                case TipoObjeto.Fac_compra_lineas_lotes:
                {
                    return new Fac_compra_lineas_lotesRepository(db, variables);
                }
                // The three Facturas_simpl labels build their own repositories.
                // V_FacturasSimplCabecera and V_FacturasSimplLineas are separate kinds handled
                // near the end of the switch.
                case TipoObjeto.Facturas_simpl_cabecera:
                {
                    return new Facturas_simpl_cabeceraRepository(db, variables);
                }
                case TipoObjeto.Facturas_simpl_ivas:
                {
                    return new Facturas_simpl_ivasRepository(db, variables);
                }
                case TipoObjeto.Facturas_simpl_lineas:
                {
                    return new Facturas_simpl_lineasRepository(db, variables);
                }
                // The Facturas_venta group and FacturasVenta are different members with different
                // classes. A caller that passes FacturasVenta never receives a Facturas_venta
                // repository.
                case TipoObjeto.Facturas_venta:
                {
                    return new Facturas_ventaRepository(db, variables);
                }
                case TipoObjeto.Facturas_venta_impuestos:
                {
                    return new Facturas_venta_impuestosRepository(db, variables);
                }
                case TipoObjeto.Facturas_venta_ivas:
                {
                    return new Facturas_venta_ivasRepository(db, variables);
                }
                case TipoObjeto.Facturas_venta_lineas:
                {
                    return new Facturas_venta_lineasRepository(db, variables);
                }
                case TipoObjeto.Facturas_venta_lineas_impuestos:
                {
                    return new Facturas_venta_lineas_impuestosRepository(db, variables);
                }
                case TipoObjeto.Facturas_venta_lineas_lotes:
                {
                    return new Facturas_venta_lineas_lotesRepository(db, variables);
                }
                case TipoObjeto.FacturasCompra:
                {
                    return new FacturasCompraRepository(db, variables);
                }
                case TipoObjeto.FacturasCompraLinea:
                {
                    return new FacturasCompraLineaRepository(db, variables);
                }
                // FacturasCompraLineasReparto is handled as its own kind, separate from
                // FacturasCompraLinea, even though its name extends that one.
                case TipoObjeto.FacturasCompraLineasReparto:
                {
                    return new FacturasCompraLineasRepartoRepository(db, variables);
                }
                case TipoObjeto.FacturasVenta:
                {
                    return new FacturasVentaRepository(db, variables);
                }
                case TipoObjeto.Fichaje:
                {
                    return new FichajeRepository(db, variables);
                }
                // Finca, Fincas_cultivos and Fincas_parcelas are three labels, and the four
                // V_Fincas labels further down are four more. Each one yields only its own class.
                case TipoObjeto.Finca:
                {
                    return new FincaRepository(db, variables);
                }
                case TipoObjeto.Fincas_cultivos:
                {
                    return new Fincas_cultivosRepository(db, variables);
                }
                case TipoObjeto.Fincas_parcelas:
                {
                    return new Fincas_parcelasRepository(db, variables);
                }
                // Firmas_digitales_docs and Firmas_documentos differ in their full spelling and
                // map to different repositories. V_FirmasDigitalesDocs is a further, separate
                // label.
                case TipoObjeto.Firmas_digitales_docs:
                {
                    return new Firmas_digitales_docsRepository(db, variables);
                }
                case TipoObjeto.Firmas_documentos:
                {
                    return new Firmas_documentosRepository(db, variables);
                }
                case TipoObjeto.FT_articulos:
                {
                    return new FT_articulosRepository(db, variables);
                }
                case TipoObjeto.Hoja_carga_cabecera:
                {
                    return new Hoja_carga_cabeceraRepository(db, variables);
                }
                case TipoObjeto.Huellas_dactilares:
                {
                    return new Huellas_dactilaresRepository(db, variables);
                }
                case TipoObjeto.Incidencia:
                {
                    return new IncidenciaRepository(db, variables);
                }
                // Inventario_cabecera and Inventario_linea are independent. V_InventarioLineas is
                // resolved by its own label later on.
                case TipoObjeto.Inventario_cabecera:
                {
                    return new Inventario_cabeceraRepository(db, variables);
                }
                case TipoObjeto.Inventario_linea:
                {
                    return new Inventario_lineaRepository(db, variables);
                }
                case TipoObjeto.Irpf_externos:
                {
                    return new Irpf_externosRepository(db, variables);
                }
                // Libros_grupo_mov and Libros_movimientos are separate from the V_Libros labels,
                // which include two estoc variants that differ only by a NCert suffix and still
                // reach different classes.
                case TipoObjeto.Libros_grupo_mov:
                {
                    return new Libros_grupo_movRepository(db, variables);
                }
                case TipoObjeto.Libros_movimientos:
                {
                    return new Libros_movimientosRepository(db, variables);
                }
                case TipoObjeto.Liq_plantillas:
                {
                    return new Liq_plantillasRepository(db, variables);
                }
                // Liquidacione starts a run of seven Liquidaciones labels. Each one constructs a
                // different class, so a caller handling a liquidation and its lines, IVAs,
                // parameters, retentions or terceros asks the factory once for each.
                case TipoObjeto.Liquidacione:
                {
                    return new LiquidacioneRepository(db, variables);
                }
                case TipoObjeto.Liquidaciones_ivas:
                {
                    return new Liquidaciones_ivasRepository(db, variables);
                }
                case TipoObjeto.Liquidaciones_lineas:
                {
                    return new Liquidaciones_lineasRepository(db, variables);
                }
                case TipoObjeto.Liquidaciones_parametros:
                {
                    return new Liquidaciones_parametrosRepository(db, variables);
                }
                case TipoObjeto.Liquidaciones_retenciones:
                {
                    return new Liquidaciones_retencionesRepository(db, variables);
                }
                case TipoObjeto.Liquidaciones_terceros:
                {
                    return new Liquidaciones_tercerosRepository(db, variables);
                }
                case TipoObjeto.Liquidaciones_terceros_lineas:
                {
                    return new Liquidaciones_terceros_lineasRepository(db, variables);
                }
                // Lote and Lotes_tratamientos are separate from V_Lotes, V_LotesTratamientos and
                // V_estoc_lote. Each is reached only by its own label.
                case TipoObjeto.Lote:
                {
                    return new LoteRepository(db, variables);
                }
                case TipoObjeto.Lotes_tratamientos:
                {
                    return new Lotes_tratamientosRepository(db, variables);
                }
                case TipoObjeto.Maquinas_operaciones:
                {
                    return new Maquinas_operacionesRepository(db, variables);
                }
                case TipoObjeto.Marcaje:
                {
                    return new MarcajeRepository(db, variables);
                }
                // Movimiento, Movimientos_caja, Movimientos_temporales, Movs_inmovilizado and
                // Movs_monedero are five distinct kinds despite their shared stem. They build five
                // different classes.
                case TipoObjeto.Movimiento:
                {
                    return new MovimientoRepository(db, variables);
                }
                case TipoObjeto.Movimientos_caja:
                {
                    return new Movimientos_cajaRepository(db, variables);
                }
                case TipoObjeto.Movimientos_temporales:
                {
                    return new Movimientos_temporalesRepository(db, variables);
                }
                case TipoObjeto.Movs_inmovilizado:
                {
                    return new Movs_inmovilizadoRepository(db, variables);
                }
                case TipoObjeto.Movs_monedero:
                {
                    return new Movs_monederoRepository(db, variables);
                }
                case TipoObjeto.Municipio:
                {
                    return new MunicipioRepository(db, variables);
                }
                case TipoObjeto.Oferta:
                {
                    return new OfertaRepository(db, variables);
                }
                // Nine consecutive labels begin with Op or OP. OP_control_pesos_cabecera and
                // OP_control_pesos_linea use an upper-case prefix. Because identifiers are
                // case-sensitive, OP_ and Op_ are different names and must be spelled exactly as
                // they appear in TipoObjeto.
                case TipoObjeto.Op:
                {
                    return new OpRepository(db, variables);
                }
                case TipoObjeto.Op_cierres:
                {
                    return new Op_cierresRepository(db, variables);
                }
                case TipoObjeto.Op_componentes_lotes_real:
                {
                    return new Op_componentes_lotes_realRepository(db, variables);
                }
                // OP_control_pesos_cabecera, OP_control_pesos_linea, Tolerancias_control_pesos,
                // Validacion_control_pesos and V_OP_control_pesos_cabecera share the words
                // control_pesos. They remain five separate cases.
                case TipoObjeto.OP_control_pesos_cabecera:
                {
                    return new OP_control_pesos_cabeceraRepository(db, variables);
                }
                case TipoObjeto.OP_control_pesos_linea:
                {
                    return new OP_control_pesos_lineaRepository(db, variables);
                }
                case TipoObjeto.Op_operaciones:
                {
                    return new Op_operacionesRepository(db, variables);
                }
                case TipoObjeto.Op_operaciones_comp:
                {
                    return new Op_operaciones_compRepository(db, variables);
                }
                case TipoObjeto.Op_operaciones_operarios:
                {
                    return new Op_operaciones_operariosRepository(db, variables);
                }
                case TipoObjeto.Op_operaciones_registro:
                {
                    return new Op_operaciones_registroRepository(db, variables);
                }
                case TipoObjeto.Operarios_historico:
                {
                    return new Operarios_historicoRepository(db, variables);
                }
                case TipoObjeto.Pagos_cuenta:
                {
                    return new Pagos_cuentaRepository(db, variables);
                }
                case TipoObjeto.Palet:
                {
                    return new PaletRepository(db, variables);
                }
                case TipoObjeto.Param_analisi_automatismos:
                {
                    return new Param_analisi_automatismosRepository(db, variables);
                }
                // Parametro, Parametros_app_visitas and Param_analisi_automatismos each resolve to
                // their own class. Liquidaciones_parametros and Tipo_informe_parametros are
                // further, unrelated labels.
                case TipoObjeto.Parametro:
                {
                    return new ParametroRepository(db, variables);
                }
                case TipoObjeto.Parametros_app_visitas:
                {
                    return new Parametros_app_visitasRepository(db, variables);
                }
                // The Ped_compra group has five labels plus two _previo labels. The camel-case
                // PedidosCompra group below is separate and also contains PedidosCompraDiario,
                // which has no underscore-form counterpart among these labels.
                case TipoObjeto.Ped_compra:
                {
                    return new Ped_compraRepository(db, variables);
                }
                case TipoObjeto.Ped_compra_impuestos:
                {
                    return new Ped_compra_impuestosRepository(db, variables);
                }
                case TipoObjeto.Ped_compra_ivas:
                {
                    return new Ped_compra_ivasRepository(db, variables);
                }
                case TipoObjeto.Ped_compra_lineas:
                {
                    return new Ped_compra_lineasRepository(db, variables);
                }
                case TipoObjeto.Ped_compra_lineas_impuestos:
                {
                    return new Ped_compra_lineas_impuestosRepository(db, variables);
                }
                case TipoObjeto.Ped_compra_previo:
                {
                    return new Ped_compra_previoRepository(db, variables);
                }
                case TipoObjeto.Ped_compra_previo_lineas:
                {
                    return new Ped_compra_previo_lineasRepository(db, variables);
                }
                // The Ped_venta group of five mirrors Ped_compra without the _previo entries.
                // PedidosVenta, PedidosVentaLinea and PedidosVentaLineasZonasReparto follow as a
                // separate group.
                case TipoObjeto.Ped_venta:
                {
                    return new Ped_ventaRepository(db, variables);
                }
                case TipoObjeto.Ped_venta_impuestos:
                {
                    return new Ped_venta_impuestosRepository(db, variables);
                }
                case TipoObjeto.Ped_venta_ivas:
                {
                    return new Ped_venta_ivasRepository(db, variables);
                }
                case TipoObjeto.Ped_venta_lineas:
                {
                    return new Ped_venta_lineasRepository(db, variables);
                }
                case TipoObjeto.Ped_venta_lineas_impuestos:
                {
                    return new Ped_venta_lineas_impuestosRepository(db, variables);
                }
                case TipoObjeto.PedidosCompra:
                {
                    return new PedidosCompraRepository(db, variables);
                }
                case TipoObjeto.PedidosCompraDiario:
                {
                    return new PedidosCompraDiarioRepository(db, variables);
                }
                case TipoObjeto.PedidosCompraLinea:
                {
                    return new PedidosCompraLineaRepository(db, variables);
                }
                case TipoObjeto.PedidosVenta:
                {
                    return new PedidosVentaRepository(db, variables);
                }
                case TipoObjeto.PedidosVentaLinea:
                {
                    return new PedidosVentaLineaRepository(db, variables);
                }
                case TipoObjeto.PedidosVentaLineasZonasReparto:
                {
                    return new PedidosVentaLineasZonasRepartoRepository(db, variables);
                }
                // Persona starts seven labels that each build their own repository. V_Persona
                // labels later on, including V_PersonaSocio, are separate members again.
                case TipoObjeto.Persona:
                {
                    return new PersonaRepository(db, variables);
                }
                case TipoObjeto.Personas_articulos:
                {
                    return new Personas_articulosRepository(db, variables);
                }
                case TipoObjeto.Personas_campos_usuario:
                {
                    return new Personas_campos_usuarioRepository(db, variables);
                }
                case TipoObjeto.Personas_direcciones:
                {
                    return new Personas_direccionesRepository(db, variables);
                }
                case TipoObjeto.Personas_mensajes:
                {
                    return new Personas_mensajesRepository(db, variables);
                }
                case TipoObjeto.Personas_terceros:
                {
                    return new Personas_tercerosRepository(db, variables);
                }
                case TipoObjeto.Personas_TPV:
                {
                    return new Personas_TPVRepository(db, variables);
                }
                // The five Plantilla labels and Plantillas_excel are independent.
                // V_Plantilla_alb_liq_per_sec_camp is reached only through its own label near the
                // end.
                case TipoObjeto.Plantilla_actualizacion:
                {
                    return new Plantilla_actualizacionRepository(db, variables);
                }
                case TipoObjeto.Plantilla_alb_liq_per_sec_camp:
                {
                    return new Plantilla_alb_liq_per_sec_campRepository(db, variables);
                }
                case TipoObjeto.Plantilla_precios_liquidacion:
                {
                    return new Plantilla_precios_liquidacionRepository(db, variables);
                }
                case TipoObjeto.Plantilla_precios_recalculo:
                {
                    return new Plantilla_precios_recalculoRepository(db, variables);
                }
                case TipoObjeto.Plantillas_excel:
                {
                    return new Plantillas_excelRepository(db, variables);
                }
                case TipoObjeto.Poligonos_excluidos:
                {
                    return new Poligonos_excluidosRepository(db, variables);
                }
                case TipoObjeto.Portal_WebLog:
                {
                    return new Portal_WebLogRepository(db, variables);
                }
                // This label and its class name contain a non-ASCII letter, which C# accepts in
                // identifiers. The source encoding must keep that character intact, or the label
                // and the class no longer match their declarations.
                case TipoObjeto.Precios_campañas:
                {
                    return new Precios_campañasRepository(db, variables);
                }
                // The Pres_venta group of five and PresupuestosVenta are distinct members.
                // V_PresVentaEstados and V_PresVentaLineas are two more, and each of them builds a
                // different class.
                case TipoObjeto.Pres_venta:
                {
                    return new Pres_ventaRepository(db, variables);
                }
                case TipoObjeto.Pres_venta_impuestos:
                {
                    return new Pres_venta_impuestosRepository(db, variables);
                }
                case TipoObjeto.Pres_venta_ivas:
                {
                    return new Pres_venta_ivasRepository(db, variables);
                }
                case TipoObjeto.Pres_venta_lineas:
                {
                    return new Pres_venta_lineasRepository(db, variables);
                }
                case TipoObjeto.Pres_venta_lineas_impuestos:
                {
                    return new Pres_venta_lineas_impuestosRepository(db, variables);
                }
                case TipoObjeto.PresupuestosVenta:
                {
                    return new PresupuestosVentaRepository(db, variables);
                }
                // Previsione and Previsiones_lineas each have their own repository. V_Previsiones
                // and V_PrevisionesLineas are separate labels.
                case TipoObjeto.Previsione:
                {
                    return new PrevisioneRepository(db, variables);
                }
                case TipoObjeto.Previsiones_lineas:
                {
                    return new Previsiones_lineasRepository(db, variables);
                }
                case TipoObjeto.Primas_articulo_maquina:
                {
                    return new Primas_articulo_maquinaRepository(db, variables);
                }
                case TipoObjeto.Productore:
                {
                    return new ProductoreRepository(db, variables);
                }
                case TipoObjeto.Ps_calidad:
                {
                    return new Ps_calidadRepository(db, variables);
                }
                case TipoObjeto.Representante_visita:
                {
                    return new Representante_visitaRepository(db, variables);
                }
                case TipoObjeto.Sepa_cabecera:
                {
                    return new Sepa_cabeceraRepository(db, variables);
                }
                case TipoObjeto.Tags_descripciones:
                {
                    return new Tags_descripcionesRepository(db, variables);
                }
                case TipoObjeto.Tipo_informe_parametros:
                {
                    return new Tipo_informe_parametrosRepository(db, variables);
                }
                case TipoObjeto.Tolerancias_control_pesos:
                {
                    return new Tolerancias_control_pesosRepository(db, variables);
                }
                case TipoObjeto.Traspaso:
                {
                    return new TraspasoRepository(db, variables);
                }
                case TipoObjeto.Usuario_incidencia:
                {
                    return new Usuario_incidenciaRepository(db, variables);
                }
                // Most labels from here to default start with V_. They are ordinary enum members
                // handled exactly like the others: each builds its own V_ repository class from
                // the same two arguments. Many have a counterpart without the prefix, such as
                // V_Dav and Dav, and this method never substitutes one for the other.
                case TipoObjeto.V_AlbaranesVentaLineas:
                {
                    return new V_AlbaranesVentaLineasRepository(db, variables);
                }
                case TipoObjeto.V_AlbaranesVentaLineasPrecio:
                {
                    return new V_AlbaranesVentaLineasPrecioRepository(db, variables);
                }
                case TipoObjeto.V_AlbLiq:
                {
                    return new V_AlbLiqRepository(db, variables);
                }
                case TipoObjeto.V_AlbLiqLin:
                {
                    return new V_AlbLiqLinRepository(db, variables);
                }
                case TipoObjeto.V_AlbLiqLinMin:
                {
                    return new V_AlbLiqLinMinRepository(db, variables);
                }
                // Even very long members keep the name-plus-Repository pattern, so the class name
                // is always derivable from the label.
                case TipoObjeto.V_AlbLiqLinParametrosFijosSociosColumnas:
                {
                    return new V_AlbLiqLinParametrosFijosSociosColumnasRepository(db, variables);
                }
                case TipoObjeto.V_AlbLiqLinParamExtensa:
                {
                    return new V_AlbLiqLinParamExtensaRepository(db, variables);
                }
                case TipoObjeto.V_AlbLiqLinTotal:
                {
                    return new V_AlbLiqLinTotalRepository(db, variables);
                }
                case TipoObjeto.V_AlbVentaEstados:
                {
                    return new V_AlbVentaEstadosRepository(db, variables);
                }
                case TipoObjeto.V_AlmacenesGraficos:
                {
                    return new V_AlmacenesGraficosRepository(db, variables);
                }
                case TipoObjeto.V_ArticulosOtrosImpuestos:
                {
                    return new V_ArticulosOtrosImpuestosRepository(db, variables);
                }
                case TipoObjeto.V_AsientosCabecera:
                {
                    return new V_AsientosCabeceraRepository(db, variables);
                }
                case TipoObjeto.V_Auditoria:
                {
                    return new V_AuditoriaRepository(db, variables);
                }
                case TipoObjeto.V_AutoConsumos:
                {
                    return new V_AutoConsumosRepository(db, variables);
                }
                case TipoObjeto.V_CalendariosOperarios:
                {
                    return new V_CalendariosOperariosRepository(db, variables);
                }
                case TipoObjeto.V_CalendariosOperariosLineas:
                {
                    return new V_CalendariosOperariosLineasRepository(db, variables);
                }
                case TipoObjeto.V_Calidad:
                {
                    return new V_CalidadRepository(db, variables);
                }
                case TipoObjeto.V_CalidadLineas:
                {
                    return new V_CalidadLineasRepository(db, variables);
                }
                case TipoObjeto.V_CampPerVariedad_AlbLiqDefLiqTrans:
                {
                    return new V_CampPerVariedad_AlbLiqDefLiqTransRepository(db, variables);
                }
                case TipoObjeto.V_CargaDescarga:
                {
                    return new V_CargaDescargaRepository(db, variables);
                }
                case TipoObjeto.V_Contactos:
                {
                    return new V_ContactosRepository(db, variables);
                }
                case TipoObjeto.V_ControlFechasRecepcion:
                {
                    return new V_ControlFechasRecepcionRepository(db, variables);
                }
                case TipoObjeto.V_Copages:
                {
                    return new V_CopagesRepository(db, variables);
                }
                case TipoObjeto.V_CopagesLineas:
                {
                    return new V_CopagesLineasRepository(db, variables);
                }
                case TipoObjeto.V_Dav:
                {
                    return new V_DavRepository(db, variables);
                }
                case TipoObjeto.V_Declaracio_resum_collita:
                {
                    return new V_Declaracio_resum_collitaRepository(db, variables);
                }
                case TipoObjeto.V_Declaracio_resum_collita_entitats:
                {
                    return new V_Declaracio_resum_collita_entitatsRepository(db, variables);
                }
                case TipoObjeto.V_DeclaracionCosechaPrimera:
                {
                    return new V_DeclaracionCosechaPrimeraRepository(db, variables);
                }
                case TipoObjeto.V_DocLinAsociados:
                {
                    return new V_DocLinAsociadosRepository(db, variables);
                }
                case TipoObjeto.V_DocLinLotesEstadosPedVenta:
                {
                    return new V_DocLinLotesEstadosPedVentaRepository(db, variables);
                }
                case TipoObjeto.V_Documentacion:
                {
                    return new V_DocumentacionRepository(db, variables);
                }
                case TipoObjeto.V_Dtos_articulo_persona:
                {
                    return new V_Dtos_articulo_personaRepository(db, variables);
                }
                case TipoObjeto.V_Emcs:
                {
                    return new V_EmcsRepository(db, variables);
                }
                case TipoObjeto.V_EscandallosCabecera:
                {
                    return new V_EscandallosCabeceraRepository(db, variables);
                }
                case TipoObjeto.V_EscandallosCabecerasLineas:
                {
                    return new V_EscandallosCabecerasLineasRepository(db, variables);
                }
                case TipoObjeto.V_EscandallosLineas:
                {
                    return new V_EscandallosLineasRepository(db, variables);
                }
                case TipoObjeto.V_EstadoAlmacenes:
                {
                    return new V_EstadoAlmacenesRepository(db, variables);
                }
                // V_estoc_articulo and V_estoc_lote use lower-case words after the prefix, unlike
                // most V_ labels. Each must still match its TipoObjeto member character for
                // character.
                case TipoObjeto.V_estoc_articulo:
                {
                    return new V_estoc_articuloRepository(db, variables);
                }
                case TipoObjeto.V_estoc_lote:
                {
                    return new V_estoc_loteRepository(db, variables);
                }
                case TipoObjeto.V_Expedientes:
                {
                    return new V_ExpedientesRepository(db, variables);
                }
                case TipoObjeto.V_ExpedientesMarcas:
                {
                    return new V_ExpedientesMarcasRepository(db, variables);
                }
                case TipoObjeto.V_ExpedientesTareasEstado:
                {
                    return new V_ExpedientesTareasEstadoRepository(db, variables);
                }
                case TipoObjeto.V_ExpedientesUltimosVigentes:
                {
                    return new V_ExpedientesUltimosVigentesRepository(db, variables);
                }
                case TipoObjeto.V_FacturasSimplCabecera:
                {
                    return new V_FacturasSimplCabeceraRepository(db, variables);
                }
                case TipoObjeto.V_FacturasSimplLineas:
                {
                    return new V_FacturasSimplLineasRepository(db, variables);
                }
                case TipoObjeto.V_FacturasVentaClientesArticulos:
                {
                    return new V_FacturasVentaClientesArticulosRepository(db, variables);
                }
                case TipoObjeto.V_Fichajes:
                {
                    return new V_FichajesRepository(db, variables);
                }
                case TipoObjeto.V_FincasCultivos:
                {
                    return new V_FincasCultivosRepository(db, variables);
                }
                case TipoObjeto.V_FincasPersonasTercerosEntidad:
                {
                    return new V_FincasPersonasTercerosEntidadRepository(db, variables);
                }
                case TipoObjeto.V_FincasProductoresDescripciones:
                {
                    return new V_FincasProductoresDescripcionesRepository(db, variables);
                }
                case TipoObjeto.V_FincasPropuestasModificacion:
                {
                    return new V_FincasPropuestasModificacionRepository(db, variables);
                }
                case TipoObjeto.V_FirmasDigitalesDocs:
                {
                    return new V_FirmasDigitalesDocsRepository(db, variables);
                }
                case TipoObjeto.V_FT_articulos:
                {
                    return new V_FT_articulosRepository(db, variables);
                }
                case TipoObjeto.V_Gastos:
                {
                    return new V_GastosRepository(db, variables);
                }
                case TipoObjeto.V_HojasCargaCabecera:
                {
                    return new V_HojasCargaCabeceraRepository(db, variables);
                }
                case TipoObjeto.V_HojasCargaLinea:
                {
                    return new V_HojasCargaLineaRepository(db, variables);
                }
                case TipoObjeto.V_IncidenciasDescripciones:
                {
                    return new V_IncidenciasDescripcionesRepository(db, variables);
                }
                case TipoObjeto.V_InventarioLineas:
                {
                    return new V_InventarioLineasRepository(db, variables);
                }
                case TipoObjeto.V_LibrosEstocActual:
                {
                    return new V_LibrosEstocActualRepository(db, variables);
                }
                case TipoObjeto.V_LibrosEstocActualNCert:
                {
                    return new V_LibrosEstocActualNCertRepository(db, variables);
                }
                case TipoObjeto.V_LibrosMovimientos:
                {
                    return new V_LibrosMovimientosRepository(db, variables);
                }
                case TipoObjeto.V_LineasTiquetsAlbsTpv:
                {
                    return new V_LineasTiquetsAlbsTpvRepository(db, variables);
                }
                case TipoObjeto.V_LiqPlantillasLineas:
                {
                    return new V_LiqPlantillasLineasRepository(db, variables);
                }
                case TipoObjeto.V_Liquidaciones:
                {
                    return new V_LiquidacionesRepository(db, variables);
                }
                case TipoObjeto.V_LiquidacionesLineas:
                {
                    return new V_LiquidacionesLineasRepository(db, variables);
                }
                case TipoObjeto.V_LiquidacionesLineasRepartos:
                {
                    return new V_LiquidacionesLineasRepartosRepository(db, variables);
                }
                case TipoObjeto.V_LiquidacionesTerceros:
                {
                    return new V_LiquidacionesTercerosRepository(db, variables);
                }
                case TipoObjeto.V_LiquidacionesTercerosLineas:
                {
                    return new V_LiquidacionesTercerosLineasRepository(db, variables);
                }
                case TipoObjeto.V_Lotes:
                {
                    return new V_LotesRepository(db, variables);
                }
                case TipoObjeto.V_LotesTratamientos:
                {
                    return new V_LotesTratamientosRepository(db, variables);
                }
                case TipoObjeto.V_MaquinasOperaciones:
                {
                    return new V_MaquinasOperacionesRepository(db, variables);
                }
                case TipoObjeto.V_Marcajes:
                {
                    return new V_MarcajesRepository(db, variables);
                }
                // The three V_MO30 labels contain digits. That is valid in C# identifiers as long
                // as the name does not start with one, and each label still maps to its own class.
                case TipoObjeto.V_MO30_agrup_campanya:
                {
                    return new V_MO30_agrup_campanyaRepository(db, variables);
                }
                case TipoObjeto.V_MO30_entitat_campanya_pais:
                {
                    return new V_MO30_entitat_campanya_paisRepository(db, variables);
                }
                case TipoObjeto.V_MO30_grupos_paises:
                {
                    return new V_MO30_grupos_paisesRepository(db, variables);
                }
                case TipoObjeto.V_Movimientos:
                {
                    return new V_MovimientosRepository(db, variables);
                }
                case TipoObjeto.V_Movimientos_estoc:
                {
                    return new V_Movimientos_estocRepository(db, variables);
                }
                case TipoObjeto.V_MovsInmovilizado:
                {
                    return new V_MovsInmovilizadoRepository(db, variables);
                }
                case TipoObjeto.V_MovsInmovilizadoRepartos:
                {
                    return new V_MovsInmovilizadoRepartosRepository(db, variables);
                }
                case TipoObjeto.V_Ofertas:
                {
                    return new V_OfertasRepository(db, variables);
                }
                case TipoObjeto.V_OfertasLineas:
                {
                    return new V_OfertasLineasRepository(db, variables);
                }
                case TipoObjeto.V_Op:
                {
                    return new V_OpRepository(db, variables);
                }
                // V_OP_control_pesos_cabecera keeps the upper-case OP after the prefix. It is a
                // different member from OP_control_pesos_cabecera and builds a different class.
                case TipoObjeto.V_OP_control_pesos_cabecera:
                {
                    return new V_OP_control_pesos_cabeceraRepository(db, variables);
                }
                case TipoObjeto.V_OpComponentesLotes:
                {
                    return new V_OpComponentesLotesRepository(db, variables);
                }
                case TipoObjeto.V_OpComponentesLotesReales:
                {
                    return new V_OpComponentesLotesRealesRepository(db, variables);
                }
                case TipoObjeto.V_OpControlMermas:
                {
                    return new V_OpControlMermasRepository(db, variables);
                }
                case TipoObjeto.V_OpCostes:
                {
                    return new V_OpCostesRepository(db, variables);
                }
                case TipoObjeto.V_OpCostesTotal:
                {
                    return new V_OpCostesTotalRepository(db, variables);
                }
                case TipoObjeto.V_OperariosHistorico:
                {
                    return new V_OperariosHistoricoRepository(db, variables);
                }
                case TipoObjeto.V_OpOperacionesEstado:
                {
                    return new V_OpOperacionesEstadoRepository(db, variables);
                }
                case TipoObjeto.V_OpOperacionesOperariosEstado:
                {
                    return new V_OpOperacionesOperariosEstadoRepository(db, variables);
                }
                // This is one of the longest labels. The matching class name is the same text with
                // Repository appended, so renaming either side means renaming both.
                case TipoObjeto.V_OpsAcabadoCantidadMatPrimaOSemiGastada:
                {
                    return new V_OpsAcabadoCantidadMatPrimaOSemiGastadaRepository(db, variables);
                }
                case TipoObjeto.V_PagosCuenta:
                {
                    return new V_PagosCuentaRepository(db, variables);
                }
                case TipoObjeto.V_PagosCuentaLineas:
                {
                    return new V_PagosCuentaLineasRepository(db, variables);
                }
                case TipoObjeto.V_Palets:
                {
                    return new V_PaletsRepository(db, variables);
                }
                case TipoObjeto.V_PaletsLineas:
                {
                    return new V_PaletsLineasRepository(db, variables);
                }
                case TipoObjeto.V_PedVentaEstados:
                {
                    return new V_PedVentaEstadosRepository(db, variables);
                }
                case TipoObjeto.V_Personas:
                {
                    return new V_PersonasRepository(db, variables);
                }
                case TipoObjeto.V_PersonasContactosCargos:
                {
                    return new V_PersonasContactosCargosRepository(db, variables);
                }
                case TipoObjeto.V_PersonasCuentas:
                {
                    return new V_PersonasCuentasRepository(db, variables);
                }
                case TipoObjeto.V_PersonasCuotas:
                {
                    return new V_PersonasCuotasRepository(db, variables);
                }
                case TipoObjeto.V_PersonasDirecciones:
                {
                    return new V_PersonasDireccionesRepository(db, variables);
                }
                case TipoObjeto.V_PersonasGrupos:
                {
                    return new V_PersonasGruposRepository(db, variables);
                }
                case TipoObjeto.V_PersonasMensajes:
                {
                    return new V_PersonasMensajesRepository(db, variables);
                }
                // V_PersonaSocio uses the singular Persona while its neighbours use Personas. The
                // spelling must match TipoObjeto exactly.
                case TipoObjeto.V_PersonaSocio:
                {
                    return new V_PersonaSocioRepository(db, variables);
                }
                case TipoObjeto.V_PersonasTarjetas:
                {
                    return new V_PersonasTarjetasRepository(db, variables);
                }
                case TipoObjeto.V_Plantilla_alb_liq_per_sec_camp:
                {
                    return new V_Plantilla_alb_liq_per_sec_campRepository(db, variables);
                }
                case TipoObjeto.V_PresVentaEstados:
                {
                    return new V_PresVentaEstadosRepository(db, variables);
                }
                case TipoObjeto.V_PresVentaLineas:
                {
                    return new V_PresVentaLineasRepository(db, variables);
                }
                case TipoObjeto.V_Previsiones:
                {
                    return new V_PrevisionesRepository(db, variables);
                }
                case TipoObjeto.V_PrevisionesLineas:
                {
                    return new V_PrevisionesLineasRepository(db, variables);
                }
                case TipoObjeto.V_ProcesosTiquets:
                {
                    return new V_ProcesosTiquetsRepository(db, variables);
                }
                case TipoObjeto.V_PsCalidad:
                {
                    return new V_PsCalidadRepository(db, variables);
                }
                case TipoObjeto.V_ReservasLotesPorDocumento:
                {
                    return new V_ReservasLotesPorDocumentoRepository(db, variables);
                }
                case TipoObjeto.V_Safata:
                {
                    return new V_SafataRepository(db, variables);
                }
                case TipoObjeto.V_SalidasAceiteGranelOPVentas:
                {
                    return new V_SalidasAceiteGranelOPVentasRepository(db, variables);
                }
                case TipoObjeto.V_Traspasos:
                {
                    return new V_TraspasosRepository(db, variables);
                }
                case TipoObjeto.V_TraspasosLineas:
                {
                    return new V_TraspasosLineasRepository(db, variables);
                }
                case TipoObjeto.V_VencimientosDescripciones:
                {
                    return new V_VencimientosDescripcionesRepository(db, variables);
                }
                case TipoObjeto.V_VencimientosDescripcionesLineas:
                {
                    return new V_VencimientosDescripcionesLineasRepository(db, variables);
                }
                case TipoObjeto.V_VentasMesCliente:
                {
                    return new V_VentasMesClienteRepository(db, variables);
                }
                // The last few labels come after the V_ block and have no prefix. They are handled
                // the same way as the rest, each returning a new instance of its own class.
                case TipoObjeto.Validacion_control_pesos:
                {
                    return new Validacion_control_pesosRepository(db, variables);
                }
                case TipoObjeto.Visita:
                {
                    return new VisitaRepository(db, variables);
                }
                case TipoObjeto.Visitante:
                {
                    return new VisitanteRepository(db, variables);
                }
                case TipoObjeto.Web_personas_socios:
                {
                    return new Web_personas_sociosRepository(db, variables);
                }
                case TipoObjeto.Zonas_vinicolas_campanyas:
                {
                    return new Zonas_vinicolas_campanyasRepository(db, variables);
                }
                // Reached for any TipoObjeto value that has no case. This includes an integer cast
                // to the enum that matches no member, and any member added to TipoObjeto without a
                // label here.
                default:
                    // Returning null instead of throwing means an unhandled kind surfaces only
                    // when the caller uses the result. Dereferencing it then throws a
                    // NullReferenceException, so callers should test the result for null before
                    // use.
                    return null;
            }
        }
    }
}
