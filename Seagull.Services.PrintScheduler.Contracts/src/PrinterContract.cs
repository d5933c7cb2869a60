/*
 * Printer description returned by GetPrinterResponse, made of five optional strings. It has no
 * ExtensionData, so members it does not define are ignored when received.
 */
using System.Runtime.Serialization;

namespace Seagull.Services.PrintScheduler.Contracts
{
    /// <summary>
    /// Summary description for PrinterContract.
    /// </summary>
    [DataContract]
    public class PrinterContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Model { get; set; }

        [DataMember]
        public string Port { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public string Location { get; set; }

    }
}
