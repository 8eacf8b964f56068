using Newtonsoft.Json;
using System.Collections.Generic;

namespace Einzelblattmessung
{
    /// <summary>
    /// Entält die Gesamtdatenmenge einer Messung
    /// </summary>
    public class Datenreihe
    {
        public Datenreihe()
        {
            typename = string.Empty;
            gramm = 0;
            // Starting with an empty list lets points be added without a null check, and it
            // remains if a file lacks datapool.
            lstxydata = new List<XYData>();
            // The JSON keys "datapool" and "deleted" differ from the property names; changing the
            // keys stops saved files from loading.
            hide = false;
        }

        /// <summary>
        /// typename = Prooben oder Probenart Bezeichnung
        /// </summary>
        [JsonProperty(PropertyName = "typename")]
        public string typename { get; set; }
        /// <summary>
        /// Gramm = Grammaurendruck der Datenreihe
        /// </summary>
        [JsonProperty(PropertyName = "gramm")]
        public double gramm { get; set; }
        /// <summary>
        /// Liste aller x,y Daten die zu einer Datenreihe gehören
        /// </summary>
        [JsonProperty(PropertyName = "datapool")]
        public List<XYData> lstxydata { get; set; }
        /// <summary>
        /// Ein gelöschte Datenreihe ist trotzdem vorhanden, wird aber nicht mehr angezeigt
        /// </summary>
        [JsonProperty(PropertyName = "deleted")]
        public bool hide { get; set; }


    }
}
