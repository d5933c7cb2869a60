using BelteFen;
using Globales;
using GlobalesClientes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Data;

namespace Aplicacion.Model
{
    /// <summary>
    /// Describe todo lo que CARACTERIZA a un tipo de documento comercial:
    /// que campos/secciones muestra, que datos se le suministran al abrirlo,
    /// por que vista lee y por cual escribe, que series usa, que validaciones
    /// de negocio aplica... todo en un unico sitio.
    ///
    /// La idea es que abrir/trabajar con un documento en una
    /// ventana generica NO necesite saber de que tipo es mas que por este
    /// perfil: la misma ventana sirve para presupuesto, pedido, albaran o
    /// factura, de venta o de compra.
    /// </summary>
    public class PerfilDocumento
    {
        public TipoDoc Tipo { get; set; }

        private string _clave;
        /// <summary>
        /// Clave de acceso al perfil. Por defecto el nombre del tipo, pero
        /// puede fijarse cuando dos perfiles comparten TipoDoc.
        /// </summary>
        public string Clave
        {
            // If no key is set, the key is the enum name. This matches the lookup done by
            // Get(TipoDoc). Setting the key back to null brings this default back.
            get { return _clave ?? Tipo.ToString(); }
            set { _clave = value; }
        }
        public string Titulo { get; set; }
        /// <summary>
        /// Evaluated each time it is called, so the list of series reflects the current data, not
        /// the data at build time.
        /// </summary>
        public Func<IEnumerable> SeriesActivas { get; set; }
        public SeccionesDoc Secciones { get; set; }
        public AccionesDoc Acciones { get; set; }
        public CamposDoc Campos { get; set; }
        /// <summary>
        /// Serie que debe preseleccionarse al crear un documento nuevo de este
        /// tipo.
        /// </summary>
        public Func<string> SerieHabitual { get; set; }
        public LotesAutomaticosDoc LotesAutomaticos { get; set; }
        public bool ExplotaKits { get; set; }
        /// <summary>
        /// Campos a ocultar.
        /// </summary>
        public string[] CamposOcultos { get; set; }
        /// <summary>
        /// Columnas DataGrid de las lineas a ocultar.
        /// </summary>
        public string[] ColumnasLineaOcultas { get; set; }
        /// <summary>
        /// Artículo que debe rellenarse en cada nueva línea. Factura de compra
        /// sin albarán lo obtiene de ParametrosGenerales.Fk_articulo_acreedores_generico.
        /// </summary>
        public Func<string> ArticuloFijo { get; set; }
        public string EtiquetaTerceroLinea { get; set; }
        public TipoPersona TipoPersonaTerceroLinea { get; set; }
        public string CampoTerceroLinea { get; set; }
        /// <summary>
        /// Preajustes que necesita un nuevo documento concreto antes de ser
        /// mostrado.
        /// </summary>
        public Action<DocDto> PreparaDocumentoNuevo { get; set; }
        /// <summary>
        /// Preajustes que necesita una nueva línea de este tipo. La factura
        /// de compra «sin o con albarán» los usa para dejar la línea en su
        /// forma natural (cantidad y bultos a 1) en vez de a 0/0.
        /// </summary>
        public Action<Doc_lineasDto> PreparaLineaNueva { get; set; }
        public Action<FiltroBusquedaServicio> AjustaFiltroConsulta { get; set; }
        /// <summary>
        /// $filter OData propio para la consulta del grid, si tiene valor.
        /// </summary>
        public string FiltroConsultaOData { get; set; }

        /// <summary>
        /// Columna segunda en la cabecera: «Estado ST» en venta, «Estado SC»
        /// (Estado Compras) en compra.
        /// </summary>
        public string EtiquetaEstadoSecundario { get; set; }
        public IValueConverter ConverterEstadoSecundario { get; set; }
        /// <summary>
        /// Vista de la que leer la cabecera. De ella se deriva la de lineas
        /// (mismo nombre + "Lineas").
        /// </summary>
        public string VistaCabeceras { get; set; }
        public string VistaLineas
        {
            // The lines view name is derived, never stored. For example, cabecera "VDocs" gives
            // "VDocsLineas". When the header view is null or empty, this is null too, not just
            // "Lineas".
            get { return string.IsNullOrEmpty(VistaCabeceras) ? null : VistaCabeceras + "Lineas"; }
        }
        /// <summary>
        /// Tablas sobre las que escribe el documento, cuando se conocen.
        /// </summary>
        public string TablaCabecera { get; set; }
        public string TablaLineas { get; set; }
        /// <summary>
        /// Control de acceso asociado al propio proceso de creación/mantenimiento.
        /// null indica que no se impone ninguno concreto.
        /// </summary>
        public ControlAccesoDirectoEnum? AccesosDirectos { get; set; }
        /// <summary>
        /// Plantilla de Power BI asociada a este tipo de documento.
        /// null en los tipos sin informe asociado.
        /// </summary>
        public string PlantillaPowerBi { get; set; }
        /// <summary>
        /// Indica, para cada destino de conversion (_convierte_a), si el
        /// documento se guarda sin validar ni imprimir al convertirlo.
        /// </summary>
        public Func<TipoDoc, bool> GuardarSinValidarNiImprimirAlConvertirA { get; set; }
        /// <summary>
        /// Indica el motivo por el que un documento concreto NO puede
        /// borrarse (o null si no aplica ninguna restriccion).
        /// </summary>
        public Func<DocDto, string> MotivoNoBorrable { get; set; }
        /// <summary>
        /// ¿Documento de compra?
        /// </summary>
        public bool EsCompra
        {
            // Derived from Tipo every time it is read, so it cannot disagree with the type.
            get { return DocModel.EsCompra(Tipo); }
        }
        /// <summary>
        /// These defaults describe a sales document. Purchase profiles must override them.
        /// </summary>
        public string EtiquetaPersona { get; set; } = "Cliente";
        public TipoPersona TipoPersona { get; set; } = TipoPersona.Cliente;
        public TiposEstadosConsultaArticulosEnum EstadoArticulos { get; set; } = TiposEstadosConsultaArticulosEnum.Activos;
        /// <summary>
        /// Encabezado del pie con el total.
        /// </summary>
        public string EtiquetaTotal { get; set; } = "TOTAL";
        /// <summary>
        /// Encabezado de la columna de precio de línea.
        /// </summary>
        public string EtiquetaPrecioLinea { get; set; } = "Precio bruto";
        /// <summary>
        /// Conversiones (_convierte_a) que cada tipo admite.
        /// </summary>
        public TipoDoc[] ConversionesA { get; set; } = Array.Empty<TipoDoc>();

        // === VALIDACIONES DE NEGOCIO ===
        // Validaciones que el codigo generico evalua sin saber de que
        // documento se trata. Devolver null significa OK; devolver un texto
        // significa "no, y este es el porque" y se aborta el guardado.
        public List<IValidacionDocumento> Validaciones { get; set; } =
            new List<IValidacionDocumento>();

        // Igual que Validaciones, pero pregunta Si/No en vez de abortar.
        public List<IConfirmacionDocumento> Confirmaciones { get; } =
            new List<IConfirmacionDocumento>();

        public bool Tiene(SeccionesDoc seccion)
        {
            // True only when every bit of the argument is set. Passing a combination asks for all
            // of its flags, not any one of them. Passing a zero value is always true.
            return (Secciones & seccion) == seccion;
        }

        public bool Tiene(CamposDoc campo)
        {
            // Same all-bits rule as for sections. A combined CamposDoc value requires every field
            // it contains.
            return (Campos & campo) == campo;
        }

        public bool Puede(AccionesDoc accion)
        {
            // Same all-bits rule. A combined AccionesDoc value is allowed only if every action in
            // it is allowed.
            return (Acciones & accion) == accion;
        }
    }

    /// <summary>
    /// Catalogo de perfiles. Para anadir un documento nuevo basta con
    /// registrar aqui su perfil: la ventana generica lo recogera sola a
    /// traves de Get.
    /// </summary>
    public static partial class PerfilesDocumento
    {
        /// <summary>
        /// Built once, when the class is first used. If Construye throws, the type initializer
        /// fails and every later call on this class fails too.
        /// </summary>
        private static readonly Dictionary<string, PerfilDocumento> _perfiles = Construye();

        /// <summary>
        /// Perfil de un tipo. Null si el tipo aun no esta soportado.
        /// </summary>
        public static PerfilDocumento Get(TipoDoc tipo)
        {
            // Looks up by the enum name, so it finds only profiles whose Clave was left unset. A
            // profile that fixes its own Clave, because it shares a TipoDoc with another, is
            // reachable only through Get(string).
            return Get(tipo.ToString());
        }

        /// <summary>
        /// Perfil por clave (el nombre del tipo si no se indico otra cosa).
        /// Null si la clave no aparece registrada en el catalogo.
        /// </summary>
        public static PerfilDocumento Get(string clave)
        {
            // Dictionary.TryGetValue throws on a null key, so null is handled first and returns
            // null like any unknown key.
            if (clave == null) return null;
            // Lookup is exact and case-sensitive on the key. A key that is not registered gives
            // null rather than an exception, so callers must check for null.
            return _perfiles.TryGetValue(clave, out var p) ? p : null;
        }

        /// <summary>
        /// Returns the dictionary's live value collection. Each profile appears once per key it is
        /// registered under.
        /// </summary>
        public static IEnumerable<PerfilDocumento> Todos { get { return _perfiles.Values; } }
    }
}
