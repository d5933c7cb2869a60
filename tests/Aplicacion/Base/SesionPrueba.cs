using System;
using System.Collections.Generic;
using Aplicacion;
using MilaRo.DataModel.Repository;
using Tests.MilaRo;

namespace Tests.Aplicacion.Base
{
    /// <summary>
    /// La sesión del cliente (OAS.Uow) conectada, como tras frmInicio y frmEmpresas, al servidor
    /// de prueba, que contesta a cada ruta la tabla JSON que el test pone en Tablas. Con rutaRest
    /// ("rest/") el REST cuelga de esa ruta y el OData hermano (../odata/) queda en el servidor.
    /// </summary>
    internal sealed class SesionPrueba : IDisposable
    {
        public readonly ServidorPrueba Servidor = new ServidorPrueba();
        public readonly Dictionary<string, string> Tablas = new Dictionary<string, string>();

        public SesionPrueba(string rutaRest = "")
        {
            Servidor.Responder = p => p.Ruta == rutaRest + "Login" ? (200, "{\"Error\":\"\",\"Token\":\"t\"}")
                : Tablas.TryGetValue(p.Ruta, out string json) ? (200, json) : (404, "");
            OAS.Uow = new UnitOfWork();
            OAS.Uow.Login(Servidor.UrlBase + rutaRest, "ana", "secreto");
            OAS.Uow.SetDatabase("E01");
        }

        public void Dispose()
        {
            OAS.Uow.Dispose();
            OAS.Uow = null;
            OAS.colEmpresasActivas = null;
            OAS.ParametrosGenerales = null;
            Servidor.Dispose();
        }
    }
}
