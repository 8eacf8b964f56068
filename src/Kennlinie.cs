/*
 * Models one characteristic curve: a name in three languages, temperature compensation (tkomp,
 * tref), an offset, a measured grammage and a list of polynomials, each tied to a grammage.
 * Instances come either empty with fixed defaults or from a Datenreihe as a single identity
 * polynomial. Equals and GetHashCode define when two curves count as the same, and
 * Kennworkspace.ImportKennl uses that to skip duplicates while loading.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace  Einzelblattmessung
{
    public class Kennlinie
    {
       
        /// <summary>
        /// Starts the polynomial list empty rather than null, because Equals and GetHashCode read
        /// lstpolynom.Count without a null check.
        /// </summary>
        public Kennlinie()
        {
        this.klName = "Kennlinie";
        this.tkomp = 0.005;
        this.tref = 25;
        this.offset = 0.0;
        this.lstpolynom = new List<Polynom>();
        
        }

        /// <summary>
        /// Builds a placeholder curve whose coefficients {0,1,0} (index = power of x) evaluate to y
        /// = x. Unlike the default constructor, tkomp starts at 0 here.
        /// </summary>
        public Kennlinie(Datenreihe dr)

        {
            this.klName = dr.typename;
            this.grammIst = dr.gramm;
            this.tkomp = 0.0;
            this.tref = 25.0;
            this.offset = 0.0;
            
            List < Polynom > lstp = new List <Polynom>();
            lstp.Add(new Polynom
            {
                order = 2,arrpolynom = new double[]{0.0,1.0,0.0},grammatur = dr.gramm,generated =false
            });
            this.lstpolynom = lstp;


        }
        public string klName { get; set; }
        public string klNameEn { get; set; }
        public string klNamePt { get; set; }
        public List<Polynom> lstpolynom { get; set; }
        public double tkomp { get; set; }
        public double tref { get; set; }
        public double offset { get; set; }
        public double grammIst { get; set; }

        public override bool Equals(object obj)
        {
            // The exact runtime types must match, so an instance of a derived type never equals a
            // plain Kennlinie.
            if (obj == null || !(this.GetType().Equals(obj.GetType())))
            {
                return false;
            }

            bool kname;
            if(this.klName==((Kennlinie)obj).klName && 
                this.klNameEn == ((Kennlinie)obj).klNameEn && 
                this.klNamePt==((Kennlinie)obj).klNamePt && 
                this.offset==((Kennlinie)obj).offset && 
                this.tkomp == ((Kennlinie)obj).tkomp && 
                this.tref == ((Kennlinie)obj).tref)
            {
                kname = true;
            }
            else kname= false;

            
            bool lstpoly, Order, Polynom;
            lstpoly = true;
            Polynom = true;
            Order = true;
            // Polynomials are compared by position, so the same polynomials in a different order
            // make the curves unequal. grammIst and the polynomials' generated flag are never
            // compared.
            if (this.lstpolynom.Count == ((Kennlinie)obj).lstpolynom.Count && kname==true)
            {
                for (int i = 0; i < this.lstpolynom.Count; i++)
                { 
                    if (this.lstpolynom[i].grammatur == ((Kennlinie)obj).lstpolynom[i].grammatur && 
                        this.lstpolynom[i].order== ((Kennlinie)obj).lstpolynom[i].order && 
                        this.lstpolynom[i].r2sqr==((Kennlinie)obj).lstpolynom[i].r2sqr)
                    {
                      Order = true;
                    }
                    else
                    {
                        Order = false; lstpoly = false; break;
                    }

                    // Coefficients must match exactly as doubles, with no tolerance.
                    if (this.lstpolynom[i].arrpolynom.Length == ((Kennlinie)obj).lstpolynom[i].arrpolynom.Length)
                    {
                        for (int j = 0; j < this.lstpolynom[i].arrpolynom.Length; j++)
                        {
                            if (this.lstpolynom[i].arrpolynom[j] != ((Kennlinie)obj).lstpolynom[i].arrpolynom[j])
                            {
                                Polynom = false;break;
                            }
                        }
                    }
                    else
                    { Polynom = false; }
                    lstpoly = Order && Polynom;

                }
            }
            else
            {
                lstpoly = false;
            }

            return kname && lstpoly;
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            // Convert.ToInt16 rounds to the nearest integer, with ties going to the even one, so
            // the default tkomp of 0.005 contributes 0. Any offset between -0.5 and 0.5 also
            // contributes 0.
            int fTkomp = Convert.ToInt16(this.tkomp);
            int fOffset = Convert.ToInt16(this.offset);
           
            // A null name adds 0 to the sum, which makes the whole name product 0. As in Equals,
            // grammIst is left out, and the polynomials count by number, not by list instance.
            return Ascii2val(this.klName) * Ascii2val(this.klNameEn) * Ascii2val(this.klNamePt) + fTkomp + fOffset + this.lstpolynom.Count ;
        }

        /// <summary>
        /// Sums the bytes of the ASCII encoding, where non-ASCII characters become '?'. For
        /// example, "AB" gives 65 + 66 = 131, and null gives 0.
        /// </summary>
        int Ascii2val(string s)

            
        {
            int arch = 0;

            if (s != null)
            {
                foreach (byte val in Encoding.ASCII.GetBytes(s))
                {
                    arch += val;
                }
                   
            }
            return arch;
        }
    }
}
