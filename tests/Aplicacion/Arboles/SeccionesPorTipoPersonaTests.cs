using Aplicacion.FichaArbol;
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

    /// <summary>
    /// Descartar en una ficha en árbol deja la fuente como se abrió: las propiedades que la copia
    /// JSON no trae (setter privado o ignoradas) conservan su valor.
    /// </summary>
    public class DescartarFichaArbolTests
    {
        public class FuentePrueba
        {
            public string Nombre { get; set; }
            public string Codigo { get; private set; }
            [Newtonsoft.Json.JsonIgnore]
            public string Nota { get; set; }
            public void PonCodigo(string codigo) => Codigo = codigo;
        }

        [Fact]
        public void Descartar_no_borra_lo_que_la_copia_no_trae()
        {
            var fuente = new FuentePrueba { Nombre = "Ana", Nota = "nota" };
            fuente.PonCodigo("P1");
            var vm = new FichaArbolViewModel(new OpcionFicha[0], "Prueba");
            vm.ConfigurarFuente(fuente);
            fuente.Nombre = "Eva";

            vm.Descartar();

            Assert.Equal("Ana", fuente.Nombre);
            Assert.Equal("P1", fuente.Codigo);
            Assert.Equal("nota", fuente.Nota);
        }
    }
}
