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
    }
}
