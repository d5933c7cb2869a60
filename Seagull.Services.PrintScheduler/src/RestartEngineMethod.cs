/*
 * Names when print engines are restarted. The print engine settings store the choice as its int
 * value, so these numbers must not change.
 */
namespace Seagull.Services.PrintScheduler
{
    using System;
    using System.Xml.Serialization;
    using Contracts;
    using Framework.Serialization;
    
    /// <summary>
    /// Restart print engine method
    /// </summary>
    [Serializable]
    public enum RestartEngineMethod
    {
        [XmlEnum]
        EveryCommand = 0,

        [XmlEnum]
        EveryHour = 1,

        [XmlEnum]
        EveryMinute = 2,

        [XmlEnum]
        EveryWeek = 3,

        [XmlEnum]
        OnlyOnFailure = 4,
    };
}
