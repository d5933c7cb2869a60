using Aplicacion.PersonasArbol;
using Globales;
using Xunit;

namespace Tests.Aplicacion.Arboles
{
    /// <summary>
    /// La ficha de personas esconde los campos libres y las etiquetas en los tipos de persona que no
    /// son de trato comercial (representantes, transportistas...); en clientes, proveedores y socios
    /// se ve todo.
    /// </summary>
    public class SeccionesPorTipoPersonaTests
    {
        [Fact]
        public void Representantes_y_transportistas_no_ven_los_campos_libres_ni_las_etiquetas_y_los_clientes_si()
        {
            Assert.Equal(new[] { "Campos libres", "Identificación/Tags" }, CatalogoPersonas.SeccionesOcultasPorTipo(TipoPersona.Representante));
            Assert.Equal(new[] { "Campos libres", "Identificación/Tags" }, CatalogoPersonas.SeccionesOcultasPorTipo(TipoPersona.Transportista));
            Assert.Empty(CatalogoPersonas.SeccionesOcultasPorTipo(TipoPersona.Cliente));
        }
    }
}
