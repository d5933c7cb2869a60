/*
 * Result shapes for company and certificate registration: a success flag and an error text, plus
 * an optional identifier for companies.
 */
using System;

namespace BelteFen
{
    public class RegistrarEmpresaResultadoDto
    {
        public bool ok { get; set; }

        public string error { get; set; }

        public Guid? empresaId { get; set; }
    }

    public class RegistrarCertificadoResultadoDto
    {
        public bool ok { get; set; }

        public string error { get; set; }
    }
}
