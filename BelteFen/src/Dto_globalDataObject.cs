/*
 * Builds GS1 barcode texts and defines the request and response types for saving documents and
 * checking versions. CodigoSscc and CodigoGtinBultos write the application identifiers in
 * parentheses and then remove them if the caller asks for the plain form. CodigoSscc also appends
 * a check digit from DigitoControl.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public static class Gs1Codigos
    {
        /// <summary>
        /// Weights digits by their 1-based position from the left: odd positions count three, even
        /// ones count one. For "123", the odd positions hold 3 and 1 (sum 4) and the even one holds
        /// 2, so total = 4*3 + 2 = 14 and the result is (10 - 4) % 10 = "6". The final % 10 turns a
        /// remainder of 0 into "0", not "10".
        /// </summary>
        public static string DigitoControl(string ean)
        {
            int pares = 0;
            int impares = 0;

            for (int i = ean.Length; i >= 1; i--)
            {
                // Characters are not checked here; callers must pass digits only, as CodigoSscc
                // does.
                int digito = ean[i - 1] - '0';
                if (i % 2 != 0)
                {
                    impares += digito;
                }
                else
                {
                    pares += digito;
                }
            }

            int total = (impares * 3) + pares;
            return ((10 - total % 10) % 10).ToString();
        }

        public static string CodigoSscc(string sscc, string lote, bool conParentesis)
        {
            // A null, blank or non-digit SSCC gets "0" as its check digit instead of going through
            // DigitoControl.
            string digitoControl = string.IsNullOrWhiteSpace(sscc) || !sscc.All(char.IsDigit)
                ? "0"
                : DigitoControl(sscc);

            string resultado = $"(00){sscc}{digitoControl}(10){lote}";

            return conParentesis ? resultado : SinParentesis(resultado);
        }

        public static string CodigoGtinBultos(string gtin14, int bultos, int unidadesPorCaja, bool conParentesis)
        {
            // Pads bultos to 8 places and unidadesPorCaja to 2, so 12 packages of 6 units give
            // "(37)00000012(20)06".
            string resultado =
                $"(02){gtin14}(37){RellenarIzquierda(bultos.ToString(), 8)}(20){RellenarIzquierda(unidadesPorCaja.ToString(), 2)}";

            return conParentesis ? resultado : SinParentesis(resultado);
        }

        private static string SinParentesis(string codigo)
        {
            // Removes every parenthesis, including any inside the lot text.
            return codigo.Replace("(", "").Replace(")", "");
        }

        private static string RellenarIzquierda(string valor, int tamaño)
        {
            // Prepends tamaño zeros and keeps the last tamaño characters: "5" with size 8 gives
            // "00000005", while a longer value keeps only its rightmost digits, so "123" with size
            // 2 gives "23".
            string resultado = new string('0', tamaño) + valor;
            return resultado.Substring(resultado.Length - tamaño);
        }
    }

    public class OpcionesGuardadoDto
    {
        public ValidacionEstoc? ValidacionEstoc { get; set; }
        public string? Autorizacion { get; set; }
        public bool NoEnviarVeriFactu { get; set; }
        public bool SinDeca { get; set; }
        public bool NoValidarFitos { get; set; }
        public bool SinExigirDireccionFiscal { get; set; }
        public bool RecalcularImportes { get; set; }
        public bool GenerarMovimientosCajaTpv { get; set; }
        public bool InvalidarFirmaDigital { get; set; }
        public string? AlmacenPorDefectoTpv { get; set; }
        public string? UsuarioOrigen { get; set; }
    }

    public class GuardarDocPeticion
    {
        public DocDto? Documento { get; set; }
        public string Huella { get; set; }
        /// <summary>
        /// Options start as a new instance, so a request built without them still carries all-false
        /// flags and null values, never a null object.
        /// </summary>
        public OpcionesGuardadoDto Opciones { get; set; } = new();
    }

    public class GuardarAlbaranesPeticion
    {
        public Guid? Fk_hoja_carga { get; set; }
        public List<DocDto> Documentos { get; set; } = new();
        public OpcionesGuardadoDto Opciones { get; set; } = new();
    }

    public class HasNewVersionResponse
    {
        public bool HayNuevaVersion { get; set; }
        /// <summary>
        /// The version strings and Error start empty rather than null, so readers can use them
        /// without a null check.
        /// </summary>
        public string VersionActual { get; set; } = "";
        public string VersionDisponible { get; set; } = "";
        public string Error { get; set; } = "";
    }

    public class RefreshVersionResponse
    {
        public bool Exito { get; set; }
        public string Mensaje { get; set; } = "";
        public string Error { get; set; } = "";
    }




}
