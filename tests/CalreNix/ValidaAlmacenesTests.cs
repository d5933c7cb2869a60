using System.Collections.Generic;
using System.Runtime.Serialization;
using CalreNix;
using Xunit;

namespace Tests.CalreNix
{
    // Validación de los almacenes de un documento contra su centro (DataManager.ValidaAlmacenesDelCentro).
    public class ValidaAlmacenesTests
    {
        [Fact]
        public void Sin_centro_no_valida_y_no_consulta_la_base_de_datos()
        {
            // El DataManager se crea sin conexión: con centro 0 la regla devuelve antes de usar db.
            var dm = (DataManager)FormatterServices.GetUninitializedObject(typeof(DataManager));
            var almacenes = new List<(string Almacen, string CampoOrigen)> { ("A1", "Almacén origen"), ("ZZ", "Almacén destino") };

            Assert.Empty(dm.ValidaAlmacenesDelCentro(null, 0, almacenes));
            Assert.Empty(dm.ValidaAlmacenesDelCentro(null, null, almacenes));
            Assert.Empty(dm.AlmacenesFueraDelCentro(null, 3, new[] { " ", null }));
        }
    }
}
