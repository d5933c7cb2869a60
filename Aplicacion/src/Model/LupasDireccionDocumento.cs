using System;
using System.Linq;
using BelteFen;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Lupas (F12) de las direcciones de un documento: la dirección de envío entre las de la persona,
    /// el municipio de envío y el nombre del país de un código.
    /// </summary>
    public static class LupasDireccionDocumento
    {
        /// <summary>
        /// Consulta las direcciones activas de la persona y devuelve el código de la elegida; null sin persona
        /// o si no se elige ninguna.
        /// </summary>
        public static Guid? ElegirDireccionPersona(string codigoPersona)
        {
            if (string.IsNullOrEmpty(codigoPersona)) return null;

            var direcciones = (OAS.Uow.PersonasDirecciones.GetAllByCodPersona(codigoPersona, false) ?? Enumerable.Empty<Personas_direccionesDto>()).ToList();
            frmConsulta consulta = new frmConsulta();
            string[] campos = consulta.consulta(
                new string[] { "Codigo", "Descripcion", "Direccion", "Numero", "Codigo_postal", "Municipio" },
                new string[] { "Código", "Descripción", "Dirección", "Número", "C.P.", "Municipio" },
                new string[] { "Codigo" },
                direcciones.ToDataSet());

            if (campos == null || campos.Length == 0 || string.IsNullOrWhiteSpace(campos[0])) return null;
            return Guid.TryParse(campos[0], out Guid codigo) ? codigo : (Guid?)null;
        }

        /// <summary>
        /// Consulta los municipios y pasa el elegido a los datos de envío del documento: municipio, provincia,
        /// país y un código postal del municipio.
        /// </summary>
        public static void ElegirMunicipioEnvio(DocDto doc)
        {
            if (doc == null) return;

            frmConsulta consulta = new frmConsulta();
            // 0 Descripcion, 1 Codigo_provincia, 2 Desc_provincia, 3 Codigo_pais, 4 Desc_pais, 5 Id, 8 CodigosPostales
            string[] campos = consulta.consulta(
                new string[] { "Descripcion", "Codigo_provincia", "Desc_provincia", "Codigo_pais", "Desc_pais", "Id", "Fk_comarca", "Desc_comarca", "CodigosPostales" },
                new string[] { "Descripción", "Codigo provincia", "Provincia", "Codigo país", "País", "Id", "Codigo comarca", "Comarca", "Códigos postales" },
                new string[] { "Id" },
                "V_Municipios", "");

            if (campos == null || campos.Length < 9 || string.IsNullOrEmpty(campos[0])) return;

            doc.Envio_municipio = campos[0];
            doc.Envio_fk_municipio = Guid.TryParse(campos[5], out Guid idMunicipio) ? idMunicipio : (Guid?)null;
            doc.Envio_fk_provincia = string.IsNullOrWhiteSpace(campos[1]) ? null : campos[1];
            doc.Envio_provincia = campos[2];
            if (short.TryParse(campos[3], out short pais))
                doc.Envio_fk_pais = pais;
            doc.Envio_pais = campos[4];

            // El consultor puede devolver varios CPs; se toma uno y el nombre del municipio se ajusta a él.
            string cp = frmConsulta.SeleccionarCodigoPostal(campos[8], campos[5], out string cpMunicipio);
            if (!string.IsNullOrWhiteSpace(cp))
            {
                doc.Envio_codigo_postal = cp;
                doc.Envio_municipio = frmConsulta.AjustarNombreMunicipioConCp(campos[0], cpMunicipio);
            }
        }

        /// <summary>Nombre del país de un código numérico ISO; null sin código o si no se conoce.</summary>
        public static string NombrePais(short? codigo)
        {
            if (!codigo.HasValue) return null;
            return OAS.colPaises?.FirstOrDefault(x => x.Id_isonum == codigo.Value)?.Descripcion;
        }
    }
}
