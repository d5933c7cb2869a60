/*
 * Builds the Entity SQL text that Entity Framework uses as the mapping view for the V_FT_articulos
 * store extent, and pairs that text with the extent's name. It is one piece of a partial class
 * that derives from System.Data.Mapping.EntityViewContainer. GetView1308 fills a StringBuilder
 * with one query string and returns it as the value of a KeyValuePair, with the extent name as the
 * key. The method shares no state and has no required call order, so each call builds a fresh copy
 * of the same text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    /// <summary>
    /// Represents a container for mapping views
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets a view that was already generated for the given extent by Entity Framework
        /// </summary>
        /// <returns>The text of the view to query the given extent</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1308()
        {
            // 10276 is only the builder's starting capacity, which lets the single Append below
            // fit without regrowing the buffer in the usual case. It is not a limit: if the query
            // text is longer, StringBuilder grows as needed, so editing the query cannot truncate
            // it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10276);
            // The + operands are all string literals, so C# folds them into one constant at
            // compile time, and breaks inside identifiers such as "V_FT" + "_articulos" vanish.
            // The inner SELECT reads every column of Entities.V_FT_articulos and renames it; for
            // example, T.Codigo_FT becomes [V_FT_articulos.Codigo_FT] in T1, which is the first
            // argument of the SolrelorModel.Store.V_FT_articulos constructor. Those constructor
            // arguments are positional, so a column added to or removed from one list must change
            // in the other in the same place. The outer projection never reads _from0. The "--"
            // starts an Entity SQL comment, and the \r\n after it ends that comment; without that
            // line break, the rest of the query would be commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FT_articulos\r\n        [SolrelorModel.Store.V_FT" +
                    "_articulos](T1.[V_FT_articulos.Codigo_FT], T1.[V_FT_articulos.Status], T1.[V_FT_" +
                    "articulos.Descripcion], T1.[V_FT_articulos.Fecha_alta], T1.[V_FT_articulos.Fecha" +
                    "_definitiva], T1.[V_FT_articulos.Fecha_baja], T1.[V_FT_articulos.Edicion], T1.[V" +
                    "_FT_articulos.Clientes], T1.[V_FT_articulos.Articulo], T1.[V_FT_articulos.Descrip" +
                    "cionArticulo], T1.[V_FT_articulos.CodigoGTIN14], T1.[V_FT_articulos.CodigoGTIN13]" +
                    ", T1.[V_FT_articulos.DO], T1.[V_FT_articulos.DescDenominacionOrigen], T1.[V_FT_ar" +
                    "ticulos.Envase], T1.[V_FT_articulos.DescEnvase], T1.[V_FT_articulos.Tapon], T1.[V" +
                    "_FT_articulos.DescTapon], T1.[V_FT_articulos.Etiqueta], T1.[V_FT_articulos.Articu" +
                    "loEtiqueta], T1.[V_FT_articulos.DescEtiqueta], T1.[V_FT_articulos.Descripcion_eti" +
                    "queta], T1.[V_FT_articulos.Palet], T1.[V_FT_articulos.DescPalet], T1.[V_FT_articul" +
                    "os.Capsula], T1.[V_FT_articulos.ArticuloCapsula], T1.[V_FT_articulos.DescCapsula]" +
                    ", T1.[V_FT_articulos.Contra], T1.[V_FT_articulos.ArticuloContra], T1.[V_FT_articul" +
                    "os.DescContra], T1.[V_FT_articulos.Descripcion_contra], T1.[V_FT_articulos.Mall" +
                    "a], T1.[V_FT_articulos.ArticuloMalla], T1.[V_FT_articulos.DescMalla], T1.[V_FT_ar" +
                    "ticulos.Bozal], T1.[V_FT_articulos.ArticuloBozal], T1.[V_FT_articulos.DescBozal]," +
                    " T1.[V_FT_articulos.Separador], T1.[V_FT_articulos.ArticuloSeparador], T1.[V_FT_ar" +
                    "ticulos.DescSeparador], T1.[V_FT_articulos.Caja], T1.[V_FT_articulos.DescCaja], T1" +
                    ".[V_FT_articulos.Descripcion_caja], T1.[V_FT_articulos.Etiqueta_caja], T1.[V_FT_ar" +
                    "ticulos.Sello_DO], T1.[V_FT_articulos.Lote_marca], T1.[V_FT_articulos.Lote_como_d" +
                    "onde], T1.[V_FT_articulos.DescLoteComoDonde], T1.[V_FT_articulos.Lote_com_on_desc" +
                    "], T1.[V_FT_articulos.Fecha_cosecha_marca], T1.[V_FT_articulos.FechaCosechaComoDo" +
                    "nde], T1.[V_FT_articulos.DescFechaCosechaComoDonde], T1.[V_FT_articulos.Fecha_col" +
                    "lita_com_on_desc], T1.[V_FT_articulos.Fecha_envase_marca], T1.[V_FT_articulos.Fec" +
                    "ha_envase_como_donde], T1.[V_FT_articulos.DescFechaEnvaseComoDonde], T1.[V_FT_art" +
                    "iculos.Fecha_envase_com_on_desc], T1.[V_FT_articulos.Fecha_juliana_marca], T1.[V_" +
                    "FT_articulos.Fecha_juliana_como_donde], T1.[V_FT_articulos.DescFechaJulianaComoDo" +
                    "nde], T1.[V_FT_articulos.Fecha_juliana_com_on_desc], T1.[V_FT_articulos.Fecha_cadu" +
                    "cidad_marca], T1.[V_FT_articulos.Fecha_caducidad_como_donde], T1.[V_FT_articulos.D" +
                    "escFechaCaducidadComoDonde], T1.[V_FT_articulos.Fecha_caducidad_com_on_desc], T1.[" +
                    "V_FT_articulos.Cajas_piso], T1.[V_FT_articulos.Cajas_palet], T1.[V_FT_articulos.co" +
                    "nfiguracion_palet], T1.[V_FT_articulos.Pisos_palet], T1.[V_FT_articulos.Prevision" +
                    "_mensual], T1.[V_FT_articulos.Estacionalidad], T1.[V_FT_articulos.Info_relevante_c" +
                    "omercial], T1.[V_FT_articulos.Info_relevante_produccion], T1.[V_FT_articulos.Obser" +
                    "vaciones_CustServ], T1.[V_FT_articulos.Articulo_continuidad], T1.[V_FT_articulos.A" +
                    "ltura_caja], T1.[V_FT_articulos.Longitud_caja], T1.[V_FT_articulos.Anchura_caja], " +
                    "T1.[V_FT_articulos.Peso_bruto_caja], T1.[V_FT_articulos.Altura_palet], T1.[V_FT_art" +
                    "iculos.Longitud_palet], T1.[V_FT_articulos.Anchura_palet], T1.[V_FT_articulos.Peso" +
                    "_bruto_palet], T1.[V_FT_articulos.Altura_envase], T1.[V_FT_articulos.Longitud_env" +
                    "ase], T1.[V_FT_articulos.Anchura_envase], T1.[V_FT_articulos.Peso_bruto_envase], T" +
                    "1.[V_FT_articulos.Cantidad_por_bulto], T1.[V_FT_articulos.Observaciones_nueva_pres" +
                    "entacion], T1.[V_FT_articulos.Ok_nueva_presentacion], T1.[V_FT_articulos.Cliente], " +
                    "T1.[V_FT_articulos.NombreCliente], T1.[V_FT_articulos.FT_descripcion], T1.[V_FT_art" +
                    "iculos.DescFTDescripcion], T1.[V_FT_articulos.Fk_centro_habitual], T1.[V_FT_articul" +
                    "os.Desc_centro_habitual])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_FT AS [V" +
                    "_FT_articulos.Codigo_FT], \r\n            T.Status AS [V_FT_articulos.Status], \r\n       " +
                    "     T.Descripcion AS [V_FT_articulos.Descripcion], \r\n            T.Fecha_alta AS " +
                    "[V_FT_articulos.Fecha_alta], \r\n            T.Fecha_definitiva AS [V_FT_articulos.Fe" +
                    "cha_definitiva], \r\n            T.Fecha_baja AS [V_FT_articulos.Fecha_baja], \r\n      " +
                    "      T.Edicion AS [V_FT_articulos.Edicion], \r\n            T.Clientes AS [V_FT_articu" +
                    "los.Clientes], \r\n            T.Articulo AS [V_FT_articulos.Articulo], \r\n            T.Descri" +
                    "pcionArticulo AS [V_FT_articulos.DescripcionArticulo], \r\n            T.CodigoGTIN14 AS" +
                    " [V_FT_articulos.CodigoGTIN14], \r\n            T.CodigoGTIN13 AS [V_FT_articulos.Codig" +
                    "oGTIN13], \r\n            T.DO AS [V_FT_articulos.DO], \r\n            T.DescDenominacionOri" +
                    "gen AS [V_FT_articulos.DescDenominacionOrigen], \r\n            T.Envase AS [V_FT_articu" +
                    "los.Envase], \r\n            T.DescEnvase AS [V_FT_articulos.DescEnvase], \r\n            T.Tap" +
                    "on AS [V_FT_articulos.Tapon], \r\n            T.DescTapon AS [V_FT_articulos.DescTapon], " +
                    "\r\n            T.Etiqueta AS [V_FT_articulos.Etiqueta], \r\n            T.ArticuloEtiqueta " +
                    "AS [V_FT_articulos.ArticuloEtiqueta], \r\n            T.DescEtiqueta AS [V_FT_articulos.D" +
                    "escEtiqueta], \r\n            T.Descripcion_etiqueta AS [V_FT_articulos.Descripcion_etiq" +
                    "ueta], \r\n            T.Palet AS [V_FT_articulos.Palet], \r\n            T.DescPalet AS [V" +
                    "_FT_articulos.DescPalet], \r\n            T.Capsula AS [V_FT_articulos.Capsula], \r\n         " +
                    "   T.ArticuloCapsula AS [V_FT_articulos.ArticuloCapsula], \r\n            T.DescCapsula" +
                    " AS [V_FT_articulos.DescCapsula], \r\n            T.Contra AS [V_FT_articulos.Contra], \r\n" +
                    "            T.ArticuloContra AS [V_FT_articulos.ArticuloContra], \r\n            T.Desc" +
                    "Contra AS [V_FT_articulos.DescContra], \r\n            T.Descripcion_contra AS [V_FT_art" +
                    "iculos.Descripcion_contra], \r\n            T.Malla AS [V_FT_articulos.Malla], \r\n          " +
                    "  T.ArticuloMalla AS [V_FT_articulos.ArticuloMalla], \r\n            T.DescMalla AS [V_" +
                    "FT_articulos.DescMalla], \r\n            T.Bozal AS [V_FT_articulos.Bozal], \r\n          " +
                    "  T.ArticuloBozal AS [V_FT_articulos.ArticuloBozal], \r\n            T.DescBozal AS [V_" +
                    "FT_articulos.DescBozal], \r\n            T.Separador AS [V_FT_articulos.Separador], \r\n " +
                    "           T.ArticuloSeparador AS [V_FT_articulos.ArticuloSeparador], \r\n            T." +
                    "DescSeparador AS [V_FT_articulos.DescSeparador], \r\n            T.Caja AS [V_FT_articulos" +
                    ".Caja], \r\n            T.DescCaja AS [V_FT_articulos.DescCaja], \r\n            T.Descripci" +
                    "on_caja AS [V_FT_articulos.Descripcion_caja], \r\n            T.Etiqueta_caja AS [V_FT_" +
                    "articulos.Etiqueta_caja], \r\n            T.Sello_DO AS [V_FT_articulos.Sello_DO], \r\n     " +
                    "       T.Lote_marca AS [V_FT_articulos.Lote_marca], \r\n            T.Lote_como_donde AS" +
                    " [V_FT_articulos.Lote_como_donde], \r\n            T.DescLoteComoDonde AS [V_FT_articulos." +
                    "DescLoteComoDonde], \r\n            T.Lote_com_on_desc AS [V_FT_articulos.Lote_com_on_desc" +
                    "], \r\n            T.Fecha_cosecha_marca AS [V_FT_articulos.Fecha_cosecha_marca], \r\n      " +
                    "      T.FechaCosechaComoDonde AS [V_FT_articulos.FechaCosechaComoDonde], \r\n            T" +
                    ".DescFechaCosechaComoDonde AS [V_FT_articulos.DescFechaCosechaComoDonde], \r\n            T" +
                    ".Fecha_collita_com_on_desc AS [V_FT_articulos.Fecha_collita_com_on_desc], \r\n            T" +
                    ".Fecha_envase_marca AS [V_FT_articulos.Fecha_envase_marca], \r\n            T.Fecha_envase_" +
                    "como_donde AS [V_FT_articulos.Fecha_envase_como_donde], \r\n            T.DescFechaEnvaseCom" +
                    "oDonde AS [V_FT_articulos.DescFechaEnvaseComoDonde], \r\n            T.Fecha_envase_com_on_d" +
                    "esc AS [V_FT_articulos.Fecha_envase_com_on_desc], \r\n            T.Fecha_juliana_marca AS " +
                    "[V_FT_articulos.Fecha_juliana_marca], \r\n            T.Fecha_juliana_como_donde AS [V_" +
                    "FT_articulos.Fecha_juliana_como_donde], \r\n            T.DescFechaJulianaComoDonde AS [V" +
                    "_FT_articulos.DescFechaJulianaComoDonde], \r\n            T.Fecha_juliana_com_on_desc AS" +
                    " [V_FT_articulos.Fecha_juliana_com_on_desc], \r\n            T.Fecha_caducidad_marca AS [" +
                    "V_FT_articulos.Fecha_caducidad_marca], \r\n            T.Fecha_caducidad_como_donde AS [V" +
                    "_FT_articulos.Fecha_caducidad_como_donde], \r\n            T.DescFechaCaducidadComoDonde" +
                    " AS [V_FT_articulos.DescFechaCaducidadComoDonde], \r\n            T.Fecha_caducidad_com_on" +
                    "_desc AS [V_FT_articulos.Fecha_caducidad_com_on_desc], \r\n            T.Cajas_piso AS [V_F" +
                    "T_articulos.Cajas_piso], \r\n            T.Cajas_palet AS [V_FT_articulos.Cajas_palet], " +
                    "\r\n            T.configuracion_palet AS [V_FT_articulos.configuracion_palet], \r\n        " +
                    "    T.Pisos_palet AS [V_FT_articulos.Pisos_palet], \r\n            T.Prevision_mensual A" +
                    "S [V_FT_articulos.Prevision_mensual], \r\n            T.Estacionalidad AS [V_FT_articulos" +
                    ".Estacionalidad], \r\n            T.Info_relevante_comercial AS [V_FT_articulos.Info_rel" +
                    "evante_comercial], \r\n            T.Info_relevante_produccion AS [V_FT_articulos.Info_re" +
                    "levante_produccion], \r\n            T.Observaciones_CustServ AS [V_FT_articulos.Observac" +
                    "iones_CustServ], \r\n            T.Articulo_continuidad AS [V_FT_articulos.Articulo_conti" +
                    "nuidad], \r\n            T.Altura_caja AS [V_FT_articulos.Altura_caja], \r\n            T.L" +
                    "ongitud_caja AS [V_FT_articulos.Longitud_caja], \r\n            T.Anchura_caja AS [V_FT_ar" +
                    "ticulos.Anchura_caja], \r\n            T.Peso_bruto_caja AS [V_FT_articulos.Peso_bruto_caj" +
                    "a], \r\n            T.Altura_palet AS [V_FT_articulos.Altura_palet], \r\n            T.Longit" +
                    "ud_palet AS [V_FT_articulos.Longitud_palet], \r\n            T.Anchura_palet AS [V_FT_articu" +
                    "los.Anchura_palet], \r\n            T.Peso_bruto_palet AS [V_FT_articulos.Peso_bruto_palet]" +
                    ", \r\n            T.Altura_envase AS [V_FT_articulos.Altura_envase], \r\n            T.Longit" +
                    "ud_envase AS [V_FT_articulos.Longitud_envase], \r\n            T.Anchura_envase AS [V_FT_a" +
                    "rticulos.Anchura_envase], \r\n            T.Peso_bruto_envase AS [V_FT_articulos.Peso_bruto_e" +
                    "nvase], \r\n            T.Cantidad_por_bulto AS [V_FT_articulos.Cantidad_por_bulto], \r\n   " +
                    "         T.Observaciones_nueva_presentacion AS [V_FT_articulos.Observaciones_nueva_presen" +
                    "tacion], \r\n            T.Ok_nueva_presentacion AS [V_FT_articulos.Ok_nueva_presentaci" +
                    "on], \r\n            T.Cliente AS [V_FT_articulos.Cliente], \r\n            T.NombreCliente A" +
                    "S [V_FT_articulos.NombreCliente], \r\n            T.FT_descripcion AS [V_FT_articulos.FT_de" +
                    "scripcion], \r\n            T.DescFTDescripcion AS [V_FT_articulos.DescFTDescripcion], \r\n     " +
                    "       T.Fk_centro_habitual AS [V_FT_articulos.Fk_centro_habitual], \r\n            T.Desc_" +
                    "centro_habitual AS [V_FT_articulos.Desc_centro_habitual], \r\n            True AS _from0\r" +
                    "\n        FROM Entities.V_FT_articulos AS T\r\n    ) AS T1");
            // The key must be the exact container-qualified name of the extent this view belongs
            // to, "SolrelorModelStoreContainer.V_FT_articulos"; Entity Framework looks views up by
            // this name, and a mismatch leaves the extent without its precompiled view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FT_articulos", builder.ToString());
        }
    }
}
