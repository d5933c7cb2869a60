/*
 * Holds one company's settings as a flat set of auto-properties with validation attributes and no
 * logic of its own. The attributes do nothing until a validator such as
 * Validator.TryValidateObject or framework model binding reads them. When they are read, each one
 * reports a failure and leaves the value unchanged. StringLength caps a string's length and lets
 * null through. The byte, short, int and Guid properties without a question mark cannot be null
 * and keep their type's default when a caller never sets them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen {
    /// <summary>
    /// The public parameterless constructor at the end lets serializers and binders create an empty
    /// instance and then fill it through the setters.
    /// </summary>
    public class EmpresasDTO {
        
        [StringLength(4)]
        public string Nombre { get; set; }

        [StringLength(30)]
        public string Usuario { get; set; }

        [StringLength(11)]
        public string Password { get; set; }

        /// <summary>
        /// A byte accepts any value from 0 to 255, and no Range attribute narrows it here or on
        /// Tipolista, LanguageByte and V_Firma_Electronica_Orden_Documento.
        /// </summary>
        public byte Nivelacceso { get; set; }

        [StringLength(400)]
        public string Contactos { get; set; }

        [StringLength(1000)]
        public string Notas { get; set; }

        /// <summary>
        /// RegularExpressionAttribute matches the value's string form, and a bool converts to
        /// "True" or "False", so either value satisfies this pattern; the same holds for every bool
        /// below that carries it.
        /// </summary>
        [RegularExpression(@"^([Ff]alse|[Tt]rue)$")]
        public bool Usuarioactivo { get; set; }

        public byte Tipolista { get; set; }

        [StringLength(1)]
        public string Estilo { get; set; }

        [RegularExpression(@"^([Ff]alse|[Tt]rue)$")]
        public bool Empleado { get; set; }

        public int Pk { get; set; }

        [RegularExpression(@"^([Ff]alse|[Tt]rue)$")]
        public bool Ocultarpestanyaseries { get; set; }

        [RegularExpression(@"^([Ff]alse|[Tt]rue)$")]
        public bool Multiempresa { get; set; }

        public byte LanguageByte { get; set; }

        [StringLength(2)]
        public string LanguageString { get; set; }

        public Guid Id { get; set; }

        public short IdPais { get; set; }

        /// <summary>
        /// The series identifiers below share a 10-character limit, and so does
        /// MotivoRecepcionFactura; null passes, and a longer value is reported, not shortened.
        /// </summary>
        [StringLength(10)]
        public string IdSerieFacturasRectificativas { get; set; }

        [StringLength(10)]
        public string IdSerieFacturasImportaciones { get; set; }

        [StringLength(10)]
        public string IdSerieAlbaranesIngresos { get; set; }

        [StringLength(10)]
        public string IdSerieAlbaranesIngresosRectificativos { get; set; }

        [StringLength(10)]
        public string IdSerieFacturasSimplificadas { get; set; }

        [StringLength(10)]
        public string IdSerieFacturasVentas { get; set; }

        [StringLength(10)]
        public string MotivoRecepcionFactura { get; set; }

        /// <summary>
        /// FormaEnvio and FormaPago are nullable, so an unset value stays distinct from any Guid,
        /// unlike Id and TrackingId, which always hold one.
        /// </summary>
        public Guid? FormaEnvio { get; set; }

        public Guid? FormaPago { get; set; }

        [StringLength(2)]
        public string V_etiqueta { get; set; }

        [StringLength(3)]
        public string V_embaje { get; set; }

        [StringLength(2)]
        public string V_transportista { get; set; }

        /// <summary>
        /// 2147483647 is int.MaxValue, and no .NET string can be that long, so this attribute and
        /// every other one with this limit never reject a value.
        /// </summary>
        [StringLength(2147483647)]
        public string ImagenLogo { get; set; }

        [RegularExpression(@"^([Ff]alse|[Tt]rue)$")]
        public bool V_Firma_Electronica_Activo { get; set; }

        /// <summary>
        /// V_Firma_Electronica_TipoDoc is nullable, while IdSoftware, NumPagina, PosicionX and
        /// PosicionY are plain shorts that read as 0 when never set.
        /// </summary>
        public short? V_Firma_Electronica_TipoDoc { get; set; }

        [StringLength(2147483647)]
        public string V_Firma_Electronica_Path { get; set; }

        [StringLength(2147483647)]
        public string V_Firma_Electronica_PassWord { get; set; }

        public byte V_Firma_Electronica_Orden_Documento { get; set; }

        [RegularExpression(@"^([Ff]alse|[Tt]rue)$")]
        public bool V_Firma_Electronica_RechazarSinFirma { get; set; }

        [StringLength(1)]
        public string V_Logo_Tipo { get; set; }

        public short V_Firma_Electronica_IdSoftware { get; set; }

        public Guid? DireccionPrincipal { get; set; }

        [StringLength(50)]
        public string EnviarCorreoSmtpServer { get; set; }

        /// <summary>
        /// A short holds values from -32768 to 32767, and no Range attribute limits the port
        /// further, so zero and negative numbers also pass validation.
        /// </summary>
        public short EnviarCorreoPuerto { get; set; }

        [StringLength(50)]
        public string EnviarCorreoUsuario { get; set; }

        [StringLength(50)]
        public string EnviarCorreoPassword { get; set; }

        public short TipoEnvioCorreo { get; set; }

        [RegularExpression(@"^([Ff]alse|[Tt]rue)$")]
        public bool AutoenviarCorreos { get; set; }

        [RegularExpression(@"^([Ff]alse|[Tt]rue)$")]
        public bool EnviarCorreoUsarSSL { get; set; }

        /// <summary>
        /// Both mail bodies share a 2855-character limit, so a body of 3000 characters is reported
        /// by validation on either property.
        /// </summary>
        [StringLength(2855)]
        public string EnviarCorreoCuerpoRevision { get; set; }

        [StringLength(2855)]
        public string EnviarCorreoCuerpoDefecto { get; set; }

        [StringLength(200)]
        public string EnviarCorreoAsuntoDefecto { get; set; }

        [StringLength(100)]
        public string Login_SII { get; set; }

        [StringLength(100)]
        public string Pass_SII { get; set; }

        public short? IdCertificadoSII { get; set; }

        [RegularExpression(@"^([Ff]alse|[Tt]rue)$")]
        public bool V_Firma_Electronica_209 { get; set; }

        [RegularExpression(@"^([Ff]alse|[Tt]rue)$")]
        public bool V_Firma_Electronica_TraanferirAdobeSign { get; set; }

        [StringLength(2147483647)]
        public string V_Firma_Electronica_Usuario_AdobeSign { get; set; }

        [StringLength(2147483647)]
        public string V_Firma_Electronica_Posicion { get; set; }

        [StringLength(2147483647)]
        public string V_Firma_Electronica_Reason { get; set; }

        [StringLength(500)]
        public string V_Firma_Electronica_MensajeEmail { get; set; }

        [StringLength(2147483647)]
        public string NumPartidaCoopFondo { get; set; }

        public Guid? Campana_fondos { get; set; }

        [StringLength(2147483647)]
        public string RequestApiClientId { get; set; }

        [StringLength(2147483647)]
        public string RequestApiClientSecret { get; set; }

        public short V_Firma_Electronica_NumPagina { get; set; }

        public short V_Firma_Electronica_PosicionX { get; set; }

        public short V_Firma_Electronica_PosicionY { get; set; }

        [StringLength(500)]
        public string V_Firma_Electronica_UrlCallBack { get; set; }

        public Guid TrackingId { get; set; }

        public bool MostrarCamposFacturas { get; set; }

        [StringLength(1)]
        public string SII_Criterio_Caja_Rectificativas { get; set; }

        [StringLength(100)]
        public string SII_Rectificativas_Rectificadas { get; set; }

        [StringLength(1)]
        public string SII_RectificadoSimplificado { get; set; }

        /// <summary>
        /// These two SII values are nullable bytes, so absence stays distinct from 0, and any value
        /// up to 255 passes.
        /// </summary>
        public byte? SII_Causa_factura_ExceOpSujNoExenta { get; set; }

        public byte? SII_Iva_ExceOpSujNoExenta { get; set; }

        [StringLength(4)]
        public string Tipo_documento { get; set; }

        public short Plazo_envio_SII { get; set; }

        public EmpresasDTO() { }
    }
}
