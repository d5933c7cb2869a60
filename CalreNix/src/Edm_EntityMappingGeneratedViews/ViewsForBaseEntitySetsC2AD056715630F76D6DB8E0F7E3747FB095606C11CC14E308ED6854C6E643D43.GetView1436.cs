/*
 * Supplies one precompiled Entity Framework mapping view as text. A single method assembles an
 * Entity SQL query that rebuilds each row of the store-side V_Liquidaciones set from the
 * conceptual Entities.V_Liquidaciones set. It returns that query paired with the name of the store
 * extent it describes. The class is partial and derives from the framework's EntityViewContainer,
 * so this method is one piece of a larger container. Data flows one way: the inner SELECT reads
 * conceptual rows and renames every column to a qualified alias, and the outer SELECT VALUE passes
 * those aliases into the store type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no arguments and reads no fields, so each call builds a new but identical string.
        /// The query has two layers. An inner SELECT copies every column of T under an alias of the
        /// form [V_Liquidaciones.Column]. An outer SELECT VALUE hands those aliases to the
        /// SolrelorModel.Store.V_Liquidaciones constructor. Adding, removing or renaming a column
        /// therefore means editing the outer argument, the inner alias and the source column
        /// together, and keeping all three in step with the store entity type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1436()
        {
            // The capacity only presizes the buffer. If the appended text grows past it, the
            // builder expands on its own, so a stale number changes allocation but never the
            // resulting query string.
            StringBuilder builder = new StringBuilder(13991);
            // Fragments are cut at fixed widths, often in the middle of an identifier: here
            // "SolrelorModel.Store" continues as ".V_Liquidaciones" on the next append. The
            // appends must therefore stay in this order, with none dropped or reordered, because
            // only their concatenation is meaningful. The leading line breaks and indentation are
            // plain whitespace to the Entity SQL parser.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Liquidaciones\r\n        [SolrelorModel.Store");
            // The constructor's arguments are positional: the Entity SQL type constructor assigns
            // them to the store type's properties in declared order, starting here with Id. For
            // example, swapping the Serie and Numero arguments would put the series value into the
            // number property, or fail if the two types differ. This list must keep matching the
            // property order of SolrelorModel.Store.V_Liquidaciones.
            builder.Append(".V_Liquidaciones](T1.[V_Liquidaciones.Id], T1.[V_Liquidaciones.Serie], T1.[V_Liq");
            builder.Append("uidaciones.Numero], T1.[V_Liquidaciones.Fecha], T1.[V_Liquidaciones.Fk_divisa], ");
            builder.Append("T1.[V_Liquidaciones.Importe_final], T1.[V_Liquidaciones.Fk_persona], T1.[V_Liqui");
            builder.Append("daciones.Tipo_liquidacion], T1.[V_Liquidaciones.Fk_Seccion], T1.[V_Liquidaciones");
            builder.Append(".Fk_Campaña], T1.[V_Liquidaciones.Numero_factura_socio], T1.[V_Liquidaciones.Cla");
            builder.Append("se_liquidacion], T1.[V_Liquidaciones.Texto], T1.[V_Liquidaciones.Importe_pagar],");
            builder.Append(" T1.[V_Liquidaciones.Importe_iva], T1.[V_Liquidaciones.Importe_irpf], T1.[V_Liqu");
            builder.Append("idaciones.Importe_base], T1.[V_Liquidaciones.Fecha_integracion], T1.[V_Liquidaci");
            builder.Append("ones.Fk_c_contable_integrada], T1.[V_Liquidaciones.Contador], T1.[V_Liquidacione");
            builder.Append("s.Fk_cuenta_banco_empresa], T1.[V_Liquidaciones.Importe_ret_antes_imp], T1.[V_Li");
            builder.Append("quidaciones.Importe_ret_despues_imp], T1.[V_Liquidaciones.Importe_bruto], T1.[V_");
            builder.Append("Liquidaciones.Importe_recargo], T1.[V_Liquidaciones.Importe_imp_incluidos], T1.[");
            builder.Append("V_Liquidaciones.Importe_antes_penal], T1.[V_Liquidaciones.Importe_bonif], T1.[V_");
            builder.Append("Liquidaciones.Importe_penal], T1.[V_Liquidaciones.Fk_direccion_fiscal], T1.[V_Li");
            builder.Append("quidaciones.Fk_direccion_envio], T1.[V_Liquidaciones.Fk_forma_pago], T1.[V_Liqui");
            builder.Append("daciones.Bloqueo], T1.[V_Liquidaciones.Ivas_modificados], T1.[V_Liquidaciones.Re");
            builder.Append("gimen_ss], T1.[V_Liquidaciones.Num_liq_importada], T1.[V_Liquidaciones.Fecha_rec");
            builder.Append("epcion], T1.[V_Liquidaciones.Dev_serie], T1.[V_Liquidaciones.Dev_numero], T1.[V_");
            builder.Append("Liquidaciones.Dev_descripcion], T1.[V_Liquidaciones.Fk_mot_devolucion], T1.[V_Li");
            builder.Append("quidaciones.Dev_fecha], T1.[V_Liquidaciones.Fecha_cerrado], T1.[V_Liquidaciones.");
            builder.Append("No_calcular_irpf], T1.[V_Liquidaciones.Fk_cuenta_banco_cliente], T1.[V_Liquidaci");
            builder.Append("ones.Codigo_transportista], T1.[V_Liquidaciones.Matricula], T1.[V_Liquidaciones.");
            builder.Append("Notas_internas], T1.[V_Liquidaciones.Notas_factura], T1.[V_Liquidaciones.Porte],");
            builder.Append(" T1.[V_Liquidaciones.Forma_envio], T1.[V_Liquidaciones.Observaciones], T1.[V_Liq");
            builder.Append("uidaciones.Observaciones_internas], T1.[V_Liquidaciones.Serie_liq_rectificada], ");
            builder.Append("T1.[V_Liquidaciones.Id_liq_rectificada], T1.[V_Liquidaciones.Numero_liq_rectific");
            builder.Append("ada], T1.[V_Liquidaciones.Fecha_liq_rectificada], T1.[V_Liquidaciones.Importe_pa");
            builder.Append("gos_cuenta], T1.[V_Liquidaciones.Desc_seccion], T1.[V_Liquidaciones.Desc_campaña");
            builder.Append("], T1.[V_Liquidaciones.NombreCompleto], T1.[V_Liquidaciones.Clase_liquidacion_de");
            builder.Append("sc], T1.[V_Liquidaciones.Tipo_liquidacion_desc], T1.[V_Liquidaciones.Dir_fiscal_");
            builder.Append("desc], T1.[V_Liquidaciones.Dir_fiscal_via], T1.[V_Liquidaciones.Dir_fiscal_direc");
            builder.Append("cion], T1.[V_Liquidaciones.Dir_fiscal_numero], T1.[V_Liquidaciones.Dir_fiscal_pi");
            builder.Append("so], T1.[V_Liquidaciones.Dir_fiscal_puerta], T1.[V_Liquidaciones.Dir_fiscal_muni");
            // In the fiscal address block the municipality comes before the postal code. In the
            // shipping block a few lines below, the postal code comes first. Each argument sits
            // where the store type declares its property, so don't reorder either block to make
            // them look alike.
            builder.Append("cipio], T1.[V_Liquidaciones.Dir_fiscal_cp], T1.[V_Liquidaciones.Dir_fiscal_comar");
            builder.Append("ca], T1.[V_Liquidaciones.Dir_fiscal_provincia], T1.[V_Liquidaciones.Dir_fiscal_p");
            builder.Append("ais], T1.[V_Liquidaciones.Dir_envio_desc], T1.[V_Liquidaciones.Dir_envio_via], T");
            builder.Append("1.[V_Liquidaciones.Direccion_envio], T1.[V_Liquidaciones.Dir_envio_numero], T1.[");
            builder.Append("V_Liquidaciones.Dir_envio_piso], T1.[V_Liquidaciones.Dir_envio_puerta], T1.[V_Li");
            builder.Append("quidaciones.Dir_envio_cp], T1.[V_Liquidaciones.Dir_envio_municipio], T1.[V_Liqui");
            builder.Append("daciones.Dir_envio_comarca], T1.[V_Liquidaciones.Dir_envio_provincia], T1.[V_Liq");
            builder.Append("uidaciones.Dir_envio_pais], T1.[V_Liquidaciones.Identificacion], T1.[V_Liquidaci");
            builder.Append("ones.Iban_cliente], T1.[V_Liquidaciones.Entidad_cliente], T1.[V_Liquidaciones.De");
            builder.Append("sc_entidad_cliente], T1.[V_Liquidaciones.Iban_banco_empresa], T1.[V_Liquidacione");
            builder.Append("s.Entidad_banco_empresa], T1.[V_Liquidaciones.Desc_entidad_banco_empresa], T1.[V");
            builder.Append("_Liquidaciones.Desc_forma_pago], T1.[V_Liquidaciones.Recoger_banco_cliente], T1.");
            builder.Append("[V_Liquidaciones.Recoger_banco_empresa], T1.[V_Liquidaciones.S_credito], T1.[V_L");
            builder.Append("iquidaciones.Cuenta], T1.[V_Liquidaciones.Numero_autofactura_persona], T1.[V_Liq");
            builder.Append("uidaciones.Importe_base_irpf], T1.[V_Liquidaciones.Idioma_reportes], T1.[V_Liqui");
            builder.Append("daciones.Fk_buzon_documentos], T1.[V_Liquidaciones.Tipo_seccion], T1.[V_Liquidac");
            // Num_asiento, Numero_asiento1, Num_asiento2 and Numero_asiento2 are four separate
            // columns, each mapped to itself. They are not repeats, and each needs its own
            // constructor argument and its own inner alias.
            builder.Append("iones.Num_asiento], T1.[V_Liquidaciones.Numero_asiento1], T1.[V_Liquidaciones.Nu");
            builder.Append("m_asiento2], T1.[V_Liquidaciones.Numero_asiento2], T1.[V_Liquidaciones.Sistema_l");
            builder.Append("iquidaciones], T1.[V_Liquidaciones.Fk_libro], T1.[V_Liquidaciones.Libro_orden], ");
            // numero_remesa is spelled in lowercase here and in its inner alias. Keep the
            // spellings identical in both places when editing.
            builder.Append("T1.[V_Liquidaciones.numero_remesa], T1.[V_Liquidaciones.Importe_irpf_pagos_cuent");
            builder.Append("a_asociados], T1.[V_Liquidaciones.Fk_centro], T1.[V_Liquidaciones.Desc_centro], ");
            builder.Append("T1.[V_Liquidaciones.Fk_empresa], T1.[V_Liquidaciones.Desc_empresa], T1.[V_Liquid");
            builder.Append("aciones.Fecha_creacion], T1.[V_Liquidaciones.Fecha_modificacion], T1.[V_Liquidac");
            builder.Append("iones.Usuario_creacion], T1.[V_Liquidaciones.Usuario_modificacion], T1.[V_Liquid");
            builder.Append("aciones.Tipo_precio_liq_trans], T1.[V_Liquidaciones.Fecha_operacion], T1.[V_Liqu");
            builder.Append("idaciones.Su_referencia], T1.[V_Liquidaciones.Serie_fac_proveedor], T1.[V_Liquid");
            builder.Append("aciones.Numero_fac_proveedor], T1.[V_Liquidaciones.Id_filtro], T1.[V_Liquidacion");
            // The closing parenthesis ends the constructor argument list. What follows opens the
            // FROM clause, whose derived table T1 supplies every T1.[...] reference above. Each
            // alias defined below must therefore spell its qualified name exactly as the outer
            // list uses it.
            builder.Append("es.Serie_su_factura], T1.[V_Liquidaciones.Id_gen_otra_empresa])\r\n    FROM (\r\n   ");
            // Every inner column gets a bracketed, dotted alias such as [V_Liquidaciones.Id]. The
            // brackets make the dot part of one identifier rather than a member access, which is
            // why the outer list reads T1.[V_Liquidaciones.Id]. The outer constructor finds these
            // values by alias, not by position, so the alias text, not the inner order, decides
            // which property receives each column.
            builder.Append("     SELECT \r\n            T.Id AS [V_Liquidaciones.Id], \r\n            T.Serie AS");
            builder.Append(" [V_Liquidaciones.Serie], \r\n            T.Numero AS [V_Liquidaciones.Numero], \r\n");
            builder.Append("            T.Fecha AS [V_Liquidaciones.Fecha], \r\n            T.Fk_divisa AS [V_");
            builder.Append("Liquidaciones.Fk_divisa], \r\n            T.Importe_final AS [V_Liquidaciones.Impo");
            builder.Append("rte_final], \r\n            T.Fk_persona AS [V_Liquidaciones.Fk_persona], \r\n      ");
            builder.Append("      T.Tipo_liquidacion AS [V_Liquidaciones.Tipo_liquidacion], \r\n            T.");
            // Fk_Campaña is bracketed on the source side as T.[Fk_Campaña], while most source
            // columns are written bare. Keep the brackets exactly as they are when editing this
            // column, and likewise Desc_campaña further down.
            builder.Append("Fk_Seccion AS [V_Liquidaciones.Fk_Seccion], \r\n            T.[Fk_Campaña] AS [V_L");
            builder.Append("iquidaciones.Fk_Campaña], \r\n            T.Numero_factura_socio AS [V_Liquidacion");
            builder.Append("es.Numero_factura_socio], \r\n            T.Clase_liquidacion AS [V_Liquidaciones.");
            builder.Append("Clase_liquidacion], \r\n            T.Texto AS [V_Liquidaciones.Texto], \r\n        ");
            builder.Append("    T.Importe_pagar AS [V_Liquidaciones.Importe_pagar], \r\n            T.Importe_");
            builder.Append("iva AS [V_Liquidaciones.Importe_iva], \r\n            T.Importe_irpf AS [V_Liquida");
            builder.Append("ciones.Importe_irpf], \r\n            T.Importe_base AS [V_Liquidaciones.Importe_b");
            builder.Append("ase], \r\n            T.Fecha_integracion AS [V_Liquidaciones.Fecha_integracion], ");
            builder.Append("\r\n            T.Fk_c_contable_integrada AS [V_Liquidaciones.Fk_c_contable_integr");
            builder.Append("ada], \r\n            T.Contador AS [V_Liquidaciones.Contador], \r\n            T.Fk");
            builder.Append("_cuenta_banco_empresa AS [V_Liquidaciones.Fk_cuenta_banco_empresa], \r\n          ");
            builder.Append("  T.Importe_ret_antes_imp AS [V_Liquidaciones.Importe_ret_antes_imp], \r\n        ");
            builder.Append("    T.Importe_ret_despues_imp AS [V_Liquidaciones.Importe_ret_despues_imp], \r\n  ");
            builder.Append("          T.Importe_bruto AS [V_Liquidaciones.Importe_bruto], \r\n            T.Im");
            builder.Append("porte_recargo AS [V_Liquidaciones.Importe_recargo], \r\n            T.Importe_imp_");
            builder.Append("incluidos AS [V_Liquidaciones.Importe_imp_incluidos], \r\n            T.Importe_an");
            builder.Append("tes_penal AS [V_Liquidaciones.Importe_antes_penal], \r\n            T.Importe_boni");
            builder.Append("f AS [V_Liquidaciones.Importe_bonif], \r\n            T.Importe_penal AS [V_Liquid");
            builder.Append("aciones.Importe_penal], \r\n            T.Fk_direccion_fiscal AS [V_Liquidaciones.");
            builder.Append("Fk_direccion_fiscal], \r\n            T.Fk_direccion_envio AS [V_Liquidaciones.Fk_");
            builder.Append("direccion_envio], \r\n            T.Fk_forma_pago AS [V_Liquidaciones.Fk_forma_pag");
            builder.Append("o], \r\n            T.Bloqueo AS [V_Liquidaciones.Bloqueo], \r\n            T.Ivas_m");
            builder.Append("odificados AS [V_Liquidaciones.Ivas_modificados], \r\n            T.Regimen_ss AS ");
            builder.Append("[V_Liquidaciones.Regimen_ss], \r\n            T.Num_liq_importada AS [V_Liquidacio");
            builder.Append("nes.Num_liq_importada], \r\n            T.Fecha_recepcion AS [V_Liquidaciones.Fech");
            builder.Append("a_recepcion], \r\n            T.Dev_serie AS [V_Liquidaciones.Dev_serie], \r\n      ");
            builder.Append("      T.Dev_numero AS [V_Liquidaciones.Dev_numero], \r\n            T.Dev_descripc");
            builder.Append("ion AS [V_Liquidaciones.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS [");
            builder.Append("V_Liquidaciones.Fk_mot_devolucion], \r\n            T.Dev_fecha AS [V_Liquidacione");
            builder.Append("s.Dev_fecha], \r\n            T.Fecha_cerrado AS [V_Liquidaciones.Fecha_cerrado], ");
            builder.Append("\r\n            T.No_calcular_irpf AS [V_Liquidaciones.No_calcular_irpf], \r\n      ");
            builder.Append("      T.Fk_cuenta_banco_cliente AS [V_Liquidaciones.Fk_cuenta_banco_cliente], \r\n");
            builder.Append("            T.Codigo_transportista AS [V_Liquidaciones.Codigo_transportista], \r\n");
            builder.Append("            T.Matricula AS [V_Liquidaciones.Matricula], \r\n            T.Notas_in");
            builder.Append("ternas AS [V_Liquidaciones.Notas_internas], \r\n            T.Notas_factura AS [V_");
            builder.Append("Liquidaciones.Notas_factura], \r\n            T.Porte AS [V_Liquidaciones.Porte], ");
            builder.Append("\r\n            T.Forma_envio AS [V_Liquidaciones.Forma_envio], \r\n            T.Ob");
            builder.Append("servaciones AS [V_Liquidaciones.Observaciones], \r\n            T.Observaciones_in");
            builder.Append("ternas AS [V_Liquidaciones.Observaciones_internas], \r\n            T.Serie_liq_re");
            builder.Append("ctificada AS [V_Liquidaciones.Serie_liq_rectificada], \r\n            T.Id_liq_rec");
            builder.Append("tificada AS [V_Liquidaciones.Id_liq_rectificada], \r\n            T.Numero_liq_rec");
            builder.Append("tificada AS [V_Liquidaciones.Numero_liq_rectificada], \r\n            T.Fecha_liq_");
            builder.Append("rectificada AS [V_Liquidaciones.Fecha_liq_rectificada], \r\n            T.Importe_");
            builder.Append("pagos_cuenta AS [V_Liquidaciones.Importe_pagos_cuenta], \r\n            T.Desc_sec");
            builder.Append("cion AS [V_Liquidaciones.Desc_seccion], \r\n            T.[Desc_campaña] AS [V_Liq");
            builder.Append("uidaciones.Desc_campaña], \r\n            T.NombreCompleto AS [V_Liquidaciones.Nom");
            builder.Append("breCompleto], \r\n            T.Clase_liquidacion_desc AS [V_Liquidaciones.Clase_l");
            builder.Append("iquidacion_desc], \r\n            T.Tipo_liquidacion_desc AS [V_Liquidaciones.Tipo");
            // The fiscal and shipping address groups follow different patterns. Fiscal uses
            // Dir_fiscal_direccion, while shipping uses Direccion_envio instead of a Dir_envio_
            // prefix. Fiscal also puts municipio before cp, while shipping puts cp first. Pair
            // each alias with its own source column rather than copying one block's shape onto the
            // other.
            builder.Append("_liquidacion_desc], \r\n            T.Dir_fiscal_desc AS [V_Liquidaciones.Dir_fisc");
            builder.Append("al_desc], \r\n            T.Dir_fiscal_via AS [V_Liquidaciones.Dir_fiscal_via], \r\n");
            builder.Append("            T.Dir_fiscal_direccion AS [V_Liquidaciones.Dir_fiscal_direccion], \r\n");
            builder.Append("            T.Dir_fiscal_numero AS [V_Liquidaciones.Dir_fiscal_numero], \r\n      ");
            builder.Append("      T.Dir_fiscal_piso AS [V_Liquidaciones.Dir_fiscal_piso], \r\n            T.Di");
            builder.Append("r_fiscal_puerta AS [V_Liquidaciones.Dir_fiscal_puerta], \r\n            T.Dir_fisc");
            builder.Append("al_municipio AS [V_Liquidaciones.Dir_fiscal_municipio], \r\n            T.Dir_fisc");
            builder.Append("al_cp AS [V_Liquidaciones.Dir_fiscal_cp], \r\n            T.Dir_fiscal_comarca AS ");
            builder.Append("[V_Liquidaciones.Dir_fiscal_comarca], \r\n            T.Dir_fiscal_provincia AS [V");
            builder.Append("_Liquidaciones.Dir_fiscal_provincia], \r\n            T.Dir_fiscal_pais AS [V_Liqu");
            builder.Append("idaciones.Dir_fiscal_pais], \r\n            T.Dir_envio_desc AS [V_Liquidaciones.D");
            builder.Append("ir_envio_desc], \r\n            T.Dir_envio_via AS [V_Liquidaciones.Dir_envio_via]");
            builder.Append(", \r\n            T.Direccion_envio AS [V_Liquidaciones.Direccion_envio], \r\n      ");
            builder.Append("      T.Dir_envio_numero AS [V_Liquidaciones.Dir_envio_numero], \r\n            T.");
            builder.Append("Dir_envio_piso AS [V_Liquidaciones.Dir_envio_piso], \r\n            T.Dir_envio_pu");
            builder.Append("erta AS [V_Liquidaciones.Dir_envio_puerta], \r\n            T.Dir_envio_cp AS [V_L");
            builder.Append("iquidaciones.Dir_envio_cp], \r\n            T.Dir_envio_municipio AS [V_Liquidacio");
            builder.Append("nes.Dir_envio_municipio], \r\n            T.Dir_envio_comarca AS [V_Liquidaciones.");
            builder.Append("Dir_envio_comarca], \r\n            T.Dir_envio_provincia AS [V_Liquidaciones.Dir_");
            builder.Append("envio_provincia], \r\n            T.Dir_envio_pais AS [V_Liquidaciones.Dir_envio_p");
            builder.Append("ais], \r\n            T.Identificacion AS [V_Liquidaciones.Identificacion], \r\n    ");
            // Bank details come in two parallel sets: one for the customer (Iban_cliente,
            // Entidad_cliente, Desc_entidad_cliente) and one for the company account
            // (Iban_banco_empresa and its peers). Each set is copied from its own source columns,
            // and the two sets are never merged.
            builder.Append("        T.Iban_cliente AS [V_Liquidaciones.Iban_cliente], \r\n            T.Entida");
            builder.Append("d_cliente AS [V_Liquidaciones.Entidad_cliente], \r\n            T.Desc_entidad_cli");
            builder.Append("ente AS [V_Liquidaciones.Desc_entidad_cliente], \r\n            T.Iban_banco_empre");
            builder.Append("sa AS [V_Liquidaciones.Iban_banco_empresa], \r\n            T.Entidad_banco_empres");
            builder.Append("a AS [V_Liquidaciones.Entidad_banco_empresa], \r\n            T.Desc_entidad_banco");
            builder.Append("_empresa AS [V_Liquidaciones.Desc_entidad_banco_empresa], \r\n            T.Desc_f");
            builder.Append("orma_pago AS [V_Liquidaciones.Desc_forma_pago], \r\n            T.Recoger_banco_cl");
            builder.Append("iente AS [V_Liquidaciones.Recoger_banco_cliente], \r\n            T.Recoger_banco_");
            builder.Append("empresa AS [V_Liquidaciones.Recoger_banco_empresa], \r\n            T.S_credito AS");
            builder.Append(" [V_Liquidaciones.S_credito], \r\n            T.Cuenta AS [V_Liquidaciones.Cuenta]");
            builder.Append(", \r\n            T.Numero_autofactura_persona AS [V_Liquidaciones.Numero_autofact");
            builder.Append("ura_persona], \r\n            T.Importe_base_irpf AS [V_Liquidaciones.Importe_base");
            builder.Append("_irpf], \r\n            T.Idioma_reportes AS [V_Liquidaciones.Idioma_reportes], \r\n");
            builder.Append("            T.Fk_buzon_documentos AS [V_Liquidaciones.Fk_buzon_documentos], \r\n  ");
            // Each line pairs a source column of T with an alias of the same name under the
            // V_Liquidaciones prefix. No expression, cast or computed value appears anywhere in
            // this projection, so every store property takes its conceptual value unchanged.
            builder.Append("          T.Tipo_seccion AS [V_Liquidaciones.Tipo_seccion], \r\n            T.Num_");
            builder.Append("asiento AS [V_Liquidaciones.Num_asiento], \r\n            T.Numero_asiento1 AS [V_");
            builder.Append("Liquidaciones.Numero_asiento1], \r\n            T.Num_asiento2 AS [V_Liquidaciones");
            builder.Append(".Num_asiento2], \r\n            T.Numero_asiento2 AS [V_Liquidaciones.Numero_asien");
            builder.Append("to2], \r\n            T.Sistema_liquidaciones AS [V_Liquidaciones.Sistema_liquidac");
            builder.Append("iones], \r\n            T.Fk_libro AS [V_Liquidaciones.Fk_libro], \r\n            T.");
            builder.Append("Libro_orden AS [V_Liquidaciones.Libro_orden], \r\n            T.numero_remesa AS [");
            builder.Append("V_Liquidaciones.numero_remesa], \r\n            T.Importe_irpf_pagos_cuenta_asocia");
            builder.Append("dos AS [V_Liquidaciones.Importe_irpf_pagos_cuenta_asociados], \r\n            T.Fk");
            builder.Append("_centro AS [V_Liquidaciones.Fk_centro], \r\n            T.Desc_centro AS [V_Liquid");
            builder.Append("aciones.Desc_centro], \r\n            T.Fk_empresa AS [V_Liquidaciones.Fk_empresa]");
            builder.Append(", \r\n            T.Desc_empresa AS [V_Liquidaciones.Desc_empresa], \r\n            ");
            // The creation and modification dates and users are copied like any other column. This
            // view only reads them and sets none of them itself.
            builder.Append("T.Fecha_creacion AS [V_Liquidaciones.Fecha_creacion], \r\n            T.Fecha_modi");
            builder.Append("ficacion AS [V_Liquidaciones.Fecha_modificacion], \r\n            T.Usuario_creaci");
            builder.Append("on AS [V_Liquidaciones.Usuario_creacion], \r\n            T.Usuario_modificacion A");
            builder.Append("S [V_Liquidaciones.Usuario_modificacion], \r\n            T.Tipo_precio_liq_trans ");
            builder.Append("AS [V_Liquidaciones.Tipo_precio_liq_trans], \r\n            T.Fecha_operacion AS [");
            builder.Append("V_Liquidaciones.Fecha_operacion], \r\n            T.Su_referencia AS [V_Liquidacio");
            builder.Append("nes.Su_referencia], \r\n            T.Serie_fac_proveedor AS [V_Liquidaciones.Seri");
            builder.Append("e_fac_proveedor], \r\n            T.Numero_fac_proveedor AS [V_Liquidaciones.Numer");
            builder.Append("o_fac_proveedor], \r\n            T.Id_filtro AS [V_Liquidaciones.Id_filtro], \r\n  ");
            builder.Append("          T.Serie_su_factura AS [V_Liquidaciones.Serie_su_factura], \r\n          ");
            builder.Append("  T.Id_gen_otra_empresa AS [V_Liquidaciones.Id_gen_otra_empresa], \r\n            ");
            // _from0 is the constant True on every row. No WHERE clause or join follows the FROM,
            // so each row of Entities.V_Liquidaciones yields exactly one row of the store view. An
            // empty source set yields an empty view.
            builder.Append("True AS _from0\r\n        FROM Entities.V_Liquidaciones AS T\r\n    ) AS T1");
            // The key names the store extent qualified by its container,
            // SolrelorModelStoreContainer.V_Liquidaciones. It differs from the SolrelorModel.Store
            // type name used in the constructor because one identifies the set and the other its
            // element type. ToString runs once, after all the appends, to produce the complete
            // query text returned as the value.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Liquidaciones", builder.ToString());
        }
    }
}
