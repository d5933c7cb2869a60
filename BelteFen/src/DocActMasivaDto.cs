/*
 * Supports bulk edits that write one value into a chosen report column across many documents or
 * lines. DocActMasivaPeticionDto carries the request: document type, scope, column, the value or a
 * flag to null it out, and the Guids of the target rows. DocActMasivaCampoDto describes one column
 * that can be offered, with its label, data type, nullability, length and two classification
 * flags. DocActMasivaCatalogo holds the static tables used to classify and label columns. These
 * are case-insensitive sets of non-fiscal and calculation names, calculation prefixes and
 * per-scope editable columns, plus a label resolver that falls back through several tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>Descripción de un campo que el usuario podrá poner a todas las filas a la vez.</summary>
    public class DocActMasivaCampoDto
    {
        /// <summary>Nombre en la vista, exactamente como lo devuelve el informe normal.</summary>
        public string Columna { get; set; } = "";

        /// <summary>
        /// Defaults to the empty string, as Columna and TipoDato do, so a new instance holds no
        /// null in these text fields.
        /// </summary>
        public string Etiqueta { get; set; } = "";

        public string TipoDato { get; set; } = "";

        public bool AdmiteNulo { get; set; }

        /// <summary>
        /// Nullable, so null stands for no length given, as distinct from an explicit 0.
        /// </summary>
        public int? LongitudMaxima { get; set; }

        public bool DeCalculo { get; set; }

        public bool NoFiscal { get; set; }
    }

    /// <summary>
    /// Carries exactly one column and one value, so changing two columns takes two requests.
    /// </summary>
    public class DocActMasivaPeticionDto
    {
        public TipoDoc Tipo { get; set; }

        public AmbitoDoc Ambito { get; set; }

        /// <summary>Columna del informe.</summary>
        public string Columna { get; set; } = "";

        /// <summary>Valor que se escribirá en todas las filas.</summary>
        public string Valor { get; set; }

        /// <summary>Poner a nulo, no el texto vacío.</summary>
        public bool Vaciar { get; set; }

        /// <summary>
        /// Starts as an empty list, so a request with no rows selected has Ids.Count of 0 rather
        /// than a null list.
        /// </summary>
        public List<Guid> Ids { get; set; } = new List<Guid>();
    }

    /// <summary>
    /// Every member is static, and the collections are built once, when the type is first used.
    /// </summary>
    public static class DocActMasivaCatalogo
    {
        /// <summary>
        /// True only for Cabeceras and Lineas; Lotes and Repartos, which also have entries in
        /// Campos, give false.
        /// </summary>
        public static bool TodasLasColumnas(AmbitoDoc ambito) => ambito == AmbitoDoc.Cabeceras || ambito == AmbitoDoc.Lineas;
        
        #region Campos no fiscales
        
        /// <summary>
        /// Membership is by whole name compared with OrdinalIgnoreCase, so "notas_internas" matches
        /// "Notas_internas" but "Notas_internas2" does not.
        /// </summary>
        public static readonly System.Collections.Generic.ISet<string> NoFiscales= new System.Collections.Generic.HashSet<string>(System.StringComparer.OrdinalIgnoreCase)
        {
            "Notas_internas", "Observaciones_internas", "Persona_contacto",
            "Prioridad", "Fk_zona_reparto", "Matricula", "Matricula_remolque", "Conductor_nombre", "Conductor_dni",
            "Contenedores", "Precintos", "Fecha_prevista_entrega", "Fecha_entrega_concreta", "Fecha_limite_entrega",
            "Fecha_recogida", "Horario_entrega", "Dias_entrega", "Recogida_cliente",
            "Acta_m_fecha", "Acta_m_rep_comprador", "Acta_m_rep_vendedor", "Acta_m_observaciones",
            "Fecha_entrega", "Num_pales", "Num_pisos_pale", "SSCCs",
            "Obs_lote", "Fecha_caducidad", "Fecha_consumo_preferente",
        };

        #endregion

        #region Campos de cálculo que NO se ofrecen ni aunque coincidan de nombre con una columna del informe
        
        /// <summary>
        /// Whole names matched ignoring case; EsDeCalculo tests this set before it tries the
        /// prefixes.
        /// </summary>
        private static readonly System.Collections.Generic.ISet<string> DeCalculoExactas = new System.Collections.Generic.HashSet<string>(System.StringComparer.OrdinalIgnoreCase)
        {
            "Cantidad", "Cantidad_anulada", "Cantidad2", "PVP",
            
            "Codigo_iva",  "Fk_codigo_iva", "Fk_articulo",  "Articulo",  "Fk_articulo_kit",  "Articulo_kit",  "Linea_kit",
            "Tarifa_iva_incluido", "Comisiones_manual", "Tipo_linea", "Cantidad_con_Tara", "Cantidad_tara", "Promocion",
           
            "Dto_pp", "Dto_esp", "Tarifa", "Divisa", "Fk_divisa", "Fk_divisa_cliente", "Cambio_divisa_cliente", "Tipo_cambio_local",

            "Iva_incluido", "Ivas_modificados", "Impuestos_modificados", "Iva_criterio_caja", "Forma_pago",
            "Dia_pago1", "Dia_pago2", "Dia_pago3",

            "Tipo_precio", "Codigo_cliente", "Codigo_persona", "Fk_cliente", "Fk_centro",
        };

        /// <summary>
        /// Checked after the exact set, ignoring case. "Precio" has no trailing underscore, so it
        /// matches both "Precio" itself and "Precio_coste_lote", while "Total_" catches
        /// "Total_factura".
        /// </summary>
        private static readonly string[] DeCalculoPrefijos = { "Importe_", "Imp_", "Precio", "Valor_", "Tipo_calculo_", "Aplicacion_", "Total_" };
        
        #endregion
        
        
        // Columnas que el informe no sabe poner en español. El resto se deriva del alias.
        private static readonly IReadOnlyDictionary<string, string> EtiquetasPropias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            {"Fk_articulo","Artículo"}, {"Articulo_descripcion","Descripción artículo"}, {"Fk_articulo_kit","Artículo kit"},
            {"Fk_codigo_iva","Código IVA"}, {"Fk_centro_analitico1","Centro analítico 1"}, {"Fk_centro_analitico2","Centro analítico 2"},
            {"Fk_tercero","Tercero"}, {"Fk_persona_tercero","Tercero"}, {"Fk_almacen","Almacén"}, {"Añada","Añada"},
            {"Tipo_calculo_comision2","Tipo comisión 2"}, {"Tipo_calculo_comision3","Tipo comisión 3"},
            {"Tipo_calculo_comision4","Tipo comisión 4"}, {"Tipo_calculo_comision5","Tipo comisión 5"},
            {"Tipo_linea","Tipo de línea"},{"Anexo_x_listado","Anexo X listado"},{"Fk_envase","Envase"},{"Numero_envases","Nº envases"},{"Lote_manual","Lote manual"},
            {"Pmp","PMP"},{"Pmp_lote","PMP lote"},{"Precio_coste_lote","Precio coste lote"},{"Valor_dto_esp","Dto. especial"},{"Valor_dto_monedero","Dto. monedero"},
            {"Importe_dto_monedero","Importe dto. monedero"},{"Autoconsumo0_excedido1","Autoconsumo / excedido"},{"Id_validacion1","Validación 1"},{"Id_validacion2","Validación 2"},
            {"Remesa_gasoil","Remesa gasóleo"},{"Hora_entrega","Hora de entrega"},{"Hora_confirmacion","Hora de confirmación"},
            {"OtrosBaixos","Otros: bajos"},{"OtrosCorrecte","Otros: correcto"},{"OtrosOlivaMorta","Otros: oliva muerta"},
            {"Total_factura","Total documento"}, {"Fk_cliente","Cliente"}, {"Codigo_cliente","Cliente"}, {"Codigo_persona","Cliente / proveedor"},
            {"Fk_divisa","Divisa"}, {"Fk_centro","Centro"}, {"Usuario","Usuario creación"}, {"Estado","Estado"},
            {"Estado_contrato","Estado del contrato"}, {"Impuestos_modificados","Impuestos modificados"},
            {"Ivas_modificados","IVAs modificados"}, {"Iva_incluido","IVA incluido"}, {"Tipo_cambio_local","Tipo de cambio local"},
            {"Fk_campana","Campaña"}, {"Fk_campanya","Campaña"}, {"Id_filtro","Id filtro"},
        };

        /// <summary>
        /// Returns true when the name is in DeCalculoExactas or starts with one of
        /// DeCalculoPrefijos, both ignoring case. For example, "Tipo_calculo_comision2" misses the
        /// set but matches the "Tipo_calculo_" prefix, while "Observaciones" matches neither and
        /// gives false. Expects a non-null name, since StartsWith is called on it.
        /// </summary>
        public static bool EsDeCalculo(string columna)
        {
            if (DeCalculoExactas.Contains(columna))
                return true;

            // Returns at the first matching prefix; the order of the prefixes affects only how
            // soon it returns, not the result.
            foreach (var p in DeCalculoPrefijos)
                if (columna.StartsWith(p, StringComparison.OrdinalIgnoreCase))
                    return true;

            return false;
        }

        #region Campos editables de cada informe de edición masiva

        /// <summary>
        /// Case-insensitive like the other sets here, so "NUMERO" and "linea" are members.
        /// </summary>
        public static readonly ISet<string> Claves = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "Serie", "Numero", "Linea" };

        /// <summary>
        /// Resolves a display label in four steps and stops at the first hit: the scope's own list
        /// in Campos, then EtiquetasPropias, then DocConsultaCampos' header table for Cabeceras or
        /// its line table for any other scope, and last a label derived from the name.
        /// </summary>
        public static string EtiquetaDeColumna(AmbitoDoc ambito, string columna)
        {
            // Linear, case-insensitive scan in list order. An ambito with no entry in Campos makes
            // the indexer throw KeyNotFoundException before any fallback is tried.
            foreach (var (col, etiqueta) in Campos[ambito])
                if (string.Equals(col, columna, StringComparison.OrdinalIgnoreCase))
                    return etiqueta;

            // Reached only for columns outside the scope's list; for example, "Pmp" gives "PMP" in
            // any scope.
            if (EtiquetasPropias.TryGetValue(columna, out var propia))
                return propia;

            // Lotes and Repartos also take the line table, since only Cabeceras selects the header
            // one.
            var rutinaria = ambito == AmbitoDoc.Cabeceras ? DocConsultaCampos.EtiquetasCabeceras : DocConsultaCampos.EtiquetasLineas;
            if (rutinaria.TryGetValue(columna, out var etiqueta2))
                return etiqueta2;

            // Sin etiqueta conocida: se ofrece el propio nombre.
            var legible = columna.Replace('_', ' ');
            // Example: "fecha_alta" becomes "fecha alta" and then "Fecha alta"; only the first
            // character changes case. Needs a non-empty name, since the first character is
            // indexed.
            return char.ToUpperInvariant(legible[0]) + legible.Substring(1);
        }

        /// <summary>
        /// Four scopes, each mapped to an ordered list of column and label pairs. A column and its
        /// Fk_ form can share one label, as Representante1 and Fk_representante1 both show
        /// "Representante".
        /// </summary>
        public static readonly IReadOnlyDictionary<AmbitoDoc, IReadOnlyList<(string Columna, string Etiqueta)>> Campos = new Dictionary<AmbitoDoc, IReadOnlyList<(string, string)>>
        {
            // Also lists Forma_pago and Dia_pago1 to Dia_pago3, which EsDeCalculo reports as
            // calculation fields. Several names here, such as Matricula and Prioridad, are in
            // NoFiscales as well.
            [AmbitoDoc.Cabeceras] = new List<(string, string)>
            {
                ("Fecha_hora","Fecha"),("Fk_empresa","Empresa"),("Su_referencia","Su referencia"),("Ref_alternativa","Referencia alternativa"),
                ("Notas_factura","Observaciones"),("Notas_internas","Obs. internas"), ("Observaciones", "Observaciones (factura)"), ("Observaciones_internas", "Obs. internas (factura)"),
                ("Representante1","Representante"),("Fk_representante1","Representante"),
                ("Representante2","Representante 2"),("Fk_representante2","Representante 2"),("Representante3","Representante 3"),("Fk_representante3","Representante 3"),
                ("Representante4","Representante 4"),("Fk_representante4","Representante 4"), ("Representante5","Representante 5"),("Fk_representante5","Representante 5"),
                ("Codigo_transportista","Transportista"),("Persona_contacto","Persona de contacto"),
                ("Fk_destinatario","Destinatario"),("Codigo_persona_destino","Persona destino"),
                ("Forma_pago","Forma de pago"),("Dia_pago1","Día de pago 1"),("Dia_pago2","Día de pago 2"),("Dia_pago3","Día de pago 3"),("Fk_cuenta_banco_empresa","Cuenta banco"),
                ("Forma_envio","Forma de envío"),("Porte","Portes"),
                ("Fk_incoterm","Incoterm"),("Desc_incoterm_extension","Incoterm (ampliación)"),
                ("Matricula","Matrícula"),("Matricula_remolque","Matrícula remolque"),("Conductor_nombre","Conductor"),("Conductor_dni","DNI conductor"),
                ("Contenedores","Contenedores"),("Precintos","Precintos"),("Peso_bruto","Peso bruto"),("Peso_neto","Peso neto"),
                ("Fecha_prevista_entrega","F. prevista entrega"),("Fecha_entrega_concreta","F. entrega concreta"),("Fecha_limite_entrega","F. límite entrega"),
                ("Fecha_recogida","F. recogida"),("Horario_entrega","Horario de entrega"),("Dias_entrega","Días de entrega"),("Recogida_cliente","Recoge el cliente"),
                ("Prioridad","Prioridad"),("Fk_zona_reparto","Zona de reparto"),("Fk_canal","Canal"),("Fecha_produccion","F. producción"),
                ("Cae","CAE"),("Cae_destinatario","CAE destinatario"),("Numero_EMCS","Nº EMCS"),
                ("Acta_m_fecha","Acta muestras: fecha"),("Acta_m_rep_comprador","Acta muestras: rep. comprador"),("Acta_m_rep_vendedor","Acta muestras: rep. vendedor"),("Acta_m_observaciones","Acta muestras: observaciones"),
                ("Fk_seccion","Sección"),("Fk_campanya","Campaña"), ("Fk_campana","Campaña"), ("Fk_finca","Finca"),("Fecha_inicio","F. inicio"),("Fecha_fin","F. fin"),
                ("Fecha_operacion","F. operación"),("Fecha_alb_proveedor","F. albarán proveedor"),("Fecha_recepcion","F. recepción"),("Fecha_registro","F. registro"),
                ("Serie_fac_proveedor","Serie factura proveedor"),("Numero_fac_proveedor","Nº factura proveedor"),
            },
            [AmbitoDoc.Lineas] = new List<(string, string)>
            {
                ("Articulo_descripcion", "Descripción del artículo"), ("Observaciones","Observaciones"),("Observaciones_internas","Obs. internas"),("Fk_cuenta_contable","Cuenta contable"),
                ("Centro_analitico1","Centro analítico 1"),("Fk_centro_analitico1","Centro analítico 1"),
                ("Centro_analitico2","Centro analítico 2"),("Fk_centro_analitico2","Centro analítico 2"),
                ("Descripcion_dto1","Descripción dto. 1"), ("Descripcion_dto2","Descripción dto. 2"),("Fk_ficha_tecnica","Ficha técnica"),("Fk_tercero","Tercero"),("Fk_persona_tercero","Tercero"),
                ("Referencia","Referencia"),("Num_serie","Nº de serie"),("Id_finca","Finca"),("Fecha_entrega","F. entrega"),
                ("Peso_bruto","Peso bruto"),("Peso_neto","Peso neto"),("Num_pales","Nº palés"),("Num_pisos_pale","Pisos por palé"),("SSCCs","SSCC"),("Fk_do","DO"),("Añada","Añada"),
                ("Grado","Grado"),("Grado_oficial","Grado oficial"),("Procedencia","Procedencia"),("SistemaExtraccion","Sistema de extracción"),("TinaAlmacenaje","Tina de almacenaje"),("NumCualificacion","Nº cualificación"),
            },
            [AmbitoDoc.Lotes] = new List<(string, string)>
            {
                ("Lote_etiqueta","Lote proveedor"),("Fecha_lote","F. lote"),("Fecha_caducidad","F. caducidad"),("Fecha_consumo_preferente","F. consumo preferente"),
                ("Añada","Añada"),("Grado","Grado"),("Grado_oficial","Grado oficial"),("Km0","Km 0"),("Obs_lote","Observaciones del lote"),
            },
            [AmbitoDoc.Repartos] = new List<(string, string)>
            {
                ("fk_codigo_reparto", "Código de reparto"), 
            },
        };
        
        #endregion
    }
}
