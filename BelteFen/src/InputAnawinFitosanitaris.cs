/*
 * Carries credentials, two DateTime bounds named desde_data and fins_data, and a categories
 * sequence that defaults to empty rather than null.
 */
namespace BelteFen
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class InputAnawinFitosanitaris
    {
        public string username { get; set; }

        public string password { get; set; }

        public System.DateTime desde_data { get; set; }

        public System.DateTime fins_data { get; set; }

        public IEnumerable<short> categories { get; set; } = Enumerable.Empty<short>();
    }
}
