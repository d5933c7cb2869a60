namespace CalreNix
{
    public partial class Expedientes_direcciones
    {
    }
}
