using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    // Conciliación bancaria: datos de intercambio (carga inicial, cuentas, saldos e
    // importación de extractos).


    /// <summary>
    /// Valores de las propiedades de una cuenta (CONCILIACION_CUENTAS) y de documentos
    /// (CONCILIACION_PARTIDAS, CONCILIACION_PROPUESTAS, CONCILIACION_REGLAS).
    /// </summary>
    public static class ConciliacionValores
    {

        /// <summary>
        /// These byte values are what the conciliation tables store. Changing a number changes the
        /// meaning of rows already saved.
        /// </summary>
        public const byte SistemaActual = 0;
        public const byte SistemaNuevo  = 1;

        public const byte AceptarSeguro = 0;
        public const byte AceptarNada   = 1;

        public const byte AgrupacionPorDia         = 0;
        public const byte AgrupacionPorConciliacion = 1;

        public const byte OrigenManual            = 0;
        public const byte OrigenCorreo            = 1;
        public const byte OrigenSistemaAnterior   = 2;
        public const byte OrigenConexionDirecta   = 3;

        public const byte EstadoPropuesta     = 0;
        public const byte EstadoConciliada    = 1;
        public const byte EstadoContabilizada = 2;
        public const byte EstadoDescartada    = 3;

        public const byte OrigenConciliacionManual  = 0;
        public const byte OrigenConciliacionExacta  = 1;
        /// <summary>
        /// Values 2 and 3 both cover one bank movement against several entries.
        /// </summary>
        public const byte OrigenConciliacionRemesa  = 2; // un movimiento contra una remesa
        public const byte OrigenConciliacionVarios  = 3; // un movimiento contra VARIOS apuntes
        public const byte OrigenConciliacionRegla   = 4;
        public const byte OrigenConciliacionAprendida = 5;
        public const byte OrigenConciliacionIA      = 6;

        /// <summary>
        /// Partida, Confianza, Accion, Campo and Operador numbering starts at 1, not 0.
        /// </summary>
        public const byte PartidaVencimiento = 1;
        public const byte PartidaCuenta      = 2;
        public const byte PartidaApunte      = 3;
        public const byte PartidaDiferencia  = 4;

        public const byte ConfianzaSegura  = 1;
        public const byte ConfianzaProbable = 2;
        public const byte ConfianzaPosible  = 3;

        public const byte AccionCuenta     = 1;
        public const byte AccionPersona    = 2;
        public const byte AccionDirecto    = 3;
        public const byte AccionDescartar  = 4;

        public const byte ReglaManual      = 0;
        public const byte ReglaAprendida   = 1;
        public const byte ReglaSugerenciaDescartada = 2;

        public const byte CampoTexto        = 1;
        public const byte CampoConceptoComun = 2;
        public const byte CampoConceptoPropio = 3;
        public const byte CampoReferencia   = 4;
        public const byte CampoImporte      = 5;
        public const byte CampoSigno        = 6;
        public const byte CampoDiaMes       = 7;

        public const byte OperadorContiene  = 1;
        public const byte OperadorEmpieza   = 2;
        public const byte OperadorIgual     = 3;
        public const byte OperadorDistinto  = 4;
        public const byte OperadorMayor     = 5;
        public const byte OperadorMenor     = 6;
        public const byte OperadorRegex     = 7;

        /// <summary>
        /// Concepto común bancario de una devolución (un recibo devuelto).
        /// </summary>
        public const string ConceptoComunDevolucion = "14";

        /// <summary>
        /// The text for ConfianzaPosible is "dudosa", not "posible". Null or unknown values give
        /// null.
        /// </summary>
        public static string ConfianzaTexto( byte? confianza )
        {
            switch( confianza )
            {
                case ConfianzaSegura:   return "segura";
                case ConfianzaProbable: return "probable";
                case ConfianzaPosible:  return "dudosa";
                default:                return null;
            }
        }

        public static byte? ConfianzaDeTexto( string texto )
        {
            // The only parser that trims and ignores case. It also accepts the synonyms "seguro"
            // and "posible".
            switch( texto?.Trim().ToLowerInvariant() )
            {
                case "segura":
                case "seguro":   return ConfianzaSegura;
                case "probable": return ConfianzaProbable;
                case "dudosa":
                case "posible":  return ConfianzaPosible;
                default:         return null;
            }
        }

        /// <summary>
        /// Unknown values fall back to "cuenta". The reverse parser returns null instead, so the
        /// round trip is not symmetric.
        /// </summary>
        public static string AccionTexto( byte accion )
        {
            switch( accion )
            {
                case AccionPersona:   return "persona";
                case AccionDirecto:   return "directo";
                case AccionDescartar: return "descartar";
                default:              return "cuenta";
            }
        }

        public static byte? AccionDeTexto( string texto )
        {
            // Exact, case-sensitive match. "Cuenta" or " cuenta" gives null.
            switch( texto )
            {
                case "cuenta":    return AccionCuenta;
                case "persona":   return AccionPersona;
                case "directo":   return AccionDirecto;
                case "descartar": return AccionDescartar;
                default:          return null;
            }
        }

        /// <summary>
        /// Unknown values fall back to "texto", the text for value 1.
        /// </summary>
        public static string CampoNombre( byte campo )
        {
            switch( campo )
            {
                case CampoConceptoComun:  return "concepto_comun";
                case CampoConceptoPropio: return "concepto_propio";
                case CampoReferencia:     return "referencia";
                case CampoImporte:        return "importe";
                case CampoSigno:          return "signo";
                case CampoDiaMes:         return "dia_mes";
                default:                  return "texto";
            }
        }

        public static byte? CampoDeTexto( string texto )
        {
            // Exact, case-sensitive match; unknown text gives null.
            switch( texto )
            {
                case "texto":          return CampoTexto;
                case "concepto_comun": return CampoConceptoComun;
                case "concepto_propio": return CampoConceptoPropio;
                case "referencia":     return CampoReferencia;
                case "importe":        return CampoImporte;
                case "signo":          return CampoSigno;
                case "dia_mes":        return CampoDiaMes;
                default:               return null;
            }
        }

        /// <summary>
        /// Unknown values fall back to "contiene", the text for value 1.
        /// </summary>
        public static string OperadorTexto( byte operador )
        {
            switch( operador )
            {
                case OperadorEmpieza:  return "empieza";
                case OperadorIgual:    return "igual";
                case OperadorDistinto: return "distinto";
                case OperadorMayor:    return "mayor";
                case OperadorMenor:    return "menor";
                case OperadorRegex:    return "regex";
                default:               return "contiene";
            }
        }

        public static byte? OperadorDeTexto( string texto )
        {
            // Exact, case-sensitive match; unknown text gives null.
            switch( texto )
            {
                case "contiene":  return OperadorContiene;
                case "empieza":   return OperadorEmpieza;
                case "igual":     return OperadorIgual;
                case "distinto":  return OperadorDistinto;
                case "mayor":     return OperadorMayor;
                case "menor":     return OperadorMenor;
                case "regex":     return OperadorRegex;
                default:          return null;
            }
        }

        /// <summary>
        /// Any unknown value also reads as "descartada".
        /// </summary>
        public static string EstadoTexto( byte estado )
        {
            switch( estado )
            {
                case EstadoPropuesta:     return "propuesta";
                case EstadoConciliada:    return "conciliada";
                case EstadoContabilizada: return "contabilizada";
                default:                  return "descartada";
            }
        }

        /// <summary>
        /// Any unknown value reads as "ia".
        /// </summary>
        public static string OrigenTexto( byte origen )
        {
            switch( origen )
            {
                case OrigenConciliacionManual:   return "manual";
                case OrigenConciliacionExacta:   return "exacta";
                case OrigenConciliacionRemesa:   return "remesa";
                case OrigenConciliacionVarios:   return "varios";
                case OrigenConciliacionRegla:    return "regla";
                case OrigenConciliacionAprendida: return "aprendida";
                default:                         return "ia";
            }
        }

        /// <summary>
        /// "anterior" is shorter than the constant's name. Unknown values read as "directa".
        /// </summary>
        public static string OrigenExtractoTexto( byte origen )
        {
            switch( origen )
            {
                case OrigenManual:          return "manual";
                case OrigenCorreo:          return "correo";
                case OrigenSistemaAnterior: return "anterior";
                default:                    return "directa";
            }
        }

        /// <summary>
        /// There is no reverse parser. PartidaCuenta and unknown values both give "cuenta".
        /// </summary>
        public static string TipoPartidaTexto( byte tipo )
        {
            switch( tipo )
            {
                case PartidaVencimiento: return "vencimiento";
                case PartidaApunte:      return "apunte";
                case PartidaDiferencia:  return "diferencia";
                default:                 return "cuenta";
            }
        }

    }


    /// <summary>
    /// Estado de la conciliación para la sesión actual (carga inicial).
    /// </summary>
    public class ConciliacionEstadoDto
    {

        /// <summary>«Conciliación bancaria» está en la empresa de la sesión.</summary>
        public bool Contratado { get; set; }

        /// <summary>Tiene el permiso de operar (su plantilla).</summary>
        public bool PuedeConciliar { get; set; }

        /// <summary>Puede configurar las cuentas.</summary>
        public bool PuedeConfigurar { get; set; }

        /// <summary>Aviso por movimientos del extracto sin guardar desde hace más días (0 = no avisar).</summary>
        public short DiasAvisoSinGuardar { get; set; }

    }


    /// <summary>
    /// Una cuenta bancaria de la empresa con su sistema, propiedades y resumen.
    /// </summary>
    public class ConciliacionCuentaDto
    {

        /// <summary>IBAN: el identificador de la cuenta.</summary>
        public string Iban { get; set; }

        /// <summary>Etiqueta que el usuario le pone a la cuenta.</summary>
        public string Descripcion { get; set; }

        /// <summary>Cuenta contable del plan que se conciliará contra ESTA cuenta bancaria.</summary>
        public string CuentaContable { get; set; }

        /// <summary>Empresa del plan a la que pertenece la cuenta contable ya escogida; null = la de esta sesión.</summary>
        public int? EmpresaCodigo { get; set; }

        /// <summary>
        /// Display name for EmpresaCodigo.
        /// </summary>
        public string EmpresaNombre { get; set; }

        /// <summary>Código de la cuenta en el extracto.</summary>
        public string Codigo { get; set; } = "";

        /// <summary>
        /// Entidad, Oficina and Cuenta default to "" rather than null, as Codigo does.
        /// </summary>
        public string Entidad { get; set; } = "";

        public string Oficina { get; set; } = "";

        public string Cuenta { get; set; } = "";

        /// <summary>antiguo | nuevo</summary>
        public string Sistema { get; set; } = "antiguo";

        /// <summary>Aceptación automática de propuestas — ConciliacionValores.</summary>
        public byte AceptarAuto { get; set; }

        /// <summary>
        /// Holds AgrupacionPorDia (0) or AgrupacionPorConciliacion (1). A new object starts at 0.
        /// </summary>
        public byte AgrupacionAsiento { get; set; }

        public bool SepaCobrosApunteConjunto { get; set; }

        public bool SepaPagosApunteSeparado { get; set; }

        /// <summary>Saldo de la cuenta CONTABLE.</summary>
        public decimal? SaldoContable { get; set; }

        /// <summary>Saldo de la cuenta en el extracto. Null si no hay ninguno.</summary>
        public decimal? SaldoExtracto { get; set; }

        /// <summary>Fecha a la que está referido el saldo del extracto.</summary>
        public DateTime? UltimoExtracto { get; set; }

        /// <summary>Movimientos pendientes.</summary>
        public int Pendientes { get; set; }

    }


    /// <summary>
    /// Avisos: movimientos sin guardar y vencimientos sin empresa.
    /// </summary>
    public class ConciliacionAvisosDto
    {
        /// <summary>
        /// Count of unsaved movements; SinGuardarDesde is null when there is no date for them.
        /// </summary>
        public int SinGuardar { get; set; }
        public DateTime? SinGuardarDesde { get; set; }
        public short DiasAviso { get; set; }
        public int VencimientosSinEmpresa { get; set; }
    }


    // ---------------- EXTRACTO Y CONCILIACIÓN ----------------

    public class ConciliacionSaldosDto
    {
        /// <summary>
        /// The balance pair below applies to this statement and date.
        /// </summary>
        public long ExtractoId { get; set; }

        public DateTime Fecha { get; set; }

        /// <summary>Saldo que dice el banco a esa fecha.</summary>
        public decimal SaldoExtracto { get; set; }

        /// <summary>Saldo de la cuenta contable a esa fecha.</summary>
        public decimal SaldoContable { get; set; }

        /// <summary>Extracto menos contable. Cero = las cuentas cuadran.</summary>
        public decimal Diferencia { get; set; }
    }


    /// <summary>
    /// Resultado de importar un fichero de extracto: cuenta a cuenta, qué se ha hecho.
    /// </summary>
    public class ExtractoImportacionResultadoDto
    {
        /// <summary>
        /// Empty by default. Error carries the reason when Aceptado is false.
        /// </summary>
        public string Fichero { get; set; } = "";

        /// <summary>false: el fichero ha fallado por completo.</summary>
        public bool Aceptado { get; set; }

        public string Error { get; set; }

        /// <summary>Identificador de la auditoría del fichero (CONCILIACION_EXTRACTOS_FICHEROS).</summary>
        public long? FicheroId { get; set; }

        /// <summary>
        /// Initialised to an empty list, never null on a new object; one block per account in the
        /// file.
        /// </summary>
        public List<ExtractoBloqueResultadoDto> Bloques { get; set; } = new List<ExtractoBloqueResultadoDto>();
    }


    /// <summary>
    /// Outcome for one account block of an imported file.
    /// </summary>
    public class ExtractoBloqueResultadoDto
    {
        /// <summary>Código con el que el fichero nombra la cuenta.</summary>
        public string CuentaFichero { get; set; } = "";

        /// <summary>Código de esta empresa que se ha asignado (o creado).</summary>
        public string CuentaCodigo { get; set; }

        public string CuentaDescripcion { get; set; }

        public string Iban { get; set; }

        public DateTime? FechaInicial { get; set; }

        public DateTime? FechaFinal { get; set; }

        /// <summary>importado | omitido | error</summary>
        public string Estado { get; set; } = "importado";

        /// <summary>
        /// Reason text, mainly for the "omitido" and "error" states.
        /// </summary>
        public string Motivo { get; set; }

        /// <summary>
        /// Nuevos and Existentes count the block's movements split into inserted and already
        /// present.
        /// </summary>
        public int Nuevos { get; set; }

        public int Existentes { get; set; }

        /// <summary>Extracto tocado (nuevo, o ya existente al que se fusionan estos movimientos).</summary>
        public long? ExtractoId { get; set; }

        public int Propuestas { get; set; }

        public int AceptadasSolas { get; set; }

        public int Descartadas { get; set; }

        /// <summary>
        /// Initialised to an empty list so warnings can be added without a null check.
        /// </summary>
        public List<string> Avisos { get; set; } = new List<string>();
    }

}
