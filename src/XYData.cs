/*
 * Holds one x,y point with its chrgname, stored in JSON under the keys Chrgname, xdata and ydata.
 */
using Newtonsoft.Json;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Einzelblattmessung
{
    public class XYData
    {
        /// <summary>
        /// The JsonProperty attribute lets Json.NET read and write these internal properties.
        /// </summary>
        [JsonProperty(PropertyName = "Chrgname")]
        internal string chrgname { get; set; }
        [JsonProperty(PropertyName = "xdata")]
        internal double xdata { get; set; }
        [JsonProperty(PropertyName = "ydata")]
        internal double ydata { get; set; }
    }
}
