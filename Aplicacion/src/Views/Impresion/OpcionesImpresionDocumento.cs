/*
 * Holds the settings for printing one document as plain settable properties; Clonar lets a caller
 * change a copy instead of the shared instance.
 */
using Globales;

namespace Aplicacion.Views.Impresion
{
    public class OpcionesImpresionDocumento
    {
        public bool PackingList { get; set; }
        public bool ImpresoraTpv { get; set; }
        public bool ImpresoraAlternativaTpv { get; set; }
        public string NombreImpresora { get; set; }
        public bool ImprimirDirecto { get; set; }        
        public bool NoRecortarDigitos { get; set; }        
        public bool FormatoEstandar { get; set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: value and nullable fields are copied, while
        /// reference-typed properties, such as the strings, point at the same objects as the
        /// original.
        /// </summary>
        public OpcionesImpresionDocumento Clonar()
        {
            return (OpcionesImpresionDocumento)this.MemberwiseClone();
        }

        public ValoracionDocumentoEnum? Valoracion { get; set; }

        // Por defecto: true
        public bool ObviarNoImprimir { get; set; } = true;

        /// <summary>
        /// Being nullable, null is a third state here, distinct from false.
        /// </summary>
        public bool? SinDetalle { get; set; }

        public byte? TipoGrupo { get; set; }

        public bool ParametrosPorDefecto { get; set; }

        public bool InformeParaCliente { get; set; }
        public TipoInformeFacVenta TipoInformeFactura { get; set; }

        public string InformeForzado {get; set; }

        /// <summary>
        /// Firma, FirmaWho and FirmaWhen are independent strings; nothing here keeps them
        /// consistent.
        /// </summary>
        public string Firma { get; set; }
        public string FirmaWho { get; set; }
        public string FirmaWhen { get; set; }

        public bool? SinCliente { get; set; }


        public bool? SinPalabraCopia { get; set; }


        public string TituloForzado { get; set; }
    }
}
