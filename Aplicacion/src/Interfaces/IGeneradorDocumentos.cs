using BelteFen;
using System;
using System.Collections.Generic;

namespace Aplicacion.Interfaces
{
    /// <summary>
    /// Un tipo de documento que GeneradorDocumentos sabe listar, generar en PDF y enlazar con el
    /// buzón de documentos (facturas, albaranes de cosecha, pagos a cuenta, expedientes...).
    /// </summary>
    public interface IGeneradorDocumentos
    {
        /// <summary>
        /// Código del tipo de documento en buzon_tipo_documento (FV, FC, AL, CR, XCO...).
        /// </summary>
        string CodigoTipo { get; }

        /// <summary>
        /// Descripción con la que se crea el tipo de documento del buzón cuando aún no existe.
        /// </summary>
        string DescripcionTipo { get; }

        /// <summary>
        /// Parámetros adicionales del informe, propios de cada generador.
        /// </summary>
        void AsignaParametrosInforme(object aux);

        /// <summary>
        /// Genera el PDF de un documento y devuelve su ruta, o null/vacío si no se ha generado.
        /// </summary>
        string GenerarFicherodoc(SerieNumeroRespDto documento);

        /// <summary>
        /// Genera el PDF de una persona para un periodo (tipo "CR") y devuelve su ruta.
        /// </summary>
        string GenerarFicherodoc(string cliente, DateTime fecha_inicio, DateTime fecha_fin);

        /// <summary>
        /// Enlaza el documento de origen con el documento del buzón creado. Devuelve "" si todo
        /// ha ido bien, o el texto del error.
        /// </summary>
        string ActualizarFicheroDoc(SerieNumeroRespDto documento, int id_buzon);

        /// <summary>
        /// Lista de documentos a generar según las series, fechas, números y personas.
        /// </summary>
        List<SerieNumeroRespDto> ObtenerDocumentos(int TipoProcesoGeneracion, string[] Series, DateTime? FechaDesde = null, DateTime? FechaHasta = null, int? NumDesde = null, int? NumHasta = null, List<string> personas = null, bool Sobreescribir = false, bool IncluirBasesConIrpfCero = false);
    }
}
