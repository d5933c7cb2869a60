using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using Mapster;

namespace CalreNix
{
    /// <summary>
    /// Resuelve el IVA y la cuenta contable de una linea de OTROS IMPUESTOS: el IVA sale del cruce
    /// entre el grupo de IVA de la persona del documento y el grupo de IVA del impuesto.
    /// Mientras un documento se registra, Enganchar monta en el hilo actual los delegados que
    /// consultan con el contexto del registro; fuera de ese tramo se usan los delegados publicos.
    /// </summary>
    public static class OtrosImpuestosResolver
    {
        /// <summary>Grupo de IVA de la persona de un documento: (persona, es_compra) -> Grupo_iva_recibido | Grupo_iva_emitido.</summary>
        public static Func<string, bool, short?> GetGrupoIvaPersona;

        /// <summary>Iva del cruce (grupo de la persona, grupo del impuesto) -> IvasDto.</summary>
        public static Func<short, short, IvasDto> GetIvaByGrupos;

        /// <summary>Impuestos del articulo (id = codigo de articulo) con el Impuesto cargado.</summary>
        public static Func<string, IList<Articulos_impuestos>> GetImpuestosArticulo;

        /// <summary>True: los impuestos cargados con GetImpuestosArticulo se guardan en cache por articulo.</summary>
        public static bool UsarCacheImpuestosArticulo;

        /// <summary>
        /// ThreadStatic gives each thread its own copy, so one registration's delegates never reach
        /// other threads. Thread-pool threads are reused, so a copy left unset stays on for the
        /// next job on that thread.
        /// </summary>
        [ThreadStatic]
        private static Func<string, bool, short?> _hiloGrupoIvaPersona;
        [ThreadStatic]
        private static Func<short, short, IvasDto> _hiloIvaByGrupos;
        [ThreadStatic]
        private static Func<string, IList<Articulos_impuestos>> _hiloImpuestosArticulo;

        /// <summary>
        /// Resuelve el IVA de un impuesto para un documento. Sin grupo de IVA en el impuesto, sin
        /// grupo de la persona o sin cruce entre ambos -> null.
        /// </summary>
        public static IvasDto ResolverIva(Impuesto imp, string codigoPersona, bool compra)
        {
            // The thread's delegates take priority over the public ones; the public ones are used
            // only when no registration is hooked on this thread.
            var getGrupo = _hiloGrupoIvaPersona ?? GetGrupoIvaPersona;
            var getIva = _hiloIvaByGrupos ?? GetIvaByGrupos;
            if (imp == null || getGrupo == null || getIva == null || string.IsNullOrEmpty(codigoPersona)) return null;

            // Purchases use the tax's purchase VAT group and sales use its sales group; the same
            // flag picks the person's received or issued group inside getGrupo.
            short? grupoImpuesto = compra ? imp.Fk_grupo_iva_compras : imp.Fk_grupo_iva_ventas;
            if (!grupoImpuesto.HasValue) return null;

            short? grupoPersona = getGrupo(codigoPersona, compra);
            if (!grupoPersona.HasValue) return null;

            return getIva(grupoPersona.Value, grupoImpuesto.Value);
        }

        /// <summary>Cuenta contable donde registra un impuesto: Fk_cuenta_compras o Fk_cuenta_ventas.</summary>
        public static string ResolverCuenta(Impuesto imp, bool compra)
            => compra ? (imp == null ? null : imp.Fk_cuenta_compras) : (imp == null ? null : imp.Fk_cuenta_ventas);

        /// <summary>
        /// Impuestos de un articulo: su coleccion si viene cargada; si no, se consultan con el
        /// delegado del hilo o, a falta, con GetImpuestosArticulo (con cache si esta activada).
        /// </summary>
        public static IEnumerable<Articulos_impuestos> ImpuestosDelArticulo(Articulo articulo, string codigoArticulo)
        {
            // A loaded collection with zero items counts as not loaded, so an article with no
            // taxes always goes on to a query.
            if (articulo != null && articulo.Articulos_impuestos != null && articulo.Articulos_impuestos.Count > 0)
                return articulo.Articulos_impuestos;

            var cargar = _hiloImpuestosArticulo ?? GetImpuestosArticulo;
            if (cargar == null || string.IsNullOrEmpty(codigoArticulo))
                return Enumerable.Empty<Articulos_impuestos>();

            // The cache is skipped while a registration is hooked, so loads made through its
            // context never land in the shared cache and never serve other threads. An article
            // that loads as null is cached as an empty list and stays empty until
            // InvalidarCacheImpuestosArticulo.
            if (UsarCacheImpuestosArticulo && _hiloImpuestosArticulo == null)
                return _cacheImpuestosArticulo.GetOrAdd(codigoArticulo, c => cargar(c) ?? new List<Articulos_impuestos>());

            return cargar(codigoArticulo) ?? Enumerable.Empty<Articulos_impuestos>();
        }

        /// <summary>
        /// Olvida los impuestos cacheados de un articulo (o de todos, si no se indica articulo).
        /// </summary>
        public static void InvalidarCacheImpuestosArticulo(string codigoArticulo = null)
        {
            // A null code clears the whole cache; an empty string only removes that key.
            if (codigoArticulo == null) _cacheImpuestosArticulo.Clear();
            else _cacheImpuestosArticulo.TryRemove(codigoArticulo, out _);
        }

        /// <summary>
        /// Monta en el hilo actual los delegados que consultan con el contexto 'db' del registro en
        /// curso. Se desmontan al liberar el objeto devuelto.
        /// </summary>
        public static IDisposable Enganchar(Entities db)
        {
            // Each delegate captures this db, so it must not be called once the context is
            // disposed; Enganchar has to be undone before that happens.
            _hiloGrupoIvaPersona = (persona, compra) =>
            {
                var p = db.Personas.FirstOrDefault(x => x.Codigo == persona);
                if (p == null) return null;
                return compra ? p.Grupo_iva_recibido : p.Grupo_iva_emitido;
            };

            _hiloIvaByGrupos = (gp, ga) =>
            {
                var cruce = db.Ivas_personas_articulos.FirstOrDefault(x => x.Grupo_persona == gp && x.Grupo_articulo == ga);
                // A crossing without Codigo_iva counts the same as having no crossing and returns
                // null.
                if (cruce == null || !cruce.Codigo_iva.HasValue) return null;

                var iva = db.Ivas.FirstOrDefault(x => x.Codigo == cruce.Codigo_iva);
                // The mapping uses the MC_Docs Mapster config, so IvasDto comes out the same as
                // elsewhere in documents.
                return iva != null ? iva.Adapt<IvasDto>(Aplicacion.MapsterConfigClass.MC_Docs) : null;
            };

            _hiloImpuestosArticulo = codigo =>
                db.Articulos_impuestos.Include("Impuesto").Where(x => x.Codigo_articulo == codigo).ToList();

            return new Desenganche();
        }

        /// <summary>
        /// Aviso para cuando un impuesto repercute en el total del documento y no hay IVA posible
        /// para la persona.
        /// </summary>
        public static string MensajeSinIva(short codigo, string descripcion, string codigoPersona, bool compra)
            => string.Format(
                "El impuesto {0} {1} repercute en el total del documento y no tiene IVA para {2} {3}: " +
                "configure el grupo de IVA de {4} del impuesto y su cruce con el grupo de IVA de la persona.",
                codigo, descripcion, compra ? "el proveedor" : "el cliente", codigoPersona, compra ? "compras" : "ventas");

        /// <summary>Cache de los impuestos por articulo.</summary>
        private static readonly ConcurrentDictionary<string, IList<Articulos_impuestos>> _cacheImpuestosArticulo = new ConcurrentDictionary<string, IList<Articulos_impuestos>>();

        /// <summary>
        /// Desmonta los tres delegados del hilo donde se llama a Dispose; hay que liberarlo en el
        /// mismo hilo que llamó a Enganchar, porque en otro hilo deja los delegados montados y
        /// ligados a un contexto ya liberado.
        /// </summary>
        private sealed class Desenganche : IDisposable
        {
            public void Dispose()
            {
                _hiloGrupoIvaPersona = null;
                _hiloIvaByGrupos = null;
                _hiloImpuestosArticulo = null;
            }
        }
    }
}
