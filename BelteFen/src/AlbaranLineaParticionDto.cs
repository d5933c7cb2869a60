/*
 * Pairs a person with the share of a delivery note line assigned to them.
 */
namespace BelteFen
{
    public class AlbaranLineaParticionDto
    {
        public string Persona { get; set; }
        public decimal Particion { get; set; }
    }
}
