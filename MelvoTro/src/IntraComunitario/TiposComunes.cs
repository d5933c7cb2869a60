namespace MelvoTro.IntraComunitario {
    using System.Xml.Serialization;

    // Enumeraciones comunes de los mensajes EMCS intracomunitarios (tmsV32.xsd), que comparten
    // el borrador Ie815V32Ent, el e-DA Ie801V32Sal y el rechazo Ie704V32Sal.

    // Indicador del esquema: "0" no, "1" sí. FiscalMarkUsedFlagString lo asigna como "Item" + el texto.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/tmsV32.xsd")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum Flag {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    // Tipo de origen del movimiento; el formulario asigna TipoOrigenString = "1" ("Item" + texto).
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/tmsV32.xsd")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum OriginTypeCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    // Tipo de destino; DestinoTipoString es "1", o "2" cuando el destinatario se identifica por su RC.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/tmsV32.xsd")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum DestinationTypeCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    // Organizador del transporte (OrganizadorTransporteString): "2" al cargar el documento; con "3" o "4"
    // el formulario crea un TransportArrangerTrader nuevo.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/tmsV32.xsd")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum TransportArrangement {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }

    // Códigos de error funcional de la respuesta de rechazo (Ie704V32Sal). La aplicación lee las
    // respuestas como texto y no nombra ningún código.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/tmsV32.xsd")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum FunctionalErrorCodes {
    }

    // Tipo de garante del movimiento que trae el e-DA (Ie801V32Sal): 1 expedidor, 2 transportista,
    // 3 propietario, 4 destinatario, y sus combinaciones (12, 123...). Ningún código del programa lo nombra;
    // sin valores el serializador no podría leer el e-DA.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/dit/adu/adi1/emcssw/tmsV32.xsd")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    public enum GuarantorTypeCode {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,

        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,

        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,

        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,

        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24,

        [System.Xml.Serialization.XmlEnumAttribute("34")]
        Item34,

        [System.Xml.Serialization.XmlEnumAttribute("123")]
        Item123,

        [System.Xml.Serialization.XmlEnumAttribute("124")]
        Item124,

        [System.Xml.Serialization.XmlEnumAttribute("134")]
        Item134,

        [System.Xml.Serialization.XmlEnumAttribute("234")]
        Item234,

        [System.Xml.Serialization.XmlEnumAttribute("1234")]
        Item1234,
    }
}
