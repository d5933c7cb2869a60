using Globales;
using System;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Da al lote la composición de su artículo: si el artículo tiene composición y el lote
        /// aún no tiene variedades, añade una por cada componente (Articulos_kits con porcentaje),
        /// con el porcentaje como proporción. Un lote que ya tiene variedades no se toca.
        /// </summary>
        public void AñadeLotesVariedadesSiNoExisten(Lote lote)
        {
            if (lote == null || lote.Fk_articulo.IsNullOrEmptyOrWhiteSpace())
                return;
            if (lote.Lotes_variedades.Any() || db.Lotes_variedades.Any(x => x.Fk_id_lote == lote.Id))
                return;

            string articulo = lote.Fk_articulo;
            Articulo art = db.Articulos.FirstOrDefault(x => x.Codigo == articulo);
            if (art == null || !art.Articulo_tiene_composicion.ToBool())
                return;

            foreach (Articulos_kits componente in db.Articulos_kits.Where(x => x.Articulo_kit == articulo && x.Porcentaje != null).ToList())
            {
                lote.Lotes_variedades.Add(new Lotes_variedades
                {
                    Id = Guid.NewGuid(),
                    Fk_id_lote = lote.Id,
                    Fk_articulo = componente.Articulo_hijo,
                    Proporcion = componente.Porcentaje
                });
            }
        }
    }
}
