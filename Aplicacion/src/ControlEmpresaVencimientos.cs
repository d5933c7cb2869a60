using System.Linq;

namespace Aplicacion
{
    /// <summary>
    /// Logica sin UI para la empresa de los vencimientos.
    /// </summary>
    public static class ControlEmpresaVencimientos
    {
        /// <summary>True si hay mas de una empresa activa (el selector de empresa debe mostrarse).</summary>
        public static bool HayVariasEmpresas =>
            OAS.colEmpresasActivas != null && OAS.colEmpresasActivas.Count > 1;

        /// <summary>
        /// Empresa a preseleccionar en vencimientos cuando no hay nada mas que inferir:
        /// si solo hay una empresa activa, esa. Null si hay varias (obliga a elegir).
        /// </summary>
        public static int? EmpresaUnicaActiva()
        {
            // Zero companies or a null list also give null, which forces the user to choose.
            return OAS.colEmpresasActivas?.Count == 1 ? OAS.colEmpresasActivas.First().Codigo : (int?)null;
        }

        /// <summary>
        /// Empresa a que pertenece una cuenta bancaria de empresa.
        /// Null si la cuenta no se encuentra o no tiene empresa.
        /// </summary>
        public static int? EmpresaCuenta(string cuentaBancoEmpresa)
        {
            // An empty account or an unloaded account list gives null, so the caller falls back to
            // the single active company.
            if (string.IsNullOrEmpty(cuentaBancoEmpresa) || OAS.colCuentasBancoEmpresa == null) return null;
            return OAS.colCuentasBancoEmpresa
                .FirstOrDefault(x => x.Codigo == cuentaBancoEmpresa)?.Fk_empresa;
        }

        /// <summary>
        /// Empresa propuesta: la de la cuenta bancaria indicada
        /// o, si no hay cuenta o no tiene empresa, la unica
        /// empresa activa. Null si no se puede inferir (entonces obliga a elegir).
        /// </summary>
        public static int? EmpresaPropuesta(string cuentaBancoEmpresa)
        {
            int? emp = EmpresaCuenta(cuentaBancoEmpresa);
            // The account's company takes priority even when several companies are active; only a
            // missing or company-less account falls through.
            return emp ?? EmpresaUnicaActiva();
        }
    }
}
