using System;
using System.Collections.Generic;

namespace BelteFen
{
    // Nodo del grafo. El campo Id describe el elemento, no su identidad técnica,
    // porque una misma existencia puede estar subdividida en varios almacenes y
    // porque el enlace puede ir a la cabecera del documento o a una de sus líneas.
    public class TrazaNodoDto
    {
        /// <summary>
        /// Textual key of the element, used by edges, loops and Frontera to refer to this node.
        /// </summary>
        public string Id { get; set; } = "";

        // 1 artículo/lote, 2 entrada, 3 inicio de producción, 4 fin de producción,
        // 5 quito, 6 factura/albarán/pedido, 7 existencias, 8 factura/línea.
        public string Tipo { get; set; } = "";

        // I grupo de inicio producción, C grupo de consumo, X bucle producción,
        // R grupo de resultado/cartón, T bucle Artículo→Lote→Art→Lote→Art,
        // N nodo normal, O origen, S salida o poda.
        public string Papel { get; set; } = "";

        /// <summary>
        /// Distance from the starting lot in the direction requested.
        /// </summary>
        public int Nivel { get; set; }
        public bool Desplegado { get; set; }
        public string Articulo { get; set; }
        public string ArticuloDescripcion { get; set; }
        public string Lote { get; set; }
        public string LoteEtiqueta { get; set; }
        public string Almacen { get; set; }
        /// <summary>
        /// All warehouses merged into this node when the request does not separate by warehouse.
        /// </summary>
        public List<string> Almacenes { get; set; } = new List<string>();

        // Tipo de artículo y bandera de sección "envasado". Se resuelven en la
        // búsqueda para que el cliente muestre el color de proceso por la regla
        // de negocio y no por el código de complementos del artículo, que sólo
        // vale para serie.
        public short? TipoArticulo { get; set; }
        public string TipoArticuloDescripcion { get; set; }
        public string Seccion { get; set; }
        public bool Consumible { get; set; }
        public decimal? Existencias { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public Guid? OpCierre { get; set; }
        public string TipoDocumentoDescripcion { get; set; }
        public string SerieDescripcion { get; set; }
        public string SerieIcono { get; set; }
        public Guid? IdDocumento { get; set; }
        public string Persona { get; set; }
        public string PersonaNombre { get; set; }
        /// <summary>
        /// Quantities moved into and out of the node. The Kg fields are null when no weight is
        /// known.
        /// </summary>
        public decimal CantidadEntrada { get; set; }
        public decimal CantidadSalida { get; set; }
        public decimal? KgEntrada { get; set; }
        public decimal? KgSalida { get; set; }
        public DateTime? FechaMin { get; set; }
        public DateTime? FechaMax { get; set; }
        public decimal? Precio { get; set; }

        // PMP propio del artículo en la fecha del documento.
        public decimal? Pmp { get; set; }

        // PMP del lote tal como figura en movimientos_lote (precio_medio_ponderado).
        // Se muestra tal cual la deja el servidor al desplazar el lote.
        public decimal? PmpLote { get; set; }
    }

    public class TrazaAristaDto
    {
        /// <summary>
        /// Ids of the two end nodes. Sentido says which end is the origin.
        /// </summary>
        public string Id { get; set; } = "";
        public string Lote { get; set; } = "";
        public string LoteDestino { get; set; }
        /// <summary>
        /// Quantity carried along the edge, with Kg as its optional weight.
        /// </summary>
        public decimal Cantidad { get; set; }
        public decimal? Kg { get; set; }
        public DateTime? FechaMin { get; set; }
        public DateTime? FechaMax { get; set; }

        // E entrada, C consumo, V venta, X quito/regulación negativa y nodo genérico cuando
        // la relación no es una línea exacta de documento.
        public string Proceso { get; set; } = "";

        // Direcciones del borde ya respecto al lado pedido, no cronológicas: "Origen"
        // espera Origen→Destino y "Destino" espera Destino→Origen, en cualquier almacén.
        public string Sentido { get; set; } = "";
    }

    public class TrazaBucleDto
    {
        // Secuencia continua. Para el bucle de producción: artículo, lote producido,
        // artículo y lote en el que vuelve a consumirse.
        public List<string> Nodos { get; set; } = new List<string>();
        // IDs de los nodos cuya subida de proceso (origen→destino) cierra el bucle;
        // el cliente colorea del color del proceso retornado sólo esos enlaces, no los
        // de subida normales que comparten par de nodos con él.
        public List<string> ProcesosCierre { get; set; } = new List<string>();
        // Pares de nodos de cada arista cuya subida (Origen→Destino) cierra
        // el bucle —uno por cada lote de la cadena implicada—, exacto pese a
        // que vayan concatenados sin separador.
        public List<string> AristasCierre { get; set; } = new List<string>();
        /// <summary>
        /// Readable description of the loop, for display.
        /// </summary>
        public string Texto { get; set; } = "";
    }

    public class TrazaAvisoDto
    {
        /// <summary>
        /// Kind of warning, with the ids of the nodes it applies to.
        /// </summary>
        public string Tipo { get; set; } = "";
        public string Texto { get; set; } = "";
        public List<string> Nodos { get; set; } = new List<string>();
    }

    public class TrazaGrafoDto
    {
        public List<TrazaNodoDto> Nodos { get; set; } = new List<TrazaNodoDto>();
        // Partidas indicadas en la petición. En codigo_barras ACTIAVA, cada una de estas
        // líneas concreta el artículo/lote que un escaneo GS1-128 ha elegido.
        public List<string> Partida { get; set; } = new List<string>();
        public List<TrazaAristaDto> Aristas { get; set; } = new List<TrazaAristaDto>();
        public List<TrazaBucleDto> Bucles { get; set; } = new List<TrazaBucleDto>();
        public List<TrazaAvisoDto> Avisos { get; set; } = new List<TrazaAvisoDto>();
        /// <summary>
        /// Node ids where expansion stopped. They are not deployed further.
        /// </summary>
        public List<string> Frontera { get; set; } = new List<string>();
        /// <summary>
        /// True when the graph was cut short before it was complete.
        /// </summary>
        public bool Truncado { get; set; }
        public long Milisegundos { get; set; }
    }

    public class TrazaGrafoPeticion
    {
        public List<string> Partida { get; set; } = new List<string>();
        /// <summary>
        /// Trace direction: "Origen" walks back to the sources, "Destino" walks forward.
        /// </summary>
        public string Sentido { get; set; } = "Origen";
        /// <summary>
        /// Null uses the server's default depth.
        /// </summary>
        public int? Profundidad { get; set; }
        /// <summary>
        /// When false, a lot's stock in several warehouses merges into one node.
        /// </summary>
        public bool SepararAlmacen { get; set; } = false;
        // Administrador que pide el traceo (el del parámetro
        // es_administrador): el servidor no aplica la comisión
        // del artículo en las líneas de venta y compra del
        // traceo. El Windows no manda nada y sigue igual.
        public bool OcultarPrecios { get; set; } = false;
    }

    public class TrazaBuscarPeticion
    {
        /// <summary>
        /// Each field is an optional search criterion for locating starting lots.
        /// </summary>
        public string Lote { get; set; }
        public string Articulo { get; set; }
        public string LoteEtiqueta { get; set; }
        public string Emcs { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
    }

    public class TrazaPartidaDto
    {
        public string Id { get; set; } = "";
        public string Articulo { get; set; } = "";
        public string ArticuloDescripcion { get; set; }
        // Lote real, para abrir el detalle del lote desde la tabla del traceo.
        public string Lote { get; set; } = "";
        public string LoteEtiqueta { get; set; }
        public decimal CantidadEntrada { get; set; }
        public decimal? KgEntrada { get; set; }
        public decimal Existencias { get; set; }
    }

    public class TrazaIdsPeticion
    {
        /// <summary>
        /// Ids of nodes from a previous graph to summarise or expand.
        /// </summary>
        public List<string> Ids { get; set; } = new List<string>();
        // mismo significado que en TrazaGrafoPeticion
        public bool OcultarPrecios { get; set; } = false;
    }

    public class TrazaResumenLineaDto
    {
        // Identificador del origen de cada movimiento. Las líneas venta/compra no pueden
        // reconstruirse a partir de los campos de presentación, porque pueden repetir fechas
        // y pertenecer a documentos distintos.
        public string Id { get; set; } = "";

        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public string Persona { get; set; }
        public string PersonaNombre { get; set; }
        public string Articulo { get; set; }
        public string ArticuloDescripcion { get; set; }
        public string Lote { get; set; }
        public decimal Cantidad { get; set; }
        public decimal? Kg { get; set; }
    }

    public class TrazaResumenDto
    {
        public List<TrazaResumenLineaDto> Origenes { get; set; } = new List<TrazaResumenLineaDto>();
        public List<TrazaResumenLineaDto> Destinos { get; set; } = new List<TrazaResumenLineaDto>();
        public List<TrazaResumenLineaDto> Existencias { get; set; } = new List<TrazaResumenLineaDto>();
        /// <summary>
        /// The totals add up the Cantidad of each list. Kg totals are null when no weight is known.
        /// </summary>
        public decimal TotalOrigenes { get; set; }
        public decimal TotalDestinos { get; set; }
        public decimal TotalExistencias { get; set; }
        public decimal? TotalKgOrigenes { get; set; }
        public decimal? TotalKgDestinos { get; set; }
        public decimal? TotalKgExistencias { get; set; }
    }

    public class TrazaDocumentoDto
    {
        public string Id { get; set; } = "";
        public string SerieTipoDoc { get; set; } = "";
        public string Serie { get; set; } = "";
        public string TipoDocumentoDescripcion { get; set; }
        public string SerieDescripcion { get; set; }
        public string SerieIcono { get; set; }
        public long Numero { get; set; }
        public Guid? IdDocumento { get; set; }
        public DateTime? Fecha { get; set; }
        public string Persona { get; set; }
        public string PersonaNombre { get; set; }
        // Mismo significado que en TrazaNodoDto.
        public decimal CantidadEntrada { get; set; }
        public decimal CantidadSalida { get; set; }
        public decimal? KgEntrada { get; set; }
        public decimal? KgSalida { get; set; }
    }

    public class TrazaLineaVentaDto
    {
        public string Proceso { get; set; } = "";
        public string SerieTipoDoc { get; set; } = "";
        public string Serie { get; set; } = "";
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public string Persona { get; set; }
        public string PersonaNombre { get; set; }
        public string Articulo { get; set; } = "";
        public string ArticuloDescripcion { get; set; }
        public string Lote { get; set; }
        public decimal Cantidad { get; set; }
        public decimal? Kg { get; set; }
        public decimal? Precio { get; set; }
    }

    public class TrazaLoteDto
    {
        public string Id { get; set; } = "";
        public string Articulo { get; set; } = "";
        public string ArticuloDescripcion { get; set; }
        public string Lote { get; set; } = "";
        public string LoteEtiqueta { get; set; }
        public decimal CantidadEntrada { get; set; }
        public decimal CantidadSalida { get; set; }
        public decimal Existencias { get; set; }
    }

    public class TrazaDocumentosDto
    {
        /// <summary>
        /// Documents, sale lines and lots that the traced ids touch.
        /// </summary>
        public List<TrazaDocumentoDto> Cabeceras { get; set; } = new List<TrazaDocumentoDto>();
        public List<TrazaLineaVentaDto> LineasVenta { get; set; } = new List<TrazaLineaVentaDto>();
        public List<TrazaLoteDto> Lotes { get; set; } = new List<TrazaLoteDto>();
    }

    public class TrazaDetectorDto
    {
        public List<TrazaBucleDto> Bucles { get; set; } = new List<TrazaBucleDto>();
        // Avisos de consumo posterior a lo producido.
        public List<TrazaAvisoDto> ConsumosPosteriores { get; set; } = new List<TrazaAvisoDto>();
        public List<TrazaNodoDto> Nodos { get; set; } = new List<TrazaNodoDto>();
        /// <summary>
        /// Counts of lots and processes examined by the loop detector.
        /// </summary>
        public int Lotes { get; set; }
        public int Procesos { get; set; }
        public long Milisegundos { get; set; }
    }

    public class OpcionesGuardadoCopageDto
    {
        /// <summary>
        /// Save the blend even though a traceability loop was detected. This may need
        /// ClaveSupervisor, according to TrazaBucleValidacionDto.
        /// </summary>
        public bool ForzarBucleTrazabilidad { get; set; }
        public string ClaveSupervisor { get; set; }
        /// <summary>
        /// Confirms saving when more is produced than consumed; see ProduccionMayorDto.
        /// </summary>
        public bool ConfirmarProduccionMayor { get; set; }
    }

    public class IncoherenciaTrazabilidadDto
    {
        public string TipoDocumento { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Lote { get; set; }
        public string Almacen { get; set; }
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// Time gap in minutes behind the inconsistency, when one applies.
        /// </summary>
        public int? Minutos { get; set; }
        public string Motivo { get; set; } = "";
        public string MotivoTexto { get; set; } = "";
        public string Detalle { get; set; } = "";
    }

    public class ProduccionMayorDto
    {
        public decimal Consumido { get; set; }
        public decimal Producido { get; set; }
        /// <summary>
        /// Amount produced above what was consumed.
        /// </summary>
        public decimal Sobra { get; set; }
        public string Texto { get; set; } = "";
    }

    public class GuardarCopagePeticion
    {
        /// <summary>
        /// Both are created up front, so a request without options saves with every flag false.
        /// </summary>
        public CopageDoc Doc { get; set; } = new CopageDoc();
        public OpcionesGuardadoCopageDto Opciones { get; set; } = new OpcionesGuardadoCopageDto();
    }

    public class TrazaPasoBucleDto
    {
        public string Id { get; set; } = "";
        public string Tipo { get; set; } = "";
        public string Texto { get; set; } = "";
    }

    public class TrazaBucleValidacionDto
    {
        /// <summary>
        /// Ordered steps of the loop found on save, for display.
        /// </summary>
        public List<TrazaPasoBucleDto> Camino { get; set; } = new List<TrazaPasoBucleDto>();
        public string Texto { get; set; } = "";
        // bucle, existencias o regulacion, para no mezclar en el mensaje bucle y regulación.
        public string Situacion { get; set; } = "Bucle";
        /// <summary>
        /// The loop can be overridden by confirming alone, or only with a supervisor key.
        /// ClaveIncorrecta reports that the key just sent was rejected.
        /// </summary>
        public bool PuedeForzarConfirmando { get; set; }
        public bool PuedeForzarConClave { get; set; }
        public bool ClaveIncorrecta { get; set; }
    }
}
