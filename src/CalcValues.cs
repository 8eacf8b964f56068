using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Einzelblattmessung
{
    /// <summary>
    /// Rechnet die Antworten des Sensors in Werte um und aus einem Lauf die Feuchte.
    /// </summary>
    class CalcValues
    {
        /// <summary>
        /// Antwort "&amp;M:&lt;WG in 1/100 %&gt;:&lt;Materialtemp. in 1/10 °C&gt;:&lt;Sensortemp. in 1/10 °C&gt;:CRC:OK".
        /// </summary>
        internal Values GetValues(string reply, Values run)
        {
            string[] arr = reply.Split(':');
            return new Values
            {
                inputstring = reply,
                rawWG = int.Parse(arr[1], CultureInfo.InvariantCulture) / 100.0,
                tempMat = int.Parse(arr[2], CultureInfo.InvariantCulture) / 10.0,
                tempSens = int.Parse(arr[3], CultureInfo.InvariantCulture) / 10.0,
                timestamp = DateTime.Now
            };
        }

        /// <summary>
        /// Leerwert- und Temperaturkorrektur, dann das Polynom der Grammatur, die grammist am
        /// nächsten liegt, plus Offset der Kennlinie.
        /// </summary>
        internal Values CalcFeuchte(Values run, Kennlinie kenn)
        {
            run.wguk = run.rawWG + run.leerwert;
            run.wgko = run.wguk * (1 - kenn.tkomp * (run.tempMat - kenn.tref));
            double[] p = kenn.lstpolynom.OrderBy(x => Math.Abs(x.grammatur - run.grammist)).First().arrpolynom;
            // Dieselbe Auswertung des Polynoms wie der Trend der Kalibrierung.
            double feuchte = new Kennworkspace().CalcTrend(new List<XYData> { new XYData { xdata = run.wgko } }, p)[0].ydata;
            run.offset = kenn.offset;
            run.feuchte = feuchte + kenn.offset;
            return run;
        }
    }
}
