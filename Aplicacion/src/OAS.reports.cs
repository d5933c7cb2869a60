using System;
using System.Linq;
using Aplicacion.Views.Impresion;
using BelteFen;
using Globales;

namespace Aplicacion
{
    public static partial class OAS
    {
        /// <summary>Las fórmulas con los datos de la empresa (de los parámetros generales) en el informe del cargador.</summary>
        public static void CargaFormulasEmpresa(ReportLoader loader) => loader?.CargaFormulasEmpresa();

        /// <summary>
        /// La dirección de la empresa de los parámetros generales, como la escriben los informes: vía
        /// pública, dirección, número y puerta separados por un espacio (las partes vacías no cuentan).
        /// </summary>
        public static string GetDireccionFromParametrosGenerales()
        {
            var p = ParametrosGenerales;
            if (p == null) return string.Empty;
            return string.Join(" ", new[] { p.Via_publica, p.Direccion, p.Numero, p.Puerta }.Where(x => x.HasValue()));
        }

        /// <summary>El municipio del identificador dado; null si no hay o no existe.</summary>
        public static MunicipiosDto GetMunicipio(Guid? id)
        {
            if (!id.HasValue || id.Value == Guid.Empty) return null;
            var filtro = Uow.Municipios.GetCreadorFiltres();
            filtro.NewParameter(nameof(MunicipiosDto.Id), id.Value.ToString());
            return Uow.Municipios.GetEntity(filtro);
        }

        /// <summary>La carpeta temporal del usuario, terminada en separador (se le añade el nombre del fichero).</summary>
        public static string GetTempPath() => System.IO.Path.GetTempPath();

        /// <summary>
        /// La ruta con los caracteres que no valen en un nombre de fichero (en su última parte)
        /// cambiados por '_'.
        /// </summary>
        public static string CleanPath(string path)
        {
            if (string.IsNullOrEmpty(path)) return path;
            string carpeta = System.IO.Path.GetDirectoryName(path);
            string nombre = System.IO.Path.GetFileName(path);
            foreach (char c in System.IO.Path.GetInvalidFileNameChars()) nombre = nombre.Replace(c, '_');
            return string.IsNullOrEmpty(carpeta) ? nombre : System.IO.Path.Combine(carpeta, nombre);
        }

        /// <summary>
        /// Los logos con que se imprime un documento de la empresa dada (su ficha); sin empresa (o si
        /// no existe), los de los parámetros generales.
        /// </summary>
        public static EmpresasDto FichaLogos(int? codigoEmpresa)
        {
            EmpresasDto empresa = codigoEmpresa.HasValue ? GetEmpresa(codigoEmpresa) : null;
            if (empresa != null) return empresa;
            var p = ParametrosGenerales;
            return p == null ? null : new EmpresasDto { Logo = p.Logo, Logo_largo = p.Logo_largo, Firma = p.Firma };
        }

        /// <summary>Los logos de la empresa del código escrito como texto (el de los datos de un informe).</summary>
        public static EmpresasDto FichaLogos(string codigoEmpresa)
            => FichaLogos(int.TryParse(codigoEmpresa, out int codigo) ? codigo : (int?)null);

        /// <summary>La imagen de la firma que se imprime en los documentos de la empresa (o la de los parámetros generales).</summary>
        public static byte[] FirmaImpresion(string codigoEmpresa) => FichaLogos(codigoEmpresa)?.Firma;
    }
}
