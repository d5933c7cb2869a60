using System;
using System.Linq;
using Aplicacion;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using Globales;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// Antes de firmar y enviar los certificados de cosecha se comprueban solo los datos del modo
    /// de correo de este equipo (SMTP, Gmail u Outlook).
    /// </summary>
    public class InformesCosechasModelTests : IDisposable
    {
        public InformesCosechasModelTests() => LiteralManager.LiteralList.Clear();

        public void Dispose()
        {
            LiteralManager.LiteralList.Clear();
            OAS.ParametrosGeneralesPorPC = null;
        }

        [Fact]
        public void En_modo_Gmail_solo_falta_el_secreto_de_Gmail()
        {
            OAS.ParametrosGeneralesPorPC = new ParametrosPorPC
            {
                Correo_tipo_correo = ((byte)TipoCorreoEnum.GmailApi).ToString(),
                Correo_client_id_gmail = "cliente",
            };

            bool valido = new InformesCosechasModel().ValidateCanSignAndSend();

            Assert.False(valido);
            var errores = LiteralManager.LiteralList.Where(x => x.Type == TypeLiteralEnum.Error).Select(x => x.LiteralMessage);
            Assert.Equal(new[] { "Especifique un Client Secret de Gmail en parametros" }, errores);
        }
    }
}
