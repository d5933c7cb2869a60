namespace CalreNix
{
}
