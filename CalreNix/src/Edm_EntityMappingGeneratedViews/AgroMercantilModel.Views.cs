/*
 * Supplies Entity SQL view text for two extents of an Entity Framework mapping, each returned as a
 * pair of extent name and query string. GetView1433 maps the store view V_Dav up to the conceptual
 * type. GetView1434 maps the conceptual set V_AlbLiqLinParamFijosPorColumnas down to its store
 * type. Both methods build a fresh StringBuilder, share no fields and depend on no call order.
 * Each query has two levels: an inner SELECT renames every source column to a bracketed
 * "Type.Property" alias, and an outer SELECT VALUE passes those aliases to the target type's
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.Mapping;
using System.Text;


namespace Edm_EntityMappingGeneratedViews
{
    using System;

    #region Entity Views

    /// <summary>
    /// A class representing mapping between store schema and conceptual schema.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// A mapping between a extent and views
        /// </summary>
        private KeyValuePair<string,string> GetView1433()
        {
            // The capacity of 3970 only sizes the first buffer. If the query text grows past it,
            // the builder enlarges itself, so editing the query never requires changing this
            // number, though a closer value avoids a reallocation. Each alias such as [V_Dav.Id]
            // is bracketed because an unbracketed dot would be read as member access on T1. The
            // outer list names the same 44 aliases the inner SELECT defines, so any alias
            // misspelled on one side breaks the query. Line breaks and indentation inside the
            // literals only format the text.
            StringBuilder builder = new StringBuilder(3970);
            // This is the read view. It selects every column of the store set
            // SolrelorModelStoreContainer.V_Dav and builds the conceptual type SolrelorModel.V_Dav
            // from them. The arguments to the type constructor are matched by position, not by
            // alias. Adding, removing or reordering a property on either side therefore means
            // changing both the inner SELECT and the constructor list together. The constant
            // column _from0 is projected but never passed to the constructor. Every row of T
            // qualifies, because the view has no filter.
            builder.Append("\r\n" +
                "    SELECT VALUE -- Constructing V_Dav\r\n" +
                "        [SolrelorModel.V_Dav](T1.[V_Dav.Id], T1.[V_Dav.Serie], T1.[V_Dav.Numero_referencia], T1.[V_Dav.Usuario_creacion], T1.[V_Dav.Usuario_modificacion], T1.[V_Dav.Fecha_creacion], T1.[V_Dav.Fecha_modificacion], T1.[V_Dav.Fecha_expedicion], T1.[V_Dav.Fk_centro_salida], T1.[V_Dav.Fk_destinatario], T1.[V_Dav.Fk_transportista], T1.[V_Dav.Indicaciones_transportista], T1.[V_Dav.Lugar_de_entrega], T1.[V_Dav.Autoridad_competente_lugar_salida], T1.[V_Dav.Datos_complementarios_ac], T1.[V_Dav.Certificados], T1.[V_Dav.Controles_ac], T1.[V_Dav.Fk_empresa], T1.[V_Dav.Firma_nombre], T1.[V_Dav.Firma_fecha], T1.[V_Dav.Firma_localidad], T1.[V_Dav.Autorizado_por], T1.[V_Dav.Numero_autorizacion], T1.[V_Dav.Empresa_descripcion], T1.[V_Dav.Empresa_telefono], T1.[V_Dav.Empresa_cif], T1.[V_Dav.Nombre_transportista], T1.[V_Dav.Transportista_nif], T1.[V_Dav.Desc_centro], T1.[V_Dav.Centro_cae], T1.[V_Dav.Centro_direccion], T1.[V_Dav.Centro_municipio], T1.[V_Dav.Centro_cp], T1.[V_Dav.Dest_nif], T1.[V_Dav.Dest_nombre], T1.[V_Dav.Dest_cae], T1.[V_Dav.Dest_dir], T1.[V_Dav.Dest_municipio], T1.[V_Dav.Dest_cp], T1.[V_Dav.Medio_transporte], T1.[V_Dav.Matricula], T1.[V_Dav.SerieTipoDoc], T1.[V_Dav.Serie_documento], T1.[V_Dav.Numero_documento])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [V_Dav.Id], \r\n" +
                "            T.Serie AS [V_Dav.Serie], \r\n" +
                "            T.Numero_referencia AS [V_Dav.Numero_referencia], \r\n" +
                "            T.Usuario_creacion AS [V_Dav.Usuario_creacion], \r\n" +
                "            T.Usuario_modificacion AS [V_Dav.Usuario_modificacion], \r\n" +
                "            T.Fecha_creacion AS [V_Dav.Fecha_creacion], \r\n" +
                "            T.Fecha_modificacion AS [V_Dav.Fecha_modificacion], \r\n" +
                "            T.Fecha_expedicion AS [V_Dav.Fecha_expedicion], \r\n" +
                "            T.Fk_centro_salida AS [V_Dav.Fk_centro_salida], \r\n" +
                "            T.Fk_destinatario AS [V_Dav.Fk_destinatario], \r\n" +
                "            T.Fk_transportista AS [V_Dav.Fk_transportista], \r\n" +
                "            T.Indicaciones_transportista AS [V_Dav.Indicaciones_transportista], \r\n" +
                "            T.Lugar_de_entrega AS [V_Dav.Lugar_de_entrega], \r\n" +
                "            T.Autoridad_competente_lugar_salida AS [V_Dav.Autoridad_competente_lugar_salida], \r\n" +
                "            T.Datos_complementarios_ac AS [V_Dav.Datos_complementarios_ac], \r\n" +
                "            T.Certificados AS [V_Dav.Certificados], \r\n" +
                "            T.Controles_ac AS [V_Dav.Controles_ac], \r\n" +
                "            T.Fk_empresa AS [V_Dav.Fk_empresa], \r\n" +
                "            T.Firma_nombre AS [V_Dav.Firma_nombre], \r\n" +
                "            T.Firma_fecha AS [V_Dav.Firma_fecha], \r\n" +
                "            T.Firma_localidad AS [V_Dav.Firma_localidad], \r\n" +
                "            T.Autorizado_por AS [V_Dav.Autorizado_por], \r\n" +
                "            T.Numero_autorizacion AS [V_Dav.Numero_autorizacion], \r\n" +
                "            T.Empresa_descripcion AS [V_Dav.Empresa_descripcion], \r\n" +
                "            T.Empresa_telefono AS [V_Dav.Empresa_telefono], \r\n" +
                "            T.Empresa_cif AS [V_Dav.Empresa_cif], \r\n" +
                "            T.Nombre_transportista AS [V_Dav.Nombre_transportista], \r\n" +
                "            T.Transportista_nif AS [V_Dav.Transportista_nif], \r\n" +
                "            T.Desc_centro AS [V_Dav.Desc_centro], \r\n" +
                "            T.Centro_cae AS [V_Dav.Centro_cae], \r\n" +
                "            T.Centro_direccion AS [V_Dav.Centro_direccion], \r\n" +
                "            T.Centro_municipio AS [V_Dav.Centro_municipio], \r\n" +
                "            T.Centro_cp AS [V_Dav.Centro_cp], \r\n" +
                "            T.Dest_nif AS [V_Dav.Dest_nif], \r\n" +
                "            T.Dest_nombre AS [V_Dav.Dest_nombre], \r\n" +
                "            T.Dest_cae AS [V_Dav.Dest_cae], \r\n" +
                "            T.Dest_dir AS [V_Dav.Dest_dir], \r\n" +
                "            T.Dest_municipio AS [V_Dav.Dest_municipio], \r\n" +
                "            T.Dest_cp AS [V_Dav.Dest_cp], \r\n" +
                "            T.Medio_transporte AS [V_Dav.Medio_transporte], \r\n" +
                "            T.Matricula AS [V_Dav.Matricula], \r\n" +
                "            T.SerieTipoDoc AS [V_Dav.SerieTipoDoc], \r\n" +
                "            T.Serie_documento AS [V_Dav.Serie_documento], \r\n" +
                "            T.Numero_documento AS [V_Dav.Numero_documento], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.V_Dav AS T\r\n" +
                "    ) AS T1");

            // The key names the extent this view defines, as container and set. Here that is the
            // conceptual set Entities.V_Dav, while the query's FROM reads the store container.
            // This read direction lets a conceptual extent be expressed in terms of store data.
            // The key must match an extent the mapping knows, or the view is attached to the wrong
            // set or none. ToString returns the text accumulated by the single Append as the
            // pair's value.
            return new KeyValuePair<string, string>("Entities.V_Dav", builder.ToString());
        }

        /// <summary>
        /// A mapping between a extent and views
        /// </summary>
        private KeyValuePair<string,string> GetView1434()
        {
            // A larger capacity than GetView1433 is used here because this query projects 61
            // columns with longer aliases. The number only sizes the first buffer, and the builder
            // still grows if the text exceeds it. The same alias rule holds: each outer T1.[...]
            // reference must match an inner alias character for character, including the ñ in
            // names such as Tamaño_pequeño and Materias_extrañas. The size-range columns from
            // Tamaño_bajo_9 to Tamaño_sobre_18 follow the same positional order in both lists, and
            // shifting one of them would pass each value to a neighbouring constructor parameter.
            StringBuilder builder = new StringBuilder(8327);
            // This runs the opposite way to GetView1433. It reads from the conceptual set
            // Entities.V_AlbLiqLinParamFijosPorColumnas and builds the store type
            // SolrelorModel.Store.V_AlbLiqLinParamFijosPorColumnas. The constructor takes its
            // arguments by position, so the T1 list must follow the store type's property order
            // exactly. Dias_diferencia_deposito is the only column wrapped in a CAST to
            // Edm.Decimal, which shows its type differs between the two sides. Removing the cast
            // or changing either type leaves the view out of step with the model. Names containing
            // ñ stay bracketed on the source side so they parse as identifiers. The constant
            // _from0 column marks rows as coming from this single source and is not passed to the
            // constructor.
            builder.Append("\r\n" +
                "    SELECT VALUE -- Constructing V_AlbLiqLinParamFijosPorColumnas\r\n" +
                "        [SolrelorModel.Store.V_AlbLiqLinParamFijosPorColumnas](T1.[V_AlbLiqLinParamFijosPorColumnas.Serie], T1.[V_AlbLiqLinParamFijosPorColumnas.Numero], T1.[V_AlbLiqLinParamFijosPorColumnas.Linea], T1.[V_AlbLiqLinParamFijosPorColumnas.Rendimiento], T1.[V_AlbLiqLinParamFijosPorColumnas.Humedad], T1.[V_AlbLiqLinParamFijosPorColumnas.Podrido], T1.[V_AlbLiqLinParamFijosPorColumnas.Gluconico], T1.[V_AlbLiqLinParamFijosPorColumnas.Acidez], T1.[V_AlbLiqLinParamFijosPorColumnas.Densidad], T1.[V_AlbLiqLinParamFijosPorColumnas.Grado], T1.[V_AlbLiqLinParamFijosPorColumnas.Acidez_volatil], T1.[V_AlbLiqLinParamFijosPorColumnas.Actidez_total_sulfurica], T1.[V_AlbLiqLinParamFijosPorColumnas.Cascara], T1.[V_AlbLiqLinParamFijosPorColumnas.Materia_grasa], T1.[V_AlbLiqLinParamFijosPorColumnas.Mal_peladas], T1.[V_AlbLiqLinParamFijosPorColumnas.Fallado], T1.[V_AlbLiqLinParamFijosPorColumnas.Mezcla], T1.[V_AlbLiqLinParamFijosPorColumnas.Capas_color], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_grande], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_pequeño], T1.[V_AlbLiqLinParamFijosPorColumnas.Sucio], T1.[V_AlbLiqLinParamFijosPorColumnas.Control_visual_calidad], T1.[V_AlbLiqLinParamFijosPorColumnas.Materias_extrañas], T1.[V_AlbLiqLinParamFijosPorColumnas.Rendimiento_industrial], T1.[V_AlbLiqLinParamFijosPorColumnas.Estimacion_rendimiento_industrial], T1.[V_AlbLiqLinParamFijosPorColumnas.Aceite_sobre_seco], T1.[V_AlbLiqLinParamFijosPorColumnas.Cascall], T1.[V_AlbLiqLinParamFijosPorColumnas.Cascallot], T1.[V_AlbLiqLinParamFijosPorColumnas.Piedras], T1.[V_AlbLiqLinParamFijosPorColumnas.Otros], T1.[V_AlbLiqLinParamFijosPorColumnas.Apolilladas], T1.[V_AlbLiqLinParamFijosPorColumnas.Engomadas], T1.[V_AlbLiqLinParamFijosPorColumnas.Rancias], T1.[V_AlbLiqLinParamFijosPorColumnas.Florecidas], T1.[V_AlbLiqLinParamFijosPorColumnas.Gemelas], T1.[V_AlbLiqLinParamFijosPorColumnas.Rascadas], T1.[V_AlbLiqLinParamFijosPorColumnas.Viejas], T1.[V_AlbLiqLinParamFijosPorColumnas.Peladas], T1.[V_AlbLiqLinParamFijosPorColumnas.Migradas], T1.[V_AlbLiqLinParamFijosPorColumnas.Aflatoxinas], T1.[V_AlbLiqLinParamFijosPorColumnas.Trozo], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_bajo_9], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_9_10], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_10_11], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_11_12], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_12_13], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_13_14], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_14_15], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_15_16], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_16_17], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_17_18], T1.[V_AlbLiqLinParamFijosPorColumnas.Tamaño_sobre_18], T1.[V_AlbLiqLinParamFijosPorColumnas.Maquina], T1.[V_AlbLiqLinParamFijosPorColumnas.Rancimat], T1.[V_AlbLiqLinParamFijosPorColumnas.Piezas_onza], T1.[V_AlbLiqLinParamFijosPorColumnas.Grado_laboratorio], T1.[V_AlbLiqLinParamFijosPorColumnas.ATS_laboratorio], T1.[V_AlbLiqLinParamFijosPorColumnas.Gluconico_laboratorio], T1.[V_AlbLiqLinParamFijosPorColumnas.Gastos_almacenaje], T1.[V_AlbLiqLinParamFijosPorColumnas.Bonificacion_transporte], T1.[V_AlbLiqLinParamFijosPorColumnas.Dias_diferencia_deposito])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Serie AS [V_AlbLiqLinParamFijosPorColumnas.Serie], \r\n" +
                "            T.Numero AS [V_AlbLiqLinParamFijosPorColumnas.Numero], \r\n" +
                "            T.Linea AS [V_AlbLiqLinParamFijosPorColumnas.Linea], \r\n" +
                "            T.Rendimiento AS [V_AlbLiqLinParamFijosPorColumnas.Rendimiento], \r\n" +
                "            T.Humedad AS [V_AlbLiqLinParamFijosPorColumnas.Humedad], \r\n" +
                "            T.Podrido AS [V_AlbLiqLinParamFijosPorColumnas.Podrido], \r\n" +
                "            T.Gluconico AS [V_AlbLiqLinParamFijosPorColumnas.Gluconico], \r\n" +
                "            T.Acidez AS [V_AlbLiqLinParamFijosPorColumnas.Acidez], \r\n" +
                "            T.Densidad AS [V_AlbLiqLinParamFijosPorColumnas.Densidad], \r\n" +
                "            T.Grado AS [V_AlbLiqLinParamFijosPorColumnas.Grado], \r\n" +
                "            T.Acidez_volatil AS [V_AlbLiqLinParamFijosPorColumnas.Acidez_volatil], \r\n" +
                "            T.Actidez_total_sulfurica AS [V_AlbLiqLinParamFijosPorColumnas.Actidez_total_sulfurica], \r\n" +
                "            T.Cascara AS [V_AlbLiqLinParamFijosPorColumnas.Cascara], \r\n" +
                "            T.Materia_grasa AS [V_AlbLiqLinParamFijosPorColumnas.Materia_grasa], \r\n" +
                "            T.Mal_peladas AS [V_AlbLiqLinParamFijosPorColumnas.Mal_peladas], \r\n" +
                "            T.Fallado AS [V_AlbLiqLinParamFijosPorColumnas.Fallado], \r\n" +
                "            T.Mezcla AS [V_AlbLiqLinParamFijosPorColumnas.Mezcla], \r\n" +
                "            T.Capas_color AS [V_AlbLiqLinParamFijosPorColumnas.Capas_color], \r\n" +
                "            T.[Tamaño_grande] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_grande], \r\n" +
                "            T.[Tamaño_pequeño] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_pequeño], \r\n" +
                "            T.Sucio AS [V_AlbLiqLinParamFijosPorColumnas.Sucio], \r\n" +
                "            T.Control_visual_calidad AS [V_AlbLiqLinParamFijosPorColumnas.Control_visual_calidad], \r\n" +
                "            T.[Materias_extrañas] AS [V_AlbLiqLinParamFijosPorColumnas.Materias_extrañas], \r\n" +
                "            T.Rendimiento_industrial AS [V_AlbLiqLinParamFijosPorColumnas.Rendimiento_industrial], \r\n" +
                "            T.Estimacion_rendimiento_industrial AS [V_AlbLiqLinParamFijosPorColumnas.Estimacion_rendimiento_industrial], \r\n" +
                "            T.Aceite_sobre_seco AS [V_AlbLiqLinParamFijosPorColumnas.Aceite_sobre_seco], \r\n" +
                "            T.Cascall AS [V_AlbLiqLinParamFijosPorColumnas.Cascall], \r\n" +
                "            T.Cascallot AS [V_AlbLiqLinParamFijosPorColumnas.Cascallot], \r\n" +
                "            T.Piedras AS [V_AlbLiqLinParamFijosPorColumnas.Piedras], \r\n" +
                "            T.Otros AS [V_AlbLiqLinParamFijosPorColumnas.Otros], \r\n" +
                "            T.Apolilladas AS [V_AlbLiqLinParamFijosPorColumnas.Apolilladas], \r\n" +
                "            T.Engomadas AS [V_AlbLiqLinParamFijosPorColumnas.Engomadas], \r\n" +
                "            T.Rancias AS [V_AlbLiqLinParamFijosPorColumnas.Rancias], \r\n" +
                "            T.Florecidas AS [V_AlbLiqLinParamFijosPorColumnas.Florecidas], \r\n" +
                "            T.Gemelas AS [V_AlbLiqLinParamFijosPorColumnas.Gemelas], \r\n" +
                "            T.Rascadas AS [V_AlbLiqLinParamFijosPorColumnas.Rascadas], \r\n" +
                "            T.Viejas AS [V_AlbLiqLinParamFijosPorColumnas.Viejas], \r\n" +
                "            T.Peladas AS [V_AlbLiqLinParamFijosPorColumnas.Peladas], \r\n" +
                "            T.Migradas AS [V_AlbLiqLinParamFijosPorColumnas.Migradas], \r\n" +
                "            T.Aflatoxinas AS [V_AlbLiqLinParamFijosPorColumnas.Aflatoxinas], \r\n" +
                "            T.Trozo AS [V_AlbLiqLinParamFijosPorColumnas.Trozo], \r\n" +
                "            T.[Tamaño_bajo_9] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_bajo_9], \r\n" +
                "            T.[Tamaño_9_10] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_9_10], \r\n" +
                "            T.[Tamaño_10_11] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_10_11], \r\n" +
                "            T.[Tamaño_11_12] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_11_12], \r\n" +
                "            T.[Tamaño_12_13] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_12_13], \r\n" +
                "            T.[Tamaño_13_14] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_13_14], \r\n" +
                "            T.[Tamaño_14_15] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_14_15], \r\n" +
                "            T.[Tamaño_15_16] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_15_16], \r\n" +
                "            T.[Tamaño_16_17] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_16_17], \r\n" +
                "            T.[Tamaño_17_18] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_17_18], \r\n" +
                "            T.[Tamaño_sobre_18] AS [V_AlbLiqLinParamFijosPorColumnas.Tamaño_sobre_18], \r\n" +
                "            T.Maquina AS [V_AlbLiqLinParamFijosPorColumnas.Maquina], \r\n" +
                "            T.Rancimat AS [V_AlbLiqLinParamFijosPorColumnas.Rancimat], \r\n" +
                "            T.Piezas_onza AS [V_AlbLiqLinParamFijosPorColumnas.Piezas_onza], \r\n" +
                "            T.Grado_laboratorio AS [V_AlbLiqLinParamFijosPorColumnas.Grado_laboratorio], \r\n" +
                "            T.ATS_laboratorio AS [V_AlbLiqLinParamFijosPorColumnas.ATS_laboratorio], \r\n" +
                "            T.Gluconico_laboratorio AS [V_AlbLiqLinParamFijosPorColumnas.Gluconico_laboratorio], \r\n" +
                "            T.Gastos_almacenaje AS [V_AlbLiqLinParamFijosPorColumnas.Gastos_almacenaje], \r\n" +
                "            T.Bonificacion_transporte AS [V_AlbLiqLinParamFijosPorColumnas.Bonificacion_transporte], \r\n" +
                "            CAST(T.Dias_diferencia_deposito AS [Edm.Decimal]) AS [V_AlbLiqLinParamFijosPorColumnas.Dias_diferencia_deposito], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.V_AlbLiqLinParamFijosPorColumnas AS T\r\n" +
                "    ) AS T1");

            // The key here is the store-side extent
            // SolrelorModelStoreContainer.V_AlbLiqLinParamFijosPorColumnas, while the query reads
            // Entities. So the pair describes how store rows are produced from conceptual data,
            // the reverse of the pair returned by GetView1433. If the key is changed to the
            // conceptual name, the view would be registered against the wrong side of the mapping.
            // The value is the whole Entity SQL text, starting with the leading line break
            // appended first.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbLiqLinParamFijosPorColumnas", builder.ToString());
        }
    }
    #endregion
}
