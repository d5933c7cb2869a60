// Stands in for AutoMapper's static API of its versions before 5: Mapper.CreateMap<TOrigen, TDestino>() with
// ForMember(..., o => o.Ignore() | o.MapFrom(...) | o.UseValue(...)), Mapper.Map and Mapper.Reset. A map copies
// each readable property of the source to the writable property of the destination with the same name when its
// type can take the value (the reference itself for objects, as AutoMapper assigns assignable members); the
// ignored members are left as they are, MapFrom and UseValue give the member its value.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace AutoMapper
{
    public static class Mapper
    {
        private static readonly Dictionary<Tuple<Type, Type>, MapaTipos> _mapas = new Dictionary<Tuple<Type, Type>, MapaTipos>();
        private static readonly object _bloqueo = new object();

        /// <summary>Crea (o vuelve a crear, sin sus ajustes anteriores) el mapa de TOrigen a TDestino.</summary>
        public static IMappingExpression<TOrigen, TDestino> CreateMap<TOrigen, TDestino>()
        {
            var mapa = new MapaTipos(typeof(TOrigen), typeof(TDestino));
            lock (_bloqueo) { _mapas[Tuple.Create(typeof(TOrigen), typeof(TDestino))] = mapa; }
            return new MappingExpression<TOrigen, TDestino>(mapa);
        }

        /// <summary>Borra todos los mapas creados.</summary>
        public static void Reset()
        {
            lock (_bloqueo) { _mapas.Clear(); }
        }

        /// <summary>Un TDestino nuevo con los valores de origen; null da el valor por defecto.</summary>
        public static TDestino Map<TOrigen, TDestino>(TOrigen origen)
        {
            if (origen == null) return default(TDestino);
            var destino = Activator.CreateInstance<TDestino>();
            return Map(origen, destino);
        }

        /// <summary>Copia los valores de origen en el destino dado y lo devuelve.</summary>
        public static TDestino Map<TOrigen, TDestino>(TOrigen origen, TDestino destino)
        {
            if (origen == null) return destino;
            MapaDe(typeof(TOrigen), typeof(TDestino)).Copia(origen, destino);
            return destino;
        }

        private static MapaTipos MapaDe(Type origen, Type destino)
        {
            lock (_bloqueo)
            {
                MapaTipos mapa;
                if (_mapas.TryGetValue(Tuple.Create(origen, destino), out mapa)) return mapa;
            }
            throw new AutoMapperMappingException(string.Format("Missing type map configuration or unsupported mapping: {0} -> {1}", origen.Name, destino.Name));
        }
    }

    public class AutoMapperMappingException : Exception
    {
        public AutoMapperMappingException(string message) : base(message) { }
    }

    /// <summary>Los ajustes de un mapa: qué miembros se saltan y de dónde toman su valor los demás.</summary>
    internal class MapaTipos
    {
        private readonly Type _origen;
        private readonly Type _destino;
        internal readonly HashSet<string> Ignorados = new HashSet<string>();
        internal readonly Dictionary<string, Func<object, object>> Valores = new Dictionary<string, Func<object, object>>();

        internal MapaTipos(Type origen, Type destino)
        {
            _origen = origen;
            _destino = destino;
        }

        internal void Copia(object origen, object destino)
        {
            foreach (var pd in _destino.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (pd.GetIndexParameters().Length > 0 || Ignorados.Contains(pd.Name)) continue;
                var set = pd.GetSetMethod();
                if (set == null) continue;

                Func<object, object> valor;
                if (Valores.TryGetValue(pd.Name, out valor))
                {
                    pd.SetValue(destino, Convierte(valor(origen), pd.PropertyType));
                    continue;
                }
                var po = _origen.GetProperty(pd.Name, BindingFlags.Public | BindingFlags.Instance);
                if (po == null || po.GetGetMethod() == null || po.GetIndexParameters().Length > 0) continue;
                if (!pd.PropertyType.IsAssignableFrom(po.PropertyType) &&
                    Nullable.GetUnderlyingType(pd.PropertyType) != po.PropertyType &&
                    Nullable.GetUnderlyingType(po.PropertyType) != pd.PropertyType) continue;
                var v = po.GetValue(origen, null);
                if (v == null && pd.PropertyType.IsValueType && Nullable.GetUnderlyingType(pd.PropertyType) == null) continue;
                pd.SetValue(destino, v, null);
            }
        }

        private static object Convierte(object valor, Type tipo)
        {
            if (valor == null || tipo.IsInstanceOfType(valor)) return valor;
            var baseTipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (baseTipo == typeof(string)) return valor.ToString();
            return Convert.ChangeType(valor, baseTipo);
        }
    }

    public interface IMappingExpression<TOrigen, TDestino>
    {
        IMappingExpression<TOrigen, TDestino> ForMember(Expression<Func<TDestino, object>> miembro, Action<IMemberConfigurationExpression<TOrigen>> opciones);
    }

    public interface IMemberConfigurationExpression<TOrigen>
    {
        void Ignore();
        void MapFrom<TMiembro>(Func<TOrigen, TMiembro> origen);
        void UseValue<TValor>(TValor valor);
    }

    internal class MappingExpression<TOrigen, TDestino> : IMappingExpression<TOrigen, TDestino>
    {
        private readonly MapaTipos _mapa;

        internal MappingExpression(MapaTipos mapa) { _mapa = mapa; }

        public IMappingExpression<TOrigen, TDestino> ForMember(Expression<Func<TDestino, object>> miembro, Action<IMemberConfigurationExpression<TOrigen>> opciones)
        {
            var config = new MemberConfiguration<TOrigen>(_mapa, NombreMiembro(miembro.Body));
            opciones(config);
            return this;
        }

        private static string NombreMiembro(Expression cuerpo)
        {
            while (cuerpo is UnaryExpression) cuerpo = ((UnaryExpression)cuerpo).Operand;
            var me = cuerpo as MemberExpression;
            if (me == null) throw new ArgumentException("Custom configuration for members is only supported for top-level individual members on a type.");
            return me.Member.Name;
        }
    }

    internal class MemberConfiguration<TOrigen> : IMemberConfigurationExpression<TOrigen>
    {
        private readonly MapaTipos _mapa;
        private readonly string _nombre;

        internal MemberConfiguration(MapaTipos mapa, string nombre) { _mapa = mapa; _nombre = nombre; }

        public void Ignore()
        {
            _mapa.Ignorados.Add(_nombre);
            _mapa.Valores.Remove(_nombre);
        }

        public void MapFrom<TMiembro>(Func<TOrigen, TMiembro> origen)
        {
            _mapa.Ignorados.Remove(_nombre);
            _mapa.Valores[_nombre] = o => origen((TOrigen)o);
        }

        public void UseValue<TValor>(TValor valor)
        {
            _mapa.Ignorados.Remove(_nombre);
            _mapa.Valores[_nombre] = o => valor;
        }
    }
}
