/*
 * Supplies Entity SQL view text for four extents (V_TratamientosAnaliticasLotes, URLs,
 * V_CargaDescarga and V_DocLinEstados), with two methods per extent. GetView1012, GetView1014,
 * GetView1016 and GetView1018 are keyed by the store container name
 * (SolrelorModelStoreContainer.X) and read the conceptual set Entities.X. GetView1013,
 * GetView1015, GetView1017 and GetView1019 go the other way: they are keyed by Entities.X and read
 * the store extent. Every method builds a KeyValuePair from two constants and returns it, with no
 * fields, input or shared state, so calls can come in any order and any number of times. Every
 * query has the same shape: an inner SELECT renames each source column to an alias, and an outer
 * SELECT VALUE passes those aliases by position to a type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
    /// <summary>
    /// Store-side view for V_TratamientosAnaliticasLotes. It reads the seven columns of
    /// Entities.V_TratamientosAnaliticasLotes and builds
    /// SolrelorModel.Store.V_TratamientosAnaliticasLotes rows. The query has no WHERE clause, so
    /// each source row yields exactly one store row. Each call allocates a new pair that holds the
    /// same constant text.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView1012() {
        // The value is one compile-time constant split across concatenated literals, and some
        // splits fall inside identifiers, as in "SolrelorMode" + "l.Store", so an edit must keep
        // neighbouring pieces joined exactly. "-- Constructing" starts an Entity SQL line comment
        // that runs to the next line break, so the \r\n after it must stay or the rest of the
        // query is commented out. Constructor arguments bind by position, and this store type puts
        // each description right after its key: Fk_almacen, Desc_almacen, Fk_articulo,
        // Desc_articulo, then Lote, NumTratamientos, NumAnaliticas.
        System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_TratamientosAnaliticasLotes", "\r\n    SELECT VALUE -- Constructing V_TratamientosAnaliticasLotes\r\n        [SolrelorMode" +
                "l.Store.V_TratamientosAnaliticasLotes](T1.[V_TratamientosAnaliticasLotes.Fk_alma" +
                "cen], T1.[V_TratamientosAnaliticasLotes.Desc_almacen], T1.[V_TratamientosAnaliti" +
                "casLotes.Fk_articulo], T1.[V_TratamientosAnaliticasLotes.Desc_articulo], T1.[V_T" +
                "ratamientosAnaliticasLotes.Lote], T1.[V_TratamientosAnaliticasLotes.NumTratamie" +
                "ntos], T1.[V_TratamientosAnaliticasLotes.NumAnaliticas])\r\n    FROM (\r\n        " +
                "SELECT \r\n            T.Fk_almacen AS [V_TratamientosAnaliticasLotes.Fk_almacen]" +
                ", \r\n            T.Desc_almacen AS [V_TratamientosAnaliticasLotes.Desc_almacen]" +
                ", \r\n            T.Fk_articulo AS [V_TratamientosAnaliticasLotes.Fk_articulo], " +
                "\r\n            T.Desc_articulo AS [V_TratamientosAnaliticasLotes.Desc_articulo]" +
                ", \r\n            T.Lote AS [V_TratamientosAnaliticasLotes.Lote], \r\n            " +
                "T.NumTratamientos AS [V_TratamientosAnaliticasLotes.NumTratamientos], \r\n          " +
                "  T.NumAnaliticas AS [V_TratamientosAnaliticasLotes.NumAnaliticas], \r\n            " +
                "True AS _from0\r\n        FROM Entities.V_TratamientosAnaliticasLotes AS T\r\n    ) AS" +
                " T1");
        // The key is the fully qualified extent name, container then set, and it must match the
        // extent the value describes, because the pair is what ties this query text to that
        // extent.
        return keyValuePair;
    }
    
    /// <summary>
    /// This is the model-side view for the same set as GetView1012. It reads
    /// V_TratamientosAnaliticasLotes from the store container and builds
    /// SolrelorModel.V_TratamientosAnaliticasLotes entities.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView1013() {
        // Here the constructor order is Fk_almacen, Fk_articulo, Lote, NumTratamientos,
        // NumAnaliticas, Desc_almacen, Desc_articulo, so both descriptions move to the end. The
        // inner SELECT lists its aliases in that same order. Each alias contains a dot (entity
        // name, dot, column), which is why it is written in square brackets as an escaped
        // identifier. Without the brackets the dot would be read as member access.
        System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_TratamientosAnaliticasLotes", "\r\n    SELECT VALUE -- Constructing V_TratamientosAnaliticasLotes\r\n        [SolrelorMode" +
                "l.V_TratamientosAnaliticasLotes](T1.[V_TratamientosAnaliticasLotes.Fk_almacen], " +
                "T1.[V_TratamientosAnaliticasLotes.Fk_articulo], T1.[V_TratamientosAnaliticasLotes" +
                ".Lote], T1.[V_TratamientosAnaliticasLotes.NumTratamientos], T1.[V_TratamientosAna" +
                "liticasLotes.NumAnaliticas], T1.[V_TratamientosAnaliticasLotes.Desc_almacen], T1" +
                ".[V_TratamientosAnaliticasLotes.Desc_articulo])\r\n    FROM (\r\n        SELECT \r\n" +
                "            T.Fk_almacen AS [V_TratamientosAnaliticasLotes.Fk_almacen], \r\n        " +
                "    T.Fk_articulo AS [V_TratamientosAnaliticasLotes.Fk_articulo], \r\n            T" +
                ".Lote AS [V_TratamientosAnaliticasLotes.Lote], \r\n            T.NumTratamientos AS [" +
                "V_TratamientosAnaliticasLotes.NumTratamientos], \r\n            T.NumAnaliticas AS [" +
                "V_TratamientosAnaliticasLotes.NumAnaliticas], \r\n            T.Desc_almacen AS [V_" +
                "TratamientosAnaliticasLotes.Desc_almacen], \r\n            T.Desc_articulo AS [V_Trat" +
                "amientosAnaliticasLotes.Desc_articulo], \r\n            True AS _from0\r\n        FROM" +
                " SolrelorModelStoreContainer.V_TratamientosAnaliticasLotes AS T\r\n    ) AS T1");
        // Both directions use the same seven column names and differ only in constructor order.
        // Putting this list next to GetView1012's is the quickest check after changing either one.
        return keyValuePair;
    }
    
    /// <summary>
    /// Store-side view for URLs. It builds SolrelorModel.Store.URLs rows from the conceptual set
    /// Entities.URLs. Unlike the V_ views, three of the aliases use an underscore form (URLs_Id,
    /// URLs_Descripcion, URLs_URL) and need no brackets. The fourth, [URLs.Tipo_link], contains a
    /// dot and is bracketed.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView1014() {
        // The property names differ from the column names here. The store column URL is filled
        // from the conceptual property T.URL1 through the alias URLs_URL, so whatever text an
        // entity holds in URL1 arrives in the third store argument, URL. The constructor order is
        // Id, Descripcion, URL, Tipo_link, and the four aliases appear in that order both in the
        // argument list and in the inner SELECT.
        System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.URLs", "\r\n    SELECT VALUE -- Constructing URLs\r\n        [SolrelorModel.Store.URLs](T1.URLs_I" +
                "d, T1.URLs_Descripcion, T1.URLs_URL, T1.[URLs.Tipo_link])\r\n    FROM (\r\n        SEL" +
                "ECT \r\n            T.Id AS URLs_Id, \r\n            T.Descripcion AS URLs_Descripci" +
                "on, \r\n            T.URL1 AS URLs_URL, \r\n            T.Tipo_link AS [URLs.Tipo_link]" +
                ", \r\n            True AS _from0\r\n        FROM Entities.URLs AS T\r\n    ) AS T1");
        // The pair is returned as built, and nothing is cached between calls.
        return keyValuePair;
    }
    
    /// <summary>
    /// This is the model-side view that builds SolrelorModel.URL entities for the set Entities.URLs.
    /// The set name is plural and the type name is singular, and both spellings must match the
    /// model exactly.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView1015() {
        // This reverses the rename made in GetView1014. The store column T.URL is aliased URL_URL1
        // and passed as the third argument of SolrelorModel.URL, so it lands in the property the
        // store-side view reads as URL1. These aliases use the URL_ prefix taken from the type
        // name rather than the URLs_ prefix of the set name. Any edit must keep each alias spelled
        // identically in the inner SELECT and in the constructor call, or the outer reference
        // cannot be resolved.
        System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("Entities.URLs", "\r\n    SELECT VALUE -- Constructing URLs\r\n        [SolrelorModel.URL](T1.URL_Id, T1.URL" +
                "_Descripcion, T1.URL_URL1, T1.[URL.Tipo_link])\r\n    FROM (\r\n        SELECT \r\n    " +
                "        T.Id AS URL_Id, \r\n            T.Descripcion AS URL_Descripcion, \r\n       " +
                "     T.URL AS URL_URL1, \r\n            T.Tipo_link AS [URL.Tipo_link], \r\n         " +
                "   True AS _from0\r\n        FROM SolrelorModelStoreContainer.URLs AS T\r\n    ) AS T1");
        // As in the other methods, the key names the set being defined and the FROM clause names
        // the set being read. Here the key is Entities.URLs and the source is
        // SolrelorModelStoreContainer.URLs, the reverse of GetView1014.
        return keyValuePair;
    }
    
    /// <summary>
    /// Store-side view for V_CargaDescarga. It reads 48 columns from Entities.V_CargaDescarga and
    /// passes them to the SolrelorModel.Store.V_CargaDescarga constructor. In this store order
    /// Usuario_modificacion is the fourth argument and Desc_maquina comes right after Descripcion.
    /// Those are the two positions GetView1017 changes.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView1016() {
        // Every alias repeats its column name as spelled, including Matricula_contendor. Renaming
        // a column therefore means changing the T.column reference, its alias, and the matching T1
        // reference in the constructor list, in this method and again in GetView1017. With 48
        // arguments, a single missing or extra entry shifts every later value into the wrong
        // property. So the outer list and the inner SELECT must keep the same count and order.
        System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CargaDescarga", "\r\n    SELECT VALUE -- Constructing V_CargaDescarga\r\n        [SolrelorModel.Store" +
                ".V_CargaDescarga](T1.[V_CargaDescarga.Id], T1.[V_CargaDescarga.Serie], T1.[V_Car" +
                "gaDescarga.Numero], T1.[V_CargaDescarga.Usuario_modificacion], T1.[V_CargaDescar" +
                "ga.Tara], T1.[V_CargaDescarga.Peso_bruto_entrada], T1.[V_CargaDescarga.Fecha_ent" +
                "rada], T1.[V_CargaDescarga.Fecha_salida], T1.[V_CargaDescarga.Fk_articulo], T1.[" +
                "V_CargaDescarga.Fk_maquina], T1.[V_CargaDescarga.Tipo], T1.[V_CargaDescarga.Fk_p" +
                "ersona], T1.[V_CargaDescarga.Fk_transportista], T1.[V_CargaDescarga.Precinto], T" +
                "1.[V_CargaDescarga.Peso_contenedor_entrada], T1.[V_CargaDescarga.DNI_conductor]," +
                " T1.[V_CargaDescarga.Nombre_conductor], T1.[V_CargaDescarga.Peso_bruto_salida], " +
                "T1.[V_CargaDescarga.Peso_contenedor_salida], T1.[V_CargaDescarga.Matricula_conte" +
                "ndor], T1.[V_CargaDescarga.Matricula], T1.[V_CargaDescarga.Usuario], T1.[V_Carga" +
                "Descarga.Fecha_modificacion], T1.[V_CargaDescarga.Comentario], T1.[V_CargaDescar" +
                "ga.Fk_centro], T1.[V_CargaDescarga.Comentario_interno], T1.[V_CargaDescarga.Cerr" +
                "ada], T1.[V_CargaDescarga.Descripcion], T1.[V_CargaDescarga.Desc_maquina], T1.[V" +
                "_CargaDescarga.Marca], T1.[V_CargaDescarga.Modelo], T1.[V_CargaDescarga.Num_seri" +
                "e], T1.[V_CargaDescarga.Num_certificado_ENAC], T1.[V_CargaDescarga.Num_certifica" +
                "do_verif_periodica], T1.[V_CargaDescarga.Cliente_proveedor], T1.[V_CargaDescarga" +
                ".Transportista], T1.[V_CargaDescarga.NombreCentro], T1.[V_CargaDescarga.Estado]," +
                " T1.[V_CargaDescarga.Nombre_cliente], T1.[V_CargaDescarga.Nombre_consignatario]," +
                " T1.[V_CargaDescarga.Acta_m_observaciones], T1.[V_CargaDescarga.Acta_m_rep_vende" +
                "dor], T1.[V_CargaDescarga.Acta_m_rep_comprador], T1.[V_CargaDescarga.Acta_m_fech" +
                "a], T1.[V_CargaDescarga.Peso_carga], T1.[V_CargaDescarga.SerieTipoDoc_asociado]," +
                " T1.[V_CargaDescarga.Serie_asociado], T1.[V_CargaDescarga.Numero_asociado])\r\n   " +
                " FROM (\r\n        SELECT \r\n            T.Id AS [V_CargaDescarga.Id], \r\n          " +
                "  T.Serie AS [V_CargaDescarga.Serie], \r\n            T.Numero AS [V_CargaDescarga" +
                ".Numero], \r\n            T.Usuario_modificacion AS [V_CargaDescarga.Usuario_modif" +
                "icacion], \r\n            T.Tara AS [V_CargaDescarga.Tara], \r\n            T.Peso_b" +
                "ruto_entrada AS [V_CargaDescarga.Peso_bruto_entrada], \r\n            T.Fecha_entr" +
                "ada AS [V_CargaDescarga.Fecha_entrada], \r\n            T.Fecha_salida AS [V_Carga" +
                "Descarga.Fecha_salida], \r\n            T.Fk_articulo AS [V_CargaDescarga.Fk_artic" +
                "ulo], \r\n            T.Fk_maquina AS [V_CargaDescarga.Fk_maquina], \r\n            " +
                "T.Tipo AS [V_CargaDescarga.Tipo], \r\n            T.Fk_persona AS [V_CargaDescarga" +
                ".Fk_persona], \r\n            T.Fk_transportista AS [V_CargaDescarga.Fk_transporti" +
                "sta], \r\n            T.Precinto AS [V_CargaDescarga.Precinto], \r\n            T.Pe" +
                "so_contenedor_entrada AS [V_CargaDescarga.Peso_contenedor_entrada], \r\n          " +
                "  T.DNI_conductor AS [V_CargaDescarga.DNI_conductor], \r\n            T.Nombre_con" +
                "ductor AS [V_CargaDescarga.Nombre_conductor], \r\n            T.Peso_bruto_salida " +
                "AS [V_CargaDescarga.Peso_bruto_salida], \r\n            T.Peso_contenedor_salida A" +
                "S [V_CargaDescarga.Peso_contenedor_salida], \r\n            T.Matricula_contendor " +
                "AS [V_CargaDescarga.Matricula_contendor], \r\n            T.Matricula AS [V_CargaD" +
                "escarga.Matricula], \r\n            T.Usuario AS [V_CargaDescarga.Usuario], \r\n    " +
                "        T.Fecha_modificacion AS [V_CargaDescarga.Fecha_modificacion], \r\n        " +
                "    T.Comentario AS [V_CargaDescarga.Comentario], \r\n            T.Fk_centro AS [" +
                "V_CargaDescarga.Fk_centro], \r\n            T.Comentario_interno AS [V_CargaDescar" +
                "ga.Comentario_interno], \r\n            T.Cerrada AS [V_CargaDescarga.Cerrada], \r\n" +
                "            T.Descripcion AS [V_CargaDescarga.Descripcion], \r\n            T.Desc" +
                "_maquina AS [V_CargaDescarga.Desc_maquina], \r\n            T.Marca AS [V_CargaDes" +
                "carga.Marca], \r\n            T.Modelo AS [V_CargaDescarga.Modelo], \r\n            " +
                "T.Num_serie AS [V_CargaDescarga.Num_serie], \r\n            T.Num_certificado_ENAC" +
                " AS [V_CargaDescarga.Num_certificado_ENAC], \r\n            T.Num_certificado_veri" +
                "f_periodica AS [V_CargaDescarga.Num_certificado_verif_periodica], \r\n            " +
                "T.Cliente_proveedor AS [V_CargaDescarga.Cliente_proveedor], \r\n            T.Tran" +
                "sportista AS [V_CargaDescarga.Transportista], \r\n            T.NombreCentro AS [V" +
                "_CargaDescarga.NombreCentro], \r\n            T.Estado AS [V_CargaDescarga.Estado]" +
                ", \r\n            T.Nombre_cliente AS [V_CargaDescarga.Nombre_cliente], \r\n        " +
                "    T.Nombre_consignatario AS [V_CargaDescarga.Nombre_consignatario], \r\n        " +
                "    T.Acta_m_observaciones AS [V_CargaDescarga.Acta_m_observaciones], \r\n        " +
                "    T.Acta_m_rep_vendedor AS [V_CargaDescarga.Acta_m_rep_vendedor], \r\n          " +
                "  T.Acta_m_rep_comprador AS [V_CargaDescarga.Acta_m_rep_comprador], \r\n          " +
                "  T.Acta_m_fecha AS [V_CargaDescarga.Acta_m_fecha], \r\n            T.Peso_carga A" +
                "S [V_CargaDescarga.Peso_carga], \r\n            T.SerieTipoDoc_asociado AS [V_Carg" +
                "aDescarga.SerieTipoDoc_asociado], \r\n            T.Serie_asociado AS [V_CargaDesc" +
                "arga.Serie_asociado], \r\n            T.Numero_asociado AS [V_CargaDescarga.Numero" +
                "_asociado], \r\n            True AS _from0\r\n        FROM Entities.V_CargaDescarga " +
                "AS T\r\n    ) AS T1");
        // The result depends on nothing but the constant strings, so two calls return equal pairs.
        return keyValuePair;
    }
    
    /// <summary>
    /// This is the model-side view for V_CargaDescarga. It reads the store extent and builds
    /// SolrelorModel.V_CargaDescarga entities with the same 48 values.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView1017() {
        // The model order differs from GetView1016 in two places. Usuario_modificacion moves from
        // fourth to 48th, and Desc_maquina moves from after Descripcion to after
        // Nombre_consignatario. All other columns keep their relative order. Because arguments
        // bind by position, swapping any two entries would put one column's value into another
        // property, or fail outright where the types differ.
        System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_CargaDescarga", "\r\n    SELECT VALUE -- Constructing V_CargaDescarga\r\n        [SolrelorModel.V_Car" +
                "gaDescarga](T1.[V_CargaDescarga.Id], T1.[V_CargaDescarga.Serie], T1.[V_CargaDesc" +
                "arga.Numero], T1.[V_CargaDescarga.Tara], T1.[V_CargaDescarga.Peso_bruto_entrada]" +
                ", T1.[V_CargaDescarga.Fecha_entrada], T1.[V_CargaDescarga.Fecha_salida], T1.[V_C" +
                "argaDescarga.Fk_articulo], T1.[V_CargaDescarga.Fk_maquina], T1.[V_CargaDescarga." +
                "Tipo], T1.[V_CargaDescarga.Fk_persona], T1.[V_CargaDescarga.Fk_transportista], T" +
                "1.[V_CargaDescarga.Precinto], T1.[V_CargaDescarga.Peso_contenedor_entrada], T1.[" +
                "V_CargaDescarga.DNI_conductor], T1.[V_CargaDescarga.Nombre_conductor], T1.[V_Car" +
                "gaDescarga.Peso_bruto_salida], T1.[V_CargaDescarga.Peso_contenedor_salida], T1.[" +
                "V_CargaDescarga.Matricula_contendor], T1.[V_CargaDescarga.Matricula], T1.[V_Carg" +
                "aDescarga.Usuario], T1.[V_CargaDescarga.Fecha_modificacion], T1.[V_CargaDescarga" +
                ".Comentario], T1.[V_CargaDescarga.Fk_centro], T1.[V_CargaDescarga.Comentario_int" +
                "erno], T1.[V_CargaDescarga.Cerrada], T1.[V_CargaDescarga.Descripcion], T1.[V_Car" +
                "gaDescarga.Marca], T1.[V_CargaDescarga.Modelo], T1.[V_CargaDescarga.Num_serie], " +
                "T1.[V_CargaDescarga.Num_certificado_ENAC], T1.[V_CargaDescarga.Num_certificado_v" +
                "erif_periodica], T1.[V_CargaDescarga.Cliente_proveedor], T1.[V_CargaDescarga.Tra" +
                "nsportista], T1.[V_CargaDescarga.NombreCentro], T1.[V_CargaDescarga.Estado], T1." +
                "[V_CargaDescarga.Nombre_cliente], T1.[V_CargaDescarga.Nombre_consignatario], T1." +
                "[V_CargaDescarga.Desc_maquina], T1.[V_CargaDescarga.Acta_m_observaciones], T1.[V" +
                "_CargaDescarga.Acta_m_rep_vendedor], T1.[V_CargaDescarga.Acta_m_rep_comprador], " +
                "T1.[V_CargaDescarga.Acta_m_fecha], T1.[V_CargaDescarga.Peso_carga], T1.[V_CargaD" +
                "escarga.SerieTipoDoc_asociado], T1.[V_CargaDescarga.Serie_asociado], T1.[V_Carga" +
                "Descarga.Numero_asociado], T1.[V_CargaDescarga.Usuario_modificacion])\r\n    FROM " +
                "(\r\n        SELECT \r\n            T.Id AS [V_CargaDescarga.Id], \r\n            T.Se" +
                "rie AS [V_CargaDescarga.Serie], \r\n            T.Numero AS [V_CargaDescarga.Numer" +
                "o], \r\n            T.Tara AS [V_CargaDescarga.Tara], \r\n            T.Peso_bruto_e" +
                "ntrada AS [V_CargaDescarga.Peso_bruto_entrada], \r\n            T.Fecha_entrada AS" +
                " [V_CargaDescarga.Fecha_entrada], \r\n            T.Fecha_salida AS [V_CargaDescar" +
                "ga.Fecha_salida], \r\n            T.Fk_articulo AS [V_CargaDescarga.Fk_articulo], " +
                "\r\n            T.Fk_maquina AS [V_CargaDescarga.Fk_maquina], \r\n            T.Tipo" +
                " AS [V_CargaDescarga.Tipo], \r\n            T.Fk_persona AS [V_CargaDescarga.Fk_pe" +
                "rsona], \r\n            T.Fk_transportista AS [V_CargaDescarga.Fk_transportista], " +
                "\r\n            T.Precinto AS [V_CargaDescarga.Precinto], \r\n            T.Peso_con" +
                "tenedor_entrada AS [V_CargaDescarga.Peso_contenedor_entrada], \r\n            T.DN" +
                "I_conductor AS [V_CargaDescarga.DNI_conductor], \r\n            T.Nombre_conductor" +
                " AS [V_CargaDescarga.Nombre_conductor], \r\n            T.Peso_bruto_salida AS [V_" +
                "CargaDescarga.Peso_bruto_salida], \r\n            T.Peso_contenedor_salida AS [V_C" +
                "argaDescarga.Peso_contenedor_salida], \r\n            T.Matricula_contendor AS [V_" +
                "CargaDescarga.Matricula_contendor], \r\n            T.Matricula AS [V_CargaDescarg" +
                "a.Matricula], \r\n            T.Usuario AS [V_CargaDescarga.Usuario], \r\n            " +
                "T.Fecha_modificacion AS [V_CargaDescarga.Fecha_modificacion], \r\n            T." +
                "Comentario AS [V_CargaDescarga.Comentario], \r\n            T.Fk_centro AS [V_Carg" +
                "aDescarga.Fk_centro], \r\n            T.Comentario_interno AS [V_CargaDescarga.Com" +
                "entario_interno], \r\n            T.Cerrada AS [V_CargaDescarga.Cerrada], \r\n      " +
                "      T.Descripcion AS [V_CargaDescarga.Descripcion], \r\n            T.Marca AS [" +
                "V_CargaDescarga.Marca], \r\n            T.Modelo AS [V_CargaDescarga.Modelo], \r\n  " +
                "          T.Num_serie AS [V_CargaDescarga.Num_serie], \r\n            T.Num_certif" +
                "icado_ENAC AS [V_CargaDescarga.Num_certificado_ENAC], \r\n            T.Num_certif" +
                "icado_verif_periodica AS [V_CargaDescarga.Num_certificado_verif_periodica], \r\n  " +
                "          T.Cliente_proveedor AS [V_CargaDescarga.Cliente_proveedor], \r\n        " +
                "    T.Transportista AS [V_CargaDescarga.Transportista], \r\n            T.NombreCe" +
                "ntro AS [V_CargaDescarga.NombreCentro], \r\n            T.Estado AS [V_CargaDescar" +
                "ga.Estado], \r\n            T.Nombre_cliente AS [V_CargaDescarga.Nombre_cliente], " +
                "\r\n            T.Nombre_consignatario AS [V_CargaDescarga.Nombre_consignatario], " +
                "\r\n            T.Desc_maquina AS [V_CargaDescarga.Desc_maquina], \r\n            T." +
                "Acta_m_observaciones AS [V_CargaDescarga.Acta_m_observaciones], \r\n            T." +
                "Acta_m_rep_vendedor AS [V_CargaDescarga.Acta_m_rep_vendedor], \r\n            T.Ac" +
                "ta_m_rep_comprador AS [V_CargaDescarga.Acta_m_rep_comprador], \r\n            T.Ac" +
                "ta_m_fecha AS [V_CargaDescarga.Acta_m_fecha], \r\n            T.Peso_carga AS [V_C" +
                "argaDescarga.Peso_carga], \r\n            T.SerieTipoDoc_asociado AS [V_CargaDesca" +
                "rga.SerieTipoDoc_asociado], \r\n            T.Serie_asociado AS [V_CargaDescarga.S" +
                "erie_asociado], \r\n            T.Numero_asociado AS [V_CargaDescarga.Numero_asoci" +
                "ado], \r\n            T.Usuario_modificacion AS [V_CargaDescarga.Usuario_modificac" +
                "ion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_C" +
                "argaDescarga AS T\r\n    ) AS T1");
        // The key Entities.V_CargaDescarga names the conceptual set this text defines, and its
        // FROM clause reads the store extent that GetView1016 defines.
        return keyValuePair;
    }
    
    /// <summary>
    /// Store-side view for V_DocLinEstados. It takes 22 columns from Entities.V_DocLinEstados and
    /// builds SolrelorModel.Store.V_DocLinEstados. In this order Fk_persona is first and Fecha_hora
    /// is fifth.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView1018() {
        // The quantity columns (Cantidad, Cantidad_asociada, Cantidad_anulada, Cantidad_pendiente)
        // and the columns Pendiente through AsociadoAnuladoTotal are copied one to one. The query
        // does no arithmetic, filtering or joining. Any relation between those values therefore
        // comes from the source rows, not from this text.
        System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstados", "\r\n    SELECT VALUE -- Constructing V_DocLinEstados\r\n        [SolrelorModel.Store" +
                ".V_DocLinEstados](T1.[V_DocLinEstados.Fk_persona], T1.[V_DocLinEstados.Fk_centro" +
                "], T1.[V_DocLinEstados.Tipo_doc], T1.[V_DocLinEstados.Id], T1.[V_DocLinEstados.F" +
                "echa_hora], T1.[V_DocLinEstados.Serie], T1.[V_DocLinEstados.Numero], T1.[V_DocLi" +
                "nEstados.Linea], T1.[V_DocLinEstados.Fk_articulo], T1.[V_DocLinEstados.Articulo_" +
                "descripcion], T1.[V_DocLinEstados.Bultos], T1.[V_DocLinEstados.Cantidad], T1.[V_" +
                "DocLinEstados.Cantidad_asociada], T1.[V_DocLinEstados.Cantidad_anulada], T1.[V_D" +
                "ocLinEstados.Cantidad_pendiente], T1.[V_DocLinEstados.Importe_total_linea], T1.[" +
                "V_DocLinEstados.Pendiente], T1.[V_DocLinEstados.PendienteAnuladoParte], T1.[V_Do" +
                "cLinEstados.AsociadoTotal], T1.[V_DocLinEstados.AsociadoParcial], T1.[V_DocLinEs" +
                "tados.AnuladoTotal], T1.[V_DocLinEstados.AsociadoAnuladoTotal])\r\n    FROM (\r\n     " +
                "   SELECT \r\n            T.Fk_persona AS [V_DocLinEstados.Fk_persona], \r\n            " +
                "T.Fk_centro AS [V_DocLinEstados.Fk_centro], \r\n            T.Tipo_doc AS [V_DocLinEst" +
                "ados.Tipo_doc], \r\n            T.Id AS [V_DocLinEstados.Id], \r\n            T.Fecha_hora" +
                " AS [V_DocLinEstados.Fecha_hora], \r\n            T.Serie AS [V_DocLinEstados.Serie], \r\n" +
                "            T.Numero AS [V_DocLinEstados.Numero], \r\n            T.Linea AS [V_DocLinEs" +
                "tados.Linea], \r\n            T.Fk_articulo AS [V_DocLinEstados.Fk_articulo], \r\n          " +
                "  T.Articulo_descripcion AS [V_DocLinEstados.Articulo_descripcion], \r\n            T.Bu" +
                "ltos AS [V_DocLinEstados.Bultos], \r\n            T.Cantidad AS [V_DocLinEstados.Cantidad" +
                "], \r\n            T.Cantidad_asociada AS [V_DocLinEstados.Cantidad_asociada], \r\n         " +
                "   T.Cantidad_anulada AS [V_DocLinEstados.Cantidad_anulada], \r\n            T.Cantidad_" +
                "pendiente AS [V_DocLinEstados.Cantidad_pendiente], \r\n            T.Importe_total_linea A" +
                "S [V_DocLinEstados.Importe_total_linea], \r\n            T.Pendiente AS [V_DocLinEstado" +
                "s.Pendiente], \r\n            T.PendienteAnuladoParte AS [V_DocLinEstados.PendienteAnulado" +
                "Parte], \r\n            T.AsociadoTotal AS [V_DocLinEstados.AsociadoTotal], \r\n           " +
                " T.AsociadoParcial AS [V_DocLinEstados.AsociadoParcial], \r\n            T.AnuladoTotal AS " +
                "[V_DocLinEstados.AnuladoTotal], \r\n            T.AsociadoAnuladoTotal AS [V_DocLinEstados.A" +
                "sociadoAnuladoTotal], \r\n            True AS _from0\r\n        FROM Entities.V_DocLinEstado" +
                "s AS T\r\n    ) AS T1");
        // Returned without further processing: the view text is complete as written.
        return keyValuePair;
    }
    
    /// <summary>
    /// This is the model-side view that builds SolrelorModel.V_DocLinEstados entities from the store
    /// extent named in the FROM clause below.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView1019() {
        // The model order starts at Fk_centro and runs Tipo_doc, Id, Serie, Numero, Linea, and so
        // on up to AsociadoAnuladoTotal. Fecha_hora, PendienteAnuladoParte and Fk_persona then
        // close the list. For example, Fk_persona is argument 1 on the store side (GetView1018)
        // but argument 22 here, and Fecha_hora moves from 5 to 20. Both lists hold all 22 columns,
        // so a column added to the entity must be inserted at its own position in each one.
        System.Collections.Generic.KeyValuePair<string, string> keyValuePair = new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocLinEstados", "\r\n    SELECT VALUE -- Constructing V_DocLinEstados\r\n        [SolrelorModel.V_DocLinE" +
                "stados](T1.[V_DocLinEstados.Fk_centro], T1.[V_DocLinEstados.Tipo_doc], T1.[V_DocL" +
                "inEstados.Id], T1.[V_DocLinEstados.Serie], T1.[V_DocLinEstados.Numero], T1.[V_Doc" +
                "LinEstados.Linea], T1.[V_DocLinEstados.Fk_articulo], T1.[V_DocLinEstados.Articulo" +
                "_descripcion], T1.[V_DocLinEstados.Bultos], T1.[V_DocLinEstados.Cantidad], T1.[V_" +
                "DocLinEstados.Cantidad_asociada], T1.[V_DocLinEstados.Cantidad_anulada], T1.[V_Do" +
                "cLinEstados.Cantidad_pendiente], T1.[V_DocLinEstados.Importe_total_linea], T1.[V_" +
                "DocLinEstados.Pendiente], T1.[V_DocLinEstados.AsociadoTotal], T1.[V_DocLinEstados" +
                ".AsociadoParcial], T1.[V_DocLinEstados.AnuladoTotal], T1.[V_DocLinEstados.Asociad" +
                "oAnuladoTotal], T1.[V_DocLinEstados.Fecha_hora], T1.[V_DocLinEstados.PendienteAnu" +
                "ladoParte], T1.[V_DocLinEstados.Fk_persona])\r\n    FROM (\r\n        SELECT \r\n       " +
                "     T.Fk_centro AS [V_DocLinEstados.Fk_centro], \r\n            T.Tipo_doc AS [V_D" +
                "ocLinEstados.Tipo_doc], \r\n            T.Id AS [V_DocLinEstados.Id], \r\n            T" +
                ".Serie AS [V_DocLinEstados.Serie], \r\n            T.Numero AS [V_DocLinEstados.Numer" +
                "o], \r\n            T.Linea AS [V_DocLinEstados.Linea], \r\n            T.Fk_articulo " +
                "AS [V_DocLinEstados.Fk_articulo], \r\n            T.Articulo_descripcion AS [V_DocLinEst" +
                "ados.Articulo_descripcion], \r\n            T.Bultos AS [V_DocLinEstados.Bultos], \r\n  " +
                "          T.Cantidad AS [V_DocLinEstados.Cantidad], \r\n            T.Cantidad_asociada" +
                " AS [V_DocLinEstados.Cantidad_asociada], \r\n            T.Cantidad_anulada AS [V_DocLin" +
                "Estados.Cantidad_anulada], \r\n            T.Cantidad_pendiente AS [V_DocLinEstados.Cant" +
                "idad_pendiente], \r\n            T.Importe_total_linea AS [V_DocLinEstados.Importe_total_lin" +
                "ea], \r\n            T.Pendiente AS [V_DocLinEstados.Pendiente], \r\n            T.Asoc" +
                "iadoTotal AS [V_DocLinEstados.AsociadoTotal], \r\n            T.AsociadoParcial AS [V_D" +
                "ocLinEstados.AsociadoParcial], \r\n            T.AnuladoTotal AS [V_DocLinEstados.Anulad" +
                "oTotal], \r\n            T.AsociadoAnuladoTotal AS [V_DocLinEstados.AsociadoAnuladoTotal], \r\n" +
                "            T.Fecha_hora AS [V_DocLinEstados.Fecha_hora], \r\n            T.Pendiente" +
                "AnuladoParte AS [V_DocLinEstados.PendienteAnuladoParte], \r\n            T.Fk_person" +
                "a AS [V_DocLinEstados.Fk_persona], \r\n            True AS _from0\r\n        FROM Solrelor" +
                "ModelStoreContainer.V_DocLinEstados AS T\r\n    ) AS T1");
        // The pair is rebuilt from the same two constants on every call, so each call's result is
        // independent of any earlier one.
        return keyValuePair;
    }
    }
}
