/*
 * Supplies Entity Framework mapping views as Entity SQL text for four sets: Objetos_temporales,
 * V_ExpDir, V_ExpDirAmp and V_PsCalidad. Each private method returns a new KeyValuePair. Its key
 * names one extent as container.set, and its value is a query that rebuilds that extent's rows
 * from the other side of the mapping. The methods come in pairs: each even-numbered one keys a
 * SolrelorModelStoreContainer set and reads from Entities, and the odd-numbered one after it keys
 * the matching Entities set and reads from the store container. No fields are shared, no call
 * order is needed, and each call builds its string afresh.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    /// <summary>
    /// Cached Views for EntitySetBase Instances
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store extent SolrelorModelStoreContainer.Objetos_temporales,
        /// expressed over the conceptual set Entities.Objetos_temporales, so it maps entity values
        /// back onto store rows. The inner SELECT renames each column T.X to a dotted alias
        /// [Objetos_temporales.X]. The brackets are required because the alias contains a dot, and
        /// the outer constructor reads each alias back as T1.[...]. Renaming an alias on one side
        /// without the other leaves a reference that the query cannot resolve.
        /// </summary>
        private KeyValuePair<string,string> GetView1446()
        {
            // The constructor arguments are positional and must follow the declared property order
            // of SolrelorModel.Store.Objetos_temporales. Adding, removing or reordering a column in
            // the model without changing this list breaks view validation when it loads. The
            // _from0 column is always True because there is only one source set, so every row
            // comes from it.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Objetos_temporales", @"
    SELECT VALUE -- Constructing Objetos_temporales
        [SolrelorModel.Store.Objetos_temporales](T1.[Objetos_temporales.Id], T1.[Objetos_temporales.Descripción], T1.[Objetos_temporales.SerieTipoDoc], T1.[Objetos_temporales.Fecha_hora], T1.[Objetos_temporales.Fk_persona], T1.[Objetos_temporales.N_lineas], T1.[Objetos_temporales.Importe], T1.[Objetos_temporales.Objeto], T1.[Objetos_temporales.ObjetoJson], T1.[Objetos_temporales.Terminal], T1.[Objetos_temporales.Nombre_pc])
    FROM (
        SELECT 
            T.Id AS [Objetos_temporales.Id], 
            T.[Descripción] AS [Objetos_temporales.Descripción], 
            T.SerieTipoDoc AS [Objetos_temporales.SerieTipoDoc], 
            T.Fecha_hora AS [Objetos_temporales.Fecha_hora], 
            T.Fk_persona AS [Objetos_temporales.Fk_persona], 
            T.N_lineas AS [Objetos_temporales.N_lineas], 
            T.Importe AS [Objetos_temporales.Importe], 
            T.Objeto AS [Objetos_temporales.Objeto], 
            T.ObjetoJson AS [Objetos_temporales.ObjetoJson], 
            T.Terminal AS [Objetos_temporales.Terminal], 
            T.Nombre_pc AS [Objetos_temporales.Nombre_pc], 
            True AS _from0
        FROM Entities.Objetos_temporales AS T
    ) AS T1");
        }
        /// <summary>
        /// Mirrors GetView1446 for the conceptual extent Entities.Objetos_temporales: it reads rows
        /// from the store set and builds SolrelorModel.Objetos_temporales entities, which is the
        /// direction used when entities are read. The two methods have to stay in step. A column
        /// added to only one of them leaves the two sides of the mapping with different shapes.
        /// </summary>
        private KeyValuePair<string,string> GetView1447()
        {
            // The same 11 columns pass through one to one with unchanged names, so T.Importe fills
            // Importe on the entity, and each store column name must equal the property it fills.
            // The text after -- on the SELECT VALUE line is an Entity SQL comment that runs to the
            // end of its line. The verbatim string keeps that line break; if the lines were
            // joined, the rest of the query would become part of the comment.
            return new KeyValuePair<string, string>("Entities.Objetos_temporales", @"
    SELECT VALUE -- Constructing Objetos_temporales
        [SolrelorModel.Objetos_temporales](T1.[Objetos_temporales.Id], T1.[Objetos_temporales.Descripción], T1.[Objetos_temporales.SerieTipoDoc], T1.[Objetos_temporales.Fecha_hora], T1.[Objetos_temporales.Fk_persona], T1.[Objetos_temporales.N_lineas], T1.[Objetos_temporales.Importe], T1.[Objetos_temporales.Objeto], T1.[Objetos_temporales.ObjetoJson], T1.[Objetos_temporales.Terminal], T1.[Objetos_temporales.Nombre_pc])
    FROM (
        SELECT 
            T.Id AS [Objetos_temporales.Id], 
            T.[Descripción] AS [Objetos_temporales.Descripción], 
            T.SerieTipoDoc AS [Objetos_temporales.SerieTipoDoc], 
            T.Fecha_hora AS [Objetos_temporales.Fecha_hora], 
            T.Fk_persona AS [Objetos_temporales.Fk_persona], 
            T.N_lineas AS [Objetos_temporales.N_lineas], 
            T.Importe AS [Objetos_temporales.Importe], 
            T.Objeto AS [Objetos_temporales.Objeto], 
            T.ObjetoJson AS [Objetos_temporales.ObjetoJson], 
            T.Terminal AS [Objetos_temporales.Terminal], 
            T.Nombre_pc AS [Objetos_temporales.Nombre_pc], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Objetos_temporales AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for SolrelorModelStoreContainer.V_ExpDir, built from Entities.V_ExpDir
        /// in the same way as GetView1446, with 15 columns instead of 11. There is no filter, join
        /// or conversion, so each source row yields exactly one row of the same shape. The store
        /// set and the entity set therefore hold matching rows.
        /// </summary>
        private KeyValuePair<string,string> GetView1448()
        {
            // The 15 arguments must follow the declared property order of
            // SolrelorModel.Store.V_ExpDir. The _from0 flag stays True because the set has a single
            // source.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ExpDir", @"
    SELECT VALUE -- Constructing V_ExpDir
        [SolrelorModel.Store.V_ExpDir](T1.[V_ExpDir.Id], T1.[V_ExpDir.Fk_expediente], T1.[V_ExpDir.Fk_direccion], T1.[V_ExpDir.Usuario_alta], T1.[V_ExpDir.Fecha_alta], T1.[V_ExpDir.Usuario_baja], T1.[V_ExpDir.Fecha_baja], T1.[V_ExpDir.Descripcion], T1.[V_ExpDir.Direccion], T1.[V_ExpDir.Municipio], T1.[V_ExpDir.Codigo_postal], T1.[V_ExpDir.Comarca], T1.[V_ExpDir.Provincia], T1.[V_ExpDir.Actividades], T1.[V_ExpDir.DOs])
    FROM (
        SELECT 
            T.Id AS [V_ExpDir.Id], 
            T.Fk_expediente AS [V_ExpDir.Fk_expediente], 
            T.Fk_direccion AS [V_ExpDir.Fk_direccion], 
            T.Usuario_alta AS [V_ExpDir.Usuario_alta], 
            T.Fecha_alta AS [V_ExpDir.Fecha_alta], 
            T.Usuario_baja AS [V_ExpDir.Usuario_baja], 
            T.Fecha_baja AS [V_ExpDir.Fecha_baja], 
            T.Descripcion AS [V_ExpDir.Descripcion], 
            T.Direccion AS [V_ExpDir.Direccion], 
            T.Municipio AS [V_ExpDir.Municipio], 
            T.Codigo_postal AS [V_ExpDir.Codigo_postal], 
            T.Comarca AS [V_ExpDir.Comarca], 
            T.Provincia AS [V_ExpDir.Provincia], 
            T.Actividades AS [V_ExpDir.Actividades], 
            T.DOs AS [V_ExpDir.DOs], 
            True AS _from0
        FROM Entities.V_ExpDir AS T
    ) AS T1");
        }
        /// <summary>
        /// Conceptual-side view for Entities.V_ExpDir, reading
        /// SolrelorModelStoreContainer.V_ExpDir. Its column list mirrors GetView1448 name for name,
        /// so a change to the V_ExpDir columns means editing both methods. The 14 columns after Id,
        /// from Fk_expediente to DOs, also reappear in the two V_ExpDirAmp views and must be kept
        /// in the same order there.
        /// </summary>
        private KeyValuePair<string,string> GetView1449()
        {
            // The argument order must follow the declared property order of SolrelorModel.V_ExpDir,
            // which is the conceptual type, not the Store type.
            return new KeyValuePair<string, string>("Entities.V_ExpDir", @"
    SELECT VALUE -- Constructing V_ExpDir
        [SolrelorModel.V_ExpDir](T1.[V_ExpDir.Id], T1.[V_ExpDir.Fk_expediente], T1.[V_ExpDir.Fk_direccion], T1.[V_ExpDir.Usuario_alta], T1.[V_ExpDir.Fecha_alta], T1.[V_ExpDir.Usuario_baja], T1.[V_ExpDir.Fecha_baja], T1.[V_ExpDir.Descripcion], T1.[V_ExpDir.Direccion], T1.[V_ExpDir.Municipio], T1.[V_ExpDir.Codigo_postal], T1.[V_ExpDir.Comarca], T1.[V_ExpDir.Provincia], T1.[V_ExpDir.Actividades], T1.[V_ExpDir.DOs])
    FROM (
        SELECT 
            T.Id AS [V_ExpDir.Id], 
            T.Fk_expediente AS [V_ExpDir.Fk_expediente], 
            T.Fk_direccion AS [V_ExpDir.Fk_direccion], 
            T.Usuario_alta AS [V_ExpDir.Usuario_alta], 
            T.Fecha_alta AS [V_ExpDir.Fecha_alta], 
            T.Usuario_baja AS [V_ExpDir.Usuario_baja], 
            T.Fecha_baja AS [V_ExpDir.Fecha_baja], 
            T.Descripcion AS [V_ExpDir.Descripcion], 
            T.Direccion AS [V_ExpDir.Direccion], 
            T.Municipio AS [V_ExpDir.Municipio], 
            T.Codigo_postal AS [V_ExpDir.Codigo_postal], 
            T.Comarca AS [V_ExpDir.Comarca], 
            T.Provincia AS [V_ExpDir.Provincia], 
            T.Actividades AS [V_ExpDir.Actividades], 
            T.DOs AS [V_ExpDir.DOs], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ExpDir AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for SolrelorModelStoreContainer.V_ExpDirAmp, read from
        /// Entities.V_ExpDirAmp. Unlike the shorter views, it collects the text in a StringBuilder
        /// before returning it. There is a single Append, so the resulting value is exactly the
        /// literal below, and the builder changes only how the string is produced, not the query.
        /// Counting the list, 25 case fields plus IdExpDir plus 14 shared columns gives the 40
        /// arguments.
        /// </summary>
        private KeyValuePair<string,string> GetView1450()
        {
            // 3992 is an initial capacity in characters, not a limit. If the appended text is
            // longer, the builder enlarges its buffer and the result is the same. If it is
            // shorter, the spare space simply goes unused until ToString returns the content as a
            // new string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3992);
            // The 40 constructor arguments must follow the declared property order of
            // SolrelorModel.Store.V_ExpDirAmp. The first 25 columns are case fields. Starting at
            // Fk_expediente, the same columns as V_ExpDir follow, with IdExpDir in between, so a
            // column added to V_ExpDir needs to be added here separately.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ExpDirAmp
        [SolrelorModel.Store.V_ExpDirAmp](T1.[V_ExpDirAmp.Id], T1.[V_ExpDirAmp.Conforme], T1.[V_ExpDirAmp.Tiempo_estimado], T1.[V_ExpDirAmp.Trazas_adicionales], T1.[V_ExpDirAmp.Serie], T1.[V_ExpDirAmp.Numero], T1.[V_ExpDirAmp.Fecha_finalizacion], T1.[V_ExpDirAmp.Fk_persona], T1.[V_ExpDirAmp.Fk_do], T1.[V_ExpDirAmp.Id_alternativo], T1.[V_ExpDirAmp.Numero_certificado], T1.[V_ExpDirAmp.Fecha_auditoria], T1.[V_ExpDirAmp.Fecha_apertura], T1.[V_ExpDirAmp.Fecha_caducidad], T1.[V_ExpDirAmp.Fecha_limite_cierre], T1.[V_ExpDirAmp.Fecha_emision_certificado], T1.[V_ExpDirAmp.Fecha_proxima_renovacion], T1.[V_ExpDirAmp.Fecha_prevista_auditoria], T1.[V_ExpDirAmp.Fecha_contracte_us_marca], T1.[V_ExpDirAmp.Fecha_comite_certificacion], T1.[V_ExpDirAmp.Fecha_plan_auditoria], T1.[V_ExpDirAmp.Fecha_modificacion], T1.[V_ExpDirAmp.Desc_do], T1.[V_ExpDirAmp.NombreCompleto], T1.[V_ExpDirAmp.Estado_descripcion], T1.[V_ExpDirAmp.IdExpDir], T1.[V_ExpDirAmp.Fk_expediente], T1.[V_ExpDirAmp.Fk_direccion], T1.[V_ExpDirAmp.Usuario_alta], T1.[V_ExpDirAmp.Fecha_alta], T1.[V_ExpDirAmp.Usuario_baja], T1.[V_ExpDirAmp.Fecha_baja], T1.[V_ExpDirAmp.Descripcion], T1.[V_ExpDirAmp.Direccion], T1.[V_ExpDirAmp.Municipio], T1.[V_ExpDirAmp.Codigo_postal], T1.[V_ExpDirAmp.Comarca], T1.[V_ExpDirAmp.Provincia], T1.[V_ExpDirAmp.Actividades], T1.[V_ExpDirAmp.DOs])
    FROM (
        SELECT 
            T.Id AS [V_ExpDirAmp.Id], 
            T.Conforme AS [V_ExpDirAmp.Conforme], 
            T.Tiempo_estimado AS [V_ExpDirAmp.Tiempo_estimado], 
            T.Trazas_adicionales AS [V_ExpDirAmp.Trazas_adicionales], 
            T.Serie AS [V_ExpDirAmp.Serie], 
            T.Numero AS [V_ExpDirAmp.Numero], 
            T.Fecha_finalizacion AS [V_ExpDirAmp.Fecha_finalizacion], 
            T.Fk_persona AS [V_ExpDirAmp.Fk_persona], 
            T.Fk_do AS [V_ExpDirAmp.Fk_do], 
            T.Id_alternativo AS [V_ExpDirAmp.Id_alternativo], 
            T.Numero_certificado AS [V_ExpDirAmp.Numero_certificado], 
            T.Fecha_auditoria AS [V_ExpDirAmp.Fecha_auditoria], 
            T.Fecha_apertura AS [V_ExpDirAmp.Fecha_apertura], 
            T.Fecha_caducidad AS [V_ExpDirAmp.Fecha_caducidad], 
            T.Fecha_limite_cierre AS [V_ExpDirAmp.Fecha_limite_cierre], 
            T.Fecha_emision_certificado AS [V_ExpDirAmp.Fecha_emision_certificado], 
            T.Fecha_proxima_renovacion AS [V_ExpDirAmp.Fecha_proxima_renovacion], 
            T.Fecha_prevista_auditoria AS [V_ExpDirAmp.Fecha_prevista_auditoria], 
            T.Fecha_contracte_us_marca AS [V_ExpDirAmp.Fecha_contracte_us_marca], 
            T.Fecha_comite_certificacion AS [V_ExpDirAmp.Fecha_comite_certificacion], 
            T.Fecha_plan_auditoria AS [V_ExpDirAmp.Fecha_plan_auditoria], 
            T.Fecha_modificacion AS [V_ExpDirAmp.Fecha_modificacion], 
            T.Desc_do AS [V_ExpDirAmp.Desc_do], 
            T.NombreCompleto AS [V_ExpDirAmp.NombreCompleto], 
            T.Estado_descripcion AS [V_ExpDirAmp.Estado_descripcion], 
            T.IdExpDir AS [V_ExpDirAmp.IdExpDir], 
            T.Fk_expediente AS [V_ExpDirAmp.Fk_expediente], 
            T.Fk_direccion AS [V_ExpDirAmp.Fk_direccion], 
            T.Usuario_alta AS [V_ExpDirAmp.Usuario_alta], 
            T.Fecha_alta AS [V_ExpDirAmp.Fecha_alta], 
            T.Usuario_baja AS [V_ExpDirAmp.Usuario_baja], 
            T.Fecha_baja AS [V_ExpDirAmp.Fecha_baja], 
            T.Descripcion AS [V_ExpDirAmp.Descripcion], 
            T.Direccion AS [V_ExpDirAmp.Direccion], 
            T.Municipio AS [V_ExpDirAmp.Municipio], 
            T.Codigo_postal AS [V_ExpDirAmp.Codigo_postal], 
            T.Comarca AS [V_ExpDirAmp.Comarca], 
            T.Provincia AS [V_ExpDirAmp.Provincia], 
            T.Actividades AS [V_ExpDirAmp.Actividades], 
            T.DOs AS [V_ExpDirAmp.DOs], 
            True AS _from0
        FROM Entities.V_ExpDirAmp AS T
    ) AS T1");
            // The key names the store extent, while the FROM clause reads the Entities container,
            // the reverse of GetView1451. Nothing is cached in a field, so every call to this
            // method allocates a fresh builder and a fresh string.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ExpDirAmp", builder.ToString());
        }
        /// <summary>
        /// Conceptual-side view for Entities.V_ExpDirAmp, read from
        /// SolrelorModelStoreContainer.V_ExpDirAmp and built the same way as GetView1450, with one
        /// Append into a builder given an initial capacity. With 40 columns this is the widest view
        /// here, so a misplaced argument is easy to miss. The inner SELECT lists the same aliases
        /// in the same order, which makes it a quick check against the constructor list.
        /// </summary>
        private KeyValuePair<string,string> GetView1451()
        {
            // The capacity of 4005 is 13 more than in GetView1450. The text differs only in the
            // type prefix (SolrelorModel. versus SolrelorModel.Store.) and the source container
            // name. The value is a hint only, so the builder still grows if the text is longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4005);
            // The argument order must follow the declared property order of the conceptual
            // SolrelorModel.V_ExpDirAmp type. The list has to stay identical in length and order to
            // the one in GetView1450.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ExpDirAmp
        [SolrelorModel.V_ExpDirAmp](T1.[V_ExpDirAmp.Id], T1.[V_ExpDirAmp.Conforme], T1.[V_ExpDirAmp.Tiempo_estimado], T1.[V_ExpDirAmp.Trazas_adicionales], T1.[V_ExpDirAmp.Serie], T1.[V_ExpDirAmp.Numero], T1.[V_ExpDirAmp.Fecha_finalizacion], T1.[V_ExpDirAmp.Fk_persona], T1.[V_ExpDirAmp.Fk_do], T1.[V_ExpDirAmp.Id_alternativo], T1.[V_ExpDirAmp.Numero_certificado], T1.[V_ExpDirAmp.Fecha_auditoria], T1.[V_ExpDirAmp.Fecha_apertura], T1.[V_ExpDirAmp.Fecha_caducidad], T1.[V_ExpDirAmp.Fecha_limite_cierre], T1.[V_ExpDirAmp.Fecha_emision_certificado], T1.[V_ExpDirAmp.Fecha_proxima_renovacion], T1.[V_ExpDirAmp.Fecha_prevista_auditoria], T1.[V_ExpDirAmp.Fecha_contracte_us_marca], T1.[V_ExpDirAmp.Fecha_comite_certificacion], T1.[V_ExpDirAmp.Fecha_plan_auditoria], T1.[V_ExpDirAmp.Fecha_modificacion], T1.[V_ExpDirAmp.Desc_do], T1.[V_ExpDirAmp.NombreCompleto], T1.[V_ExpDirAmp.Estado_descripcion], T1.[V_ExpDirAmp.IdExpDir], T1.[V_ExpDirAmp.Fk_expediente], T1.[V_ExpDirAmp.Fk_direccion], T1.[V_ExpDirAmp.Usuario_alta], T1.[V_ExpDirAmp.Fecha_alta], T1.[V_ExpDirAmp.Usuario_baja], T1.[V_ExpDirAmp.Fecha_baja], T1.[V_ExpDirAmp.Descripcion], T1.[V_ExpDirAmp.Direccion], T1.[V_ExpDirAmp.Municipio], T1.[V_ExpDirAmp.Codigo_postal], T1.[V_ExpDirAmp.Comarca], T1.[V_ExpDirAmp.Provincia], T1.[V_ExpDirAmp.Actividades], T1.[V_ExpDirAmp.DOs])
    FROM (
        SELECT 
            T.Id AS [V_ExpDirAmp.Id], 
            T.Conforme AS [V_ExpDirAmp.Conforme], 
            T.Tiempo_estimado AS [V_ExpDirAmp.Tiempo_estimado], 
            T.Trazas_adicionales AS [V_ExpDirAmp.Trazas_adicionales], 
            T.Serie AS [V_ExpDirAmp.Serie], 
            T.Numero AS [V_ExpDirAmp.Numero], 
            T.Fecha_finalizacion AS [V_ExpDirAmp.Fecha_finalizacion], 
            T.Fk_persona AS [V_ExpDirAmp.Fk_persona], 
            T.Fk_do AS [V_ExpDirAmp.Fk_do], 
            T.Id_alternativo AS [V_ExpDirAmp.Id_alternativo], 
            T.Numero_certificado AS [V_ExpDirAmp.Numero_certificado], 
            T.Fecha_auditoria AS [V_ExpDirAmp.Fecha_auditoria], 
            T.Fecha_apertura AS [V_ExpDirAmp.Fecha_apertura], 
            T.Fecha_caducidad AS [V_ExpDirAmp.Fecha_caducidad], 
            T.Fecha_limite_cierre AS [V_ExpDirAmp.Fecha_limite_cierre], 
            T.Fecha_emision_certificado AS [V_ExpDirAmp.Fecha_emision_certificado], 
            T.Fecha_proxima_renovacion AS [V_ExpDirAmp.Fecha_proxima_renovacion], 
            T.Fecha_prevista_auditoria AS [V_ExpDirAmp.Fecha_prevista_auditoria], 
            T.Fecha_contracte_us_marca AS [V_ExpDirAmp.Fecha_contracte_us_marca], 
            T.Fecha_comite_certificacion AS [V_ExpDirAmp.Fecha_comite_certificacion], 
            T.Fecha_plan_auditoria AS [V_ExpDirAmp.Fecha_plan_auditoria], 
            T.Fecha_modificacion AS [V_ExpDirAmp.Fecha_modificacion], 
            T.Desc_do AS [V_ExpDirAmp.Desc_do], 
            T.NombreCompleto AS [V_ExpDirAmp.NombreCompleto], 
            T.Estado_descripcion AS [V_ExpDirAmp.Estado_descripcion], 
            T.IdExpDir AS [V_ExpDirAmp.IdExpDir], 
            T.Fk_expediente AS [V_ExpDirAmp.Fk_expediente], 
            T.Fk_direccion AS [V_ExpDirAmp.Fk_direccion], 
            T.Usuario_alta AS [V_ExpDirAmp.Usuario_alta], 
            T.Fecha_alta AS [V_ExpDirAmp.Fecha_alta], 
            T.Usuario_baja AS [V_ExpDirAmp.Usuario_baja], 
            T.Fecha_baja AS [V_ExpDirAmp.Fecha_baja], 
            T.Descripcion AS [V_ExpDirAmp.Descripcion], 
            T.Direccion AS [V_ExpDirAmp.Direccion], 
            T.Municipio AS [V_ExpDirAmp.Municipio], 
            T.Codigo_postal AS [V_ExpDirAmp.Codigo_postal], 
            T.Comarca AS [V_ExpDirAmp.Comarca], 
            T.Provincia AS [V_ExpDirAmp.Provincia], 
            T.Actividades AS [V_ExpDirAmp.Actividades], 
            T.DOs AS [V_ExpDirAmp.DOs], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ExpDirAmp AS T
    ) AS T1");
            // Keys the result by the conceptual extent name. The same query text under the store
            // key would attach this view to the wrong set, so in every pair the key and the FROM
            // container must name opposite sides.
            return new KeyValuePair<string, string>("Entities.V_ExpDirAmp", builder.ToString());
        }
        /// <summary>
        /// Store-side view for SolrelorModelStoreContainer.V_PsCalidad, read from
        /// Entities.V_PsCalidad, following the single-literal pattern of GetView1446 with 19
        /// columns. Like the other views it has no WHERE clause, so every entity in the set maps to
        /// one store row. Each alias in the inner SELECT must match a T1 reference in the
        /// constructor.
        /// </summary>
        private KeyValuePair<string,string> GetView1452()
        {
            // The 19 arguments must follow the declared property order of
            // SolrelorModel.Store.V_PsCalidad. The Cantidad_* columns are passed through unchanged.
            // No value is computed or converted in this view.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PsCalidad", @"
    SELECT VALUE -- Constructing V_PsCalidad
        [SolrelorModel.Store.V_PsCalidad](T1.[V_PsCalidad.Id], T1.[V_PsCalidad.Fk_serie], T1.[V_PsCalidad.Desc_serie], T1.[V_PsCalidad.Numero], T1.[V_PsCalidad.Fecha], T1.[V_PsCalidad.Fk_articulo], T1.[V_PsCalidad.Desc_articulo], T1.[V_PsCalidad.Cantidad_verde], T1.[V_PsCalidad.Cantidad_pelado], T1.[V_PsCalidad.Cantidad_seco], T1.[V_PsCalidad.Cantidad_muestra], T1.[V_PsCalidad.Albaranes], T1.[V_PsCalidad.Fk_empresa], T1.[V_PsCalidad.Desc_empresa], T1.[V_PsCalidad.Usuario_creacion], T1.[V_PsCalidad.Fecha_creacion], T1.[V_PsCalidad.Usuario_modificacion], T1.[V_PsCalidad.Fecha_modificacion], T1.[V_PsCalidad.Observaciones])
    FROM (
        SELECT 
            T.Id AS [V_PsCalidad.Id], 
            T.Fk_serie AS [V_PsCalidad.Fk_serie], 
            T.Desc_serie AS [V_PsCalidad.Desc_serie], 
            T.Numero AS [V_PsCalidad.Numero], 
            T.Fecha AS [V_PsCalidad.Fecha], 
            T.Fk_articulo AS [V_PsCalidad.Fk_articulo], 
            T.Desc_articulo AS [V_PsCalidad.Desc_articulo], 
            T.Cantidad_verde AS [V_PsCalidad.Cantidad_verde], 
            T.Cantidad_pelado AS [V_PsCalidad.Cantidad_pelado], 
            T.Cantidad_seco AS [V_PsCalidad.Cantidad_seco], 
            T.Cantidad_muestra AS [V_PsCalidad.Cantidad_muestra], 
            T.Albaranes AS [V_PsCalidad.Albaranes], 
            T.Fk_empresa AS [V_PsCalidad.Fk_empresa], 
            T.Desc_empresa AS [V_PsCalidad.Desc_empresa], 
            T.Usuario_creacion AS [V_PsCalidad.Usuario_creacion], 
            T.Fecha_creacion AS [V_PsCalidad.Fecha_creacion], 
            T.Usuario_modificacion AS [V_PsCalidad.Usuario_modificacion], 
            T.Fecha_modificacion AS [V_PsCalidad.Fecha_modificacion], 
            T.Observaciones AS [V_PsCalidad.Observaciones], 
            True AS _from0
        FROM Entities.V_PsCalidad AS T
    ) AS T1");
        }
        /// <summary>
        /// Conceptual-side view for Entities.V_PsCalidad, the read direction of the last pair: it
        /// builds SolrelorModel.V_PsCalidad entities from SolrelorModelStoreContainer.V_PsCalidad
        /// rows. Its 19 aliases match GetView1452 exactly, so the two methods differ only in the
        /// type prefix and the FROM container. Any edit to the column list has to be made in both
        /// methods.
        /// </summary>
        private KeyValuePair<string,string> GetView1453()
        {
            // The argument order must follow the declared property order of the conceptual
            // SolrelorModel.V_PsCalidad type. The _from0 flag is always True because the set has a
            // single source.
            return new KeyValuePair<string, string>("Entities.V_PsCalidad", @"
    SELECT VALUE -- Constructing V_PsCalidad
        [SolrelorModel.V_PsCalidad](T1.[V_PsCalidad.Id], T1.[V_PsCalidad.Fk_serie], T1.[V_PsCalidad.Desc_serie], T1.[V_PsCalidad.Numero], T1.[V_PsCalidad.Fecha], T1.[V_PsCalidad.Fk_articulo], T1.[V_PsCalidad.Desc_articulo], T1.[V_PsCalidad.Cantidad_verde], T1.[V_PsCalidad.Cantidad_pelado], T1.[V_PsCalidad.Cantidad_seco], T1.[V_PsCalidad.Cantidad_muestra], T1.[V_PsCalidad.Albaranes], T1.[V_PsCalidad.Fk_empresa], T1.[V_PsCalidad.Desc_empresa], T1.[V_PsCalidad.Usuario_creacion], T1.[V_PsCalidad.Fecha_creacion], T1.[V_PsCalidad.Usuario_modificacion], T1.[V_PsCalidad.Fecha_modificacion], T1.[V_PsCalidad.Observaciones])
    FROM (
        SELECT 
            T.Id AS [V_PsCalidad.Id], 
            T.Fk_serie AS [V_PsCalidad.Fk_serie], 
            T.Desc_serie AS [V_PsCalidad.Desc_serie], 
            T.Numero AS [V_PsCalidad.Numero], 
            T.Fecha AS [V_PsCalidad.Fecha], 
            T.Fk_articulo AS [V_PsCalidad.Fk_articulo], 
            T.Desc_articulo AS [V_PsCalidad.Desc_articulo], 
            T.Cantidad_verde AS [V_PsCalidad.Cantidad_verde], 
            T.Cantidad_pelado AS [V_PsCalidad.Cantidad_pelado], 
            T.Cantidad_seco AS [V_PsCalidad.Cantidad_seco], 
            T.Cantidad_muestra AS [V_PsCalidad.Cantidad_muestra], 
            T.Albaranes AS [V_PsCalidad.Albaranes], 
            T.Fk_empresa AS [V_PsCalidad.Fk_empresa], 
            T.Desc_empresa AS [V_PsCalidad.Desc_empresa], 
            T.Usuario_creacion AS [V_PsCalidad.Usuario_creacion], 
            T.Fecha_creacion AS [V_PsCalidad.Fecha_creacion], 
            T.Usuario_modificacion AS [V_PsCalidad.Usuario_modificacion], 
            T.Fecha_modificacion AS [V_PsCalidad.Fecha_modificacion], 
            T.Observaciones AS [V_PsCalidad.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PsCalidad AS T
    ) AS T1");
        }
    }
}
