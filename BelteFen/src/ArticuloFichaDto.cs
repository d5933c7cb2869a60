using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>La ficha del artículo tal y como viaja entre la app y el API.
    /// Agrupa el Titulo_articulo con sus tablas hijas.</summary>
    public class ArticuloFichaDto
    {
        public ArticulosDto Articulo { get; set; } = new ArticulosDto();
        public List<Articulos_codigos_barrasDto> CodigosBarras { get; set; } = new List<Articulos_codigos_barrasDto>();
        public List<ArticuloFichaGrupoDto> Grupos { get; set; } = new List<ArticuloFichaGrupoDto>();
        public List<Articulos_centrosDto> Centros { get; set; } = new List<Articulos_centrosDto>();
        public List<ArticuloFichaKitDto> Kits { get; set; } = new List<ArticuloFichaKitDto>();
        public List<ArticuloFichaImpuestoDto> Impuestos { get; set; } = new List<ArticuloFichaImpuestoDto>();

        /// <summary>Imagen del artículo.</summary>
        public byte[] Imagen { get; set; }

        /// <summary>True al dar de alta un artículo nuevo.</summary>
        public bool EsNuevo { get; set; }

        /// <summary>Si el titulo ha cambiado desde que se abrió la ficha, el guardado se
        /// rechaza y el usuario recibe el aviso, salvo que repita con esto a true.</summary>
        public bool ForzarConcurrencia { get; set; }
    }

    public class ArticuloFichaGrupoDto
    {
        public int Codigo_grupo { get; set; }
        public bool Grupo_habitual_inventarios { get; set; }
        public string Descripcion { get; set; }
        public string Clase { get; set; }
    }

    public class ArticuloFichaKitDto
    {
        public string Articulo_hijo { get; set; } = "";
        public decimal? Unidades { get; set; }
        public decimal? Porcentaje { get; set; }
        public decimal? Precio { get; set; }
        public string Descripcion { get; set; }
    }

    public class ArticuloFichaImpuestoDto
    {
        public short Codigo_impuesto { get; set; }
        public decimal? Unidades { get; set; }
        public string Descripcion { get; set; }
    }

    public class ArticuloFichaGuardarRespuestaDto
    {
        public bool Ok { get; set; }
        public bool Conflicto { get; set; }
        public List<ErrorCampoDto> Errores { get; set; } = new List<ErrorCampoDto>();
        public List<string> Avisos { get; set; } = new List<string>();
        public string Codigo { get; set; }
    }

    /// <summary>Valores que busca el guardado en otras tablas para rellenar en el titulo.</summary>
    public class ArticuloFichaDatosCalculadosDto
    {
        public decimal? Pmp { get; set; }
        public DateTime? Fecha_ultima_compra { get; set; }
        public decimal? Precio_ultima_compra { get; set; }
        public string Documento_ultima_compra { get; set; }
        public string Referencia_proveedor_habitual { get; set; }
    }

    public class ArticuloGenerarFichasTecnicasDto
    {
        public List<int> Centros { get; set; } = new List<int>();
    }
}
