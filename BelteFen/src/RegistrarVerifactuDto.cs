using System;
namespace BelteFen
{
    public class RegistrarVerifactuDto
    {
        /// <summary>
        /// Nullable with a false default, so a request that leaves it out gets no URL back.
        /// </summary>
        public bool? RetornarUrlValidacion { get; set; } = false;
        /// <summary>
        /// Same default as RetornarUrlValidacion.
        /// </summary>
        public bool? RetornarQRValidacion { get; set; } = false;

        public Guid EmpresaId { get; set; }
        /// <summary>
        /// The certificate is sent as text.
        /// </summary>
        public string Certificado { get; set; }

        public RegistrarVerifactuDto_Cabecera Cabecera { get; set; }

        /// <summary>"F1"=Factura, "F2"=Factura simplificada / sin destinatario.</summary>
        public string TipoDocumento { get; set; }

        public string DescripcionOperacion { get; set; }

        public RegistrarVerifactuDto_Actor Remitente { get; set; }
        /// <summary>Para las facturas simplificadas no se manda.</summary>
        public RegistrarVerifactuDto_Actor Destinatario { get; set; }

        public RegistrarVerifactuDto_Detalle[] Detalles { get; set; }

        /// <summary>"S"=por substitución, "I"=por diferencias. Null si no es rectificativa.</summary>
        public string TipoRectificativa { get; set; }
        /// <summary>
        /// Only used when TipoRectificativa is set.
        /// </summary>
        public RegistrarVerifactuDto_FacturaRectificada[] FacturasRectificadas { get; set; }
        /// <summary>
        /// Amounts go in negative, as described on its type.
        /// </summary>
        public RegistrarVerifactuDto_ImporteRectificacion ImporteRectificacion { get; set; }
    }

    /// <summary>Factura a la que sustituye/corrige la rectificativa.</summary>
    public class RegistrarVerifactuDto_FacturaRectificada
    {
        public string NumSerieFactura { get; set; }
        /// <summary>
        /// Sent as a UTC date.
        /// </summary>
        public DateTime FechaExpedicionFacturaUTC { get; set; }
    }

    /// <summary>Bases y cuotas por diferencias o por substitución. Los importes van en negativo.</summary>
    public class RegistrarVerifactuDto_ImporteRectificacion
    {
        public decimal BaseRectificada { get; set; }
        public decimal CuotaRectificada { get; set; }
        public decimal? CuotaRecargoRectificado { get; set; }
    }

    public class RegistrarVerifactuDto_Cabecera
    {
        public string NumeroDocumento { get; set; }
        /// <summary>
        /// Sent as a UTC date.
        /// </summary>
        public DateTime FechaDocumentoUTC { get; set; }
    }

    public class RegistrarVerifactuDto_Actor
    {
        public string NumeroIdentificacion { get; set; }
        public string Nombre { get; set; }
    }

    public class RegistrarVerifactuDto_Detalle
    {
        /// <summary>
        /// Tax rate of the line; CuotaRepercutida holds the tax amount that goes with it.
        /// </summary>
        public decimal TipoImpositivo { get; set; }
        public decimal BaseImponibleOimporteNoSujeto { get; set; }
        /// <summary>Siempre la cuota de IVA de la línea (el recargo de equivalencia va aparte, en TipoImpositivoRecargo/CuotaRepercutidaRecargo).</summary>
        public decimal CuotaRepercutida { get; set; }

        /// <summary>"01"=General, "02"=Exportación, "03"=Bienes Usados, "04"=RecEqu minoristas sf, "05"=Agencias viaje, "07"=Cobro terceros.</summary>
        public string ClaveRegimen { get; set; }
        /// <summary>"S1"= no exenta, "E1"-"E6"= exenta.</summary>
        public string ClaseTasa { get; set; }

        // Nuevos
        public string Impuesto { get; set; } // Requerido (01-IVA, 02-IGIC)
        /// <summary>
        /// Required; takes a value like ClaveRegimen.
        /// </summary>
        public string CalificacionOperacion { get; set; } // Requerido (Clave de regimen) - https://www2.agenciatributaria.gob.es/static_files/Sede/Tema/Facturacion_y_gestion_censal/Facturacion/SistemaFacturacion/Ws_externos/Algoritmo_generacion_huella_WS_VERI-FACTU.pdf
        /// <summary>
        /// Required; holds the exemption reason.
        /// </summary>
        public string CausaExencion { get; set; } // Requerido (Motivo de exención)

        /// <summary>
        /// Equivalence surcharge rate, kept apart from the VAT rate.
        /// </summary>
        public decimal TipoImpositivoRecargo { get; set; }
        public decimal CuotaRepercutidaRecargo { get; set; }
    }

}
