using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Filtro de las consultas del registro de comunicaciones. El resultado se acota con Top.
    /// Los parámetros opcionales van NULL.
    /// </summary>
    public class RegistroComunicacionFiltroDto
    {
        /// <summary>Canal; NULL = todos los canales.</summary>
        public byte? Canal { get; set; }

        /// <summary>Direccion; NULL = todas.</summary>
        public byte? Direccion { get; set; }

        /// <summary>
        /// Optional filters; a null leaves the field unrestricted.
        /// </summary>
        public string SerieTipoDoc { get; set; }

        public string Serie { get; set; }
        public long? Numero { get; set; }

        /// <summary>Persona de la factura.</summary>
        public string FkPersona { get; set; }

        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }

        /// <summary>Estado del registro; NULL = todos los estados.</summary>
        public byte? Estado { get; set; }

        /// <summary>
        /// true → solo registros vivos.
        /// </summary>
        public bool SoloVivas { get; set; }

        /// <summary>
        /// Null leaves the number of rows unbounded by this field.
        /// </summary>
        public int? Top { get; set; }
    }

    /// <summary>Una fila del registro de comunicaciones.</summary>
    public class RegistroComunicacionConsultaDto : Registro_comunicacionDto
    {
        /// <summary>persona.nombre de la factura.</summary>
        public string Persona_nombre { get; set; }

        /// <summary>Empresa de la factura.</summary>
        public int? Fk_empresa { get; set; }
    }

    /// <summary>
    /// Petición de presentación de una factura.
    /// </summary>
    public class FacePresentarRequestDto
    {
        public string Serie { get; set; }

        /// <summary>
        /// Together with Serie, identifies the invoice to submit.
        /// </summary>
        public long Numero { get; set; }

        /// <summary>
        /// true → generar y firmar sin entregar.
        /// </summary>
        public bool SoloGenerar { get; set; }
    }

    /// <summary>
    /// Resultado de la presentación de una factura. Los errores vuelven en la lista.
    /// </summary>
    public class FacePresentarResponseDto
    {
        /// <summary>
        /// Check Errores as well; the list starts empty rather than null.
        /// </summary>
        public bool Ok { get; set; }

        /// <summary>Id del registro en registro_comunicacion; NULL si no llegó a crearse.</summary>
        public Guid? IdRegistro { get; set; }

        /// <summary>
        /// Plain bytes, so both always have a value even when IdRegistro is null.
        /// </summary>
        public byte Canal { get; set; }

        public byte Estado { get; set; }

        /// <summary>
        /// Número de registro devuelto al entregar la factura.
        /// </summary>
        public string NumeroRegistro { get; set; }

        /// <summary>Nombre del fichero.</summary>
        public string NombreFichero { get; set; }

        /// <summary>XML firmado en base64.</summary>
        public string XmlFirmadoBase64 { get; set; }

        /// <summary>XML sin firmar en base64.</summary>
        public string XmlSinFirmarBase64 { get; set; }

        /// <summary>Empresa de la factura.</summary>
        public int? FkEmpresa { get; set; }

        /// <summary>Errores de validación y del firmador.</summary>
        public List<string> Errores { get; set; } = new List<string>();
    }

    /// <summary>
    /// Entrega de una factura EFACT.
    /// </summary>
    public class EfactPresentarRequestDto
    {
        /// <summary>Registro EFACT ya creado.</summary>
        public Guid IdRegistro { get; set; }

        /// <summary>
        /// XML firmado de la factura en base64.
        /// </summary>
        public string XmlFirmadoBase64 { get; set; }

        /// <summary>Nombre del fichero.</summary>
        public string NombreFichero { get; set; }
    }

    /// <summary>
    /// Prueba de la firma electrónica y de la credencial.
    /// </summary>
    public class EfactProbarRequestDto
    {
        /// <summary>Empresa cuya firma se prueba.</summary>
        public int? FkEmpresa { get; set; }

        /// <summary>false → entorno de PRODUCCIÓN.</summary>
        public bool EntornoPruebas { get; set; }
    }

    /// <summary>Resultado de la prueba.</summary>
    public class EfactProbarResponseDto
    {
        public bool Ok { get; set; }

        /// <summary>Entorno probado.</summary>
        public string Entorno { get; set; }

        public bool CredencialObtenida { get; set; }
        public string CodigoIntegrador { get; set; }

        /// <summary>Receptores que devuelve la credencial.</summary>
        public int? Receptores { get; set; }

        /// <summary>Mensaje devuelto, si lo hay.</summary>
        public string Mensaje { get; set; }

        /// <summary>Errores de firma o de credencial.</summary>
        public List<string> Errores { get; set; } = new List<string>();

        /// <summary>Respuesta XML completa, para el diagnóstico.</summary>
        public string RespuestaCruda { get; set; }
    }

    /// <summary>Petición de los organismos DIR3 de un cliente.</summary>
    public class EfactReceptorRequestDto
    {
        /// <summary>NIF del cliente.</summary>
        public string Nif { get; set; }

        /// <summary>Empresa.</summary>
        public int? FkEmpresa { get; set; }

        /// <summary>false → entorno de PRODUCCIÓN.</summary>
        public bool EntornoPruebas { get; set; }
    }

    /// <summary>
    /// Las tres referencias DIR3 de un organismo, con sus nombres.
    /// </summary>
    public class EfactDir3Dto
    {
        /// <summary>
        /// Each DIR3 code is paired with its display name.
        /// </summary>
        public string OficinaContable { get; set; }
        public string OficinaContableNombre { get; set; }
        public string OrganoGestor { get; set; }
        public string OrganoGestorNombre { get; set; }
        public string UnidadTramitadora { get; set; }
        public string UnidadTramitadoraNombre { get; set; }
    }

    /// <summary>
    /// Resultado de la generación de un cierre de comunicaciones.
    /// </summary>
    public class FaceCierreGeneracionDto
    {
        /// <summary>Registro generado.</summary>
        public Guid IdRegistro { get; set; }

        /// <summary>true → el fichero del cierre se ha guardado.</summary>
        public bool FicheroGuardado { get; set; }

        /// <summary>Ruta del fichero.</summary>
        public string RutaFichero { get; set; }
    }

    /// <summary>
    /// Resultado de un envío al punto general.
    /// </summary>
    public class FaceResultadoEnvioDto
    {
        /// <summary>Id del registro.</summary>
        public Guid IdRegistro { get; set; }

        /// <summary>Tipo de operación.</summary>
        public byte TipoOperacion { get; set; }

        /// <summary>true → la petición ha sido aceptada.</summary>
        public bool Ok { get; set; }

        /// <summary>Número de registro asignado.</summary>
        public string NumeroRegistro { get; set; }

        /// <summary>Código de resultado.</summary>
        public string Codigo { get; set; }

        /// <summary>Descripción del resultado.</summary>
        public string Descripcion { get; set; }

        /// <summary>Código de resultado de la tramitación.</summary>
        public string CodigoTramitacion { get; set; }

        /// <summary>Código de resultado de la anulación.</summary>
        public string CodigoAnulacion { get; set; }

        /// <summary>Motivo que devuelve la fase de tramitación.</summary>
        public string MotivoTramitacion { get; set; }

        /// <summary>Motivo que devuelve la fase de anulación.</summary>
        public string MotivoAnulacion { get; set; }

        /// <summary>Respuesta XML completa.</summary>
        public string RespuestaCruda { get; set; }
    }

    /// <summary>Petición de anulación de una factura comunicada.</summary>
    public class FaceAnularRequestDto
    {
        /// <summary>IdRegistro del registro que se comunicó.</summary>
        public Guid IdRegistro { get; set; }

        /// <summary>Motivo libre de la anulación.</summary>
        public string Motivo { get; set; }
    }

    /// <summary>
    /// Una factura con el estado de su comunicación.
    /// </summary>
    public class FacturaPresentableDto
    {
        public string Serie { get; set; }

        public long Numero { get; set; }

        /// <summary>Empresa de la factura.</summary>
        public int? FkEmpresa { get; set; }

        public DateTime? Fecha { get; set; }

        /// <summary>persona.codigo del cliente.</summary>
        public string FkPersona { get; set; }

        /// <summary>persona.nombre.</summary>
        public string PersonaNombre { get; set; }

        /// <summary>Total de la factura.</summary>
        public decimal? Total { get; set; }

        /// <summary>
        /// Plain byte, so it always has a value even for an invoice that has not been sent.
        /// </summary>
        public byte Canal { get; set; }

        /// <summary>NULL si la factura no se ha comunicado todavía.</summary>
        public Guid? IdRegistro { get; set; }

        /// <summary>Estado del registro; NULL si no hay registro.</summary>
        public byte? Estado { get; set; }

        /// <summary>Estado de la anulación; NULL si no hay anulación.</summary>
        public byte? Estado_anulacion { get; set; }

        /// <summary>Estado en el punto general.</summary>
        public string Estado_externo { get; set; }

        /// <summary>Número de registro asignado.</summary>
        public string NumeroRegistro { get; set; }

        public DateTime? FechaPresentacion { get; set; }

        public string Observaciones { get; set; }
    }
}
