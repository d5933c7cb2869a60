namespace BelteFen {
    // Convierte una persona o un contacto en los datos que copia DireccionesDocumento.
    public static class DireccionesDocumentoDtos {

        // Los datos fiscales de la persona.
        public static DatosFiscalesPersona ToDatosFiscales(this PersonasDto p) => new DatosFiscalesPersona {
            Razon_social                       = p.Razon_social,
            Nombre                             = p.Nombre,
            Apellido1                          = p.Apellido1,
            Apellido2                          = p.Apellido2,
            Identificacion                     = p.Identificacion,
            Tipo_identificacion                = p.Tipo_identificacion,
            Vat                                = p.Vat,
            Cliente_generico                   = p.Cliente_generico_tpv.GetValueOrDefault()
        };

        // La ficha fito de la persona.
        public static DatosFitoFicha ToDatosFito(this PersonasDto p) => new DatosFitoFicha {
            Codigo_ropo                        = p.Codigo_ropo,
            Num_carnet_aplicador               = p.Num_carnet_aplicador,
            Dni_propietario_carnet_aplicador   = p.Dni_propietario_carnet_aplicador,
            Fecha_caducidad_carnet_aplicador   = p.Fecha_caducidad_carnet_aplicador,
            Ropo_propietario_razon_fiscal      = p.Ropo_propietario_razon_fiscal,
            Ropo_propietario_direccion         = p.Ropo_propietario_direccion,
            Ropo_propietario_municipio         = p.Ropo_propietario_municipio,
            Ropo_propietario_codigo_postal     = p.Ropo_propietario_codigo_postal,
            Ropo_propietario_pais              = p.Ropo_propietario_pais,
            Ropo_propietario_telefono          = p.Ropo_propietario_telefono,
            Ropo_propietario_email             = p.Ropo_propietario_email
        };

        // La ficha fito de un contacto.
        public static DatosFitoFicha ToDatosFito(this V_ContactosDto c) => new DatosFitoFicha {
            Codigo_ropo                        = c.Codigo_ropo,
            Num_carnet_aplicador               = c.Num_carnet_aplicador,
            Dni_propietario_carnet_aplicador   = c.Dni_propietario_carnet_aplicador,
            Fecha_caducidad_carnet_aplicador   = c.Fecha_caducidad_carnet_aplicador,
            Ropo_propietario_razon_fiscal      = c.Ropo_propietario_razon_fiscal,
            Ropo_propietario_direccion         = c.Ropo_propietario_direccion,
            Ropo_propietario_municipio         = c.Ropo_propietario_municipio,
            Ropo_propietario_codigo_postal     = c.Ropo_propietario_codigo_postal,
            Ropo_propietario_pais              = c.Ropo_propietario_pais,
            Ropo_propietario_telefono          = c.Ropo_propietario_telefono,
            Ropo_propietario_email             = c.Ropo_propietario_email
        };
    }
}
