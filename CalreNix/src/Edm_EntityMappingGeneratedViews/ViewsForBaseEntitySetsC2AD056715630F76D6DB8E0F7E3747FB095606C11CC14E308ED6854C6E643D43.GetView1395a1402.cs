/*
 * Supplies Entity SQL view definitions as key/value pairs: each key names an entity set by
 * container and set name, and each value is the Entity SQL that produces that set's rows from the
 * set of the same name in the other container. N43Files, N43FilesRegs11 and N43FilesRegs22 each
 * get two methods here. One builds the SolrelorModel.Store type from Entities, and the other
 * builds the SolrelorModel type from SolrelorModelStoreContainer.
 * V_Fincas_parcelas_operaciones_lista and V_ProcesosTiquets each get one direction. Every view is
 * a plain column-for-column projection with no WHERE or join, so each source row yields exactly
 * one constructed row; the methods share no state, can run in any order, and build a fresh string
 * on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        // Methods
        private System.Collections.Generic.KeyValuePair<string, string> GetView1395()
        {
            // The Entities prefix puts the result on the model side, so the FROM clause below
            // reads the same-named set in SolrelorModelStoreContainer and constructs
            // SolrelorModel.V_Fincas_parcelas_operaciones_lista, not a Store type.
            const string key = "Entities.V_Fincas_parcelas_operaciones_lista";
            // The capacity only preallocates the buffer; the literal is appended once, so a larger
            // or smaller number still yields the same string and only changes whether the builder
            // has to grow.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2623);
            // The constructor argument order must match the property order of
            // SolrelorModel.V_Fincas_parcelas_operaciones_lista exactly, because the type
            // constructor binds by position, not by name.
            builder.Append(@"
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
            // ToString returns exactly the appended verbatim literal, including its leading
            // newline and indentation. The view text therefore holds 17 constructor arguments and
            // an inner SELECT of 17 columns plus _from0.
            return new System.Collections.Generic.KeyValuePair<string, string>(key, builder.ToString());
        }
        
        /// <summary>
        /// Update view for N43Files: reads Entities.N43Files and constructs
        /// SolrelorModel.Store.N43Files from Id, FileName and Sha256, in that positional order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1396()
        {
            // Keys under SolrelorModelStoreContainer mark update views and keys under Entities mark
            // query views; both directions must exist for a set that is written as well as read.
            const string key = "SolrelorModelStoreContainer.N43Files";
            // Returns the literal directly instead of going through a StringBuilder; the value is
            // the same either way. For example, a source row with Id 7, FileName "x.txt" and
            // Sha256 "h" becomes N43Files_Id 7, N43Files_FileName "x.txt", N43Files_Sha256 "h",
            // and then SolrelorModel.Store.N43Files(7, "x.txt", "h").
            return new System.Collections.Generic.KeyValuePair<string, string>(key, @"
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
        /// Update view for N43FilesRegs22: reads Entities.N43FilesRegs22 and constructs
        /// SolrelorModel.Store.N43FilesRegs22 with 28 positional arguments, from Id through
        /// Conciliado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1397()
        {
            // Set name and container here must name the set this view produces, while the FROM
            // clause must name the Entities set of the same name; swapping them would turn the
            // view into the opposite direction.
            const string key = "SolrelorModelStoreContainer.N43FilesRegs22";
            // As elsewhere, the capacity is only a starting size for the buffer and has no effect
            // on the resulting text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2886);
            // Aliases containing a dot, such as [N43FilesRegs22.Fk_id_reg11], need square brackets
            // to be read as one identifier, while underscore aliases such as N43FilesRegs22_Id
            // need none. Whichever form an alias takes in the inner SELECT must be repeated
            // character for character in its T1 reference, or the view fails to resolve.
            builder.Append(@"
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
            // Pairs the store-side key with the finished text; the inner SELECT projects 29
            // columns, one more than the 28 the constructor consumes, because _from0 is never
            // passed on.
            return new System.Collections.Generic.KeyValuePair<string, string>(key, builder.ToString());
        }
        
        /// <summary>
        /// Update view for N43FilesRegs11: reads Entities.N43FilesRegs11 and constructs
        /// SolrelorModel.Store.N43FilesRegs11 with 21 positional arguments, from Id through
        /// Conciliado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1398()
        {
            // Same store-side key pattern as GetView1397, for the set whose rows carry Fk_id_cab;
            // N43FilesRegs22 rows point to this set through Fk_id_reg11 only as a plain column
            // here, since no view in this class joins them.
            const string key = "SolrelorModelStoreContainer.N43FilesRegs11";
            // Starting capacity only; the string produced does not depend on it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2252);
            // True AS _from0 is projected in every view but never read by the outer SELECT VALUE.
            // With a single source set and no condition, it is True for every row, so dropping it
            // from T1's use changes nothing in the constructed objects.
            builder.Append(@"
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
            // Returns the key with the finished text; each of the 21 inner columns feeds exactly
            // one constructor argument, in the same order as listed.
            return new System.Collections.Generic.KeyValuePair<string, string>(key, builder.ToString());
        }
        
        /// <summary>
        /// Query view for N43Files, the reverse of GetView1396: reads
        /// SolrelorModelStoreContainer.N43Files and constructs SolrelorModel.N43Files from the same
        /// three columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1399()
        {
            // Shares its set name with GetView1396's key; the two differ only in container prefix,
            // which is what keeps the read and write directions separate.
            const string key = "Entities.N43Files";
            // The column list must stay identical to GetView1396's. A column renamed or added in
            // N43Files has to be reflected in both views, or reading and writing would disagree on
            // the shape of a row.
            return new System.Collections.Generic.KeyValuePair<string, string>(key, @"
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
        /// Query view for N43FilesRegs22, built from SolrelorModelStoreContainer.N43FilesRegs22 into
        /// SolrelorModel.N43FilesRegs22.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1400()
        {
            // Model-side key for N43FilesRegs22, the counterpart of the store-side key in
            // GetView1397.
            const string key = "Entities.N43FilesRegs22";
            // Starting capacity only; the text appended below is fixed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2899);
            // The 28 arguments appear in the same order as in GetView1397's constructor. Only the
            // constructed type, SolrelorModel instead of SolrelorModel.Store, and the FROM
            // container differ, so any change to the column list belongs in both views.
            builder.Append(@"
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
            // Returns the key with the single appended literal; no row is filtered, so every store
            // row of N43FilesRegs22 appears as exactly one SolrelorModel.N43FilesRegs22.
            return new System.Collections.Generic.KeyValuePair<string, string>(key, builder.ToString());
        }
        
        /// <summary>
        /// Query view for N43FilesRegs11, the reverse of GetView1398: reads
        /// SolrelorModelStoreContainer.N43FilesRegs11 and constructs SolrelorModel.N43FilesRegs11.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1401()
        {
            // Model-side key matching the store-side key in GetView1398 by set name.
            const string key = "Entities.N43FilesRegs11";
            // Starting capacity only; the result does not depend on it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2265);
            // The 21 columns match GetView1398's list name for name and position. For example,
            // Total_Importes_haber is the 20th argument in both and Conciliado the 21st, so
            // inserting a column in one list and not the other would shift every later argument.
            builder.Append(@"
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
            // Returns the model-side key with the built text, completing the pair with GetView1398
            // for N43FilesRegs11.
            return new System.Collections.Generic.KeyValuePair<string, string>(key, builder.ToString());
        }
        
        /// <summary>
        /// Update view for V_ProcesosTiquets: reads Entities.V_ProcesosTiquets and constructs
        /// SolrelorModel.Store.V_ProcesosTiquets with 29 positional arguments, from Numero through
        /// Fecha_modificacion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1402()
        {
            // The store-side prefix means this view produces the SolrelorModelStoreContainer set
            // from the model set; unlike the N43 sets, no model-side key for V_ProcesosTiquets
            // appears in this class.
            const string key = "SolrelorModelStoreContainer.V_ProcesosTiquets";
            // Starting capacity only; the built text is the same whatever this number is.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3315);
            // Every alias here uses the bracketed dotted form, as in GetView1395, so each
            // [V_ProcesosTiquets.X] in the inner SELECT must match its T1 reference exactly. The
            // argument order, Numero first and Fecha_modificacion last, must follow the property
            // order of SolrelorModel.Store.V_ProcesosTiquets.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ProcesosTiquets
        [SolrelorModel.Store.V_ProcesosTiquets](T1.[V_ProcesosTiquets.Numero], T1.[V_ProcesosTiquets.Descripcion], T1.[V_ProcesosTiquets.Notas], T1.[V_ProcesosTiquets.Fecha_propuesta], T1.[V_ProcesosTiquets.Fecha_vencimiento], T1.[V_ProcesosTiquets.Fecha_completado], T1.[V_ProcesosTiquets.Fk_proyecto], T1.[V_ProcesosTiquets.Desc_proyecto], T1.[V_ProcesosTiquets.Tags], T1.[V_ProcesosTiquets.Fk_user], T1.[V_ProcesosTiquets.Fk_persona], T1.[V_ProcesosTiquets.Nombre_persona], T1.[V_ProcesosTiquets.Usuario], T1.[V_ProcesosTiquets.Fk_contacto], T1.[V_ProcesosTiquets.NombreContacto], T1.[V_ProcesosTiquets.Prioridad_proceso], T1.[V_ProcesosTiquets.Horas_previstas], T1.[V_ProcesosTiquets.Desc_prioridad], T1.[V_ProcesosTiquets.Referencia_1], T1.[V_ProcesosTiquets.Estado], T1.[V_ProcesosTiquets.Valoracion_responsable_it], T1.[V_ProcesosTiquets.Fk_departamento], T1.[V_ProcesosTiquets.DescDepartamento], T1.[V_ProcesosTiquets.Fk_tipo_incidencia], T1.[V_ProcesosTiquets.DescTipoIncidencia], T1.[V_ProcesosTiquets.Usuario_creacion], T1.[V_ProcesosTiquets.Fecha_creacion], T1.[V_ProcesosTiquets.Usuario_modificacion], T1.[V_ProcesosTiquets.Fecha_modificacion])
    FROM (
        SELECT 
            T.Numero AS [V_ProcesosTiquets.Numero], 
            T.Descripcion AS [V_ProcesosTiquets.Descripcion], 
            T.Notas AS [V_ProcesosTiquets.Notas], 
            T.Fecha_propuesta AS [V_ProcesosTiquets.Fecha_propuesta], 
            T.Fecha_vencimiento AS [V_ProcesosTiquets.Fecha_vencimiento], 
            T.Fecha_completado AS [V_ProcesosTiquets.Fecha_completado], 
            T.Fk_proyecto AS [V_ProcesosTiquets.Fk_proyecto], 
            T.Desc_proyecto AS [V_ProcesosTiquets.Desc_proyecto], 
            T.Tags AS [V_ProcesosTiquets.Tags], 
            T.Fk_user AS [V_ProcesosTiquets.Fk_user], 
            T.Fk_persona AS [V_ProcesosTiquets.Fk_persona], 
            T.Nombre_persona AS [V_ProcesosTiquets.Nombre_persona], 
            T.Usuario AS [V_ProcesosTiquets.Usuario], 
            T.Fk_contacto AS [V_ProcesosTiquets.Fk_contacto], 
            T.NombreContacto AS [V_ProcesosTiquets.NombreContacto], 
            T.Prioridad_proceso AS [V_ProcesosTiquets.Prioridad_proceso], 
            T.Horas_previstas AS [V_ProcesosTiquets.Horas_previstas], 
            T.Desc_prioridad AS [V_ProcesosTiquets.Desc_prioridad], 
            T.Referencia_1 AS [V_ProcesosTiquets.Referencia_1], 
            T.Estado AS [V_ProcesosTiquets.Estado], 
            T.Valoracion_responsable_it AS [V_ProcesosTiquets.Valoracion_responsable_it], 
            T.Fk_departamento AS [V_ProcesosTiquets.Fk_departamento], 
            T.DescDepartamento AS [V_ProcesosTiquets.DescDepartamento], 
            T.Fk_tipo_incidencia AS [V_ProcesosTiquets.Fk_tipo_incidencia], 
            T.DescTipoIncidencia AS [V_ProcesosTiquets.DescTipoIncidencia], 
            T.Usuario_creacion AS [V_ProcesosTiquets.Usuario_creacion], 
            T.Fecha_creacion AS [V_ProcesosTiquets.Fecha_creacion], 
            T.Usuario_modificacion AS [V_ProcesosTiquets.Usuario_modificacion], 
            T.Fecha_modificacion AS [V_ProcesosTiquets.Fecha_modificacion], 
            True AS _from0
        FROM Entities.V_ProcesosTiquets AS T
    ) AS T1");
            // Returns the key with the finished text; the inner SELECT has 30 columns, the 29
            // passed to the constructor plus the unused _from0.
            return new System.Collections.Generic.KeyValuePair<string, string>(key, builder.ToString());
        }
    }
}
