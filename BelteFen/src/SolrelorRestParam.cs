/*
 * Holds the VeriFactu service URL and database setting, plus two static base addresses for test
 * and production.
 */
namespace BelteFen
{
    public class SolrelorRestParam
    {
        public string URL_VERI_FACTU { get; set; }
        public string BD_VERI_FACTU { get; set; } = "";
    }

    public static class OASGlobal
    {
        public static string UrlTestVeriFactu = "https://facturas-test.verifactu.example";
        public static string UrlProdVeriFactu = "https://facturas-prod.verifactu.example/";
    }
}
