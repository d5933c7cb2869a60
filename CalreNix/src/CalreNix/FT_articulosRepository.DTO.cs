namespace CalreNix
{

    public partial class FT_articulosRepository : Repository<FT_articulos>

    {
    }
}
