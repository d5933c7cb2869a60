using System.Linq;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// <b>Catálogo de destinos de la UVA</b> tomado del catálogo compartido; el filtrado por ámbito y la
    /// resolución por código se hacen aquí.
    /// </summary>
    public static class DestinosUva
    {
        /// <summary>Ámbitos de declaración (parámetro general destinos_uva_ambito).</summary>
        public const byte AmbitoCatalunya = 1;
        public const byte AmbitoEspana = 2;

        /// <summary>Ámbito actual según el parámetro general; si no es 2 (España) se toma 1 (Catalunya).</summary>
        public static byte Ambito
        {
            // Any value other than 2, including a missing parameter set or a null field, falls
            // back to Catalunya, so a new ámbito code would silently behave as 1.
            get { return OAS.ParametrosGenerales?.Destinos_uva_ambito == AmbitoEspana ? AmbitoEspana : AmbitoCatalunya; }
        }

        /// <summary>Resuelve un código contra el catálogo compartido; null si está vacío/no existe.</summary>
        public static Destinos_uvaDto Destino(byte? codigo)
        {
            if (!codigo.HasValue) return null;
            var col = OAS.colDestinosUva;
            return col == null ? null : col.FirstOrDefault(x => x.Codigo == codigo.Value);
        }

        /// <summary>¿Se ofrece el destino en el ámbito dado?</summary>
        public static bool SeOfrece(Destinos_uvaDto destino, byte ambito)
        {
            // Spain offers only destinations with a state category; every other ámbito offers
            // those with an RVC code. A null destino throws here.
            return ambito == AmbitoEspana
                ? !string.IsNullOrEmpty(destino.Categoria_estatal)
                : !string.IsNullOrEmpty(destino.Codigo_rvc);
        }

        /// <summary>¿El destino del código exige DO?</summary>
        public static bool ExigeDo(byte? codigo) { return Destino(codigo)?.Exige_do == true; }

        /// <summary>Código RVC del destino del código; null si no lo tiene.</summary>
        public static string CodigoRvc(byte? codigo) { return Destino(codigo)?.Codigo_rvc; }

        /// <summary>Destinos elegibles = los del filtro de ámbito + el destino actual (conservado aunque ahora no esté en el ámbito).</summary>
        public static System.Collections.Generic.IList<Destinos_uvaDto> Elegibles(byte? actual)
        {
            var col = OAS.colDestinosUva;
            if (col == null) return new System.Collections.Generic.List<Destinos_uvaDto>();
            var ambito = Ambito;
            // The cache is rebuilt when the ámbito changes or the catalogue count changes;
            // replacing entries without changing the count keeps the stale list.
            if (cacheElegibles == null || cacheAmbito != ambito || cacheTotal != col.Count)
            {
                // The filtered list is shared by every caller, so it must never be modified
                // through the returned IList.
                cacheElegibles = col.Where(x => SeOfrece(x, ambito)).OrderBy(x => x.Orden).ToList();
                cacheAmbito = ambito;
                cacheTotal = col.Count;
            }
            // A null or already eligible current code returns the cached list itself, with no
            // copy.
            if (!actual.HasValue || cacheElegibles.Any(x => x.Codigo == actual.Value)) return cacheElegibles;
            var dest = col.FirstOrDefault(x => x.Codigo == actual.Value);
            // A current code outside the ámbito is appended and re-sorted into a new list, so a
            // record never loses its saved destination; a code missing from the catalogue is
            // dropped.
            return dest == null ? cacheElegibles : cacheElegibles.Concat(new[] { dest }).OrderBy(x => x.Orden).ToList();
        }

        static System.Collections.Generic.List<Destinos_uvaDto> cacheElegibles;
        static byte cacheAmbito;
        /// <summary>
        /// Starting at -1 makes the first call rebuild even for an empty catalogue.
        /// </summary>
        static int cacheTotal = -1;

        public static readonly System.Collections.Generic.IList<ColCombo> Ambitos = new System.Collections.Generic.List<ColCombo>
        {
            new ColCombo(AmbitoCatalunya, TipoClaveColCombo.TByte, "1 - Catalunya (RVC)"),
            new ColCombo(AmbitoEspana, TipoClaveColCombo.TByte, "2 - España (declaración de cosecha estatal)"),
        };
    }

    /// <summary>
    /// <b>Catálogo de destinos de salida</b>; el filtrado por tipo de documento se aplica aquí.
    /// </summary>
    public static class DestinosSalida
    {
        public static System.Collections.Generic.IList<Destinos_salidaDto> Ventas
        {
            get
            {
                var col = OAS.colDestinosSalida;
                // A null catalogue yields an empty list instead of throwing; each read builds a
                // fresh list.
                return (col ?? System.Linq.Enumerable.Empty<Destinos_salidaDto>())
                    .Where(x => x.En_ventas).OrderBy(x => x.Orden).ToList();
            }
        }

        public static System.Collections.Generic.IList<Destinos_salidaDto> Compras
        {
            get
            {
                var col = OAS.colDestinosSalida;
                return (col ?? System.Linq.Enumerable.Empty<Destinos_salidaDto>())
                    .Where(x => x.En_compras).OrderBy(x => x.Orden).ToList();
            }
        }

        /// <summary>Destinos de salida elegibles para el documento: COMPRA → Compras; resto → Ventas.</summary>
        public static System.Collections.Generic.IList<Destinos_salidaDto> De(TipoDoc tipo)
        {
            // Every document type other than COMPRA, including unknown ones, gets the sales list.
            return DocDto.EsCompraTipo(tipo) ? Compras : Ventas;
        }
    }
}
