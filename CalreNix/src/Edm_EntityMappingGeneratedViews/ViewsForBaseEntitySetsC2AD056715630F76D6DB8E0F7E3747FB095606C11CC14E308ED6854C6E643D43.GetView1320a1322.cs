/*
 * Builds Entity SQL mapping views for Entity Framework's EntityViewContainer and returns each one
 * as a string pair: the name of the extent that the view defines, and the query that produces it.
 * GetView1320 and GetView1321 are the two directions for V_AlbaranesCompra. One fills the store
 * extent from the conceptual set, and the other fills the conceptual set from the store extent.
 * GetView1322 fills the store extent for V_FT_articulos from its conceptual set. The methods share
 * no state, since each makes its own builder and string, so they can run in any order and any
 * number of times.
 */
namespace Edm_EntityMappingGeneratedViews {
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer {
        /// <summary>
        /// Returns the view keyed by the store extent
        /// "SolrelorModelStoreContainer.V_AlbaranesCompra". Its query reads from the conceptual set
        /// Entities.V_AlbaranesCompra and builds store rows from it. This is the direction that
        /// turns entity changes into store rows, so the key and the FROM clause point at opposite
        /// sides of the mapping. Swapping them would pair the store extent with a query over
        /// itself.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1320() {
            // The capacity only presizes the buffer and does not limit the text. If the appended
            // query is longer, the StringBuilder grows, and if it is shorter the spare room is
            // simply unused, so the returned string is the same either way. Editing the query
            // therefore needs no change here for correctness, although a number at or above the
            // query length avoids the extra reallocation that growth costs.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2401);
            // The fragments joined with + are all literals, so C# merges them into one constant
            // string at compile time, and Append runs once. The arguments of the type constructor
            // must follow the order of the properties declared on
            // SolrelorModel.Store.V_AlbaranesCompra. Each one must also name an alias produced by
            // the inner SELECT. Adding, removing or reordering a column therefore means editing
            // both lists and the store type together, or the view will not validate when it is
            // loaded. The column _from0 is a constant marker that the outer projection never
            // reads.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesCompra\r\n        [SolrelorModel.St" +
                    "ore.V_AlbaranesCompra](T1.[V_AlbaranesCompra.Fk_centro], T1.[V_AlbaranesCompra.Se" +
                    "rie], T1.[V_AlbaranesCompra.Numero], T1.[V_AlbaranesCompra.Fecha], T1.[V_Albaran" +
                    "esCompra.Fecha_alb_proveedor], T1.[V_AlbaranesCompra.Total_factura], T1.[V_Albar" +
                    "anesCompra.Codigo_persona], T1.[V_AlbaranesCompra.EstadoAsociado], T1.[V_Albaran" +
                    "esCompra.Su_referencia], T1.[V_AlbaranesCompra.Notas_factura], T1.[V_AlbaranesCo" +
                    "mpra.Notas_internas], T1.[V_AlbaranesCompra.Codigo_transportista], T1.[V_Albaran" +
                    "esCompra.Representante1], T1.[V_AlbaranesCompra.Numero_EMCS], T1.[V_AlbaranesCom" +
                    "pra.NombreCompleto], T1.[V_AlbaranesCompra.Cantidad_asociada], T1.[V_AlbaranesCo" +
                    "mpra.Cantidad_anulada], T1.[V_AlbaranesCompra.Fk_empresa], T1.[V_AlbaranesCompra" +
                    ".Importe_base], T1.[V_AlbaranesCompra.Importe_iva], T1.[V_AlbaranesCompra.Id_fil" +
                    "tro])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_AlbaranesCompr" +
                    "a.Fk_centro], \r\n            T.Serie AS [V_AlbaranesCompra.Serie], \r\n            " +
                    "T.Numero AS [V_AlbaranesCompra.Numero], \r\n            T.Fecha AS [V_AlbaranesCom" +
                    "pra.Fecha], \r\n            T.Fecha_alb_proveedor AS [V_AlbaranesCompra.Fecha_alb_" +
                    "proveedor], \r\n            T.Total_factura AS [V_AlbaranesCompra.Total_factura], " +
                    "\r\n            T.Codigo_persona AS [V_AlbaranesCompra.Codigo_persona], \r\n        " +
                    "    T.EstadoAsociado AS [V_AlbaranesCompra.EstadoAsociado], \r\n            T.Su_r" +
                    "eferencia AS [V_AlbaranesCompra.Su_referencia], \r\n            T.Notas_factura AS" +
                    " [V_AlbaranesCompra.Notas_factura], \r\n            T.Notas_internas AS [V_Albaran" +
                    "esCompra.Notas_internas], \r\n            T.Codigo_transportista AS [V_AlbaranesCo" +
                    "mpra.Codigo_transportista], \r\n            T.Representante1 AS [V_AlbaranesCompra" +
                    ".Representante1], \r\n            T.Numero_EMCS AS [V_AlbaranesCompra.Numero_EMCS]" +
                    ", \r\n            T.NombreCompleto AS [V_AlbaranesCompra.NombreCompleto], \r\n      " +
                    "      T.Cantidad_asociada AS [V_AlbaranesCompra.Cantidad_asociada], \r\n          " +
                    "  T.Cantidad_anulada AS [V_AlbaranesCompra.Cantidad_anulada], \r\n            T.Fk" +
                    "_empresa AS [V_AlbaranesCompra.Fk_empresa], \r\n            T.Importe_base AS [V_A" +
                    "lbaranesCompra.Importe_base], \r\n            T.Importe_iva AS [V_AlbaranesCompra." +
                    "Importe_iva], \r\n            T.Id_filtro AS [V_AlbaranesCompra.Id_filtro], \r\n    " +
                    "        True AS _from0\r\n        FROM Entities.V_AlbaranesCompra AS T\r\n    ) AS T" +
                    "1");
            // The key is a literal kept apart from the query text. It names the same extent that
            // GetView1321 reads in its FROM clause, so renaming the store extent means editing
            // this key and that FROM clause together. ToString copies the builder's contents into
            // a new string. The builder is local and is dropped when the method returns, so
            // nothing else holds or changes the text afterwards.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbaranesCompra", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view keyed by the conceptual set "Entities.V_AlbaranesCompra". Its query
        /// reads the store extent and constructs entities, which is the reverse of GetView1320. The
        /// two query strings differ in only two places: the type named in the constructor and the
        /// extent named in FROM. The inner aliases and the outer argument list are otherwise the
        /// same text. A column change made in one of the two methods has to be mirrored in the
        /// other, or the two directions stop describing the same set of columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1321() {
            // The capacity is 13 larger than GetView1320's 2401, and that difference matches the
            // text. The FROM name "SolrelorModelStoreContainer." is 28 characters, against 9 for
            // "Entities.", which adds 19. The constructor drops "Store." from the type name, which
            // removes 6. That gives 19 − 6 = 13, so 2401 + 13 = 2414.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2414);
            // The constructor targets the conceptual type SolrelorModel.V_AlbaranesCompra, not the
            // store type. Its argument order must follow that type's property order. Every
            // property is copied one to one, with no filter or condition, so every store row
            // becomes an entity. The projection is identical to GetView1320, so the key columns
            // must carry the same names on both sides.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbaranesCompra\r\n        [SolrelorModel.V_A" +
                    "lbaranesCompra](T1.[V_AlbaranesCompra.Fk_centro], T1.[V_AlbaranesCompra.Serie], " +
                    "T1.[V_AlbaranesCompra.Numero], T1.[V_AlbaranesCompra.Fecha], T1.[V_AlbaranesComp" +
                    "ra.Fecha_alb_proveedor], T1.[V_AlbaranesCompra.Total_factura], T1.[V_AlbaranesCo" +
                    "mpra.Codigo_persona], T1.[V_AlbaranesCompra.EstadoAsociado], T1.[V_AlbaranesComp" +
                    "ra.Su_referencia], T1.[V_AlbaranesCompra.Notas_factura], T1.[V_AlbaranesCompra.N" +
                    "otas_internas], T1.[V_AlbaranesCompra.Codigo_transportista], T1.[V_AlbaranesComp" +
                    "ra.Representante1], T1.[V_AlbaranesCompra.Numero_EMCS], T1.[V_AlbaranesCompra.No" +
                    "mbreCompleto], T1.[V_AlbaranesCompra.Cantidad_asociada], T1.[V_AlbaranesCompra.C" +
                    "antidad_anulada], T1.[V_AlbaranesCompra.Fk_empresa], T1.[V_AlbaranesCompra.Impor" +
                    "te_base], T1.[V_AlbaranesCompra.Importe_iva], T1.[V_AlbaranesCompra.Id_filtro])\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_AlbaranesCompra.Fk_c" +
                    "entro], \r\n            T.Serie AS [V_AlbaranesCompra.Serie], \r\n            T.Nume" +
                    "ro AS [V_AlbaranesCompra.Numero], \r\n            T.Fecha AS [V_AlbaranesCompra.Fe" +
                    "cha], \r\n            T.Fecha_alb_proveedor AS [V_AlbaranesCompra.Fecha_alb_provee" +
                    "dor], \r\n            T.Total_factura AS [V_AlbaranesCompra.Total_factura], \r\n    " +
                    "        T.Codigo_persona AS [V_AlbaranesCompra.Codigo_persona], \r\n            T." +
                    "EstadoAsociado AS [V_AlbaranesCompra.EstadoAsociado], \r\n            T.Su_referen" +
                    "cia AS [V_AlbaranesCompra.Su_referencia], \r\n            T.Notas_factura AS [V_Al" +
                    "baranesCompra.Notas_factura], \r\n            T.Notas_internas AS [V_AlbaranesComp" +
                    "ra.Notas_internas], \r\n            T.Codigo_transportista AS [V_AlbaranesCompra.C" +
                    "odigo_transportista], \r\n            T.Representante1 AS [V_AlbaranesCompra.Repre" +
                    "sentante1], \r\n            T.Numero_EMCS AS [V_AlbaranesCompra.Numero_EMCS], \r\n  " +
                    "          T.NombreCompleto AS [V_AlbaranesCompra.NombreCompleto], \r\n            " +
                    "T.Cantidad_asociada AS [V_AlbaranesCompra.Cantidad_asociada], \r\n            T.Ca" +
                    "ntidad_anulada AS [V_AlbaranesCompra.Cantidad_anulada], \r\n            T.Fk_empre" +
                    "sa AS [V_AlbaranesCompra.Fk_empresa], \r\n            T.Importe_base AS [V_Albaran" +
                    "esCompra.Importe_base], \r\n            T.Importe_iva AS [V_AlbaranesCompra.Import" +
                    "e_iva], \r\n            T.Id_filtro AS [V_AlbaranesCompra.Id_filtro], \r\n          " +
                    "  True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_AlbaranesCompra AS " +
                    "T\r\n    ) AS T1");
            // This key is the extent that GetView1320 reads from, so the pair of methods closes a
            // loop: each one's key is the other one's FROM source. Renaming the conceptual set
            // means changing this literal and GetView1320's FROM clause at the same time.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbaranesCompra", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view keyed by the store extent "SolrelorModelStoreContainer.V_FT_articulos".
        /// Its query reads the conceptual set Entities.V_FT_articulos and constructs
        /// SolrelorModel.Store.V_FT_articulos rows. It has the same two-level shape as GetView1320.
        /// The inner SELECT renames each property T.X to the alias [V_FT_articulos.X], and the
        /// outer SELECT VALUE passes those aliases in order to the type constructor. Only the
        /// entity name and the much longer column list differ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1322() {
            // At 10406, this buffer is about 4.3 times the 2401 used for V_AlbaranesCompra. That
            // follows from the query text, since every column appears twice: once in the
            // constructor argument list and once as an inner alias. Each column added to the view
            // therefore lengthens the query in both places.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10406);
            // The constructor argument list is long, and its order must track the property order
            // of SolrelorModel.Store.V_FT_articulos one for one. A column such as
            // Fecha_collita_com_on_desc is read from a property of the same name, even where its
            // neighbours use a different naming pattern, so names must be copied exactly as they
            // stand rather than normalised. Every inner alias is qualified with "V_FT_articulos."
            // so that it matches the bracketed references in the outer call. All columns pass
            // through unchanged, and _from0 is a constant that goes unused.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FT_articulos\r\n        [SolrelorModel.Store" +
                    ".V_FT_articulos](T1.[V_FT_articulos.Codigo_FT], T1.[V_FT_articulos.Status], T1.[" +
                    "V_FT_articulos.Descripcion], T1.[V_FT_articulos.Fecha_alta], T1.[V_FT_articulos.F" +
                    "echa_definitiva], T1.[V_FT_articulos.Fecha_baja], T1.[V_FT_articulos.Edicion], T" +
                    "1.[V_FT_articulos.Clientes], T1.[V_FT_articulos.Articulo], T1.[V_FT_articulos.De" +
                    "scripcionArticulo], T1.[V_FT_articulos.CodigoGTIN14], T1.[V_FT_articulos.CodigoG" +
                    "TIN13], T1.[V_FT_articulos.DO], T1.[V_FT_articulos.DescDenominacionOrigen], T1.[" +
                    "V_FT_articulos.Envase], T1.[V_FT_articulos.DescEnvase], T1.[V_FT_articulos.Tapon" +
                    "], T1.[V_FT_articulos.DescTapon], T1.[V_FT_articulos.Etiqueta], T1.[V_FT_articul" +
                    "os.ArticuloEtiqueta], T1.[V_FT_articulos.DescEtiqueta], T1.[V_FT_articulos.Descr" +
                    "ipcion_etiqueta], T1.[V_FT_articulos.Palet], T1.[V_FT_articulos.DescPalet], T1.[" +
                    "V_FT_articulos.Capsula], T1.[V_FT_articulos.ArticuloCapsula], T1.[V_FT_articulos" +
                    ".DescCapsula], T1.[V_FT_articulos.Contra], T1.[V_FT_articulos.ArticuloContra], T" +
                    "1.[V_FT_articulos.DescContra], T1.[V_FT_articulos.Descripcion_contra], T1.[V_FT_" +
                    "articulos.Malla], T1.[V_FT_articulos.ArticuloMalla], T1.[V_FT_articulos.DescMall" +
                    "a], T1.[V_FT_articulos.Bozal], T1.[V_FT_articulos.ArticuloBozal], T1.[V_FT_artic" +
                    "ulos.DescBozal], T1.[V_FT_articulos.Separador], T1.[V_FT_articulos.ArticuloSepar" +
                    "ador], T1.[V_FT_articulos.DescSeparador], T1.[V_FT_articulos.Caja], T1.[V_FT_art" +
                    "iculos.DescCaja], T1.[V_FT_articulos.Descripcion_caja], T1.[V_FT_articulos.Etiqu" +
                    "eta_caja], T1.[V_FT_articulos.Sello_DO], T1.[V_FT_articulos.Lote_marca], T1.[V_F" +
                    "T_articulos.Lote_como_donde], T1.[V_FT_articulos.DescLoteComoDonde], T1.[V_FT_ar" +
                    "ticulos.Lote_com_on_desc], T1.[V_FT_articulos.Fecha_cosecha_marca], T1.[V_FT_art" +
                    "iculos.FechaCosechaComoDonde], T1.[V_FT_articulos.DescFechaCosechaComoDonde], T1" +
                    ".[V_FT_articulos.Fecha_collita_com_on_desc], T1.[V_FT_articulos.Fecha_envase_mar" +
                    "ca], T1.[V_FT_articulos.Fecha_envase_como_donde], T1.[V_FT_articulos.DescFechaEn" +
                    "vaseComoDonde], T1.[V_FT_articulos.Fecha_envase_com_on_desc], T1.[V_FT_articulos" +
                    ".Fecha_juliana_marca], T1.[V_FT_articulos.Fecha_juliana_como_donde], T1.[V_FT_ar" +
                    "ticulos.DescFechaJulianaComoDonde], T1.[V_FT_articulos.Fecha_juliana_com_on_desc" +
                    "], T1.[V_FT_articulos.Fecha_caducidad_marca], T1.[V_FT_articulos.Fecha_caducidad" +
                    "_como_donde], T1.[V_FT_articulos.DescFechaCaducidadComoDonde], T1.[V_FT_articulo" +
                    "s.Fecha_caducidad_com_on_desc], T1.[V_FT_articulos.Cajas_piso], T1.[V_FT_articul" +
                    "os.Cajas_palet], T1.[V_FT_articulos.configuracion_palet], T1.[V_FT_articulos.Pis" +
                    "os_palet], T1.[V_FT_articulos.Prevision_mensual], T1.[V_FT_articulos.Estacionali" +
                    "dad], T1.[V_FT_articulos.Info_relevante_comercial], T1.[V_FT_articulos.Info_rele" +
                    "vante_produccion], T1.[V_FT_articulos.Observaciones_CustServ], T1.[V_FT_articulo" +
                    "s.Articulo_continuidad], T1.[V_FT_articulos.Altura_caja], T1.[V_FT_articulos.Lon" +
                    "gitud_caja], T1.[V_FT_articulos.Anchura_caja], T1.[V_FT_articulos.Peso_bruto_caj" +
                    "a], T1.[V_FT_articulos.Altura_palet], T1.[V_FT_articulos.Longitud_palet], T1.[V_" +
                    "FT_articulos.Anchura_palet], T1.[V_FT_articulos.Peso_bruto_palet], T1.[V_FT_arti" +
                    "culos.Altura_envase], T1.[V_FT_articulos.Longitud_envase], T1.[V_FT_articulos.An" +
                    "chura_envase], T1.[V_FT_articulos.Peso_bruto_envase], T1.[V_FT_articulos.Cantida" +
                    "d_por_bulto], T1.[V_FT_articulos.Observaciones_nueva_presentacion], T1.[V_FT_art" +
                    "iculos.Ok_nueva_presentacion], T1.[V_FT_articulos.Cliente], T1.[V_FT_articulos.N" +
                    "ombreCliente], T1.[V_FT_articulos.FT_descripcion], T1.[V_FT_articulos.DescFTDesc" +
                    "ripcion], T1.[V_FT_articulos.Fk_centro_habitual], T1.[V_FT_articulos.Desc_centro" +
                    "_habitual], T1.[V_FT_articulos.Formato_label_caducidad])\r\n    FROM (\r\n        SE" +
                    "LECT \r\n            T.Codigo_FT AS [V_FT_articulos.Codigo_FT], \r\n            T.St" +
                    "atus AS [V_FT_articulos.Status], \r\n            T.Descripcion AS [V_FT_articulos." +
                    "Descripcion], \r\n            T.Fecha_alta AS [V_FT_articulos.Fecha_alta], \r\n     " +
                    "       T.Fecha_definitiva AS [V_FT_articulos.Fecha_definitiva], \r\n            T." +
                    "Fecha_baja AS [V_FT_articulos.Fecha_baja], \r\n            T.Edicion AS [V_FT_arti" +
                    "culos.Edicion], \r\n            T.Clientes AS [V_FT_articulos.Clientes], \r\n       " +
                    "     T.Articulo AS [V_FT_articulos.Articulo], \r\n            T.DescripcionArticul" +
                    "o AS [V_FT_articulos.DescripcionArticulo], \r\n            T.CodigoGTIN14 AS [V_FT" +
                    "_articulos.CodigoGTIN14], \r\n            T.CodigoGTIN13 AS [V_FT_articulos.Codigo" +
                    "GTIN13], \r\n            T.DO AS [V_FT_articulos.DO], \r\n            T.DescDenomina" +
                    "cionOrigen AS [V_FT_articulos.DescDenominacionOrigen], \r\n            T.Envase AS" +
                    " [V_FT_articulos.Envase], \r\n            T.DescEnvase AS [V_FT_articulos.DescEnva" +
                    "se], \r\n            T.Tapon AS [V_FT_articulos.Tapon], \r\n            T.DescTapon " +
                    "AS [V_FT_articulos.DescTapon], \r\n            T.Etiqueta AS [V_FT_articulos.Etiqu" +
                    "eta], \r\n            T.ArticuloEtiqueta AS [V_FT_articulos.ArticuloEtiqueta], \r\n " +
                    "           T.DescEtiqueta AS [V_FT_articulos.DescEtiqueta], \r\n            T.Desc" +
                    "ripcion_etiqueta AS [V_FT_articulos.Descripcion_etiqueta], \r\n            T.Palet" +
                    " AS [V_FT_articulos.Palet], \r\n            T.DescPalet AS [V_FT_articulos.DescPal" +
                    "et], \r\n            T.Capsula AS [V_FT_articulos.Capsula], \r\n            T.Articu" +
                    "loCapsula AS [V_FT_articulos.ArticuloCapsula], \r\n            T.DescCapsula AS [V" +
                    "_FT_articulos.DescCapsula], \r\n            T.Contra AS [V_FT_articulos.Contra], \r" +
                    "\n            T.ArticuloContra AS [V_FT_articulos.ArticuloContra], \r\n            " +
                    "T.DescContra AS [V_FT_articulos.DescContra], \r\n            T.Descripcion_contra " +
                    "AS [V_FT_articulos.Descripcion_contra], \r\n            T.Malla AS [V_FT_articulos" +
                    ".Malla], \r\n            T.ArticuloMalla AS [V_FT_articulos.ArticuloMalla], \r\n    " +
                    "        T.DescMalla AS [V_FT_articulos.DescMalla], \r\n            T.Bozal AS [V_F" +
                    "T_articulos.Bozal], \r\n            T.ArticuloBozal AS [V_FT_articulos.ArticuloBoz" +
                    "al], \r\n            T.DescBozal AS [V_FT_articulos.DescBozal], \r\n            T.Se" +
                    "parador AS [V_FT_articulos.Separador], \r\n            T.ArticuloSeparador AS [V_F" +
                    "T_articulos.ArticuloSeparador], \r\n            T.DescSeparador AS [V_FT_articulos" +
                    ".DescSeparador], \r\n            T.Caja AS [V_FT_articulos.Caja], \r\n            T." +
                    "DescCaja AS [V_FT_articulos.DescCaja], \r\n            T.Descripcion_caja AS [V_FT" +
                    "_articulos.Descripcion_caja], \r\n            T.Etiqueta_caja AS [V_FT_articulos.E" +
                    "tiqueta_caja], \r\n            T.Sello_DO AS [V_FT_articulos.Sello_DO], \r\n        " +
                    "    T.Lote_marca AS [V_FT_articulos.Lote_marca], \r\n            T.Lote_como_donde" +
                    " AS [V_FT_articulos.Lote_como_donde], \r\n            T.DescLoteComoDonde AS [V_FT" +
                    "_articulos.DescLoteComoDonde], \r\n            T.Lote_com_on_desc AS [V_FT_articul" +
                    "os.Lote_com_on_desc], \r\n            T.Fecha_cosecha_marca AS [V_FT_articulos.Fec" +
                    "ha_cosecha_marca], \r\n            T.FechaCosechaComoDonde AS [V_FT_articulos.Fech" +
                    "aCosechaComoDonde], \r\n            T.DescFechaCosechaComoDonde AS [V_FT_articulos" +
                    ".DescFechaCosechaComoDonde], \r\n            T.Fecha_collita_com_on_desc AS [V_FT_" +
                    "articulos.Fecha_collita_com_on_desc], \r\n            T.Fecha_envase_marca AS [V_F" +
                    "T_articulos.Fecha_envase_marca], \r\n            T.Fecha_envase_como_donde AS [V_F" +
                    "T_articulos.Fecha_envase_como_donde], \r\n            T.DescFechaEnvaseComoDonde A" +
                    "S [V_FT_articulos.DescFechaEnvaseComoDonde], \r\n            T.Fecha_envase_com_on" +
                    "_desc AS [V_FT_articulos.Fecha_envase_com_on_desc], \r\n            T.Fecha_julian" +
                    "a_marca AS [V_FT_articulos.Fecha_juliana_marca], \r\n            T.Fecha_juliana_c" +
                    "omo_donde AS [V_FT_articulos.Fecha_juliana_como_donde], \r\n            T.DescFech" +
                    "aJulianaComoDonde AS [V_FT_articulos.DescFechaJulianaComoDonde], \r\n            T" +
                    ".Fecha_juliana_com_on_desc AS [V_FT_articulos.Fecha_juliana_com_on_desc], \r\n    " +
                    "        T.Fecha_caducidad_marca AS [V_FT_articulos.Fecha_caducidad_marca], \r\n   " +
                    "         T.Fecha_caducidad_como_donde AS [V_FT_articulos.Fecha_caducidad_como_do" +
                    "nde], \r\n            T.DescFechaCaducidadComoDonde AS [V_FT_articulos.DescFechaCa" +
                    "ducidadComoDonde], \r\n            T.Fecha_caducidad_com_on_desc AS [V_FT_articulo" +
                    "s.Fecha_caducidad_com_on_desc], \r\n            T.Cajas_piso AS [V_FT_articulos.Ca" +
                    "jas_piso], \r\n            T.Cajas_palet AS [V_FT_articulos.Cajas_palet], \r\n      " +
                    "      T.configuracion_palet AS [V_FT_articulos.configuracion_palet], \r\n         " +
                    "   T.Pisos_palet AS [V_FT_articulos.Pisos_palet], \r\n            T.Prevision_mens" +
                    "ual AS [V_FT_articulos.Prevision_mensual], \r\n            T.Estacionalidad AS [V_" +
                    "FT_articulos.Estacionalidad], \r\n            T.Info_relevante_comercial AS [V_FT_" +
                    "articulos.Info_relevante_comercial], \r\n            T.Info_relevante_produccion A" +
                    "S [V_FT_articulos.Info_relevante_produccion], \r\n            T.Observaciones_Cust" +
                    "Serv AS [V_FT_articulos.Observaciones_CustServ], \r\n            T.Articulo_contin" +
                    "uidad AS [V_FT_articulos.Articulo_continuidad], \r\n            T.Altura_caja AS [" +
                    "V_FT_articulos.Altura_caja], \r\n            T.Longitud_caja AS [V_FT_articulos.Lo" +
                    "ngitud_caja], \r\n            T.Anchura_caja AS [V_FT_articulos.Anchura_caja], \r\n " +
                    "           T.Peso_bruto_caja AS [V_FT_articulos.Peso_bruto_caja], \r\n            " +
                    "T.Altura_palet AS [V_FT_articulos.Altura_palet], \r\n            T.Longitud_palet " +
                    "AS [V_FT_articulos.Longitud_palet], \r\n            T.Anchura_palet AS [V_FT_artic" +
                    "ulos.Anchura_palet], \r\n            T.Peso_bruto_palet AS [V_FT_articulos.Peso_br" +
                    "uto_palet], \r\n            T.Altura_envase AS [V_FT_articulos.Altura_envase], \r\n " +
                    "           T.Longitud_envase AS [V_FT_articulos.Longitud_envase], \r\n            " +
                    "T.Anchura_envase AS [V_FT_articulos.Anchura_envase], \r\n            T.Peso_bruto_" +
                    "envase AS [V_FT_articulos.Peso_bruto_envase], \r\n            T.Cantidad_por_bulto" +
                    " AS [V_FT_articulos.Cantidad_por_bulto], \r\n            T.Observaciones_nueva_pre" +
                    "sentacion AS [V_FT_articulos.Observaciones_nueva_presentacion], \r\n            T." +
                    "Ok_nueva_presentacion AS [V_FT_articulos.Ok_nueva_presentacion], \r\n            T" +
                    ".Cliente AS [V_FT_articulos.Cliente], \r\n            T.NombreCliente AS [V_FT_art" +
                    "iculos.NombreCliente], \r\n            T.FT_descripcion AS [V_FT_articulos.FT_desc" +
                    "ripcion], \r\n            T.DescFTDescripcion AS [V_FT_articulos.DescFTDescripcion" +
                    "], \r\n            T.Fk_centro_habitual AS [V_FT_articulos.Fk_centro_habitual], \r\n" +
                    "            T.Desc_centro_habitual AS [V_FT_articulos.Desc_centro_habitual], \r\n " +
                    "           T.Formato_label_caducidad AS [V_FT_articulos.Formato_label_caducidad]" +
                    ", \r\n            True AS _from0\r\n        FROM Entities.V_FT_articulos AS T\r\n    )" +
                    " AS T1");
            // The key is the store extent name, so this view is registered for
            // SolrelorModelStoreContainer.V_FT_articulos. As with the other methods, the string
            // must match that extent's qualified name exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FT_articulos", builder.ToString());
        }
    }
}
