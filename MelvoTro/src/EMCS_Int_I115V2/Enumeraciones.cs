namespace MelvoTro.EMCS_Int_I115V2 {
    
    // Enumeraciones de los esquemas Ie115V2Ent.xsd / Ie101V2Sal.xsd (API proyecto EMCS).
    // Valores que nombra la aplicación con su pareja del esquema (1/2, 0/1, S/N); de las unidades, la que usa (LTR).
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public enum TipoOrigenTipo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public enum DiferidoV2Tipo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public enum FlagTipo {
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www3.agenciatributaria.gob.es/static_files/common/internet/dep/aduanas/es/aeat/d" +
        "it/adu/adi0/emcs/sw/Ie115V2Ent.xsd")]
    public enum UnidadTipo {
        
        /// <remarks/>
        LTR,
    }
}
