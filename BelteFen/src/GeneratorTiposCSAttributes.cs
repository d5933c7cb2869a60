using System;

namespace GeneratorTiposCS
{
    /// <summary>
    /// Marca una colección hija: propiedad del padre y propiedad del hijo que las enlazan.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class DtoChildRelationAttribute : Attribute
    {
        public DtoChildRelationAttribute(string campoPadre, string campoHijo)
        {
            CampoPadre = campoPadre;
            CampoHijo = campoHijo;
        }

        public string CampoPadre { get; }
        public string CampoHijo { get; }
    }

    /// <summary>
    /// Nombre con que la propiedad se conoce en los datos de origen.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class DataAliasAttribute : Attribute
    {
        public DataAliasAttribute(string alias)
        {
            Alias = alias;
        }

        public string Alias { get; }
    }

    /// <summary>
    /// Relación de la propiedad con la clave de otra entidad: campo de la entidad relacionada y campo propio.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public sealed class DataRelationAttribute : Attribute
    {
        public DataRelationAttribute(string campoRelacionado, string campoPropio)
        {
            CampoRelacionado = campoRelacionado;
            CampoPropio = campoPropio;
        }

        public string CampoRelacionado { get; }
        public string CampoPropio { get; }
    }
}
