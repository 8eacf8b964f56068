/*
 * Stores polynomial coefficients and order plus r2sqr, grammatur and a generated flag, all
 * defaulted on construction.
 */
namespace Einzelblattmessung
{
    public class Polynom
    {
        public Polynom()
        {
            r2sqr = 0;
            grammatur = 100;
            order = 2;
            // Three entries suit the default order of 2, but the setters do not keep the two in
            // step.
            arrpolynom = new double[] { 0, 1, 0 };
            generated = false;
        }

        public double r2sqr { get; set; }
        public double grammatur { get; set; }
        public double[] arrpolynom { get; set; }
        public int order { get; set; }
        public bool generated { get; set; }
    }
}
