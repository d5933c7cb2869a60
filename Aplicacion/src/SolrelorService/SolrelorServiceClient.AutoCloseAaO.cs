/*
 * Wraps single-record lookups and existence checks on the service client so each one can release
 * the connection right after use. Every method builds a throwaway entity that carries only its key
 * fields and wraps it in a Globales.ObjGlobal. It hands that object, with a Globales.TipoObjeto
 * tag, to one of four shared calls: GetByIdGlobal, GetByIdIncludesGlobal,
 * GetByIdIncludesPersonalizadoGlobal or ExisteByIdGlobal. When that call returns, the instance is
 * closed if the Cerrar flag is set, and only then is the reply read. Lookups return the
 * deserialized entity when the reply's Estado is true and null otherwise; existence checks return
 * the bool as it came.
 */
namespace Aplicacion.SolrelorService {
    public partial class SolrelorServiceClient : System.ServiceModel.ClientBase<Aplicacion.SolrelorService.ISolrelorService>, Aplicacion.SolrelorService.ISolrelorService {

        /// <summary>
        /// Example: an Id g gives new Actualizacion_tarifas_articulo { Id = g } with every other
        /// property at its default, sent under TipoObjeto.Actualizacion_tarifas_articulo. The tag
        /// picks what is asked for and the generic argument of DeSerializa picks how the reply is
        /// read, so the two must name the same type whenever a wrapper is copied or edited.
        /// </summary>
        public CalreNix.Actualizacion_tarifas_articulo Actualizacion_tarifas_articulo_GetById_AutoClose(System.Guid Id)
        {
            // The key reaches the server only through the object initializer. No argument is
            // checked here, so whatever Id the caller passes is sent unchanged.
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Actualizacion_tarifas_articulo, new Globales.ObjGlobal(new CalreNix.Actualizacion_tarifas_articulo { Id = Id }));
            // The close comes before the reply is inspected, so Estado and DeSerializa are read
            // from the returned ObjGlobal after the client may already be closed. If GetByIdGlobal
            // throws, this line is never reached: the exception goes to the caller and the client
            // stays open.
            if (Cerrar) { Close(); }
            // Every reply whose Estado is false ends in the same null, so a null return cannot
            // tell the caller which way the lookup failed.
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Actualizacion_tarifas_articulo>(); }
            return null;
        }

        /// <summary>
        /// Same shape as the plain lookup, but routed through GetByIdIncludesGlobal; the probe, the
        /// tag and the close step stay the same, and only the shared call differs.
        /// </summary>
        public CalreNix.Obnero_vino_mosto Obnero_vino_mosto_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Obnero_vino_mosto, new Globales.ObjGlobal(new CalreNix.Obnero_vino_mosto { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Obnero_vino_mosto>(); }
            return null;
        }

        /// <summary>
        /// Composite key: both parts go into the probe. Example: Serie "A" and Numero 15 give
        /// Alb_compra { Serie = "A", Numero = 15 }. A null Serie is carried as it is, because
        /// nothing here rejects it.
        /// </summary>
        public CalreNix.Alb_compra Alb_compra_GetByIdIncludesPersonalizado_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal obj = GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto.Alb_compra, new Globales.ObjGlobal(new CalreNix.Alb_compra { Serie = Serie, Numero = Numero }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Alb_compra>(); }
            return null;
        }

        /// <summary>
        /// Unlike Alb_compra, this entity is keyed by a Guid. Each wrapper's parameters mirror
        /// exactly the key properties its probe sets.
        /// </summary>
        public CalreNix.Alb_compra_previo Alb_compra_previo_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Alb_compra_previo, new Globales.ObjGlobal(new CalreNix.Alb_compra_previo { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Alb_compra_previo>(); }
            return null;
        }

        /// <summary>
        /// Alb_venta has two wrappers that take the same two-part key and build the same probe. The
        /// caller picks the server operation by method name, and this one goes to GetByIdGlobal.
        /// </summary>
        public CalreNix.Alb_venta Alb_venta_GetById_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Alb_venta, new Globales.ObjGlobal(new CalreNix.Alb_venta { Serie = Serie , Numero = Numero}));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Alb_venta>(); }
            return null;
        }

        /// <summary>
        /// Twin of Alb_venta_GetById_AutoClose, sending the identical Serie/Numero probe to
        /// GetByIdIncludesPersonalizadoGlobal instead.
        /// </summary>
        public CalreNix.Alb_venta Alb_venta_GetByIdIncludesPersonalizado_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal obj = GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto.Alb_venta, new Globales.ObjGlobal(new CalreNix.Alb_venta { Serie = Serie, Numero = Numero }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Alb_venta>(); }
            return null;
        }        

        /// <summary>
        /// Guid-keyed plain lookup; the generic argument, the probe type and the tag all name
        /// Almacenes_graficos.
        /// </summary>
        public CalreNix.Almacenes_graficos Almacenes_graficos_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Almacenes_graficos, new Globales.ObjGlobal(new CalreNix.Almacenes_graficos { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Almacenes_graficos>(); }
            return null;
        }

        /// <summary>
        /// The int key is assigned to the comptador property. In comptador = comptador the left
        /// side is the entity property and the right side is the method argument.
        /// </summary>
        public CalreNix.analisi_extern analisi_extern_GetById_AutoClose(int comptador)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.analisi_extern, new Globales.ObjGlobal(new CalreNix.analisi_extern { comptador = comptador }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.analisi_extern>(); }
            return null;
        }

        /// <summary>
        /// String key: case and surrounding whitespace in Codigo are passed through untouched, with
        /// no trimming or normalisation here.
        /// </summary>
        public CalreNix.Archivo_RVC Archivo_RVC_GetByIdIncludes_AutoClose(string Codigo)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Archivo_RVC, new Globales.ObjGlobal(new CalreNix.Archivo_RVC { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Archivo_RVC>(); }
            return null;
        }

        /// <summary>
        /// Two-part key that mixes a string and a Guid. Both values must be given, because any key
        /// property left out of the initializer would stay at its default in the probe.
        /// </summary>
        public CalreNix.Articulos_campos_usuario Articulos_campos_usuario_GetByIdIncludes_AutoClose(string fk_articulo, System.Guid fk_campo_usuario)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Articulos_campos_usuario, new Globales.ObjGlobal(new CalreNix.Articulos_campos_usuario { fk_articulo = fk_articulo, fk_campo_usuario = fk_campo_usuario }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Articulos_campos_usuario>(); }
            return null;
        }

        public CalreNix.Articulos_referencia_persona Articulos_referencia_persona_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Articulos_referencia_persona, new Globales.ObjGlobal(new CalreNix.Articulos_referencia_persona { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Articulos_referencia_persona>(); }
            return null;
        }

        /// <summary>
        /// This entity's key property is the lowercase id. The initializer assigns by property
        /// name, so the spelling must match the entity exactly for the code to compile.
        /// </summary>
        public CalreNix.Asientos_cabecera Asientos_cabecera_GetByIdIncludes_AutoClose(System.Guid id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Asientos_cabecera, new Globales.ObjGlobal(new CalreNix.Asientos_cabecera { id = id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Asientos_cabecera>(); }
            return null;
        }

        public CalreNix.Asientos_linea Asientos_linea_GetByIdIncludes_AutoClose(System.Guid id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Asientos_linea, new Globales.ObjGlobal(new CalreNix.Asientos_linea { id = id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Asientos_linea>(); }
            return null;
        }

        /// <summary>
        /// Int id key sent through GetByIdIncludesGlobal; the result type and the tag are both
        /// buzon_documento.
        /// </summary>
        public CalreNix.buzon_documento buzon_documento_GetByIdIncludes_AutoClose(int id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.buzon_documento, new Globales.ObjGlobal(new CalreNix.buzon_documento { id = id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.buzon_documento>(); }
            return null;
        }

        /// <summary>
        /// Keyed by the fk_documento property rather than by an id property, with the int passed
        /// straight into the probe.
        /// </summary>
        public CalreNix.buzon_documento_contenido buzon_documento_contenido_GetByIdIncludes_AutoClose(int fk_documento)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.buzon_documento_contenido, new Globales.ObjGlobal(new CalreNix.buzon_documento_contenido { fk_documento = fk_documento }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.buzon_documento_contenido>(); }
            return null;
        }

        /// <summary>
        /// Guid-keyed Includes lookup, built the same way as the others.
        /// </summary>
        public CalreNix.Calendarios_operarios Calendarios_operarios_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Calendarios_operarios, new Globales.ObjGlobal(new CalreNix.Calendarios_operarios { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Calendarios_operarios>(); }
            return null;
        }

        /// <summary>
        /// Existence checks skip Estado and DeSerializa. The bool from ExisteByIdGlobal is held in
        /// existe so the close can run between the call and the return. Example:
        /// Calidad_ExisteById_AutoClose(g) with Cerrar true calls the server, closes the client,
        /// then returns the stored result.
        /// </summary>
        public bool Calidad_ExisteById_AutoClose(System.Guid Id)
        {
            // If ExisteByIdGlobal throws, the close step is skipped here as well and no bool is
            // returned.
            bool existe = ExisteByIdGlobal(Globales.TipoObjeto.Calidad, new Globales.ObjGlobal(new CalreNix.Calidad { Id = Id }));
            if (Cerrar) { Close(); }
            return existe;
        }

        /// <summary>
        /// The parameter is named Codigo but typed Guid, matching the Codigo property of
        /// Campos_usuario that the probe sets.
        /// </summary>
        public bool Campos_usuario_ExisteById_AutoClose(System.Guid Codigo)
        {
            bool existe = ExisteByIdGlobal(Globales.TipoObjeto.Campos_usuario, new Globales.ObjGlobal(new CalreNix.Campos_usuario { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            return existe;
        }

        /// <summary>
        /// Pairs with Campos_usuario_ExisteById_AutoClose. Calling the check and then this lookup
        /// on one instance works only while Cerrar is false, because otherwise the first call
        /// closes the client.
        /// </summary>
        public CalreNix.Campos_usuario Campos_usuario_GetByIdIncludes_AutoClose(System.Guid Codigo)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Campos_usuario, new Globales.ObjGlobal(new CalreNix.Campos_usuario { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Campos_usuario>(); }
            return null;
        }

        public CalreNix.Cargas_descargas Cargas_descargas_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Cargas_descargas, new Globales.ObjGlobal(new CalreNix.Cargas_descargas { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Cargas_descargas>(); }
            return null;
        }

        /// <summary>
        /// cartera_vencimientos has a plain and an Includes wrapper that take the same lowercase
        /// id. This one uses GetByIdGlobal.
        /// </summary>
        public CalreNix.cartera_vencimientos cartera_vencimientos_GetById_AutoClose(System.Guid id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.cartera_vencimientos, new Globales.ObjGlobal(new CalreNix.cartera_vencimientos { id = id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.cartera_vencimientos>(); }
            return null;
        }

        /// <summary>
        /// Same probe as the plain cartera_vencimientos lookup, routed through
        /// GetByIdIncludesGlobal.
        /// </summary>
        public CalreNix.cartera_vencimientos cartera_vencimientos_GetByIdIncludes_AutoClose(System.Guid id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.cartera_vencimientos, new Globales.ObjGlobal(new CalreNix.cartera_vencimientos { id = id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.cartera_vencimientos>(); }
            return null;
        }

        /// <summary>
        /// Contacto uses an int Codigo. Key widths differ per entity: Documentacion, for example,
        /// takes a long, and an int argument widens to it implicitly.
        /// </summary>
        public CalreNix.Contacto Contacto_GetById_AutoClose(int Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Contacto, new Globales.ObjGlobal(new CalreNix.Contacto { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Contacto>(); }
            return null;
        }

        /// <summary>
        /// Serie/Numero document sent through the Personalizado call, like Alb_compra and
        /// Fac_compra.
        /// </summary>
        public CalreNix.Contratos_venta Contratos_venta_GetByIdIncludesPersonalizado_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal obj = GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto.Contratos_venta, new Globales.ObjGlobal(new CalreNix.Contratos_venta { Serie = Serie, Numero = Numero }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Contratos_venta>(); }
            return null;
        }

        public CalreNix.Docs_firmar Docs_firmar_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Docs_firmar, new Globales.ObjGlobal(new CalreNix.Docs_firmar { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Docs_firmar>(); }
            return null;
        }

        /// <summary>
        /// Long Codigo key; values above int range are accepted because the parameter and the
        /// property are both long.
        /// </summary>
        public CalreNix.Documentacion Documentacion_GetById_AutoClose(long Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Documentacion, new Globales.ObjGlobal(new CalreNix.Documentacion { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Documentacion>(); }
            return null;
        }

        /// <summary>
        /// Existence check for Emcs, keyed by Guid; it stores the result before any close, in the
        /// same order as the other checks.
        /// </summary>
        public bool Emcs_ExisteById_AutoClose(System.Guid Id)
        {
            bool existe = ExisteByIdGlobal(Globales.TipoObjeto.Emcs, new Globales.ObjGlobal(new CalreNix.Emcs { Id = Id }));
            if (Cerrar) { Close(); }
            return existe;
        }

        /// <summary>
        /// Emcs lookup with the same Guid probe as Emcs_ExisteById_AutoClose. A check followed by a
        /// fetch costs two server calls, and the close rule applies after each one.
        /// </summary>
        public CalreNix.Emcs Emcs_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Emcs, new Globales.ObjGlobal(new CalreNix.Emcs { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Emcs>(); }
            return null;
        }


        /// <summary>
        /// Escandallo_cabecera has an Includes and a Personalizado wrapper, each taking one Guid.
        /// </summary>
        public CalreNix.Escandallo_cabecera Escandallo_cabecera_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Escandallo_cabecera, new Globales.ObjGlobal(new CalreNix.Escandallo_cabecera { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Escandallo_cabecera>(); }
            return null;
        }

        /// <summary>
        /// Identical probe to the Includes wrapper above; only the shared call changes.
        /// </summary>
        public CalreNix.Escandallo_cabecera Escandallo_cabecera_GetByIdIncludesPersonalizado_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto.Escandallo_cabecera, new Globales.ObjGlobal(new CalreNix.Escandallo_cabecera { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Escandallo_cabecera>(); }
            return null;
        }

        public CalreNix.Expediente Expediente_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Expediente, new Globales.ObjGlobal(new CalreNix.Expediente { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Expediente>(); }
            return null;
        }

        public CalreNix.Expediente Expediente_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Expediente, new Globales.ObjGlobal(new CalreNix.Expediente { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Expediente>(); }
            return null;
        }

        /// <summary>
        /// Fac_compra and FacturasCompra are separate entity types with separate tags. Each wrapper
        /// sends its own tag, so they cannot be swapped for each other.
        /// </summary>
        public CalreNix.Fac_compra Fac_compra_GetByIdIncludesPersonalizado_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal obj = GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto.Fac_compra, new Globales.ObjGlobal(new CalreNix.Fac_compra { Serie = Serie, Numero = Numero }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Fac_compra>(); }
            return null;
        }

        /// <summary>
        /// Plain Serie/Numero lookup for Facturas_simpl_cabecera; its Personalizado twin follows
        /// with the same probe.
        /// </summary>
        public CalreNix.Facturas_simpl_cabecera Facturas_simpl_cabecera_GetById_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Facturas_simpl_cabecera, new Globales.ObjGlobal(new CalreNix.Facturas_simpl_cabecera { Serie = Serie, Numero = Numero }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Facturas_simpl_cabecera>(); }
            return null;
        }

        public CalreNix.Facturas_simpl_cabecera Facturas_simpl_cabecera_GetByIdIncludesPersonalizado_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal obj = GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto.Facturas_simpl_cabecera, new Globales.ObjGlobal(new CalreNix.Facturas_simpl_cabecera { Serie = Serie, Numero = Numero }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Facturas_simpl_cabecera>(); }
            return null;
        }

        /// <summary>
        /// Serie/Numero key sent to GetByIdIncludesPersonalizadoGlobal and read back as
        /// Facturas_venta.
        /// </summary>
        public CalreNix.Facturas_venta Facturas_venta_GetByIdIncludesPersonalizado_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal obj = GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto.Facturas_venta, new Globales.ObjGlobal(new CalreNix.Facturas_venta { Serie = Serie, Numero = Numero }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Facturas_venta>(); }
            return null;
        }

        /// <summary>
        /// FacturasCompra takes the composite Serie/Numero key but goes through the plain
        /// GetByIdGlobal, not the Personalizado call used for Fac_compra.
        /// </summary>
        public CalreNix.FacturasCompra FacturasCompra_GetById_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.FacturasCompra, new Globales.ObjGlobal(new CalreNix.FacturasCompra { Serie = Serie, Numero = Numero }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.FacturasCompra>(); }
            return null;
        }

        /// <summary>
        /// Guid key assigned to the lowercase id property of Fichaje.
        /// </summary>
        public CalreNix.Fichaje Fichaje_GetByIdIncludes_AutoClose(System.Guid id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Fichaje, new Globales.ObjGlobal(new CalreNix.Fichaje { id = id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Fichaje>(); }
            return null;
        }

        /// <summary>
        /// Int-keyed existence check; like every check, it returns the server's bool without
        /// reading Estado.
        /// </summary>
        public bool Finca_ExisteById_AutoClose(int Codigo)
        {
            bool existe = ExisteByIdGlobal(Globales.TipoObjeto.Finca, new Globales.ObjGlobal(new CalreNix.Finca { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            return existe;
        }

        /// <summary>
        /// FT_articulos has three wrappers (plain lookup, existence check, Includes lookup), all
        /// keyed by the string Codigo_FT and all building the same probe.
        /// </summary>
        public CalreNix.FT_articulos FT_articulos_GetById_AutoClose(string Codigo_FT)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.FT_articulos, new Globales.ObjGlobal(new CalreNix.FT_articulos { Codigo_FT = Codigo_FT }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.FT_articulos>(); }
            return null;
        }

        /// <summary>
        /// Existence check on the same Codigo_FT probe as the lookups around it.
        /// </summary>
        public bool FT_articulos_ExisteById_AutoClose(string Codigo_FT)
        {
            bool existe = ExisteByIdGlobal(Globales.TipoObjeto.FT_articulos, new Globales.ObjGlobal(new CalreNix.FT_articulos { Codigo_FT = Codigo_FT }));
            if (Cerrar) { Close(); }
            return existe;
        }

        /// <summary>
        /// Includes variant for FT_articulos; the probe matches the plain lookup, and the result
        /// goes through DeSerializa&lt;FT_articulos&gt;.
        /// </summary>
        public CalreNix.FT_articulos FT_articulos_GetByIdIncludes_AutoClose(string Codigo_FT)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.FT_articulos, new Globales.ObjGlobal(new CalreNix.FT_articulos { Codigo_FT = Codigo_FT }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.FT_articulos>(); }
            return null;
        }

        public CalreNix.Hoja_carga_cabecera Hoja_carga_cabecera_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Hoja_carga_cabecera, new Globales.ObjGlobal(new CalreNix.Hoja_carga_cabecera { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Hoja_carga_cabecera>(); }
            return null;
        }

        /// <summary>
        /// Incidencia is keyed by a long Id, unlike the many Guid-keyed entities in this class.
        /// </summary>
        public CalreNix.Incidencia Incidencia_GetByIdIncludes_AutoClose(long Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Incidencia, new Globales.ObjGlobal(new CalreNix.Incidencia { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Incidencia>(); }
            return null;
        }

        /// <summary>
        /// Guid-keyed Includes lookup for Inventario_cabecera.
        /// </summary>
        public CalreNix.Inventario_cabecera Inventario_cabecera_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Inventario_cabecera, new Globales.ObjGlobal(new CalreNix.Inventario_cabecera { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Inventario_cabecera>(); }
            return null;
        }

        public CalreNix.Libros_movimientos Libros_movimientos_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Libros_movimientos, new Globales.ObjGlobal(new CalreNix.Libros_movimientos { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Libros_movimientos>(); }
            return null;
        }

        /// <summary>
        /// Long Id key; the entity type and the tag are both spelled Liquidacione.
        /// </summary>
        public CalreNix.Liquidacione Liquidacione_GetByIdIncludes_AutoClose(long Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Liquidacione, new Globales.ObjGlobal(new CalreNix.Liquidacione { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Liquidacione>(); }
            return null;
        }

        /// <summary>
        /// A Serie/Numero entity sent through the plain Includes call rather than the Personalizado
        /// one used by the other Serie/Numero documents here.
        /// </summary>
        public CalreNix.Liquidaciones_terceros Liquidaciones_terceros_GetByIdIncludes_AutoClose(string Serie, long Numero)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Liquidaciones_terceros, new Globales.ObjGlobal(new CalreNix.Liquidaciones_terceros { Serie = Serie, Numero = Numero }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Liquidaciones_terceros>(); }
            return null;
        }

        public CalreNix.Lote Lote_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Lote, new Globales.ObjGlobal(new CalreNix.Lote { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Lote>(); }
            return null;
        }

        /// <summary>
        /// Existence check for Lotes_tratamientos; the Includes lookup that follows sends the same
        /// Guid probe.
        /// </summary>
        public bool Lotes_tratamientos_ExisteById_AutoClose(System.Guid Id)
        {
            bool existe = ExisteByIdGlobal(Globales.TipoObjeto.Lotes_tratamientos, new Globales.ObjGlobal(new CalreNix.Lotes_tratamientos { Id = Id }));
            if (Cerrar) { Close(); }
            return existe;
        }

        public CalreNix.Lotes_tratamientos Lotes_tratamientos_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Lotes_tratamientos, new Globales.ObjGlobal(new CalreNix.Lotes_tratamientos { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Lotes_tratamientos>(); }
            return null;
        }

        public CalreNix.Maquinas_operaciones Maquinas_operaciones_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Maquinas_operaciones, new Globales.ObjGlobal(new CalreNix.Maquinas_operaciones { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Maquinas_operaciones>(); }
            return null;
        }

        /// <summary>
        /// Marcaje has a plain and an Includes lookup, both keyed by a long Id.
        /// </summary>
        public CalreNix.Marcaje Marcaje_GetById_AutoClose(long Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Marcaje, new Globales.ObjGlobal(new CalreNix.Marcaje { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Marcaje>(); }
            return null;
        }

        /// <summary>
        /// Includes twin of Marcaje_GetById_AutoClose, with the same long Id probe.
        /// </summary>
        public CalreNix.Marcaje Marcaje_GetByIdIncludes_AutoClose(long Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Marcaje, new Globales.ObjGlobal(new CalreNix.Marcaje { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Marcaje>(); }
            return null;
        }

        /// <summary>
        /// Movimientos_caja is keyed by a long Codigo, sent through GetByIdGlobal.
        /// </summary>
        public CalreNix.Movimientos_caja Movimientos_caja_GetById_AutoClose(long Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Movimientos_caja, new Globales.ObjGlobal(new CalreNix.Movimientos_caja { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Movimientos_caja>(); }
            return null;
        }

        public CalreNix.Movs_inmovilizado Movs_inmovilizado_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Movs_inmovilizado, new Globales.ObjGlobal(new CalreNix.Movs_inmovilizado { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Movs_inmovilizado>(); }
            return null;
        }

        /// <summary>
        /// Guid-keyed plain lookup for Movs_monedero.
        /// </summary>
        public CalreNix.Movs_monedero Movs_monedero_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Movs_monedero, new Globales.ObjGlobal(new CalreNix.Movs_monedero { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Movs_monedero>(); }
            return null;
        }

        public CalreNix.Municipio Municipio_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Municipio, new Globales.ObjGlobal(new CalreNix.Municipio { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Municipio>(); }
            return null;
        }

        public CalreNix.Oferta Oferta_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.Oferta, new Globales.ObjGlobal(new CalreNix.Oferta { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Oferta>(); }
            return null;
        }

        /// <summary>
        /// Oferta's Personalizado wrapper takes a Guid, unlike the Serie/Numero documents that also
        /// use this call. The probe matches Oferta_GetByIdIncludes_AutoClose.
        /// </summary>
        public CalreNix.Oferta Oferta_GetByIdIncludesPersonalizado_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesPersonalizadoGlobal(Globales.TipoObjeto.Oferta, new Globales.ObjGlobal(new CalreNix.Oferta { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Oferta>(); }
            return null;
        }

        /// <summary>
        /// Op and Op_cierres each have a Guid-keyed plain lookup with their own tag.
        /// </summary>
        public CalreNix.Op Op_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Op, new Globales.ObjGlobal(new CalreNix.Op { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Op>(); }
            return null;
        }

        public CalreNix.Op_cierres Op_cierres_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Op_cierres, new Globales.ObjGlobal(new CalreNix.Op_cierres { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Op_cierres>(); }
            return null;
        }

        /// <summary>
        /// Guid-keyed Includes lookup. As in every wrapper here, a reply with Estado false gives
        /// null after the optional close.
        /// </summary>
        public CalreNix.OP_control_pesos_cabecera OP_control_pesos_cabecera_GetByIdIncludes_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdIncludesGlobal(Globales.TipoObjeto.OP_control_pesos_cabecera, new Globales.ObjGlobal(new CalreNix.OP_control_pesos_cabecera { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.OP_control_pesos_cabecera>(); }
            return null;
        }
    }
}
