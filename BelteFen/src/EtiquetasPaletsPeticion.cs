using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Tipo, Serie, Numero and Linea together identify the document line. Serie defaults to ""
    /// rather than null.
    /// </summary>
    public class EtiquetasPaletsDocumentoPeticion
    {
        public TipoDoc Tipo
        {
            get; set;
        }

        public string Serie
        {
            get; set;
        } = "";

        public long Numero
        {
            get; set;
        }

        public short Linea
        {
            get; set;
        }

        /// <summary>
        /// Por defecto = 1, ya que falta la lectura de códigos de bultos
        /// </summary>
        public int? UnidadesPorBulto
        {
            get; set;
        }

        /// <summary>
        /// The sizing fields are nullable, so "not given" stays distinct from 0.
        /// </summary>
        public int? BultosPorPalet
        {
            get; set;
        }

        public int? NumeroPalets
        {
            get; set;
        }

        public bool Simular
        {
            get; set;
        }

        /// <summary>
        /// The list starts empty, so an omitted list is never null.
        /// </summary>
        public List<EtiquetasPaletsLoteIndicadoDto> PaletsPorLote
        { get; set; } = new List<EtiquetasPaletsLoteIndicadoDto>();
    }

    public class EtiquetasPaletsLoteIndicadoDto
    {
        /// <summary>
        /// Lote defaults to "", so consumers receive an empty string rather than null.
        /// </summary>
        public string Lote
        {
            get; set;
        } = "";
        public string? Almacen { get; set; }

        /// <summary>
        /// Para indicar explícitamente cuántos palets hay que generar con este lote.
        /// Número o NULL si no exige palets.
        /// </summary>
        public int? Palets { get; set; }
    }

    /// <summary>
    /// Solicitud genérica para eliminar los palets asociados a una línea de documento o de traspaso
    /// </summary>
    public class BorrarPaletsLineaPeticion
    {
        /// <summary>
        /// Tipo, Serie, Numero and Linea locate a document line, and IdLineaTraspaso is given for a
        /// transfer line. An empty Lotes list, which is the default, puts no lot restriction on the
        /// delete.
        /// </summary>
        public TipoDoc Tipo
        { get; set; }

        public string Serie
        { get; set; } = "";

        public long Numero
        { get; set; }

        public short Linea
        { get; set; }

        /// <summary>
        /// Indicar o null.
        /// </summary>
        public Guid? IdLineaTraspaso { get; set; }

        /// <summary>
        /// Si se indica una lista de lotes, sólo se borran los de esos lotes concretos
        /// </summary>
        public List<string> Lotes { get; set; } = new List<string>();
    }

    /// <summary>
    /// Identifies the line by IdLinea alone, with no document key. An unset Guid is Guid.Empty.
    /// </summary>
    public class EtiquetasPaletsTraspasoPeticion
    {
        public Guid IdLinea
        { get; set; }
        /// <summary>
        /// Por defecto = 1, ya que falta la lectura de códigos de bultos
        /// </summary>
        public int? UnidadesPorBulto
        {
            get; set;
        }

        public int? BultosPorPalet
        {
            get; set;
        }

        public int? NumeroPalets
        {
            get; set;
        }

        public bool Simular
        {
            get; set;
        }
    }
}
