namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {

        /// <summary>
        /// Builds the store-side query view: rows of the database entity set
        /// SolrelorModelStoreContainer.V_Op are produced from the conceptual set Entities.V_Op. This
        /// is the direction used when data flows from the business model back to the store shape.
        /// The key of the returned pair is the entity set name. The view text is matched to its set
        /// by that name, so the key must equal the container-qualified set name exactly, or this
        /// view is tied to no set.
        /// </summary>
        private KeyValuePair<string, string> GetView1278()
        {
            // The arguments to the SolrelorModel.Store.V_Op constructor are positional. They must
            // follow the property order of the store type, which begins with Mes, SemanaNumero,
            // Dia, DiaNombre and MesNombre. That order differs from the conceptual type built in
            // GetView1279. Reordering, adding or dropping a column here without matching the store
            // type's declared properties shifts values into the wrong fields or fails the view.
            // Every name listed in the constructor needs a matching alias in the inner SELECT
            // below. A column added to the view in the database therefore has to be added in three
            // places: the constructor list, the inner SELECT, and the matching spots in
            // GetView1279. Añada is written in square brackets in the inner SELECT so the
            // non-ASCII identifier is read as a name. The constant _from0 column is selected but
            // never passed to the constructor. It only marks which source a row came from, and
            // with a single source it is always True.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Op", "\r\n" +
                "    SELECT VALUE -- Constructing V_Op\r\n" +
                "        [SolrelorModel.Store.V_Op](T1.[V_Op.Mes], T1.[V_Op.SemanaNumero], T" +
                "1.[V_Op.Dia], T1.[V_Op.DiaNombre], T1.[V_Op.MesNombre], T1.[V_Op.Id], T1.[V_Op.F" +
                "k_serie], T1.[V_Op.Numero], T1.[V_Op.Fk_articulo], T1.[V_Op.Cantidad], T1.[V_Op." +
                "Cantidad_real], T1.[V_Op.Fecha], T1.[V_Op.Fecha_entrega], T1.[V_Op.Fk_persona]," +
                " T1.[V_Op.Fecha_caducidad], T1.[V_Op.Hora_inicio], T1.[V_Op.Hora_fin], T1.[V_Op." +
                "Fecha_inicio], T1.[V_Op.Fecha_fin], T1.[V_Op.Estado], T1.[V_Op.Precio], T1.[V_Op" +
                ".Importe], T1.[V_Op.Observaciones], T1.[V_Op.Bloqueo], T1.[V_Op.Fk_centro], T1." +
                "[V_Op.Fk_almacen], T1.[V_Op.Fecha_inicio_real], T1.[V_Op.Fecha_fin_real], T1.[V_" +
                "Op.Tiempo_invertido], T1.[V_Op.Prioridad], T1.[V_Op.Usuario_propuesta], T1.[V_Op" +
                ".Usuario_lanzada], T1.[V_Op.Usuario_cerrada], T1.[V_Op.Fecha_propuesta], T1.[V_O" +
                "p.Fecha_lanzada], T1.[V_Op.Fecha_cerrada], T1.[V_Op.Lote_etiqueta], T1.[V_Op.Fk_" +
                "ficha_tecnica], T1.[V_Op.Id_auxiliar], T1.[V_Op.Fk_ped_venta_linea], T1.[V_Op.Fk" +
                "_calidad], T1.[V_Op.Añada], T1.[V_Op.Lote], T1.[V_Op.Fk_maquina], T1.[V_Op.Fecha" +
                "_consumo_preferente], T1.[V_Op.Tipo_op], T1.[V_Op.Ped_venta_serie], T1.[V_Op.Ped" +
                "_venta_numero], T1.[V_Op.Ped_venta_linea], T1.[V_Op.Control_materiales], T1.[V_O" +
                "p.Lote_granel], T1.[V_Op.Codigo_articulo_tipo_palet], T1.[V_Op.Campo_filtro], T1" +
                ".[V_Op.Ultimo_cierre_parcial], T1.[V_Op.Pdte_supervision], T1.[V_Op.Dato_referen" +
                "cia], T1.[V_Op.Ref_numerica], T1.[V_Op.Grado_enologico], T1.[V_Op.Grado_etiqueta" +
                "], T1.[V_Op.Cierre_planificacion], T1.[V_Op.Usuario_cierre_planificacion], T1.[V" +
                "_Op.Notas_planificacion], T1.[V_Op.Cantidad_proxima_produccion], T1.[V_Op.Orden]" +
                ", T1.[V_Op.Usuario_modificacion], T1.[V_Op.Fecha_modificacion], T1.[V_Op.Situaci" +
                "on_anterior], T1.[V_Op.Fk_operario], T1.[V_Op.Desc_serie], T1.[V_Op.ISO_propuest" +
                "a], T1.[V_Op.ISO_lanzada], T1.[V_Op.ISO_cerrada], T1.[V_Op.Desc_articulo], T1.[V" +
                "_Op.NombreCompleto], T1.[V_Op.Desc_centro], T1.[V_Op.Lotes], T1.[V_Op.Lotes_etiq" +
                "ueta], T1.[V_Op.HayComponentesLotes], T1.[V_Op.Fk_articulo_agrupacion], T1.[V_Op" +
                ".Desc_articulo_agrupacion], T1.[V_Op.Fk_do], T1.[V_Op.Desc_do], T1.[V_Op.Capacid" +
                "ad], T1.[V_Op.Desc_maquina], T1.[V_Op.Desc_tipo_op], T1.[V_Op.Tipo_op_codigo], T" +
                "1.[V_Op.Pedido_relacionado], T1.[V_Op.Cantidad_por_bulto], T1.[V_Op.Cajas_por_pa" +
                "let], T1.[V_Op.Desc_ficha_tecnica], T1.[V_Op.DescTipoPalet], T1.[V_Op.Tipo_secci" +
                "on], T1.[V_Op.Desc_tipo_seccion], T1.[V_Op.Fk_envase], T1.[V_Op.Desc_envase], T1." +
                "[V_Op.Litros], T1.[V_Op.Fecha_inicio_primer_cierre], T1.[V_Op.Fecha_fin_ultimo_ci" +
                "erre], T1.[V_Op.Num_firmas_realizadas], T1.[V_Op.Num_firmas_necesarias], T1.[V_O" +
                "p.Num_firmas_pendientes], T1.[V_Op.Firma_completa], T1.[V_Op.Cantidad_real_litro" +
                "s], T1.[V_Op.Ref_numerica_litros], T1.[V_Op.Libro_tipo_mov], T1.[V_Op.Libro_num_" +
                "mov], T1.[V_Op.Libro_Id], T1.[V_Op.EstadoControlPesos], T1.[V_Op.Nombre_operario" +
                "], T1.[V_Op.Departamento_descripcion], T1.[V_Op.Departamento_id])\r\n" +
                "    FROM (\r\n" +
                "        SELECT " +
                "\r\n" +
                "            T.Mes AS [V_Op.Mes], \r\n" +
                "            T.SemanaNu" +
                "mero AS [V_Op.SemanaNumero], \r\n" +
                "            T.Dia AS [V_Op.Dia], \r\n" +
                "            T.Di" +
                "aNombre AS [V_Op.DiaNombre], \r\n" +
                "            T.MesNombre AS [V_Op.MesNombre], " +
                "\r\n" +
                "            T.Id AS [V_Op.Id], \r\n" +
                "            T.Fk_serie AS [V_Op.Fk_serie], " +
                "\r\n" +
                "            T.Numero AS [V_Op.Numero], \r\n" +
                "            T.Fk_articulo AS [V_Op.Fk_artic" +
                "ulo], \r\n" +
                "            T.Cantidad AS [V_Op.Cantidad], \r\n" +
                "            T.Cantidad_real AS [" +
                "V_Op.Cantidad_real], \r\n" +
                "            T.Fecha AS [V_Op.Fecha], \r\n" +
                "            T.Fecha_entrega AS [V_Op" +
                ".Fecha_entrega], \r\n" +
                "            T.Fk_persona AS [V_Op.Fk_persona], \r\n" +
                "            T.Fecha_caducidad" +
                " AS [V_Op.Fecha_caducidad], \r\n" +
                "            T.Hora_inicio AS [V_Op.Hora_inicio], \r\n" +
                "            T.Hora_fin AS" +
                " [V_Op.Hora_fin], \r\n" +
                "            T.Fecha_inicio AS [V_Op.Fecha_inicio], \r\n" +
                "            T.Fecha_fin AS [V_Op.F" +
                "echa_fin], \r\n" +
                "            T.Estado AS [V_Op.Estado], \r\n" +
                "            T.Precio AS [V_Op.Precio], \r\n" +
                "            T.Importe AS [" +
                "V_Op.Importe], \r\n" +
                "            T.Observaciones AS [V_Op.Observaciones], \r\n" +
                "            T.Bloqueo AS [V_Op.Bloqu" +
                "eo], \r\n" +
                "            T.Fk_centro AS [V_Op.Fk_centro], \r\n" +
                "            T.Fk_almacen AS [V_Op.Fk_almacen]," +
                " \r\n" +
                "            T.Fecha_inicio_real AS [V_Op.Fecha_inicio_real], \r\n" +
                "            T.Fecha_fin_real AS [V_Op.Fecha_fin" +
                "_real], \r\n" +
                "            T.Tiempo_invertido AS [V_Op.Tiempo_invertido], \r\n" +
                "            T.Prioridad AS [V_" +
                "Op.Prioridad], \r\n" +
                "            T.Usuario_propuesta AS [V_Op.Usuario_propuesta], \r\n" +
                "            T.Usu" +
                "ario_lanzada AS [V_Op.Usuario_lanzada], \r\n" +
                "            T.Usuario_cerrada AS [V_Op.Usuario_cerrada]" +
                ", \r\n" +
                "            T.Fecha_propuesta AS [V_Op.Fecha_propuesta], \r\n" +
                "            T.Fecha_lanzada AS [V_Op." +
                "Fecha_lanzada], \r\n" +
                "            T.Fecha_cerrada AS [V_Op.Fecha_cerrada], \r\n" +
                "            T.Lote_etiqueta AS" +
                " [V_Op.Lote_etiqueta], \r\n" +
                "            T.Fk_ficha_tecnica AS [V_Op.Fk_ficha_tecnica], \r\n" +
                "     " +
                "       T.Id_auxiliar AS [V_Op.Id_auxiliar], \r\n" +
                "            T.Fk_ped_venta_linea AS [V_Op.Fk_pe" +
                "d_venta_linea], \r\n" +
                "            T.Fk_calidad AS [V_Op.Fk_calidad], \r\n" +
                "            T.[Añada] AS " +
                "[V_Op.Añada], \r\n" +
                "            T.Lote AS [V_Op.Lote], \r\n" +
                "            T.Fk_maquina AS [V_Op.Fk_maquina], \r\n" +
                "            T.Fecha_consumo_preferente AS [V_Op.Fecha_consumo_preferente], \r\n" +
                "            T.Tipo" +
                "_op AS [V_Op.Tipo_op], \r\n" +
                "            T.Ped_venta_serie AS [V_Op.Ped_venta_serie], \r\n" +
                "            T.Ped_venta_numero AS " +
                "[V_Op.Ped_venta_numero], \r\n" +
                "            T.Ped_venta_linea AS [V_Op.Ped_venta_linea], \r\n" +
                "            T.Control_" +
                "materiales AS [V_Op.Control_materiales], \r\n" +
                "            T.Lote_granel AS [V_Op.Lote_granel], \r\n" +
                "            " +
                "T.Codigo_articulo_tipo_palet AS [V_Op.Codigo_articulo_tipo_palet], \r\n" +
                "            T.Campo_filtro " +
                "AS [V_Op.Campo_filtro], \r\n" +
                "            T.Ultimo_cierre_parcial AS [V_Op.Ultimo_cierre_parcial], \r\n" +
                "            T.Pdte_supe" +
                "rvision AS [V_Op.Pdte_supervision], \r\n" +
                "            T.Dato_referencia AS [V_Op.Dato_referencia], \r\n" +
                "            T.Ref_numerica AS [V_Op." +
                "Ref_numerica], \r\n" +
                "            T.Grado_enologico AS [V_Op.Grado_enologico], \r\n" +
                "            T.Grado_etiqueta AS [V_" +
                "Op.Grado_etiqueta], \r\n" +
                "            T.Cierre_planificacion AS [V_Op.Cierre_planificacion], \r\n" +
                "            T.Usuari" +
                "o_cierre_planificacion AS [V_Op.Usuario_cierre_planificacion], \r\n" +
                "            T.Notas_planificacion AS [" +
                "V_Op.Notas_planificacion], \r\n" +
                "            T.Cantidad_proxima_produccion AS [V_Op.Cantidad_proxima_produccion], \r\n" +
                "            T.Orden AS [V_Op.Orden], \r\n" +
                "            T.Usuar" +
                "io_modificacion AS [V_Op.Usuario_modificacion], \r\n" +
                "            T.Fecha_modificacion AS [V_Op.Fecha_modificacion], \r\n" +
                "      " +
                "      T.Situacion_anterior AS [V_Op.Situacion_anterior], \r\n" +
                "            T.Fk_operario AS [V_Op" +
                ".Fk_operario], \r\n" +
                "            T.Desc_serie AS [V_Op.Desc_serie], \r\n" +
                "            T.ISO_propuesta AS [" +
                "V_Op.ISO_propuesta], \r\n" +
                "            T.ISO_lanzada AS [V_Op.ISO_lanzada], \r\n" +
                "            T.ISO_cerrada AS [V_O" +
                "p.ISO_cerrada], \r\n" +
                "            T.Desc_articulo AS [V_Op.Desc_articulo], \r\n" +
                "            T.NombreCompleto AS [V_Op." +
                "NombreCompleto], \r\n" +
                "            T.Desc_centro AS [V_Op.Desc_centro], \r\n" +
                "            T.Lotes AS [V_Op.Lotes], \r\n" +
                "            T.Lotes_etiqueta AS [V_Op.Lotes_etiqueta]," +
                " \r\n" +
                "            T.HayComponentesLotes AS [V_Op.HayComponentesLotes], \r\n" +
                "            T.Fk_articulo_agrupaci" +
                "on AS [V_Op.Fk_articulo_agrupacion], \r\n" +
                "            T.Desc_articulo_agrupacion AS [V_Op.Desc_articulo_agrupacion], " +
                "\r\n" +
                "            T.Fk_do AS [V_Op.Fk_do], \r\n" +
                "            T.Desc_do AS [V_Op.Desc_do], \r\n" +
                "            T.Capacidad AS " +
                "[V_Op.Capacidad], \r\n" +
                "            T.Desc_maquina AS [V_Op.Desc_maquina], \r\n" +
                "            T.Desc_tipo_op AS [V" +
                "_Op.Desc_tipo_op], \r\n" +
                "            T.Tipo_op_codigo AS [V_Op.Tipo_op_codigo], \r\n" +
                "            T.Pedido_relacionado AS " +
                "[V_Op.Pedido_relacionado], \r\n" +
                "            T.Cantidad_por_bulto AS [V_Op.Cantidad_por_bulto], \r\n" +
                "            T.Cajas_por_palet AS [V_O" +
                "p.Cajas_por_palet], \r\n" +
                "            T.Desc_ficha_tecnica AS [V_Op.Desc_ficha_tecnica], \r\n" +
                "            T" +
                ".DescTipoPalet AS [V_Op.DescTipoPalet], \r\n" +
                "            T.Tipo_seccion AS [V_Op.Tipo_seccion]," +
                " \r\n" +
                "            T.Desc_tipo_seccion AS [V_Op.Desc_tipo_seccion], \r\n" +
                "            T.Fk_envase AS [V_Op.Fk_enva" +
                "se], \r\n" +
                "            T.Desc_envase AS [V_Op.Desc_envase], \r\n" +
                "            T.Litros AS [V_Op.Litros]," +
                " \r\n" +
                "            T.Fecha_inicio_primer_cierre AS [V_Op.Fecha_inicio_primer_cierre], \r\n" +
                "            T." +
                "Fecha_fin_ultimo_cierre AS [V_Op.Fecha_fin_ultimo_cierre], \r\n" +
                "            T.Num_firmas_realizadas" +
                " AS [V_Op.Num_firmas_realizadas], \r\n" +
                "            T.Num_firmas_necesarias AS [V_Op.Num_firmas_necesari" +
                "as], \r\n" +
                "            T.Num_firmas_pendientes AS [V_Op.Num_firmas_pendientes], \r\n" +
                "            T.Firma" +
                "_completa AS [V_Op.Firma_completa], \r\n" +
                "            T.Cantidad_real_litros AS [V_Op.Cantidad_real_l" +
                "itros], \r\n" +
                "            T.Ref_numerica_litros AS [V_Op.Ref_numerica_litros], \r\n" +
                "            T.Libro_tip" +
                "o_mov AS [V_Op.Libro_tipo_mov], \r\n" +
                "            T.Libro_num_mov AS [V_Op.Libro_num_mov], \r\n" +
                "     " +
                "       T.Libro_Id AS [V_Op.Libro_Id], \r\n" +
                "            T.EstadoControlPesos AS [V_Op.EstadoControlPe" +
                "sos], \r\n" +
                "            T.Nombre_operario AS [V_Op.Nombre_operario], \r\n" +
                "            T.Departamento_descripc" +
                "ion AS [V_Op.Departamento_descripcion], \r\n" +
                "            T.Departamento_id AS [V_Op.Departamento_id], \r" +
                "\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.V_Op AS T\r\n" +
                "    ) AS T1");
        }

        /// <summary>
        /// Builds the conceptual-side query view: SolrelorModel.V_Op entities for Entities.V_Op are
        /// read straight from the store set SolrelorModelStoreContainer.V_Op. This is the view used
        /// when the business model queries production orders. It is the mirror of GetView1278, and
        /// the two must describe the same set of columns. A column present in one and absent in the
        /// other leaves the mapping round trip incomplete.
        /// </summary>
        private KeyValuePair<string, string> GetView1279()
        {
            // The argument order here follows the conceptual type SolrelorModel.V_Op. In that type,
            // Id, Fk_serie and Numero come first, and Mes through MesNombre sit after
            // EstadoControlPesos. This is not the store order used in GetView1278, so the two
            // lists cannot be copied between methods. Each one must keep to its own type's
            // property order. The projection is one-to-one with no filter, join or computed value.
            // One store row yields exactly one entity, every column is copied unchanged, and an
            // empty store view yields no entities.
            return new KeyValuePair<string, string>("Entities.V_Op", "\r\n" +
                "    SELECT VALUE -- Constructing V_Op\r\n" +
                "        [SolrelorModel.V_Op](T1.[V_Op.Id], T1.[V_Op.Fk_serie], T1.[V_Op.Num" +
                "ero], T1.[V_Op.Fk_articulo], T1.[V_Op.Cantidad], T1.[V_Op.Cantidad_real], T1.[V_" +
                "Op.Fecha], T1.[V_Op.Fecha_entrega], T1.[V_Op.Fk_persona], T1.[V_Op.Fecha_caducid" +
                "ad], T1.[V_Op.Hora_inicio], T1.[V_Op.Hora_fin], T1.[V_Op.Fecha_inicio], T1.[V_Op" +
                ".Fecha_fin], T1.[V_Op.Estado], T1.[V_Op.Precio], T1.[V_Op.Importe], T1.[V_Op.Obs" +
                "ervaciones], T1.[V_Op.Bloqueo], T1.[V_Op.Fk_centro], T1.[V_Op.Fk_almacen], T1.[V" +
                "_Op.Fecha_inicio_real], T1.[V_Op.Fecha_fin_real], T1.[V_Op.Tiempo_invertido], T1." +
                "[V_Op.Prioridad], T1.[V_Op.Usuario_propuesta], T1.[V_Op.Usuario_lanzada], T1.[V_" +
                "Op.Usuario_cerrada], T1.[V_Op.Fecha_propuesta], T1.[V_Op.Fecha_lanzada], T1.[V_O" +
                "p.Fecha_cerrada], T1.[V_Op.Lote_etiqueta], T1.[V_Op.Fk_ficha_tecnica], T1.[V_Op." +
                "Id_auxiliar], T1.[V_Op.Fk_ped_venta_linea], T1.[V_Op.Fk_calidad], T1.[V_Op.Añada" +
                "], T1.[V_Op.Lote], T1.[V_Op.Fk_maquina], T1.[V_Op.Fecha_consumo_preferente], T1.[" +
                "V_Op.Tipo_op], T1.[V_Op.Ped_venta_serie], T1.[V_Op.Ped_venta_numero], T1.[V_Op.Pe" +
                "d_venta_linea], T1.[V_Op.Control_materiales], T1.[V_Op.Lote_granel], T1.[V_Op.Co" +
                "digo_articulo_tipo_palet], T1.[V_Op.Campo_filtro], T1.[V_Op.Ultimo_cierre_parcial" +
                "], T1.[V_Op.Pdte_supervision], T1.[V_Op.Dato_referencia], T1.[V_Op.Ref_numerica]," +
                " T1.[V_Op.Grado_enologico], T1.[V_Op.Grado_etiqueta], T1.[V_Op.Desc_serie], T1.[V" +
                "_Op.ISO_propuesta], T1.[V_Op.ISO_lanzada], T1.[V_Op.ISO_cerrada], T1.[V_Op.Desc_a" +
                "rticulo], T1.[V_Op.NombreCompleto], T1.[V_Op.Desc_centro], T1.[V_Op.Lotes], T1.[V" +
                "_Op.Lotes_etiqueta], T1.[V_Op.HayComponentesLotes], T1.[V_Op.Fk_articulo_agrupaci" +
                "on], T1.[V_Op.Desc_articulo_agrupacion], T1.[V_Op.Fk_do], T1.[V_Op.Desc_do], T1.[" +
                "V_Op.Capacidad], T1.[V_Op.Desc_maquina], T1.[V_Op.Desc_tipo_op], T1.[V_Op.Tipo_op_" +
                "codigo], T1.[V_Op.Pedido_relacionado], T1.[V_Op.Cantidad_por_bulto], T1.[V_Op.Caja" +
                "s_por_palet], T1.[V_Op.Desc_ficha_tecnica], T1.[V_Op.DescTipoPalet], T1.[V_Op.Tipo" +
                "_seccion], T1.[V_Op.Desc_tipo_seccion], T1.[V_Op.Fk_envase], T1.[V_Op.Desc_envase" +
                "], T1.[V_Op.Litros], T1.[V_Op.Fecha_inicio_primer_cierre], T1.[V_Op.Fecha_fin_ulti" +
                "mo_cierre], T1.[V_Op.Num_firmas_realizadas], T1.[V_Op.Num_firmas_necesarias], T1.[" +
                "V_Op.Num_firmas_pendientes], T1.[V_Op.Firma_completa], T1.[V_Op.Cantidad_real_litr" +
                "os], T1.[V_Op.Ref_numerica_litros], T1.[V_Op.Libro_tipo_mov], T1.[V_Op.Libro_num_m" +
                "ov], T1.[V_Op.Libro_Id], T1.[V_Op.EstadoControlPesos], T1.[V_Op.Mes], T1.[V_Op.Se" +
                "manaNumero], T1.[V_Op.Dia], T1.[V_Op.DiaNombre], T1.[V_Op.MesNombre], T1.[V_Op.Ci" +
                "erre_planificacion], T1.[V_Op.Usuario_cierre_planificacion], T1.[V_Op.Notas_plani" +
                "ficacion], T1.[V_Op.Cantidad_proxima_produccion], T1.[V_Op.Orden], T1.[V_Op.Usuar" +
                "io_modificacion], T1.[V_Op.Fecha_modificacion], T1.[V_Op.Situacion_anterior], T1.[" +
                "V_Op.Fk_operario], T1.[V_Op.Nombre_operario], T1.[V_Op.Departamento_descripcion], " +
                "T1.[V_Op.Departamento_id])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [V_Op.Id], \r\n" +
                "    " +
                "        T.Fk_serie AS [V_Op.Fk_serie], \r\n" +
                "            T.Numero AS [V_Op.Numero], \r\n" +
                "            " +
                "T.Fk_articulo AS [V_Op.Fk_articulo], \r\n" +
                "            T.Cantidad AS [V_Op.Cantidad], \r\n" +
                "            T.Cantidad_re" +
                "al AS [V_Op.Cantidad_real], \r\n" +
                "            T.Fecha AS [V_Op.Fecha], \r\n" +
                "            T.Fecha_entrega AS [V" +
                "_Op.Fecha_entrega], \r\n" +
                "            T.Fk_persona AS [V_Op.Fk_persona], \r\n" +
                "            T.Fecha_caducidad AS" +
                " [V_Op.Fecha_caducidad], \r\n" +
                "            T.Hora_inicio AS [V_Op.Hora_inicio], \r\n" +
                "            T.Hora_fin AS [V_" +
                "Op.Hora_fin], \r\n" +
                "            T.Fecha_inicio AS [V_Op.Fecha_inicio], \r\n" +
                "            T.Fecha_fin AS [" +
                "V_Op.Fecha_fin], \r\n" +
                "            T.Estado AS [V_Op.Estado], \r\n" +
                "            T.Precio AS [V_Op.Precio], \r\n" +
                "            " +
                "T.Importe AS [V_Op.Importe], \r\n" +
                "            T.Observaciones AS [V_Op.Observaciones], \r\n" +
                "            T.Bloqueo" +
                " AS [V_Op.Bloqueo], \r\n" +
                "            T.Fk_centro AS [V_Op.Fk_centro], \r\n" +
                "            T.Fk_almacen AS [V_Op" +
                ".Fk_almacen], \r\n" +
                "            T.Fecha_inicio_real AS [V_Op.Fecha_inicio_real], \r\n" +
                "            T.Fecha_fin_real" +
                " AS [V_Op.Fecha_fin_real], \r\n" +
                "            T.Tiempo_invertido AS [V_Op.Tiempo_invertido], \r\n" +
                "            T.Priori" +
                "dad AS [V_Op.Prioridad], \r\n" +
                "            T.Usuario_propuesta AS [V_Op.Usuario_propuesta], \r\n" +
                "            T.Usuario_lanz" +
                "ada AS [V_Op.Usuario_lanzada], \r\n" +
                "            T.Usuario_cerrada AS [V_Op.Usuario_cerrada], \r\n" +
                "            T.Fecha_" +
                "propuesta AS [V_Op.Fecha_propuesta], \r\n" +
                "            T.Fecha_lanzada AS [V_Op.Fecha_lanzada], \r\n" +
                "            T.F" +
                "echa_cerrada AS [V_Op.Fecha_cerrada], \r\n" +
                "            T.Lote_etiqueta AS [V_Op.Lote_etiqueta], \r\n" +
                "            T.Fk_" +
                "ficha_tecnica AS [V_Op.Fk_ficha_tecnica], \r\n" +
                "            T.Id_auxiliar AS [V_Op.Id_auxiliar], " +
                "\r\n" +
                "            T.Fk_ped_venta_linea AS [V_Op.Fk_ped_venta_linea], \r\n" +
                "            T.Fk_calidad AS [V_O" +
                "p.Fk_calidad], \r\n" +
                "            T.[Añada] AS [V_Op.Añada], \r\n" +
                "            T.Lote AS [V_Op.Lote], \r\n" +
                "        " +
                "    T.Fk_maquina AS [V_Op.Fk_maquina], \r\n" +
                "            T.Fecha_consumo_preferente AS [V_Op.Fecha_consum" +
                "o_preferente], \r\n" +
                "            T.Tipo_op AS [V_Op.Tipo_op], \r\n" +
                "            T.Ped_venta_serie AS [V_Op.Ped_venta_" +
                "serie], \r\n" +
                "            T.Ped_venta_numero AS [V_Op.Ped_venta_numero], \r\n" +
                "            T.Ped_venta_linea AS " +
                "[V_Op.Ped_venta_linea], \r\n" +
                "            T.Control_materiales AS [V_Op.Control_materiales], " +
                "\r\n" +
                "            T.Lote_granel AS [V_Op.Lote_granel], \r\n" +
                "            T.Codigo_articulo_tipo_palet AS [" +
                "V_Op.Codigo_articulo_tipo_palet], \r\n" +
                "            T.Campo_filtro AS [V_Op.Campo_filtro], \r\n" +
                "            T.Ultimo_ci" +
                "erre_parcial AS [V_Op.Ultimo_cierre_parcial], \r\n" +
                "            T.Pdte_supervision AS [V_Op.Pdte_sup" +
                "ervision], \r\n" +
                "            T.Dato_referencia AS [V_Op.Dato_referencia], \r\n" +
                "            T.Ref_numerica AS [V_Op.Re" +
                "f_numerica], \r\n" +
                "            T.Grado_enologico AS [V_Op.Grado_enologico], \r\n" +
                "            T.Grado_etiqueta AS [" +
                "V_Op.Grado_etiqueta], \r\n" +
                "            T.Desc_serie AS [V_Op.Desc_serie], \r\n" +
                "            T.ISO_propuesta AS [V_Op.ISO_p" +
                "ropuesta], \r\n" +
                "            T.ISO_lanzada AS [V_Op.ISO_lanzada], \r\n" +
                "            T.ISO_cerrada AS [V_Op.ISO_cerrada], \r\n" +
                "            " +
                "T.Desc_articulo AS [V_Op.Desc_articulo], \r\n" +
                "            T.NombreCompleto AS [V_Op.NombreCompleto], " +
                "\r\n" +
                "            T.Desc_centro AS [V_Op.Desc_centro], \r\n" +
                "            T.Lotes AS [V_Op.Lotes], \r\n" +
                "            T.Lot" +
                "es_etiqueta AS [V_Op.Lotes_etiqueta], \r\n" +
                "            T.HayComponentesLotes AS [V_Op.HayComponentesLotes], \r\n" +
                "           " +
                " T.Fk_articulo_agrupacion AS [V_Op.Fk_articulo_agrupacion], \r\n" +
                "            T.Desc_articulo_agrupa" +
                "cion AS [V_Op.Desc_articulo_agrupacion], \r\n" +
                "            T.Fk_do AS [V_Op.Fk_do], \r\n" +
                "            T.Desc_do AS [V_Op." +
                "Desc_do], \r\n" +
                "            T.Capacidad AS [V_Op.Capacidad], \r\n" +
                "            T.Desc_maquina AS [V_Op.De" +
                "sc_maquina], \r\n" +
                "            T.Desc_tipo_op AS [V_Op.Desc_tipo_op], \r\n" +
                "            T.Tipo_op_codigo AS [V_O" +
                "p.Tipo_op_codigo], \r\n" +
                "            T.Pedido_relacionado AS [V_Op.Pedido_relacionado], \r\n" +
                "            T.Cantidad_por_b" +
                "ulto AS [V_Op.Cantidad_por_bulto], \r\n" +
                "            T.Cajas_por_palet AS [V_Op.Cajas_por_palet], \r\n" +
                "            T.D" +
                "esc_ficha_tecnica AS [V_Op.Desc_ficha_tecnica], \r\n" +
                "            T.DescTipoPalet AS [V_Op.DescTipoPa" +
                "let], \r\n" +
                "            T.Tipo_seccion AS [V_Op.Tipo_seccion], \r\n" +
                "            T.Desc_tipo_seccion AS [V_Op.Desc_tipo_sec" +
                "cion], \r\n" +
                "            T.Fk_envase AS [V_Op.Fk_envase], \r\n" +
                "            T.Desc_envase AS [V_Op.Desc_envase], " +
                "\r\n" +
                "            T.Litros AS [V_Op.Litros], \r\n" +
                "            T.Fecha_inicio_primer_cierre AS [V_Op.Fecha_inicio_pri" +
                "mer_cierre], \r\n" +
                "            T.Fecha_fin_ultimo_cierre AS [V_Op.Fecha_fin_ultimo_cierre], \r\n" +
                "       " +
                "     T.Num_firmas_realizadas AS [V_Op.Num_firmas_realizadas], \r\n" +
                "            T.Num_firmas_neces" +
                "arias AS [V_Op.Num_firmas_necesarias], \r\n" +
                "            T.Num_firmas_pendientes AS [V_Op.Num_firmas_pendiente" +
                "s], \r\n" +
                "            T.Firma_completa AS [V_Op.Firma_completa], \r\n" +
                "            T.Cantidad_real_litros AS" +
                " [V_Op.Cantidad_real_litros], \r\n" +
                "            T.Ref_numerica_litros AS [V_Op.Ref_numerica_litros], \r\n" +
                "            T.Libro_t" +
                "ipo_mov AS [V_Op.Libro_tipo_mov], \r\n" +
                "            T.Libro_num_mov AS [V_Op.Libro_num_mov], " +
                "\r\n" +
                "            T.Libro_Id AS [V_Op.Libro_Id], \r\n" +
                "            T.EstadoControlPesos AS [V_Op.EstadoCont" +
                "rolPesos], \r\n" +
                "            T.Mes AS [V_Op.Mes], \r\n" +
                "            T.SemanaNumero AS [V_Op.SemanaNumero], \r\n" +
                "            T.D" +
                "ia AS [V_Op.Dia], \r\n" +
                "            T.DiaNombre AS [V_Op.DiaNombre], \r\n" +
                "            T.MesNombre AS [V_Op.MesNom" +
                "bre], \r\n" +
                "            T.Cierre_planificacion AS [V_Op.Cierre_planificacion], \r\n" +
                "            T.Usuario_ci" +
                "erre_planificacion AS [V_Op.Usuario_cierre_planificacion], \r\n" +
                "            T.Notas_planificacion A" +
                "S [V_Op.Notas_planificacion], \r\n" +
                "            T.Cantidad_proxima_produccion AS [V_Op.Cantidad_proxima_producci" +
                "on], \r\n" +
                "            T.Orden AS [V_Op.Orden], \r\n" +
                "            T.Usuario_modificacion AS [V_Op.Usuario_" +
                "modificacion], \r\n" +
                "            T.Fecha_modificacion AS [V_Op.Fecha_modificacion], \r\n" +
                "            T.Situacion_" +
                "anterior AS [V_Op.Situacion_anterior], \r\n" +
                "            T.Fk_operario AS [V_Op.Fk_operario], \r\n" +
                "            T" +
                ".Nombre_operario AS [V_Op.Nombre_operario], \r\n" +
                "            T.Departamento_descripcion AS [V_Op.Depar" +
                "tamento_descripcion], \r\n" +
                "            T.Departamento_id AS [V_Op.Departamento_id], \r\n" +
                "            True AS _f" +
                "rom0\r\n" +
                "        FROM SolrelorModelStoreContainer.V_Op AS T\r\n" +
                "    ) AS T1");
        }
    }
}
