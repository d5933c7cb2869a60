/*
 * Supplies Entity Framework with ready-made Entity SQL mapping views, one per entity set, each
 * returned as a pair whose key is the fully qualified set name and whose value is the query text.
 * Keys under Entities are query views: they read a store table or view and build conceptual
 * SolrelorModel objects. Keys under SolrelorModelStoreContainer are update views: they read
 * conceptual sets and build SolrelorModel.Store rows. Most sets here appear in both directions,
 * and each such pair copies the same columns in the same order, so a column added to one side has
 * to be added to its mirror as well. No view filters or joins, so each source row yields exactly
 * one object.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for Entities.V_Fincas_parcelas_operaciones from the store set of
        /// the same name, passing 13 columns into the conceptual type's constructor. The inner
        /// SELECT renames each store column to a bracketed alias such as
        /// [V_Fincas_parcelas_operaciones.Codigo]. The brackets are required because the alias
        /// contains a dot, and the outer constructor must cite each alias with exactly the same
        /// spelling, or the view text is rejected.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1381() {
            // The constructor arguments of SolrelorModel.V_Fincas_parcelas_operaciones are
            // positional, so their order must follow the property order of the entity type
            // exactly; swapping two entries of the same type would silently fill one property with
            // the other's value.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Fincas_parcelas_operaciones", @"
    SELECT VALUE -- Constructing V_Fincas_parcelas_operaciones
        [SolrelorModel.V_Fincas_parcelas_operaciones](T1.[V_Fincas_parcelas_operaciones.Codigo], T1.[V_Fincas_parcelas_operaciones.Id_finca], T1.[V_Fincas_parcelas_operaciones.Id_parcela], T1.[V_Fincas_parcelas_operaciones.Descripcion], T1.[V_Fincas_parcelas_operaciones.Poligono], T1.[V_Fincas_parcelas_operaciones.Paraje], T1.[V_Fincas_parcelas_operaciones.Fk_persona], T1.[V_Fincas_parcelas_operaciones.Particion], T1.[V_Fincas_parcelas_operaciones.DescripcionMunicipio], T1.[V_Fincas_parcelas_operaciones.Superficie], T1.[V_Fincas_parcelas_operaciones.NumeroOperaciones], T1.[V_Fincas_parcelas_operaciones.DescripcionTipoSeccion], T1.[V_Fincas_parcelas_operaciones.DescripcionParcela])
    FROM (
        SELECT 
            T.Codigo AS [V_Fincas_parcelas_operaciones.Codigo], 
            T.Id_finca AS [V_Fincas_parcelas_operaciones.Id_finca], 
            T.Id_parcela AS [V_Fincas_parcelas_operaciones.Id_parcela], 
            T.Descripcion AS [V_Fincas_parcelas_operaciones.Descripcion], 
            T.Poligono AS [V_Fincas_parcelas_operaciones.Poligono], 
            T.Paraje AS [V_Fincas_parcelas_operaciones.Paraje], 
            T.Fk_persona AS [V_Fincas_parcelas_operaciones.Fk_persona], 
            T.Particion AS [V_Fincas_parcelas_operaciones.Particion], 
            T.DescripcionMunicipio AS [V_Fincas_parcelas_operaciones.DescripcionMunicipio], 
            T.Superficie AS [V_Fincas_parcelas_operaciones.Superficie], 
            T.NumeroOperaciones AS [V_Fincas_parcelas_operaciones.NumeroOperaciones], 
            T.DescripcionTipoSeccion AS [V_Fincas_parcelas_operaciones.DescripcionTipoSeccion], 
            T.DescripcionParcela AS [V_Fincas_parcelas_operaciones.DescripcionParcela], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Fincas_parcelas_operaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for the store set V_Fincas_parcelas_operaciones_lista. It reads the
        /// conceptual set Entities.V_Fincas_parcelas_operaciones_lista and constructs
        /// SolrelorModel.Store rows, which Entity Framework uses when it turns changes to those
        /// entities into store commands. Its 17 arguments follow the store type's column order. It
        /// mirrors GetView1383, and the two lists must stay aligned field for field.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1382() {
            // The key names the extent this view defines and has to match the container and set
            // name exactly; the part before the dot selects the store container rather than the
            // conceptual one.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Fincas_parcelas_operaciones_lista", @"
    SELECT VALUE -- Constructing V_Fincas_parcelas_operaciones_lista
        [SolrelorModel.Store.V_Fincas_parcelas_operaciones_lista](T1.[V_Fincas_parcelas_operaciones_lista.Id_finca], T1.[V_Fincas_parcelas_operaciones_lista.Id_parcela], T1.[V_Fincas_parcelas_operaciones_lista.Id_operacion], T1.[V_Fincas_parcelas_operaciones_lista.Fecha], T1.[V_Fincas_parcelas_operaciones_lista.Fk_tarea], T1.[V_Fincas_parcelas_operaciones_lista.Fk_operario], T1.[V_Fincas_parcelas_operaciones_lista.Fk_maquina], T1.[V_Fincas_parcelas_operaciones_lista.Fk_articulo], T1.[V_Fincas_parcelas_operaciones_lista.Cantidad], T1.[V_Fincas_parcelas_operaciones_lista.TiempoMinutos], T1.[V_Fincas_parcelas_operaciones_lista.Notas], T1.[V_Fincas_parcelas_operaciones_lista.Fk_usuario_creacion], T1.[V_Fincas_parcelas_operaciones_lista.Fecha_creacion], T1.[V_Fincas_parcelas_operaciones_lista.Descripcion], T1.[V_Fincas_parcelas_operaciones_lista.NombreOperario], T1.[V_Fincas_parcelas_operaciones_lista.DescripcionMaquina], T1.[V_Fincas_parcelas_operaciones_lista.DescripcionArticulo])
    FROM (
        SELECT 
            T.Id_finca AS [V_Fincas_parcelas_operaciones_lista.Id_finca], 
            T.Id_parcela AS [V_Fincas_parcelas_operaciones_lista.Id_parcela], 
            T.Id_operacion AS [V_Fincas_parcelas_operaciones_lista.Id_operacion], 
            T.Fecha AS [V_Fincas_parcelas_operaciones_lista.Fecha], 
            T.Fk_tarea AS [V_Fincas_parcelas_operaciones_lista.Fk_tarea], 
            T.Fk_operario AS [V_Fincas_parcelas_operaciones_lista.Fk_operario], 
            T.Fk_maquina AS [V_Fincas_parcelas_operaciones_lista.Fk_maquina], 
            T.Fk_articulo AS [V_Fincas_parcelas_operaciones_lista.Fk_articulo], 
            T.Cantidad AS [V_Fincas_parcelas_operaciones_lista.Cantidad], 
            T.TiempoMinutos AS [V_Fincas_parcelas_operaciones_lista.TiempoMinutos], 
            T.Notas AS [V_Fincas_parcelas_operaciones_lista.Notas], 
            T.Fk_usuario_creacion AS [V_Fincas_parcelas_operaciones_lista.Fk_usuario_creacion], 
            T.Fecha_creacion AS [V_Fincas_parcelas_operaciones_lista.Fecha_creacion], 
            T.Descripcion AS [V_Fincas_parcelas_operaciones_lista.Descripcion], 
            T.NombreOperario AS [V_Fincas_parcelas_operaciones_lista.NombreOperario], 
            T.DescripcionMaquina AS [V_Fincas_parcelas_operaciones_lista.DescripcionMaquina], 
            T.DescripcionArticulo AS [V_Fincas_parcelas_operaciones_lista.DescripcionArticulo], 
            True AS _from0
        FROM Entities.V_Fincas_parcelas_operaciones_lista AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for the conceptual set, with the same 17 columns as GetView1382 but read in
        /// the opposite direction, from
        /// SolrelorModelStoreContainer.V_Fincas_parcelas_operaciones_lista. Queries against
        /// Entities.V_Fincas_parcelas_operaciones_lista are therefore answered by reading this
        /// store set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1383() {
            // SELECT VALUE makes the query return the constructed
            // SolrelorModel.V_Fincas_parcelas_operaciones_lista objects themselves rather than
            // one-column rows wrapping them. For example, a store row with Id_operacion 7 becomes
            // one entity whose Id_operacion is 7, with no conversion in between.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Fincas_parcelas_operaciones_lista", @"
    SELECT VALUE -- Constructing V_Fincas_parcelas_operaciones_lista
        [SolrelorModel.V_Fincas_parcelas_operaciones_lista](T1.[V_Fincas_parcelas_operaciones_lista.Id_finca], T1.[V_Fincas_parcelas_operaciones_lista.Id_parcela], T1.[V_Fincas_parcelas_operaciones_lista.Id_operacion], T1.[V_Fincas_parcelas_operaciones_lista.Fecha], T1.[V_Fincas_parcelas_operaciones_lista.Fk_tarea], T1.[V_Fincas_parcelas_operaciones_lista.Fk_operario], T1.[V_Fincas_parcelas_operaciones_lista.Fk_maquina], T1.[V_Fincas_parcelas_operaciones_lista.Fk_articulo], T1.[V_Fincas_parcelas_operaciones_lista.Cantidad], T1.[V_Fincas_parcelas_operaciones_lista.TiempoMinutos], T1.[V_Fincas_parcelas_operaciones_lista.Notas], T1.[V_Fincas_parcelas_operaciones_lista.Fk_usuario_creacion], T1.[V_Fincas_parcelas_operaciones_lista.Fecha_creacion], T1.[V_Fincas_parcelas_operaciones_lista.Descripcion], T1.[V_Fincas_parcelas_operaciones_lista.NombreOperario], T1.[V_Fincas_parcelas_operaciones_lista.DescripcionMaquina], T1.[V_Fincas_parcelas_operaciones_lista.DescripcionArticulo])
    FROM (
        SELECT 
            T.Id_finca AS [V_Fincas_parcelas_operaciones_lista.Id_finca], 
            T.Id_parcela AS [V_Fincas_parcelas_operaciones_lista.Id_parcela], 
            T.Id_operacion AS [V_Fincas_parcelas_operaciones_lista.Id_operacion], 
            T.Fecha AS [V_Fincas_parcelas_operaciones_lista.Fecha], 
            T.Fk_tarea AS [V_Fincas_parcelas_operaciones_lista.Fk_tarea], 
            T.Fk_operario AS [V_Fincas_parcelas_operaciones_lista.Fk_operario], 
            T.Fk_maquina AS [V_Fincas_parcelas_operaciones_lista.Fk_maquina], 
            T.Fk_articulo AS [V_Fincas_parcelas_operaciones_lista.Fk_articulo], 
            T.Cantidad AS [V_Fincas_parcelas_operaciones_lista.Cantidad], 
            T.TiempoMinutos AS [V_Fincas_parcelas_operaciones_lista.TiempoMinutos], 
            T.Notas AS [V_Fincas_parcelas_operaciones_lista.Notas], 
            T.Fk_usuario_creacion AS [V_Fincas_parcelas_operaciones_lista.Fk_usuario_creacion], 
            T.Fecha_creacion AS [V_Fincas_parcelas_operaciones_lista.Fecha_creacion], 
            T.Descripcion AS [V_Fincas_parcelas_operaciones_lista.Descripcion], 
            T.NombreOperario AS [V_Fincas_parcelas_operaciones_lista.NombreOperario], 
            T.DescripcionMaquina AS [V_Fincas_parcelas_operaciones_lista.DescripcionMaquina], 
            T.DescripcionArticulo AS [V_Fincas_parcelas_operaciones_lista.DescripcionArticulo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Fincas_parcelas_operaciones_lista AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for the store set N43Files, the smallest here. It copies three columns, Id,
        /// FileName and Sha256, unchanged from Entities.N43Files into SolrelorModel.Store.N43Files.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1384() {
            // Unlike the V_Fincas views, these aliases use an underscore form such as N43Files_Id,
            // which holds no dot and so needs no brackets. The outer constructor must still name
            // them in the store type's order: Id first, then FileName, then Sha256.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.N43Files", @"
    SELECT VALUE -- Constructing N43Files
        [SolrelorModel.Store.N43Files](T1.N43Files_Id, T1.N43Files_FileName, T1.N43Files_Sha256)
    FROM (
        SELECT 
            T.Id AS N43Files_Id, 
            T.FileName AS N43Files_FileName, 
            T.Sha256 AS N43Files_Sha256, 
            True AS _from0
        FROM Entities.N43Files AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for N43FilesRegs22 with 28 arguments. Fk_id_reg11 is copied as an ordinary
        /// scalar value, and these views build no relationship to N43FilesRegs11, so the link
        /// exists only as the value stored in that column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1385() {
            // Aliases come in two spellings, and both have to match the outer list. Columns whose
            // names hold no underscore, such as Importe or Referencia1, become
            // N43FilesRegs22_Importe and N43FilesRegs22_Referencia1. Those with one, such as
            // Fecha_valor, become the bracketed [N43FilesRegs22.Fecha_valor]. Tracing
            // Concepto03_2, the 23rd argument: it is aliased [N43FilesRegs22.Concepto03_2] and
            // read back by that same name in position 23.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.N43FilesRegs22", @"
    SELECT VALUE -- Constructing N43FilesRegs22
        [SolrelorModel.Store.N43FilesRegs22](T1.N43FilesRegs22_Id, T1.[N43FilesRegs22.Fk_id_reg11], T1.N43FilesRegs22_NumLinea, T1.N43FilesRegs22_Entidad, T1.N43FilesRegs22_Oficina, T1.[N43FilesRegs22.Fecha_operacion], T1.[N43FilesRegs22.Fecha_valor], T1.[N43FilesRegs22.Concepto_comun], T1.[N43FilesRegs22.Concepto_propio], T1.[N43FilesRegs22.Debe_haber], T1.N43FilesRegs22_Importe, T1.[N43FilesRegs22.Numero_documento], T1.N43FilesRegs22_Referencia1, T1.N43FilesRegs22_Referencia2, T1.[N43FilesRegs22.Contrapartida_propuesta], T1.[N43FilesRegs22.Contrapartida_definitiva], T1.[N43FilesRegs22.Cuenta_banco], T1.[N43FilesRegs22.Concepto01_1], T1.[N43FilesRegs22.Concepto01_2], T1.[N43FilesRegs22.Concepto02_1], T1.[N43FilesRegs22.Concepto02_2], T1.[N43FilesRegs22.Concepto03_1], T1.[N43FilesRegs22.Concepto03_2], T1.[N43FilesRegs22.Concepto04_1], T1.[N43FilesRegs22.Concepto04_2], T1.[N43FilesRegs22.Concepto05_1], T1.[N43FilesRegs22.Concepto05_2], T1.N43FilesRegs22_Conciliado)
    FROM (
        SELECT 
            T.Id AS N43FilesRegs22_Id, 
            T.Fk_id_reg11 AS [N43FilesRegs22.Fk_id_reg11], 
            T.NumLinea AS N43FilesRegs22_NumLinea, 
            T.Entidad AS N43FilesRegs22_Entidad, 
            T.Oficina AS N43FilesRegs22_Oficina, 
            T.Fecha_operacion AS [N43FilesRegs22.Fecha_operacion], 
            T.Fecha_valor AS [N43FilesRegs22.Fecha_valor], 
            T.Concepto_comun AS [N43FilesRegs22.Concepto_comun], 
            T.Concepto_propio AS [N43FilesRegs22.Concepto_propio], 
            T.Debe_haber AS [N43FilesRegs22.Debe_haber], 
            T.Importe AS N43FilesRegs22_Importe, 
            T.Numero_documento AS [N43FilesRegs22.Numero_documento], 
            T.Referencia1 AS N43FilesRegs22_Referencia1, 
            T.Referencia2 AS N43FilesRegs22_Referencia2, 
            T.Contrapartida_propuesta AS [N43FilesRegs22.Contrapartida_propuesta], 
            T.Contrapartida_definitiva AS [N43FilesRegs22.Contrapartida_definitiva], 
            T.Cuenta_banco AS [N43FilesRegs22.Cuenta_banco], 
            T.Concepto01_1 AS [N43FilesRegs22.Concepto01_1], 
            T.Concepto01_2 AS [N43FilesRegs22.Concepto01_2], 
            T.Concepto02_1 AS [N43FilesRegs22.Concepto02_1], 
            T.Concepto02_2 AS [N43FilesRegs22.Concepto02_2], 
            T.Concepto03_1 AS [N43FilesRegs22.Concepto03_1], 
            T.Concepto03_2 AS [N43FilesRegs22.Concepto03_2], 
            T.Concepto04_1 AS [N43FilesRegs22.Concepto04_1], 
            T.Concepto04_2 AS [N43FilesRegs22.Concepto04_2], 
            T.Concepto05_1 AS [N43FilesRegs22.Concepto05_1], 
            T.Concepto05_2 AS [N43FilesRegs22.Concepto05_2], 
            T.Conciliado AS N43FilesRegs22_Conciliado, 
            True AS _from0
        FROM Entities.N43FilesRegs22 AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for N43FilesRegs11 with 21 arguments, covering paired Debe_haber and Importe
        /// columns for an initial and a final state, plus counts and totals split into debe and
        /// haber. Fk_id_cab, like Fk_id_reg11 in the Regs22 views, travels as a plain column value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1386() {
            // Position matters most where neighbours are alike. Num_apuntes_debe and
            // Total_Importes_debe sit at 17 and 18, with their haber counterparts at 19 and 20.
            // Wherever the types agree, reordering either pair in only the constructor list would
            // write debe figures into haber properties without any error.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.N43FilesRegs11", @"
    SELECT VALUE -- Constructing N43FilesRegs11
        [SolrelorModel.Store.N43FilesRegs11](T1.N43FilesRegs11_Id, T1.[N43FilesRegs11.Fk_id_cab], T1.N43FilesRegs11_NumLinea, T1.N43FilesRegs11_Entidad, T1.N43FilesRegs11_Oficina, T1.[N43FilesRegs11.Num_Cuenta], T1.[N43FilesRegs11.Fecha_inicial], T1.[N43FilesRegs11.Fecha_final], T1.[N43FilesRegs11.Debe_haber], T1.[N43FilesRegs11.Debe_haber_final], T1.[N43FilesRegs11.Importe_Inicial], T1.[N43FilesRegs11.Importe_final], T1.[N43FilesRegs11.Clase_divisa], T1.[N43FilesRegs11.Codigo_modalidad], T1.[N43FilesRegs11.Nombre_abreviado], T1.[N43FilesRegs11.Codigo_cliente], T1.[N43FilesRegs11.Num_apuntes_debe], T1.[N43FilesRegs11.Total_Importes_debe], T1.[N43FilesRegs11.Num_apuntes_haber], T1.[N43FilesRegs11.Total_Importes_haber], T1.N43FilesRegs11_Conciliado)
    FROM (
        SELECT 
            T.Id AS N43FilesRegs11_Id, 
            T.Fk_id_cab AS [N43FilesRegs11.Fk_id_cab], 
            T.NumLinea AS N43FilesRegs11_NumLinea, 
            T.Entidad AS N43FilesRegs11_Entidad, 
            T.Oficina AS N43FilesRegs11_Oficina, 
            T.Num_Cuenta AS [N43FilesRegs11.Num_Cuenta], 
            T.Fecha_inicial AS [N43FilesRegs11.Fecha_inicial], 
            T.Fecha_final AS [N43FilesRegs11.Fecha_final], 
            T.Debe_haber AS [N43FilesRegs11.Debe_haber], 
            T.Debe_haber_final AS [N43FilesRegs11.Debe_haber_final], 
            T.Importe_Inicial AS [N43FilesRegs11.Importe_Inicial], 
            T.Importe_final AS [N43FilesRegs11.Importe_final], 
            T.Clase_divisa AS [N43FilesRegs11.Clase_divisa], 
            T.Codigo_modalidad AS [N43FilesRegs11.Codigo_modalidad], 
            T.Nombre_abreviado AS [N43FilesRegs11.Nombre_abreviado], 
            T.Codigo_cliente AS [N43FilesRegs11.Codigo_cliente], 
            T.Num_apuntes_debe AS [N43FilesRegs11.Num_apuntes_debe], 
            T.Total_Importes_debe AS [N43FilesRegs11.Total_Importes_debe], 
            T.Num_apuntes_haber AS [N43FilesRegs11.Num_apuntes_haber], 
            T.Total_Importes_haber AS [N43FilesRegs11.Total_Importes_haber], 
            T.Conciliado AS N43FilesRegs11_Conciliado, 
            True AS _from0
        FROM Entities.N43FilesRegs11 AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for Entities.N43Files, the mirror of GetView1384. It reads the store set and
        /// constructs the conceptual N43Files with the same three values in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1387() {
            // Only the key, the source container in the inner FROM and the namespace of the
            // constructed type differ from GetView1384. Changing the column list in one without
            // the other leaves reads and writes of N43Files disagreeing about its shape.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.N43Files", @"
    SELECT VALUE -- Constructing N43Files
        [SolrelorModel.N43Files](T1.N43Files_Id, T1.N43Files_FileName, T1.N43Files_Sha256)
    FROM (
        SELECT 
            T.Id AS N43Files_Id, 
            T.FileName AS N43Files_FileName, 
            T.Sha256 AS N43Files_Sha256, 
            True AS _from0
        FROM SolrelorModelStoreContainer.N43Files AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for Entities.N43FilesRegs22, mirroring GetView1385 column for column. A row
        /// written through the update view therefore reads back with the same 28 values in the same
        /// properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1388() {
            // The inner SELECT reads SolrelorModelStoreContainer.N43FilesRegs22 without a WHERE
            // clause, so every store row becomes an entity whatever its Conciliado value. Any
            // filtering is left to the queries run on top.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.N43FilesRegs22", @"
    SELECT VALUE -- Constructing N43FilesRegs22
        [SolrelorModel.N43FilesRegs22](T1.N43FilesRegs22_Id, T1.[N43FilesRegs22.Fk_id_reg11], T1.N43FilesRegs22_NumLinea, T1.N43FilesRegs22_Entidad, T1.N43FilesRegs22_Oficina, T1.[N43FilesRegs22.Fecha_operacion], T1.[N43FilesRegs22.Fecha_valor], T1.[N43FilesRegs22.Concepto_comun], T1.[N43FilesRegs22.Concepto_propio], T1.[N43FilesRegs22.Debe_haber], T1.N43FilesRegs22_Importe, T1.[N43FilesRegs22.Numero_documento], T1.N43FilesRegs22_Referencia1, T1.N43FilesRegs22_Referencia2, T1.[N43FilesRegs22.Contrapartida_propuesta], T1.[N43FilesRegs22.Contrapartida_definitiva], T1.[N43FilesRegs22.Cuenta_banco], T1.[N43FilesRegs22.Concepto01_1], T1.[N43FilesRegs22.Concepto01_2], T1.[N43FilesRegs22.Concepto02_1], T1.[N43FilesRegs22.Concepto02_2], T1.[N43FilesRegs22.Concepto03_1], T1.[N43FilesRegs22.Concepto03_2], T1.[N43FilesRegs22.Concepto04_1], T1.[N43FilesRegs22.Concepto04_2], T1.[N43FilesRegs22.Concepto05_1], T1.[N43FilesRegs22.Concepto05_2], T1.N43FilesRegs22_Conciliado)
    FROM (
        SELECT 
            T.Id AS N43FilesRegs22_Id, 
            T.Fk_id_reg11 AS [N43FilesRegs22.Fk_id_reg11], 
            T.NumLinea AS N43FilesRegs22_NumLinea, 
            T.Entidad AS N43FilesRegs22_Entidad, 
            T.Oficina AS N43FilesRegs22_Oficina, 
            T.Fecha_operacion AS [N43FilesRegs22.Fecha_operacion], 
            T.Fecha_valor AS [N43FilesRegs22.Fecha_valor], 
            T.Concepto_comun AS [N43FilesRegs22.Concepto_comun], 
            T.Concepto_propio AS [N43FilesRegs22.Concepto_propio], 
            T.Debe_haber AS [N43FilesRegs22.Debe_haber], 
            T.Importe AS N43FilesRegs22_Importe, 
            T.Numero_documento AS [N43FilesRegs22.Numero_documento], 
            T.Referencia1 AS N43FilesRegs22_Referencia1, 
            T.Referencia2 AS N43FilesRegs22_Referencia2, 
            T.Contrapartida_propuesta AS [N43FilesRegs22.Contrapartida_propuesta], 
            T.Contrapartida_definitiva AS [N43FilesRegs22.Contrapartida_definitiva], 
            T.Cuenta_banco AS [N43FilesRegs22.Cuenta_banco], 
            T.Concepto01_1 AS [N43FilesRegs22.Concepto01_1], 
            T.Concepto01_2 AS [N43FilesRegs22.Concepto01_2], 
            T.Concepto02_1 AS [N43FilesRegs22.Concepto02_1], 
            T.Concepto02_2 AS [N43FilesRegs22.Concepto02_2], 
            T.Concepto03_1 AS [N43FilesRegs22.Concepto03_1], 
            T.Concepto03_2 AS [N43FilesRegs22.Concepto03_2], 
            T.Concepto04_1 AS [N43FilesRegs22.Concepto04_1], 
            T.Concepto04_2 AS [N43FilesRegs22.Concepto04_2], 
            T.Concepto05_1 AS [N43FilesRegs22.Concepto05_1], 
            T.Concepto05_2 AS [N43FilesRegs22.Concepto05_2], 
            T.Conciliado AS N43FilesRegs22_Conciliado, 
            True AS _from0
        FROM SolrelorModelStoreContainer.N43FilesRegs22 AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for Entities.N43FilesRegs11, the mirror of GetView1386. It constructs
        /// SolrelorModel.N43FilesRegs11 from the store set with the same 21 arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1389() {
            // N43FilesRegs11_Conciliado closes the list. A column appended to the store set must
            // be added both to the inner SELECT and at the matching position in the constructor
            // here, and likewise in GetView1386, so that both directions keep the same shape.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.N43FilesRegs11", @"
    SELECT VALUE -- Constructing N43FilesRegs11
        [SolrelorModel.N43FilesRegs11](T1.N43FilesRegs11_Id, T1.[N43FilesRegs11.Fk_id_cab], T1.N43FilesRegs11_NumLinea, T1.N43FilesRegs11_Entidad, T1.N43FilesRegs11_Oficina, T1.[N43FilesRegs11.Num_Cuenta], T1.[N43FilesRegs11.Fecha_inicial], T1.[N43FilesRegs11.Fecha_final], T1.[N43FilesRegs11.Debe_haber], T1.[N43FilesRegs11.Debe_haber_final], T1.[N43FilesRegs11.Importe_Inicial], T1.[N43FilesRegs11.Importe_final], T1.[N43FilesRegs11.Clase_divisa], T1.[N43FilesRegs11.Codigo_modalidad], T1.[N43FilesRegs11.Nombre_abreviado], T1.[N43FilesRegs11.Codigo_cliente], T1.[N43FilesRegs11.Num_apuntes_debe], T1.[N43FilesRegs11.Total_Importes_debe], T1.[N43FilesRegs11.Num_apuntes_haber], T1.[N43FilesRegs11.Total_Importes_haber], T1.N43FilesRegs11_Conciliado)
    FROM (
        SELECT 
            T.Id AS N43FilesRegs11_Id, 
            T.Fk_id_cab AS [N43FilesRegs11.Fk_id_cab], 
            T.NumLinea AS N43FilesRegs11_NumLinea, 
            T.Entidad AS N43FilesRegs11_Entidad, 
            T.Oficina AS N43FilesRegs11_Oficina, 
            T.Num_Cuenta AS [N43FilesRegs11.Num_Cuenta], 
            T.Fecha_inicial AS [N43FilesRegs11.Fecha_inicial], 
            T.Fecha_final AS [N43FilesRegs11.Fecha_final], 
            T.Debe_haber AS [N43FilesRegs11.Debe_haber], 
            T.Debe_haber_final AS [N43FilesRegs11.Debe_haber_final], 
            T.Importe_Inicial AS [N43FilesRegs11.Importe_Inicial], 
            T.Importe_final AS [N43FilesRegs11.Importe_final], 
            T.Clase_divisa AS [N43FilesRegs11.Clase_divisa], 
            T.Codigo_modalidad AS [N43FilesRegs11.Codigo_modalidad], 
            T.Nombre_abreviado AS [N43FilesRegs11.Nombre_abreviado], 
            T.Codigo_cliente AS [N43FilesRegs11.Codigo_cliente], 
            T.Num_apuntes_debe AS [N43FilesRegs11.Num_apuntes_debe], 
            T.Total_Importes_debe AS [N43FilesRegs11.Total_Importes_debe], 
            T.Num_apuntes_haber AS [N43FilesRegs11.Num_apuntes_haber], 
            T.Total_Importes_haber AS [N43FilesRegs11.Total_Importes_haber], 
            T.Conciliado AS N43FilesRegs11_Conciliado, 
            True AS _from0
        FROM SolrelorModelStoreContainer.N43FilesRegs11 AS T
    ) AS T1");
        }
    }
}
