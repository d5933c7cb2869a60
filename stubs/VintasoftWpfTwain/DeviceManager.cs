// Stands in for VintaSoft's TWAIN device manager and device (Vintasoft.WpfTwain.DeviceManager,
// Device, CountryCode, LanguageType): a plain stand-in with no TWAIN source behind it. The manager
// keeps the window it belongs to and the country and language it is opened with.
using System.Windows;

namespace Vintasoft.WpfTwain
{
    public enum CountryCode
    {
        Spain,
        Germany,
        France,
        Italy,
        Portugal,
        Russia
    }

    public enum LanguageType
    {
        Spanish,
        German,
        French,
        Italian,
        Portuguese,
        Russian
    }

    public class Device
    {
    }

    public class DeviceManager
    {
        public Window Owner { get; }
        public CountryCode Country { get; }
        public LanguageType Language { get; }

        public DeviceManager(Window owner, CountryCode country, LanguageType language)
        {
            Owner = owner;
            Country = country;
            Language = language;
        }
    }
}
