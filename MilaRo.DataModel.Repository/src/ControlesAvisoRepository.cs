/*
 * Adds lookup and upsert by Nombre to the generic RepositoryV2 operations on Controles_aviso,
 * building each filter with the base class's filter creator.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ControlesAvisoRepository : RepositoryV2<Controles_avisoDto>, IControlesAvisoRepository
    {
        public ControlesAvisoRepository(RestClient proxy) : base(proxy, "Controles_aviso") {}

        /// <summary>
        /// Filters on Nombre only and returns the single entity GetEntity resolves.
        /// </summary>
        public Controles_avisoDto Get(string nombre)
        {
            var c = GetCreadorFiltres();
            c.NewParameter("Nombre", nombre);
            return GetEntity(c);
        }

        /// <summary>
        /// Upsert keyed on Nombre: an existence check comes first. If a match exists, the method
        /// updates it and returns the same dto instance. Otherwise it returns whatever Create gives
        /// back.
        /// </summary>
        public Controles_avisoDto Save(Controles_avisoDto dto)
        {
            var c = GetCreadorFiltres();
            c.NewParameter("Nombre", dto.Nombre);
            if (this.Exist(c)) {
                this.Update(dto);
                return dto;
            } else
                return this.Create(dto);
        }
    }
}
