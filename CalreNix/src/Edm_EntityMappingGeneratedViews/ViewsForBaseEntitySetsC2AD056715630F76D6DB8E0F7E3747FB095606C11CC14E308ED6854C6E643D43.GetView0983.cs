/*
 * Supplies Entity Framework with an Entity SQL query that defines the AlbaranesCompras entity set
 * in terms of the storage model. The single method assembles the query text piece by piece in a
 * StringBuilder and returns it paired with the set name it answers for, so both halves of the pair
 * must stay in step. The query has two layers. An inner SELECT reads each column of the store
 * table SolrelorModelStoreContainer.AlbaranesCompra and renames it to an alias. An outer SELECT
 * VALUE then feeds those aliases, in order, into the constructor of the conceptual type
 * SolrelorModel.AlbaranesCompra. No state is shared or cached here, and each call rebuilds the
 * same string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the entity set name as the key and the full query as the value. The method takes
        /// no input and reads no fields, so it gives the same result on every call. A change to the
        /// mapping must be made in both the constructor list and the inner projection, or the two
        /// layers no longer line up.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView983()
        {
            // The capacity is a starting size meant to hold the whole query, so the builder need
            // not reallocate as chunks are appended. If edits make the text longer the builder
            // simply grows, and if they make it shorter the spare room just goes unfilled, so the
            // number does not have to match the length exactly.
            var builder = new System.Text.StringBuilder(13639);
            // Chunks are cut at a fixed width rather than at token boundaries, so identifiers are
            // split across calls; here the type name breaks into Alba and ranesCompra. Only the
            // concatenated text matters. To edit safely, join neighbouring chunks, change the
            // text, and keep the pieces in the same order. The leading double dash starts an
            // Entity SQL comment that runs to the line break.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesCompras\r\n        [SolrelorModel.Alba");
            // The constructor arguments are positional. Entity SQL matches them to the type's
            // properties by order, not by alias name, so each entry must sit where its property is
            // declared in the conceptual type, and the count must equal the number of properties.
            // Swapping two entries of compatible type would silently put values into the wrong
            // properties.
            builder.Append("ranesCompra](T1.AlbaranesCompra_Serie, T1.AlbaranesCompra_Numero, T1.[AlbaranesC");
            builder.Append("ompra.Fecha_hora], T1.[AlbaranesCompra.Fecha_hora_real], T1.[AlbaranesCompra.Cod");
            // Two alias styles appear. Plain aliases such as AlbaranesCompra_Divisa are bare
            // identifiers. Aliases that contain a dot, such as AlbaranesCompra.Forma_pago, must be
            // wrapped in square brackets, because without them the parser would read the dot as
            // member access on a column named AlbaranesCompra.
            builder.Append("igo_persona], T1.AlbaranesCompra_Divisa, T1.[AlbaranesCompra.Forma_pago], T1.[Al");
            builder.Append("baranesCompra.Forma_envio], T1.[AlbaranesCompra.Dia_pago1], T1.[AlbaranesCompra.");
            builder.Append("Dia_pago2], T1.[AlbaranesCompra.Dia_pago3], T1.[AlbaranesCompra.Codigo_direccion");
            builder.Append("_fiscal], T1.[AlbaranesCompra.Codigo_direccion_envio], T1.[AlbaranesCompra.Codig");
            // Representante1 and Representante2 use the underscore form while their descriptive
            // names further on use the dotted form. Each argument must copy the exact spelling of
            // its alias in the inner SELECT.
            builder.Append("o_transportista], T1.AlbaranesCompra_Representante1, T1.AlbaranesCompra_Represen");
            builder.Append("tante2, T1.[AlbaranesCompra.Dto_pp], T1.[AlbaranesCompra.Dto_esp], T1.[Albaranes");
            builder.Append("Compra.Su_referencia], T1.[AlbaranesCompra.Notas_internas], T1.[AlbaranesCompra.");
            // Every alias referenced here must be spelled exactly as the inner projection defines
            // it, brackets included. For example, writing T1.AlbaranesCompra_Bloqueo as
            // T1.[AlbaranesCompra.Bloqueo] would make the query invalid, because T1 has no column
            // by that name.
            builder.Append("Notas_factura], T1.AlbaranesCompra_Bloqueo, T1.[AlbaranesCompra.Dir_fiscal_desc]");
            builder.Append(", T1.[AlbaranesCompra.Dir_fiscal_via], T1.[AlbaranesCompra.Dir_fiscal_direccion]");
            builder.Append(", T1.[AlbaranesCompra.Dir_fiscal_numero], T1.[AlbaranesCompra.Dir_fiscal_piso], ");
            builder.Append("T1.[AlbaranesCompra.Dir_fiscal_puerta], T1.[AlbaranesCompra.Dir_fiscal_municipio");
            builder.Append("], T1.[AlbaranesCompra.Dir_fiscal_cp], T1.[AlbaranesCompra.Dir_fiscal_comarca], ");
            builder.Append("T1.[AlbaranesCompra.Dir_fiscal_provincia], T1.[AlbaranesCompra.Dir_fiscal_pais],");
            builder.Append(" T1.[AlbaranesCompra.Desc_forma_pago], T1.[AlbaranesCompra.Desc_divisa], T1.[Alb");
            builder.Append("aranesCompra.Desc_forma_envio], T1.AlbaranesCompra_Matricula, T1.[AlbaranesCompr");
            builder.Append("a.Nombre_cliente], T1.[AlbaranesCompra.Nombre_transportista], T1.[AlbaranesCompr");
            builder.Append("a.Nombre_representante1], T1.[AlbaranesCompra.Nombre_representante2], T1.[Albara");
            // A comma closes each argument, and the next chunk often begins mid-name. A dropped or
            // doubled comma at a chunk edge is easy to miss when reading line by line, yet it
            // changes the argument count the constructor receives.
            builder.Append("nesCompra.Total_factura], T1.[AlbaranesCompra.Identificacion_cliente], T1.[Albar");
            builder.Append("anesCompra.Dir_envio_desc], T1.[AlbaranesCompra.Dir_envio_via], T1.[AlbaranesCom");
            builder.Append("pra.Direccion_envio], T1.[AlbaranesCompra.Dir_envio_numero], T1.[AlbaranesCompra");
            builder.Append(".Dir_envio_piso], T1.[AlbaranesCompra.Dir_envio_puerta], T1.[AlbaranesCompra.Dir");
            builder.Append("_envio_cp], T1.[AlbaranesCompra.Dir_envio_municipio], T1.[AlbaranesCompra.Dir_en");
            builder.Append("vio_comarca], T1.[AlbaranesCompra.Dir_envio_provincia], T1.[AlbaranesCompra.Dir_");
            builder.Append("envio_pais], T1.[AlbaranesCompra.Nuestro_cod_cliente], T1.[AlbaranesCompra.Tags_");
            builder.Append("cliente], T1.[AlbaranesCompra.Desc_centro], T1.[AlbaranesCompra.Desc_serie], T1.");
            builder.Append("[AlbaranesCompra.Fk_centro], T1.[AlbaranesCompra.Dev_serie], T1.[AlbaranesCompra");
            builder.Append(".Dev_numero], T1.[AlbaranesCompra.Dev_descripcion], T1.[AlbaranesCompra.Fk_mot_d");
            builder.Append("evolucion], T1.[AlbaranesCompra.Centros_via_publica], T1.[AlbaranesCompra.Centro");
            builder.Append("s_direccion], T1.[AlbaranesCompra.Centro_direccion_numero], T1.[AlbaranesCompra.");
            builder.Append("Centros_puerta], T1.[AlbaranesCompra.Centro_municipio], T1.[AlbaranesCompra.Cent");
            builder.Append("ro_codigo_postal], T1.[AlbaranesCompra.Centro_provincia], T1.[AlbaranesCompra.Ce");
            builder.Append("ntro_pais], T1.[AlbaranesCompra.Centro_telefono1], T1.[AlbaranesCompra.Centro_te");
            builder.Append("lefono2], T1.[AlbaranesCompra.Centro_movil], T1.[AlbaranesCompra.Centro_email1],");
            builder.Append(" T1.[AlbaranesCompra.Centro_email2], T1.[AlbaranesCompra.Centro_piso], T1.Albara");
            builder.Append("nesCompra_Cantidad, T1.[AlbaranesCompra.Precio_medio], T1.[AlbaranesCompra.Numer");
            builder.Append("o_lineas], T1.[AlbaranesCompra.Importe_bruto], T1.[AlbaranesCompra.Importe_dto1]");
            builder.Append(", T1.[AlbaranesCompra.Importe_dto2], T1.[AlbaranesCompra.Importe_comision1], T1.");
            builder.Append("[AlbaranesCompra.Importe_comision2], T1.[AlbaranesCompra.Importe_base], T1.[Alba");
            builder.Append("ranesCompra.Importe_iva], T1.[AlbaranesCompra.Importe_recargo], T1.[AlbaranesCom");
            builder.Append("pra.Importe_irpf], T1.[AlbaranesCompra.Estado_asociado], T1.[AlbaranesCompra.Tip");
            builder.Append("o_identificacion_cliente], T1.[AlbaranesCompra.Dir_fiscal_warehouse], T1.[Albara");
            builder.Append("nesCompra.Dir_fiscal_rc], T1.[AlbaranesCompra.Dir_envio_warehouse], T1.[Albarane");
            builder.Append("sCompra.Dir_envio_rc], T1.[AlbaranesCompra.Dir_envio_cae], T1.[AlbaranesCompra.D");
            builder.Append("ir_fiscal_cae], T1.[AlbaranesCompra.Cliente_interno], T1.[AlbaranesCompra.Fk_cal");
            builder.Append("idad], T1.[AlbaranesCompra.Acta_m_observaciones], T1.[AlbaranesCompra.Acta_m_rep");
            builder.Append("_vendedor], T1.[AlbaranesCompra.Acta_m_rep_comprador], T1.[AlbaranesCompra.Acta_");
            builder.Append("m_fecha], T1.[AlbaranesCompra.Conductor_nombre], T1.[AlbaranesCompra.Conductor_d");
            builder.Append("ni], T1.[AlbaranesCompra.Usuario_creacion], T1.[AlbaranesCompra.Usuario_modifica");
            builder.Append("cion], T1.[AlbaranesCompra.Fecha_creacion], T1.[AlbaranesCompra.Fecha_modificaci");
            builder.Append("on], T1.[AlbaranesCompra.Tipo_precio], T1.[AlbaranesCompra.Tipo_precio_descripci");
            builder.Append("on], T1.[AlbaranesCompra.Serie_carga_descarga], T1.[AlbaranesCompra.Numero_carga");
            builder.Append("_descarga], T1.[AlbaranesCompra.Persona_contacto], T1.[AlbaranesCompra.Fecha_cie");
            builder.Append("rre_inv], T1.[AlbaranesCompra.Numero_EMCS], T1.AlbaranesCompra_Precintos, T1.Alb");
            builder.Append("aranesCompra_Contenedores, T1.AlbaranesCompra_Bascula, T1.[AlbaranesCompra.Fecha");
            builder.Append("_alb_proveedor], T1.[AlbaranesCompra.Fk_empresa], T1.[AlbaranesCompra.Decimales_");
            builder.Append("precio], T1.[AlbaranesCompra.Id_filtro], T1.[AlbaranesCompra.Op_agricultura_eco]");
            builder.Append(", T1.[AlbaranesCompra.Codigo_autorizacion_eco], T1.[AlbaranesCompra.Asociacion_c");
            // The closing parenthesis ends the constructor call. FROM then opens a derived table
            // that the final chunk aliases as T1, which is why every argument above is qualified
            // with T1. The \r\n sequences and the indentation only format the text and do not
            // change what the query means.
            builder.Append("osecha])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS AlbaranesCompra_Se");
            // Each line of the inner SELECT renames one store column of T to the alias the outer
            // constructor reads. The store column and its alias differ only by the AlbaranesCompra
            // prefix. Adding a property therefore means adding a line here and an argument at the
            // matching position in the constructor list.
            builder.Append("rie, \r\n            T.Numero AS AlbaranesCompra_Numero, \r\n            T.Fecha_hor");
            builder.Append("a AS [AlbaranesCompra.Fecha_hora], \r\n            T.Fecha_hora_real AS [Albaranes");
            builder.Append("Compra.Fecha_hora_real], \r\n            T.Codigo_persona AS [AlbaranesCompra.Codi");
            builder.Append("go_persona], \r\n            T.Divisa AS AlbaranesCompra_Divisa, \r\n            T.F");
            builder.Append("orma_pago AS [AlbaranesCompra.Forma_pago], \r\n            T.Forma_envio AS [Albar");
            builder.Append("anesCompra.Forma_envio], \r\n            T.Dia_pago1 AS [AlbaranesCompra.Dia_pago1");
            builder.Append("], \r\n            T.Dia_pago2 AS [AlbaranesCompra.Dia_pago2], \r\n            T.Dia");
            builder.Append("_pago3 AS [AlbaranesCompra.Dia_pago3], \r\n            T.Codigo_direccion_fiscal A");
            builder.Append("S [AlbaranesCompra.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_en");
            builder.Append("vio AS [AlbaranesCompra.Codigo_direccion_envio], \r\n            T.Codigo_transpor");
            builder.Append("tista AS [AlbaranesCompra.Codigo_transportista], \r\n            T.Representante1 ");
            builder.Append("AS AlbaranesCompra_Representante1, \r\n            T.Representante2 AS AlbaranesCo");
            builder.Append("mpra_Representante2, \r\n            T.Dto_pp AS [AlbaranesCompra.Dto_pp], \r\n     ");
            builder.Append("       T.Dto_esp AS [AlbaranesCompra.Dto_esp], \r\n            T.Su_referencia AS ");
            builder.Append("[AlbaranesCompra.Su_referencia], \r\n            T.Notas_internas AS [AlbaranesCom");
            builder.Append("pra.Notas_internas], \r\n            T.Notas_factura AS [AlbaranesCompra.Notas_fac");
            builder.Append("tura], \r\n            T.Bloqueo AS AlbaranesCompra_Bloqueo, \r\n            T.Dir_f");
            builder.Append("iscal_desc AS [AlbaranesCompra.Dir_fiscal_desc], \r\n            T.Dir_fiscal_via ");
            builder.Append("AS [AlbaranesCompra.Dir_fiscal_via], \r\n            T.Dir_fiscal_direccion AS [Al");
            builder.Append("baranesCompra.Dir_fiscal_direccion], \r\n            T.Dir_fiscal_numero AS [Albar");
            builder.Append("anesCompra.Dir_fiscal_numero], \r\n            T.Dir_fiscal_piso AS [AlbaranesComp");
            builder.Append("ra.Dir_fiscal_piso], \r\n            T.Dir_fiscal_puerta AS [AlbaranesCompra.Dir_f");
            builder.Append("iscal_puerta], \r\n            T.Dir_fiscal_municipio AS [AlbaranesCompra.Dir_fisc");
            builder.Append("al_municipio], \r\n            T.Dir_fiscal_cp AS [AlbaranesCompra.Dir_fiscal_cp],");
            builder.Append(" \r\n            T.Dir_fiscal_comarca AS [AlbaranesCompra.Dir_fiscal_comarca], \r\n ");
            builder.Append("           T.Dir_fiscal_provincia AS [AlbaranesCompra.Dir_fiscal_provincia], \r\n ");
            builder.Append("           T.Dir_fiscal_pais AS [AlbaranesCompra.Dir_fiscal_pais], \r\n           ");
            builder.Append(" T.Desc_forma_pago AS [AlbaranesCompra.Desc_forma_pago], \r\n            T.Desc_di");
            builder.Append("visa AS [AlbaranesCompra.Desc_divisa], \r\n            T.Desc_forma_envio AS [Alba");
            // A column must use the same alias style in both layers. Matricula uses the underscore
            // form here and in the constructor list, so changing it to the dotted form in only one
            // place breaks the reference.
            builder.Append("ranesCompra.Desc_forma_envio], \r\n            T.Matricula AS AlbaranesCompra_Matr");
            builder.Append("icula, \r\n            T.Nombre_cliente AS [AlbaranesCompra.Nombre_cliente], \r\n   ");
            builder.Append("         T.Nombre_transportista AS [AlbaranesCompra.Nombre_transportista], \r\n   ");
            builder.Append("         T.Nombre_representante1 AS [AlbaranesCompra.Nombre_representante1], \r\n ");
            builder.Append("           T.Nombre_representante2 AS [AlbaranesCompra.Nombre_representante2], \r");
            builder.Append("\n            T.Total_factura AS [AlbaranesCompra.Total_factura], \r\n            T");
            builder.Append(".Identificacion_cliente AS [AlbaranesCompra.Identificacion_cliente], \r\n         ");
            builder.Append("   T.Dir_envio_desc AS [AlbaranesCompra.Dir_envio_desc], \r\n            T.Dir_env");
            builder.Append("io_via AS [AlbaranesCompra.Dir_envio_via], \r\n            T.Direccion_envio AS [A");
            builder.Append("lbaranesCompra.Direccion_envio], \r\n            T.Dir_envio_numero AS [AlbaranesC");
            builder.Append("ompra.Dir_envio_numero], \r\n            T.Dir_envio_piso AS [AlbaranesCompra.Dir_");
            builder.Append("envio_piso], \r\n            T.Dir_envio_puerta AS [AlbaranesCompra.Dir_envio_puer");
            builder.Append("ta], \r\n            T.Dir_envio_cp AS [AlbaranesCompra.Dir_envio_cp], \r\n         ");
            builder.Append("   T.Dir_envio_municipio AS [AlbaranesCompra.Dir_envio_municipio], \r\n           ");
            builder.Append(" T.Dir_envio_comarca AS [AlbaranesCompra.Dir_envio_comarca], \r\n            T.Dir");
            builder.Append("_envio_provincia AS [AlbaranesCompra.Dir_envio_provincia], \r\n            T.Dir_e");
            builder.Append("nvio_pais AS [AlbaranesCompra.Dir_envio_pais], \r\n            T.Nuestro_cod_clien");
            builder.Append("te AS [AlbaranesCompra.Nuestro_cod_cliente], \r\n            T.Tags_cliente AS [Al");
            builder.Append("baranesCompra.Tags_cliente], \r\n            T.Desc_centro AS [AlbaranesCompra.Des");
            builder.Append("c_centro], \r\n            T.Desc_serie AS [AlbaranesCompra.Desc_serie], \r\n       ");
            builder.Append("     T.Fk_centro AS [AlbaranesCompra.Fk_centro], \r\n            T.Dev_serie AS [A");
            builder.Append("lbaranesCompra.Dev_serie], \r\n            T.Dev_numero AS [AlbaranesCompra.Dev_nu");
            builder.Append("mero], \r\n            T.Dev_descripcion AS [AlbaranesCompra.Dev_descripcion], \r\n ");
            builder.Append("           T.Fk_mot_devolucion AS [AlbaranesCompra.Fk_mot_devolucion], \r\n       ");
            builder.Append("     T.Centros_via_publica AS [AlbaranesCompra.Centros_via_publica], \r\n         ");
            builder.Append("   T.Centros_direccion AS [AlbaranesCompra.Centros_direccion], \r\n            T.C");
            builder.Append("entro_direccion_numero AS [AlbaranesCompra.Centro_direccion_numero], \r\n         ");
            builder.Append("   T.Centros_puerta AS [AlbaranesCompra.Centros_puerta], \r\n            T.Centro_");
            builder.Append("municipio AS [AlbaranesCompra.Centro_municipio], \r\n            T.Centro_codigo_p");
            builder.Append("ostal AS [AlbaranesCompra.Centro_codigo_postal], \r\n            T.Centro_provinci");
            builder.Append("a AS [AlbaranesCompra.Centro_provincia], \r\n            T.Centro_pais AS [Albaran");
            builder.Append("esCompra.Centro_pais], \r\n            T.Centro_telefono1 AS [AlbaranesCompra.Cent");
            builder.Append("ro_telefono1], \r\n            T.Centro_telefono2 AS [AlbaranesCompra.Centro_telef");
            builder.Append("ono2], \r\n            T.Centro_movil AS [AlbaranesCompra.Centro_movil], \r\n       ");
            builder.Append("     T.Centro_email1 AS [AlbaranesCompra.Centro_email1], \r\n            T.Centro_");
            builder.Append("email2 AS [AlbaranesCompra.Centro_email2], \r\n            T.Centro_piso AS [Albar");
            // Numeric columns such as Cantidad and the Importe group pass through unchanged. The
            // view does no arithmetic and no CAST, so each value reaches the entity exactly as the
            // store column holds it.
            builder.Append("anesCompra.Centro_piso], \r\n            T.Cantidad AS AlbaranesCompra_Cantidad, \r");
            builder.Append("\n            T.Precio_medio AS [AlbaranesCompra.Precio_medio], \r\n            T.N");
            builder.Append("umero_lineas AS [AlbaranesCompra.Numero_lineas], \r\n            T.Importe_bruto A");
            builder.Append("S [AlbaranesCompra.Importe_bruto], \r\n            T.Importe_dto1 AS [AlbaranesCom");
            builder.Append("pra.Importe_dto1], \r\n            T.Importe_dto2 AS [AlbaranesCompra.Importe_dto2");
            builder.Append("], \r\n            T.Importe_comision1 AS [AlbaranesCompra.Importe_comision1], \r\n ");
            builder.Append("           T.Importe_comision2 AS [AlbaranesCompra.Importe_comision2], \r\n       ");
            builder.Append("     T.Importe_base AS [AlbaranesCompra.Importe_base], \r\n            T.Importe_i");
            builder.Append("va AS [AlbaranesCompra.Importe_iva], \r\n            T.Importe_recargo AS [Albaran");
            builder.Append("esCompra.Importe_recargo], \r\n            T.Importe_irpf AS [AlbaranesCompra.Impo");
            builder.Append("rte_irpf], \r\n            T.Estado_asociado AS [AlbaranesCompra.Estado_asociado],");
            builder.Append(" \r\n            T.Tipo_identificacion_cliente AS [AlbaranesCompra.Tipo_identifica");
            builder.Append("cion_cliente], \r\n            T.Dir_fiscal_warehouse AS [AlbaranesCompra.Dir_fisc");
            builder.Append("al_warehouse], \r\n            T.Dir_fiscal_rc AS [AlbaranesCompra.Dir_fiscal_rc],");
            builder.Append(" \r\n            T.Dir_envio_warehouse AS [AlbaranesCompra.Dir_envio_warehouse], \r");
            // The \r and \n of one line break are split across two chunks here, as they are in
            // several places. Keep both halves when editing so the text stays identical to what
            // the surrounding chunks expect.
            builder.Append("\n            T.Dir_envio_rc AS [AlbaranesCompra.Dir_envio_rc], \r\n            T.D");
            builder.Append("ir_envio_cae AS [AlbaranesCompra.Dir_envio_cae], \r\n            T.Dir_fiscal_cae ");
            builder.Append("AS [AlbaranesCompra.Dir_fiscal_cae], \r\n            T.Cliente_interno AS [Albaran");
            builder.Append("esCompra.Cliente_interno], \r\n            T.Fk_calidad AS [AlbaranesCompra.Fk_cal");
            builder.Append("idad], \r\n            T.Acta_m_observaciones AS [AlbaranesCompra.Acta_m_observaci");
            builder.Append("ones], \r\n            T.Acta_m_rep_vendedor AS [AlbaranesCompra.Acta_m_rep_vended");
            builder.Append("or], \r\n            T.Acta_m_rep_comprador AS [AlbaranesCompra.Acta_m_rep_comprad");
            builder.Append("or], \r\n            T.Acta_m_fecha AS [AlbaranesCompra.Acta_m_fecha], \r\n         ");
            builder.Append("   T.Conductor_nombre AS [AlbaranesCompra.Conductor_nombre], \r\n            T.Con");
            builder.Append("ductor_dni AS [AlbaranesCompra.Conductor_dni], \r\n            T.Usuario_creacion ");
            builder.Append("AS [AlbaranesCompra.Usuario_creacion], \r\n            T.Usuario_modificacion AS [");
            builder.Append("AlbaranesCompra.Usuario_modificacion], \r\n            T.Fecha_creacion AS [Albara");
            builder.Append("nesCompra.Fecha_creacion], \r\n            T.Fecha_modificacion AS [AlbaranesCompr");
            builder.Append("a.Fecha_modificacion], \r\n            T.Tipo_precio AS [AlbaranesCompra.Tipo_prec");
            builder.Append("io], \r\n            T.Tipo_precio_descripcion AS [AlbaranesCompra.Tipo_precio_des");
            builder.Append("cripcion], \r\n            T.Serie_carga_descarga AS [AlbaranesCompra.Serie_carga_");
            builder.Append("descarga], \r\n            T.Numero_carga_descarga AS [AlbaranesCompra.Numero_carg");
            builder.Append("a_descarga], \r\n            T.Persona_contacto AS [AlbaranesCompra.Persona_contac");
            builder.Append("to], \r\n            T.Fecha_cierre_inv AS [AlbaranesCompra.Fecha_cierre_inv], \r\n ");
            builder.Append("           T.Numero_EMCS AS [AlbaranesCompra.Numero_EMCS], \r\n            T.Preci");
            builder.Append("ntos AS AlbaranesCompra_Precintos, \r\n            T.Contenedores AS AlbaranesComp");
            builder.Append("ra_Contenedores, \r\n            T.Bascula AS AlbaranesCompra_Bascula, \r\n         ");
            builder.Append("   T.Fecha_alb_proveedor AS [AlbaranesCompra.Fecha_alb_proveedor], \r\n           ");
            builder.Append(" T.Fk_empresa AS [AlbaranesCompra.Fk_empresa], \r\n            T.Decimales_precio ");
            builder.Append("AS [AlbaranesCompra.Decimales_precio], \r\n            T.Id_filtro AS [AlbaranesCo");
            builder.Append("mpra.Id_filtro], \r\n            T.Op_agricultura_eco AS [AlbaranesCompra.Op_agric");
            builder.Append("ultura_eco], \r\n            T.Codigo_autorizacion_eco AS [AlbaranesCompra.Codigo_");
            builder.Append("autorizacion_eco], \r\n            T.Asociacion_cosecha AS [AlbaranesCompra.Asocia");
            // A constant True column named _from0 is added to every row of the inner SELECT, and
            // the outer constructor does not take it as an argument. FROM names the store entity
            // set, so the inner query reads every row of that table with no filter or join, and
            // each row yields exactly one entity.
            builder.Append("cion_cosecha], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCont");
            // This chunk closes the derived table and gives it the alias T1. It has no trailing
            // line break, so the query text ends right after the alias.
            builder.Append("ainer.AlbaranesCompra AS T\r\n    ) AS T1");
            // ToString copies the assembled text into the returned string. The key names the
            // entity set within the Entities container using the plural AlbaranesCompras, while
            // the query builds instances of the singular type AlbaranesCompra. The two names serve
            // different roles and must not be swapped when either one is edited.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.AlbaranesCompras", builder.ToString());
        }
    }
}
