/*
 * Holds one row of messwerte. The constructor sets id and grammatur to 0 and the text fields to
 * empty strings, while datum, wassergehalt and tempMat keep their type defaults.
 */
using System;

namespace Einzelblattmessung
{
    class SQLVal
    {
        public int id { get; set; }

        public string chargennummer { get; set; }

        public int grammatur { get; set; }

        public string papiersorte { get; set; }

        public DateTime datum { get; set; }

        public string kennlinie { get; set; }

        public double wassergehalt { get; set; }

        public double tempMat { get; set; }

        public SQLVal()
        {
            id = 0;
            chargennummer = "";
            grammatur = 0;
            kennlinie = "";
            papiersorte = "";
        }
    }
}
