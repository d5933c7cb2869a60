/*
 * Builds four Entity SQL mapping views as text and returns each one paired with the name of the
 * entity set it defines. Query views (GetView1413 and GetView1415) read a store set and construct
 * conceptual entities. Update views (GetView1414 and GetView1416) read a conceptual set and
 * construct store-side rows. Every method follows the same path: create a StringBuilder with a
 * capacity hint, append fixed literal pieces in order, then wrap ToString() and the set name in a
 * KeyValuePair. The methods share no fields, so they can be called in any order and any number of
 * times with the same result.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    
    /// <summary>
    /// Class for storing the views to which entity sets and relationship sets in the model's container are mapped.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Query view for the conceptual set Entities.V_FincasCultivos. It reads rows from the
        /// store set SolrelorModelStoreContainer.V_FincasCultivos and builds
        /// SolrelorModel.V_FincasCultivos entities from them. Entity Framework uses this text
        /// instead of deriving the view at start-up.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1413()
        {
            // The constructor argument is only the builder's initial capacity. If the appended
            // text turns out longer, the builder grows; if it is shorter, the spare room is not
            // part of ToString(). Editing the view text therefore does not require changing this
            // number for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4548);
            // The constructor arguments must follow the property order of
            // SolrelorModel.V_FincasCultivos exactly, because they bind by position and not by
            // name. Adding, removing or reordering a mapped property means regenerating this text,
            // or every later column lands in the wrong property or the view fails to load.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FincasCultivos\r\n        [SolrelorModel.V_" +
                    "FincasCultivos](T1.[V_FincasCultivos.Tipo_seccion], T1.[V_FincasCultivos.Marco_p" +
                    "lantacion1], T1.[V_FincasCultivos.Marco_plantacion2], T1.[V_FincasCultivos.Num_e" +
                    "lementos], T1.[V_FincasCultivos.Pie], T1.[V_FincasCultivos.Clon], T1.[V_FincasCul" +
                    "tivos.Ha_anejos], T1.[V_FincasCultivos.Observaciones_cultivos], T1.[V_FincasCulti" +
                    "vos.Codigo], T1.[V_FincasCultivos.Id_finca], T1.[V_FincasCultivos.Descripcion], " +
                    "T1.[V_FincasCultivos.Paraje], T1.[V_FincasCultivos.Poligono], T1.[V_FincasCultiv" +
                    "os.Parcela], T1.[V_FincasCultivos.Direccion_sigpac], T1.[V_FincasCultivos.Codigo" +
                    "_postal], T1.[V_FincasCultivos.Codigo_municipio], T1.[V_FincasCultivos.Sigpac], " +
                    "T1.[V_FincasCultivos.Fk_entidad], T1.[V_FincasCultivos.Declara_DUN], T1.[V_Finca" +
                    "sCultivos.Ref_catastral_urbana], T1.[V_FincasCultivos.Article], T1.[V_FincasCult" +
                    "ivos.Fecha_plant_desde], T1.[V_FincasCultivos.Fecha_plant_hasta], T1.[V_FincasCu" +
                    "ltivos.Semana_desde], T1.[V_FincasCultivos.Semana_hasta], T1.[V_FincasCultivos.N" +
                    "ombreCompleto], T1.[V_FincasCultivos.Desc_articulo_cultivo], T1.[V_FincasCultivo" +
                    "s.Id], T1.[V_FincasCultivos.Fk_variedad], T1.[V_FincasCultivos.Desc_variedad], T" +
                    "1.[V_FincasCultivos.Año_plantacion_finca], T1.[V_FincasCultivos.Año_plantacion_p" +
                    "arcela], T1.[V_FincasCultivos.Estado], T1.[V_FincasCultivos.Fecha_baja], T1.[V_F" +
                    "incasCultivos.Sup_cultivo], T1.[V_FincasCultivos.Sup_parcela], T1.[V_FincasCulti" +
                    "vos.Sup_catastro_finca], T1.[V_FincasCultivos.Cava_guarda_superior_parcela], T1.");
            // This Append continues exactly where the previous literal stopped. That literal ends
            // in "T1." and this one supplies "[V_FincasCultivos.Cava_guarda_superior_finca]", so
            // only the joined text is meaningful. In the inner SELECT, each store column of T gets
            // an alias made of the entity name, a dot and the property name. The brackets are
            // needed because the alias contains a dot. For example, T.Tipo_seccion AS
            // [V_FincasCultivos.Tipo_seccion] feeds T1.[V_FincasCultivos.Tipo_seccion], the first
            // constructor argument, which becomes the first property. Renaming a store column
            // changes only the part before AS.
            builder.Append("[V_FincasCultivos.Cava_guarda_superior_finca], T1.[V_FincasCultivos.Id_parcela]," +
                    " T1.[V_FincasCultivos.IdAuto])\r\n    FROM (\r\n        SELECT \r\n            T.Tipo_" +
                    "seccion AS [V_FincasCultivos.Tipo_seccion], \r\n            T.Marco_plantacion1 AS" +
                    " [V_FincasCultivos.Marco_plantacion1], \r\n            T.Marco_plantacion2 AS [V_F" +
                    "incasCultivos.Marco_plantacion2], \r\n            T.Num_elementos AS [V_FincasCult" +
                    "ivos.Num_elementos], \r\n            T.Pie AS [V_FincasCultivos.Pie], \r\n          " +
                    "  T.Clon AS [V_FincasCultivos.Clon], \r\n            T.Ha_anejos AS [V_FincasCulti" +
                    "vos.Ha_anejos], \r\n            T.Observaciones_cultivos AS [V_FincasCultivos.Obse" +
                    "rvaciones_cultivos], \r\n            T.Codigo AS [V_FincasCultivos.Codigo], \r\n    " +
                    "        T.Id_finca AS [V_FincasCultivos.Id_finca], \r\n            T.Descripcion A" +
                    "S [V_FincasCultivos.Descripcion], \r\n            T.Paraje AS [V_FincasCultivos.Pa" +
                    "raje], \r\n            T.Poligono AS [V_FincasCultivos.Poligono], \r\n            T." +
                    "Parcela AS [V_FincasCultivos.Parcela], \r\n            T.Direccion_sigpac AS [V_Fi" +
                    "ncasCultivos.Direccion_sigpac], \r\n            T.Codigo_postal AS [V_FincasCultiv" +
                    "os.Codigo_postal], \r\n            T.Codigo_municipio AS [V_FincasCultivos.Codigo_" +
                    "municipio], \r\n            T.Sigpac AS [V_FincasCultivos.Sigpac], \r\n            T" +
                    ".Fk_entidad AS [V_FincasCultivos.Fk_entidad], \r\n            T.Declara_DUN AS [V_" +
                    "FincasCultivos.Declara_DUN], \r\n            T.Ref_catastral_urbana AS [V_FincasCu" +
                    "ltivos.Ref_catastral_urbana], \r\n            T.Article AS [V_FincasCultivos.Artic" +
                    "le], \r\n            T.Fecha_plant_desde AS [V_FincasCultivos.Fecha_plant_desde], " +
                    "\r\n            T.Fecha_plant_hasta AS [V_FincasCultivos.Fecha_plant_hasta], \r\n   " +
                    "         T.Semana_desde AS [V_FincasCultivos.Semana_desde], \r\n            T.Sema" +
                    "na_hasta AS [V_FincasCultivos.Semana_hasta], \r\n            T.NombreCompleto AS [" +
                    "V_FincasCultivos.NombreCompleto], \r\n            T.Desc_articulo_cultivo AS [V_Fi" +
                    "ncasCultivos.Desc_articulo_cultivo], \r\n            T.Id AS [V_FincasCultivos.Id]" +
                    ", \r\n            T.Fk_variedad AS [V_FincasCultivos.Fk_variedad], \r\n            T" +
                    ".Desc_variedad AS [V_FincasCultivos.Desc_variedad], \r\n            T.[Año_plantac" +
                    "ion_finca] AS [V_FincasCultivos.Año_plantacion_finca], \r\n            T.[Año_plan" +
                    "tacion_parcela] AS [V_FincasCultivos.Año_plantacion_parcela], \r\n            T.Es" +
                    "tado AS [V_FincasCultivos.Estado], \r\n            T.Fecha_baja AS [V_FincasCultiv" +
                    "os.Fecha_baja], \r\n            T.Sup_cultivo AS [V_FincasCultivos.Sup_cultivo], \r" +
                    "\n            T.Sup_parcela AS [V_FincasCultivos.Sup_parcela], \r\n            T.Su" +
                    "p_catastro_finca AS [V_FincasCultivos.Sup_catastro_finca], \r\n            T.Cava_" +
                    "guarda_superior_parcela AS [V_FincasCultivos.Cava_guarda_superior_parcela], \r\n  " +
                    "          T.Cava_guarda_superior_finca AS [V_FincasCultivos.Cava_guarda_superior" +
                    "_finca], \r\n            T.Id_parcela AS [V_FincasCultivos.Id_parcela], \r\n        " +
                    "    T.IdAuto AS [V_FincasCultivos.IdAuto], \r\n            True AS _from0\r\n       " +
                    " FROM SolrelorModelStoreContainer.V_FincasCultivos AS T\r\n    ) AS T1");
            // ToString() joins both appended pieces in order into one query. The key names the set
            // this view defines, the conceptual set Entities.V_FincasCultivos, while the FROM
            // clause names the store set it reads from. Whatever this string names is the set the
            // text is attached to. Swapping it for the store name, or misspelling it, would attach
            // the query to a different set than the one it builds.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FincasCultivos", builder.ToString());
        }
        
        /// <summary>
        /// Update view for the store set SolrelorModelStoreContainer.V_PaletsLineas. It runs in the
        /// opposite direction to the query view: it reads the conceptual set
        /// Entities.V_PaletsLineas and constructs store rows, which is how changes to those
        /// entities are turned into store-side values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1414()
        {
            // Same capacity-hint rule as the other methods. The source here is FROM
            // Entities.V_PaletsLineas, the conceptual set, which is the reverse of GetView1415.
            // That method reads the store set and builds the conceptual entity with the same
            // column names.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2752);
            // The target type here is SolrelorModel.Store.V_PaletsLineas, the store-side row type,
            // so the argument order follows the store type's column order. Keep it in step with
            // the storage model rather than the conceptual entity. The final literal ends mid-name
            // at "Entities.", and the next append completes the source set name.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PaletsLineas\r\n        [SolrelorModel.Store." +
                    "V_PaletsLineas](T1.[V_PaletsLineas.Id], T1.[V_PaletsLineas.SSCC], T1.[V_PaletsLi" +
                    "neas.Fk_palet], T1.[V_PaletsLineas.Fk_articulo], T1.[V_PaletsLineas.Desc_articul" +
                    "o], T1.[V_PaletsLineas.GTIN13], T1.[V_PaletsLineas.GTIN14], T1.[V_PaletsLineas.B" +
                    "ultos], T1.[V_PaletsLineas.Cantidad], T1.[V_PaletsLineas.Lote], T1.[V_PaletsLine" +
                    "as.Unidades_por_caja], T1.[V_PaletsLineas.Cajas_por_palet], T1.[V_PaletsLineas.F" +
                    "echa_caducidad], T1.[V_PaletsLineas.Fk_centro], T1.[V_PaletsLineas.Desc_centro]," +
                    " T1.[V_PaletsLineas.Fk_almacen], T1.[V_PaletsLineas.Desc_almacen], T1.[V_PaletsL" +
                    "ineas.Fk_cliente], T1.[V_PaletsLineas.Nombre_cliente], T1.[V_PaletsLineas.Entrad" +
                    "a_SerieTipoDoc], T1.[V_PaletsLineas.Entrada_Serie], T1.[V_PaletsLineas.Entrada_N" +
                    "umero], T1.[V_PaletsLineas.Salida_SerieTipoDoc], T1.[V_PaletsLineas.Salida_Serie" +
                    "], T1.[V_PaletsLineas.Salida_Numero], T1.[V_PaletsLineas.Fecha_hora], T1.[V_Pale" +
                    "tsLineas.Fecha_hora_salida])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [" +
                    "V_PaletsLineas.Id], \r\n            T.SSCC AS [V_PaletsLineas.SSCC], \r\n           " +
                    " T.Fk_palet AS [V_PaletsLineas.Fk_palet], \r\n            T.Fk_articulo AS [V_Pale" +
                    "tsLineas.Fk_articulo], \r\n            T.Desc_articulo AS [V_PaletsLineas.Desc_art" +
                    "iculo], \r\n            T.GTIN13 AS [V_PaletsLineas.GTIN13], \r\n            T.GTIN1" +
                    "4 AS [V_PaletsLineas.GTIN14], \r\n            T.Bultos AS [V_PaletsLineas.Bultos]," +
                    " \r\n            T.Cantidad AS [V_PaletsLineas.Cantidad], \r\n            T.Lote AS " +
                    "[V_PaletsLineas.Lote], \r\n            T.Unidades_por_caja AS [V_PaletsLineas.Unid" +
                    "ades_por_caja], \r\n            T.Cajas_por_palet AS [V_PaletsLineas.Cajas_por_pal" +
                    "et], \r\n            T.Fecha_caducidad AS [V_PaletsLineas.Fecha_caducidad], \r\n    " +
                    "        T.Fk_centro AS [V_PaletsLineas.Fk_centro], \r\n            T.Desc_centro A" +
                    "S [V_PaletsLineas.Desc_centro], \r\n            T.Fk_almacen AS [V_PaletsLineas.Fk" +
                    "_almacen], \r\n            T.Desc_almacen AS [V_PaletsLineas.Desc_almacen], \r\n    " +
                    "        T.Fk_cliente AS [V_PaletsLineas.Fk_cliente], \r\n            T.Nombre_clie" +
                    "nte AS [V_PaletsLineas.Nombre_cliente], \r\n            T.Entrada_SerieTipoDoc AS " +
                    "[V_PaletsLineas.Entrada_SerieTipoDoc], \r\n            T.Entrada_Serie AS [V_Palet" +
                    "sLineas.Entrada_Serie], \r\n            T.Entrada_Numero AS [V_PaletsLineas.Entrad" +
                    "a_Numero], \r\n            T.Salida_SerieTipoDoc AS [V_PaletsLineas.Salida_SerieTi" +
                    "poDoc], \r\n            T.Salida_Serie AS [V_PaletsLineas.Salida_Serie], \r\n       " +
                    "     T.Salida_Numero AS [V_PaletsLineas.Salida_Numero], \r\n            T.Fecha_ho" +
                    "ra AS [V_PaletsLineas.Fecha_hora], \r\n            T.Fecha_hora_salida AS [V_Palet" +
                    "sLineas.Fecha_hora_salida], \r\n            True AS _from0\r\n        FROM Entities.");
            // The closing ") AS T1" gives the derived table the alias that every
            // T1.[V_PaletsLineas.*] reference in the constructor resolves against. If the alias
            // changes here, each of those references must change with it.
            builder.Append("V_PaletsLineas AS T\r\n    ) AS T1");
            // The key is the store set, prefixed with SolrelorModelStoreContainer. GetView1415
            // returns the same V_PaletsLineas name under the Entities prefix. That container
            // prefix is the only thing in the keys that tells the update view apart from the query
            // view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PaletsLineas", builder.ToString());
        }
        
        /// <summary>
        /// Query view for the conceptual set Entities.V_PaletsLineas, and the reverse of
        /// GetView1414. It reads rows from the store set SolrelorModelStoreContainer.V_PaletsLineas
        /// and constructs SolrelorModel.V_PaletsLineas entities. Like the other views, it first
        /// projects every store column under a qualified alias into the derived table T1, then
        /// passes those aliases positionally to the entity constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1415()
        {
            // Initial capacity hint only. The final string is whatever the two appends produce,
            // whether it is longer or shorter than this.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2765);
            // The arguments bind positionally to the properties of SolrelorModel.V_PaletsLineas. Id
            // comes first and Fecha_hora_salida last, in the same order as the inner SELECT list.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PaletsLineas\r\n        [SolrelorModel.V_Pale" +
                    "tsLineas](T1.[V_PaletsLineas.Id], T1.[V_PaletsLineas.SSCC], T1.[V_PaletsLineas.F" +
                    "k_palet], T1.[V_PaletsLineas.Fk_articulo], T1.[V_PaletsLineas.Desc_articulo], T1" +
                    ".[V_PaletsLineas.GTIN13], T1.[V_PaletsLineas.GTIN14], T1.[V_PaletsLineas.Bultos]" +
                    ", T1.[V_PaletsLineas.Cantidad], T1.[V_PaletsLineas.Lote], T1.[V_PaletsLineas.Uni" +
                    "dades_por_caja], T1.[V_PaletsLineas.Cajas_por_palet], T1.[V_PaletsLineas.Fecha_c" +
                    "aducidad], T1.[V_PaletsLineas.Fk_centro], T1.[V_PaletsLineas.Desc_centro], T1.[V" +
                    "_PaletsLineas.Fk_almacen], T1.[V_PaletsLineas.Desc_almacen], T1.[V_PaletsLineas.");
            // This piece starts with "Fk_cliente]", completing the "T1.[V_PaletsLineas." that
            // ended the previous literal, so the break falls inside a single column reference. The
            // constructed type is SolrelorModel.V_PaletsLineas, without the ".Store" segment used
            // in GetView1414. That difference is what makes this view produce conceptual entities
            // rather than store rows.
            builder.Append("Fk_cliente], T1.[V_PaletsLineas.Nombre_cliente], T1.[V_PaletsLineas.Entrada_Seri" +
                    "eTipoDoc], T1.[V_PaletsLineas.Entrada_Serie], T1.[V_PaletsLineas.Entrada_Numero]" +
                    ", T1.[V_PaletsLineas.Salida_SerieTipoDoc], T1.[V_PaletsLineas.Salida_Serie], T1." +
                    "[V_PaletsLineas.Salida_Numero], T1.[V_PaletsLineas.Fecha_hora], T1.[V_PaletsLine" +
                    "as.Fecha_hora_salida])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Pale" +
                    "tsLineas.Id], \r\n            T.SSCC AS [V_PaletsLineas.SSCC], \r\n            T.Fk_" +
                    "palet AS [V_PaletsLineas.Fk_palet], \r\n            T.Fk_articulo AS [V_PaletsLine" +
                    "as.Fk_articulo], \r\n            T.Desc_articulo AS [V_PaletsLineas.Desc_articulo]" +
                    ", \r\n            T.GTIN13 AS [V_PaletsLineas.GTIN13], \r\n            T.GTIN14 AS [" +
                    "V_PaletsLineas.GTIN14], \r\n            T.Bultos AS [V_PaletsLineas.Bultos], \r\n   " +
                    "         T.Cantidad AS [V_PaletsLineas.Cantidad], \r\n            T.Lote AS [V_Pal" +
                    "etsLineas.Lote], \r\n            T.Unidades_por_caja AS [V_PaletsLineas.Unidades_p" +
                    "or_caja], \r\n            T.Cajas_por_palet AS [V_PaletsLineas.Cajas_por_palet], \r" +
                    "\n            T.Fecha_caducidad AS [V_PaletsLineas.Fecha_caducidad], \r\n          " +
                    "  T.Fk_centro AS [V_PaletsLineas.Fk_centro], \r\n            T.Desc_centro AS [V_P" +
                    "aletsLineas.Desc_centro], \r\n            T.Fk_almacen AS [V_PaletsLineas.Fk_almac" +
                    "en], \r\n            T.Desc_almacen AS [V_PaletsLineas.Desc_almacen], \r\n          " +
                    "  T.Fk_cliente AS [V_PaletsLineas.Fk_cliente], \r\n            T.Nombre_cliente AS" +
                    " [V_PaletsLineas.Nombre_cliente], \r\n            T.Entrada_SerieTipoDoc AS [V_Pal" +
                    "etsLineas.Entrada_SerieTipoDoc], \r\n            T.Entrada_Serie AS [V_PaletsLinea" +
                    "s.Entrada_Serie], \r\n            T.Entrada_Numero AS [V_PaletsLineas.Entrada_Nume" +
                    "ro], \r\n            T.Salida_SerieTipoDoc AS [V_PaletsLineas.Salida_SerieTipoDoc]" +
                    ", \r\n            T.Salida_Serie AS [V_PaletsLineas.Salida_Serie], \r\n            T" +
                    ".Salida_Numero AS [V_PaletsLineas.Salida_Numero], \r\n            T.Fecha_hora AS " +
                    "[V_PaletsLineas.Fecha_hora], \r\n            T.Fecha_hora_salida AS [V_PaletsLinea" +
                    "s.Fecha_hora_salida], \r\n            True AS _from0\r\n        FROM SolrelorModelSt" +
                    "oreContainer.V_PaletsLineas AS T\r\n    ) AS T1");
            // The key is the conceptual set Entities.V_PaletsLineas, matching the direction of
            // this view: it reads the store container in its FROM clause and defines the
            // conceptual set named here.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PaletsLineas", builder.ToString());
        }
        
        /// <summary>
        /// Update view for the store set SolrelorModelStoreContainer.V_Fichajes. It builds
        /// SolrelorModel.Store.V_Fichajes rows from the conceptual set Entities.V_Fichajes, one
        /// output row per entity with every property copied across unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1416()
        {
            // Capacity hint for the longest text among these views; the V_Fichajes text is spread
            // over three Append calls. As in the other methods, the builder grows if the text
            // exceeds this value, so the number does not limit what the view may contain.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5293);
            // The constructor builds SolrelorModel.Store.V_Fichajes, so its arguments follow the
            // store type's column order, starting with id and ending with Horas_efectivas_txt. The
            // first column is spelled in lower case as id in T.id, in its alias [V_Fichajes.id]
            // and in the constructor reference T1.[V_Fichajes.id]. Renaming it means changing all
            // three places together so the alias still resolves.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Fichajes\r\n        [SolrelorModel.Store.V_Fi" +
                    "chajes](T1.[V_Fichajes.id], T1.[V_Fichajes.FechaFiltro], T1.[V_Fichajes.Fk_opera" +
                    "rio], T1.[V_Fichajes.Año], T1.[V_Fichajes.Mes], T1.[V_Fichajes.Dia], T1.[V_Ficha" +
                    "jes.DiaNombre], T1.[V_Fichajes.MesNombre], T1.[V_Fichajes.SemanaNumero], T1.[V_F" +
                    "ichajes.Fecha_hora_entrada], T1.[V_Fichajes.Fecha_hora_salida], T1.[V_Fichajes.F" +
                    "echa_hora_entrada_ofi], T1.[V_Fichajes.Fecha_hora_salida_ofi], T1.[V_Fichajes.Sa" +
                    "lida_obligada], T1.[V_Fichajes.Fk_centro], T1.[V_Fichajes.Observaciones], T1.[V_" +
                    "Fichajes.Incidencia], T1.[V_Fichajes.Tipo_incidencia], T1.[V_Fichajes.Origen_hue" +
                    "lla], T1.[V_Fichajes.Fk_concepto], T1.[V_Fichajes.Nombre], T1.[V_Fichajes.Desc_c" +
                    "oncepto], T1.[V_Fichajes.Desc_centro], T1.[V_Fichajes.Fecha_entrada], T1.[V_Fich" +
                    "ajes.Hora_entrada], T1.[V_Fichajes.Fecha_salida], T1.[V_Fichajes.Hora_salida], T" +
                    "1.[V_Fichajes.Minutos], T1.[V_Fichajes.Horas], T1.[V_Fichajes.Minutos_ofi], T1.[" +
                    "V_Fichajes.Horas_ofi], T1.[V_Fichajes.Minutos_efectivos], T1.[V_Fichajes.Horas_e" +
                    "fectivas], T1.[V_Fichajes.Minutos_ofi_efectivos], T1.[V_Fichajes.Horas_ofi_efect" +
                    "ivas], T1.[V_Fichajes.Fecha_entrada_ofi], T1.[V_Fichajes.Hora_entrada_ofi], T1.[" +
                    "V_Fichajes.Fecha_salida_ofi], T1.[V_Fichajes.Hora_salida_ofi], T1.[V_Fichajes.Su" +
                    "pervisado], T1.[V_Fichajes.Identificacion_operario], T1.[V_Fichajes.Incidencia_h" +
                    "istorica], T1.[V_Fichajes.Usuario_creacion], T1.[V_Fichajes.Fecha_creacion], T1.");
            // The break before this piece again falls after "T1.", and this piece closes the
            // constructor list and opens the inner SELECT. Inside it, T.[Año] is written in
            // bracketed form, like the Año columns in GetView1413. Any edit that rewrites these
            // names should keep the bracketed form for that column reference and its alias.
            builder.Append("[V_Fichajes.Usuario_modificacion], T1.[V_Fichajes.Fecha_modificacion], T1.[V_Fic" +
                    "hajes.Fk_perfil_calculo], T1.[V_Fichajes.Cerrado], T1.[V_Fichajes.Origen], T1.[V" +
                    "_Fichajes.Metodo_fichaje], T1.[V_Fichajes.Origen_s], T1.[V_Fichajes.Metodo_ficha" +
                    "je_s], T1.[V_Fichajes.Maquina_e], T1.[V_Fichajes.Maquina_s], T1.[V_Fichajes.Hora" +
                    "s_txt], T1.[V_Fichajes.Horas_efectivas_txt])\r\n    FROM (\r\n        SELECT \r\n     " +
                    "       T.id AS [V_Fichajes.id], \r\n            T.FechaFiltro AS [V_Fichajes.Fecha" +
                    "Filtro], \r\n            T.Fk_operario AS [V_Fichajes.Fk_operario], \r\n            " +
                    "T.[Año] AS [V_Fichajes.Año], \r\n            T.Mes AS [V_Fichajes.Mes], \r\n        " +
                    "    T.Dia AS [V_Fichajes.Dia], \r\n            T.DiaNombre AS [V_Fichajes.DiaNombr" +
                    "e], \r\n            T.MesNombre AS [V_Fichajes.MesNombre], \r\n            T.SemanaN" +
                    "umero AS [V_Fichajes.SemanaNumero], \r\n            T.Fecha_hora_entrada AS [V_Fic" +
                    "hajes.Fecha_hora_entrada], \r\n            T.Fecha_hora_salida AS [V_Fichajes.Fech" +
                    "a_hora_salida], \r\n            T.Fecha_hora_entrada_ofi AS [V_Fichajes.Fecha_hora" +
                    "_entrada_ofi], \r\n            T.Fecha_hora_salida_ofi AS [V_Fichajes.Fecha_hora_s" +
                    "alida_ofi], \r\n            T.Salida_obligada AS [V_Fichajes.Salida_obligada], \r\n " +
                    "           T.Fk_centro AS [V_Fichajes.Fk_centro], \r\n            T.Observaciones " +
                    "AS [V_Fichajes.Observaciones], \r\n            T.Incidencia AS [V_Fichajes.Inciden" +
                    "cia], \r\n            T.Tipo_incidencia AS [V_Fichajes.Tipo_incidencia], \r\n       " +
                    "     T.Origen_huella AS [V_Fichajes.Origen_huella], \r\n            T.Fk_concepto " +
                    "AS [V_Fichajes.Fk_concepto], \r\n            T.Nombre AS [V_Fichajes.Nombre], \r\n  " +
                    "          T.Desc_concepto AS [V_Fichajes.Desc_concepto], \r\n            T.Desc_ce" +
                    "ntro AS [V_Fichajes.Desc_centro], \r\n            T.Fecha_entrada AS [V_Fichajes.F" +
                    "echa_entrada], \r\n            T.Hora_entrada AS [V_Fichajes.Hora_entrada], \r\n    " +
                    "        T.Fecha_salida AS [V_Fichajes.Fecha_salida], \r\n            T.Hora_salida" +
                    " AS [V_Fichajes.Hora_salida], \r\n            T.Minutos AS [V_Fichajes.Minutos], \r" +
                    "\n            T.Horas AS [V_Fichajes.Horas], \r\n            T.Minutos_ofi AS [V_Fi" +
                    "chajes.Minutos_ofi], \r\n            T.Horas_ofi AS [V_Fichajes.Horas_ofi], \r\n    " +
                    "        T.Minutos_efectivos AS [V_Fichajes.Minutos_efectivos], \r\n            T.H" +
                    "oras_efectivas AS [V_Fichajes.Horas_efectivas], \r\n            T.Minutos_ofi_efec" +
                    "tivos AS [V_Fichajes.Minutos_ofi_efectivos], \r\n            T.Horas_ofi_efectivas" +
                    " AS [V_Fichajes.Horas_ofi_efectivas], \r\n            T.Fecha_entrada_ofi AS [V_Fi" +
                    "chajes.Fecha_entrada_ofi], \r\n            T.Hora_entrada_ofi AS [V_Fichajes.Hora_" +
                    "entrada_ofi], \r\n            T.Fecha_salida_ofi AS [V_Fichajes.Fecha_salida_ofi]," +
                    " \r\n            T.Hora_salida_ofi AS [V_Fichajes.Hora_salida_ofi], \r\n            " +
                    "T.Supervisado AS [V_Fichajes.Supervisado], \r\n            T.Identificacion_operar" +
                    "io AS [V_Fichajes.Identificacion_operario], \r\n            T.Incidencia_historica");
            // The leading space in " AS" is required. The previous literal ends with
            // "T.Incidencia_historica", and without the space the joined text would read
            // Incidencia_historicaAS, a single identifier. The source is FROM Entities.V_Fichajes,
            // the conceptual set, because this is the update direction that turns entities into
            // store rows.
            builder.Append(" AS [V_Fichajes.Incidencia_historica], \r\n            T.Usuario_creacion AS [V_Fi" +
                    "chajes.Usuario_creacion], \r\n            T.Fecha_creacion AS [V_Fichajes.Fecha_cr" +
                    "eacion], \r\n            T.Usuario_modificacion AS [V_Fichajes.Usuario_modificacio" +
                    "n], \r\n            T.Fecha_modificacion AS [V_Fichajes.Fecha_modificacion], \r\n   " +
                    "         T.Fk_perfil_calculo AS [V_Fichajes.Fk_perfil_calculo], \r\n            T." +
                    "Cerrado AS [V_Fichajes.Cerrado], \r\n            T.Origen AS [V_Fichajes.Origen], " +
                    "\r\n            T.Metodo_fichaje AS [V_Fichajes.Metodo_fichaje], \r\n            T.O" +
                    "rigen_s AS [V_Fichajes.Origen_s], \r\n            T.Metodo_fichaje_s AS [V_Fichaje" +
                    "s.Metodo_fichaje_s], \r\n            T.Maquina_e AS [V_Fichajes.Maquina_e], \r\n    " +
                    "        T.Maquina_s AS [V_Fichajes.Maquina_s], \r\n            T.Horas_txt AS [V_F" +
                    "ichajes.Horas_txt], \r\n            T.Horas_efectivas_txt AS [V_Fichajes.Horas_efe" +
                    "ctivas_txt], \r\n            True AS _from0\r\n        FROM Entities.V_Fichajes AS T" +
                    "\r\n    ) AS T1");
            // The key is the store set SolrelorModelStoreContainer.V_Fichajes, the set this update
            // view defines. The FROM clause names the conceptual set it reads from, following the
            // same key-versus-source pattern as GetView1414.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Fichajes", builder.ToString());
        }
    }
}
