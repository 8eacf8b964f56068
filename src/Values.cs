/*
 * Carries one measurement through a run. Messablauf fills grammist, leerwert, rawWG and tempMat
 * before CalcFeuchte, and sets cancel when a status prompt is declined.
 */
using System;


namespace Einzelblattmessung
{
    class Values
    {
        public string inputstring { get; set; }

        public double st_abs { get; set; }

        public double leerwert { get; set; }

        public double wguk { get; set; }

        public double tempMat { get; set; }

        public double tempSens { get; set; }

        public double grammist { get; set; }

        public double wgko { get; set; }

        public double offset { get; set; }

        public double feuchte { get; set; }

        public double rawWG { get; set; }

        public DateTime timestamp { get; set; }

        public bool cancel { get; set; }

    }
}
