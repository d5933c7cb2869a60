using System.Linq;
using BelteFen;

namespace CalreNix
{
    /// <summary>
    /// Validación de dirección fiscal obligatoria contra BBDD: persona de BD + direcciones de
    /// la persona + ProblemaDireccionFiscal de la elección.
    /// </summary>
    public static class DireccionFiscalObligatoriaWcf
    {
        /// <summary>
        /// Mensaje de error, o <c>null</c>. El criterio de "cuándo exigir" vive en
        /// <c>DireccionFiscalObligatoria.HayQueExigir</c>.
        /// </summary>
        public static string Valida(Entities db, IDocumentoConDirecciones doc, string codigoPersona,
            bool existeGuardado, string personaGuardada, bool guardadoConBloqueFiscal)
        {
            // No message when there is no person code, or when the document already carries its
            // own fiscal block.
            if (string.IsNullOrWhiteSpace(codigoPersona) || DireccionFiscalObligatoria.TieneBloqueFiscal(doc))
                return null;
            // A code with no matching person yields no message rather than an error.
            var p = db.Personas.FirstOrDefault(x => x.Codigo == codigoPersona);
            if (p == null)
                return null;
            if (!DireccionFiscalObligatoria.HayQueExigir(doc, codigoPersona, p.Cliente_generico_tpv ?? false,
                    false, existeGuardado, personaGuardada, guardadoConBloqueFiscal))
                return null;
            ProblemaDireccionFiscal prob;
            // ToDto is a plain C# method, so the rows are loaded with ToList and converted in
            // memory.
            Personas_direccionesDto elegida = DireccionesDocumento.ElegirDireccionFiscal(
                db.Personas_direcciones.Where(x => x.Codigo_persona == codigoPersona).ToList().Select(x => x.ToDto()),
                out prob);
            // The chosen address and any problem found while choosing it both feed the message.
            return DireccionFiscalObligatoria.Mensaje(prob, elegida, p.Identificacion, p.Codigo,
                p.ToDatosFiscales().NombreCompleto, true);
        }
    }
}
