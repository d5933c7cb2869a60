/*
 * Exposes one read-write string property, Plantilla_huella, to any implementing class.
 */
namespace Aplicacion.Interfaces{
    public interface IDigitalizable {
        string Plantilla_huella { get; set; }
    }
}
