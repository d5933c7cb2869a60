/*
 * Builds the XML Schema complex types that typed DataSets and their tables give for themselves,
 * and registers the DataSet's own schema in the caller's schema set. DataSetTipado describes a
 * DataSet as a sequence holding an element from its namespace. TablaTipada describes a table as
 * inline XML Schema content followed by one diffgram element, plus fixed attributes naming the
 * namespace and the table type. Both pass their type to AnadirEsquema, which adds dsSchema to the
 * set only when no schema with the same serialized bytes is already registered under its target
 * namespace. It then returns the type untouched.
 */
namespace Aplicacion.DataSets {
    
    /// <summary>
    /// Esquemas XML de los DataSets tipados de esta carpeta (GetTypedDataSetSchema y
    /// GetTypedTableSchema de las partes escritas en los ficheros *.Tablas.cs): el mismo
    /// tipo complejo que devuelven los métodos de las piezas generadas, en un solo sitio.
    /// </summary>
    internal static class EsquemaTipado {
        
        /// <summary>Tipo del DataSet entero: una secuencia libre de elementos del esquema.</summary>
        internal static global::System.Xml.Schema.XmlSchemaComplexType DataSetTipado(global::System.Xml.Schema.XmlSchemaSet xs, global::System.Xml.Schema.XmlSchema dsSchema, string espacioNombres) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // MinOccurs and MaxOccurs keep their defaults, so the sequence holds exactly one
            // element from the DataSet's namespace.
            any.Namespace = espacioNombres;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return AnadirEsquema(xs, dsSchema, type);
        }
        
        /// <summary>Tipo de una tabla: el esquema y el diffgram, con el nombre de su clase.</summary>
        internal static global::System.Xml.Schema.XmlSchemaComplexType TablaTipada(global::System.Xml.Schema.XmlSchemaSet xs, global::System.Xml.Schema.XmlSchema dsSchema, string espacioNombres, string nombreTipoTabla) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            // Zero to unbounded schema elements, processed laxly: they are validated only where
            // their schema is known.
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // The diffgram element is required, and with the default MaxOccurs it appears once.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "namespace";
            // A fixed value means an instance may omit the attribute or give exactly this value,
            // and no other.
            attribute1.FixedValue = espacioNombres;
            type.Attributes.Add(attribute1);
            global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = nombreTipoTabla;
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return AnadirEsquema(xs, dsSchema, type);
        }
        
        /// <summary>Añade el esquema del DataSet al conjunto salvo que ya esté, byte a byte, en él.</summary>
        private static global::System.Xml.Schema.XmlSchemaComplexType AnadirEsquema(global::System.Xml.Schema.XmlSchemaSet xs, global::System.Xml.Schema.XmlSchema dsSchema, global::System.Xml.Schema.XmlSchemaComplexType type) {
            // Comparison is needed only when the set already holds schemas for this target
            // namespace; otherwise the schema is added directly.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // The DataSet schema is serialized once and compared with each candidate in
                    // turn.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // Truncating reuses the buffer; otherwise a shorter candidate would be
                        // compared together with leftover bytes from the previous one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of different byte lengths cannot be identical, so the byte loop
                        // is skipped for them.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When s1 was read to its end, the schema counts as already present
                            // and is not added again.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams even when writing a schema throws.
                    s1.Close();
                    s2.Close();
                }
            }
            // Reached when the namespace is new or no registered schema matched byte for byte.
            xs.Add(dsSchema);
            return type;
        }
    }
}
