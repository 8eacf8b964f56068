/*
 * Holds the working state of the curve editor: visible, hidden and collected data series, the
 * loaded curves, and the polynomial fits for the selected series. GetPolynom fits orders 2 to 6
 * through Polynomgen, scores each fit with CalcTrend and GetRsqr, and then returns either a
 * configured order or the best fit. Series are stored as one JSON data pool that holds both
 * visible and hidden series, and curves are stored as XML. Most methods read the selection and
 * settings through _parent, so they need the MainFrame constructor. ImportKennl creates the trace
 * listener that the catch blocks write to.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Diagnostics;
using MathNet.Numerics;

namespace Einzelblattmessung
{
    class Kennworkspace
    {
        /// <summary>
        /// Curves as loaded from XML, sorted by ImportKennl.
        /// </summary>
        internal List<Kennlinie> lstKennlinien = new List<Kennlinie>();
        /// <summary>
        /// Visible series; _parent.selectedDatenreihe is an index into this list.
        /// </summary>
        internal List<Datenreihe> lstDR = new List<Datenreihe>();
        /// <summary>
        /// Working list: during a save it holds visible plus hidden series, and after a load it
        /// keeps only the visible ones.
        /// </summary>
        internal List<Datenreihe> lstcollectedDR = new List<Datenreihe>();
        /// <summary>
        /// Series removed from view are kept here so the data pool still saves them.
        /// </summary>
        internal List<Datenreihe> lsthiddenDR = new List<Datenreihe>();
        internal List<XYData> lstTrend = new List<XYData>();
        /// <summary>
        /// Before any sorting, index 0 to 4 holds the fits of order 2 to 6.
        /// </summary>
        internal List<Polynom>lstBestFit= new List<Polynom>();
        
        internal MainFrame _parent;
        
        /// <summary>
        /// Each loop pass in GetPolynom assigns a new instance, so the entries in lstBestFit are
        /// distinct objects.
        /// </summary>
        internal Polynom _poly;
        /// <summary>
        /// Provides kennname, apppath and sprache. This is a separate instance from _parent._glob.
        /// </summary>
        internal Globals _gblset = new Globals();
        internal TextWriterTraceListener _myListener;

        public Kennworkspace (MainFrame parent)
        {
            this._parent = parent;
        }
        public Kennworkspace()
        { }

        /// <summary>
        /// Counts only points with y &gt; 0, the same points Polynomgen fits. Returns false when no
        /// series is loaded.
        /// </summary>
        internal bool CheckSize()
        {
            bool result = false;
            if (lstDR.Count > 0)
            {
                if (lstDR[_parent.selectedDatenreihe].lstxydata.Count(x => x.ydata > 0) >= _parent._glob.minvalforchar)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Turns coefficients into points whose xdata is the power index. arrpolynom must hold at
        /// least order + 1 values.
        /// </summary>
        internal XYData[] GetXYDataArray(Polynom poly )
        {
             XYData [] arrxydata  = new XYData[poly.order + 1];
            for (int i = 0; i<=poly.order; i++)
            {
                arrxydata[i] = new XYData();
                arrxydata[i].xdata = i;
                arrxydata[i].ydata = poly.arrpolynom[i];
                
            }
            return arrxydata;
        }

        /// <summary>
        /// Example: orderback 0 returns the order 2 fit and orderback 4 returns order 6. A value of
        /// 5 or more sorts lstBestFit in place by descending R² and returns the highest.
        /// </summary>
        internal Polynom GetPolynom()
        
        {
            lstBestFit.Clear();
            for (int i=2; i<=6; i++)
            {
                lstTrend.Clear();
                _poly = new Polynom();
                _poly.order = i;
                _poly.grammatur = lstDR[_parent.selectedDatenreihe].gramm;
                _poly.arrpolynom = Polynomgen(lstDR[_parent.selectedDatenreihe].lstxydata, i);

                lstTrend = CalcTrend(lstDR[_parent.selectedDatenreihe].lstxydata, _poly.arrpolynom);

                _poly.r2sqr = GetRsqr(lstDR[_parent.selectedDatenreihe].lstxydata, lstTrend);
                
                lstBestFit.Add(_poly);
            }

            if (_parent._glob.orderback < 5) 
            {
                return lstBestFit[_parent._glob.orderback];
            }
            else
            {
                lstBestFit = lstBestFit.OrderByDescending(x => x.r2sqr).ToList();

                return lstBestFit[0];
            }
            
        }

        
        
        /// <summary>
        /// MathNet's least-squares fit, returning order + 1 coefficients with the lowest power
        /// first.
        /// </summary>
        public static double[] Polynomial(double[] x, double[] y, int order)
        {
            return Fit.Polynomial(x, y, order);
        }


        /// <summary>
        /// Compares measured y values with trend y values, not x values. It fits a line trend ≈ a1
        /// + b1·measured and returns the R² of that line against the trend. This includes points
        /// with y ≤ 0, which Polynomgen left out of the fit. trend needs at least roh.Count
        /// entries; CalcTrend yields one per input.
        /// </summary>
        internal double GetRsqr(List<XYData> roh, List<XYData> trend)
        {
            double[] x = new double[roh.Count];
            double[] y = new double[trend.Count];

            for (int i=0; i< roh.Count; i++)
            {
                x[i] = roh[i].ydata;
                y[i] = trend[i].ydata;
            }

            var (a1, b1) = Fit.Line(x, y);

            return GoodnessOfFit.RSquared(x.Select(v => b1 * v + a1),y);
        }

        /// <summary>
        /// Works in two passes: first counting the points with y &gt; 0 so the arrays have exact
        /// size, then copying them in order.
        /// </summary>
        internal double[] Polynomgen (List<XYData> datalist, int order)
        {   
            int counter = 0 ;
            int max = datalist.Count(d => d.ydata > 0);

            double[] xdata=  new double [max];
            double[] ydata = new double[max];

            foreach (var data in datalist)
            {
                if (data.ydata > 0)
                {
                    xdata[counter] = data.xdata;
                    ydata[counter] = data.ydata;
                    counter++;
                }

            }

          

           return Polynomial(xdata, ydata, order);
        }

        /// <summary>
        /// Evaluates the polynomial at x = 0 to max. Points outside (0, 100] are marked "n", the
        /// first point inside is marked "s", and later points are marked "1" when higher than the
        /// previous point inside the range, otherwise "0". Because "0" points also update yVorher,
        /// a rise after a drop counts again. Example: y = -1, 10, 20, 15, 18 gives n, s, 1, 0, 1,
        /// and x = 1, 2, 4 remain.
        /// </summary>
        internal List<XYData> CreateTrend( double[] polynom ,int max)
        {
            int xstart = 0;
            double yVorher=0;
            
            List<XYData> result = new List<XYData>();
            
            bool first = true;

            for (int i=0; i<=max; i++)
            {
                XYData xydata = new XYData{
                                            xdata = i
                };
                result.Add(xydata);
            }

         
         
            // Replaces the list with new objects from CalcTrend; only xdata carries over.
            result = CalcTrend(result, polynom);


            foreach (var data in result)
            {
                if (data.ydata > 0 &&data.ydata<=100)
                {
                    
                     if (first)
                     {
                        yVorher = data.ydata;
                        xstart = Convert.ToInt32(data.xdata);
                        data.chrgname = "s";
                        first = false;
                     }
                    else if(data.ydata > yVorher)
                    {
                        data.chrgname = "1";
                        yVorher = data.ydata;
                    }
                    else if(data.ydata <= yVorher)
                    {
                        data.chrgname = "0";
                        yVorher = data.ydata;
                    }
                    
                }
                else data.chrgname = "n";
            }

            // The index xstart + 1 works because x values equal list positions here. The start
            // point is dropped unless the next point rises.
            if (result[xstart + 1].chrgname == "0" || result[xstart + 1].chrgname == "n")
            {
                result.Remove(result[xstart]);
            }
            result.RemoveAll(x => x.chrgname == "n");
            result.RemoveAll(x => x.chrgname == "0");


            return result;
        }
        
        
        /// <summary>
        /// Sums c[i]·x^i for each input point. For example, {0,1,0} at x = 3 gives 3. Output
        /// objects are new, and fields other than xdata are not copied.
        /// </summary>
        internal List<XYData> CalcTrend(List<XYData>datalist, double[] polynom)
        {
            
            List<XYData> trend = new List<XYData>();
                
                foreach (var data in datalist)
                {
                double y = 0.0;
                double pow;
                XYData xydata = new XYData
                {
                    xdata = data.xdata
                };
                

                for (int i = 0; i < polynom.Length; i++)
                {
                    pow = Math.Pow(data.xdata, i);
                    y = y + polynom[i] *  pow;
                }
                xydata.ydata = y;
                trend.Add(xydata);
            }
           
            return trend;
        }

        /// <summary>
        /// Hides the series instead of discarding it, so SaveDataPool still writes it with hide =
        /// true. The selection is moved to the last index if it now points past the end; when the
        /// list becomes empty it is left unchanged.
        /// </summary>
        internal void DeleteDatafromPool( int idx)
        {
            
            try
            {
              //allways hide the temporary datarows 
                lstDR[idx].hide = true;
                lsthiddenDR.Add(lstDR[idx]);
                lstDR.RemoveAt(idx);
                if(_parent.selectedDatenreihe>= lstDR.Count && lstDR.Count > 0)
                {
                    _parent.selectedDatenreihe = lstDR.Count-1;
                }
            }
            catch (Exception ex)
            {
                _myListener.WriteLine(ex.ToString());
                _myListener.Flush();
                _myListener.Close();
            }
        }

        /// <summary>
        /// Falls back to a path under the common documents folder when none is set. Visible series
        /// are written before hidden ones into one JSON array. When both lists are empty nothing is
        /// written, so an existing file stays unchanged.
        /// </summary>
        internal void SaveDataPool()
        {


            if (_parent._glob.datapool == null)
            { _parent._glob.datapool = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments) + @"\Branovex Messtechnik GmbH\PMSA\datapool.json"; }
            if (lstDR.Count > 0 || lsthiddenDR.Count >0)
            {
                lstcollectedDR.Clear();
                if (lstDR.Count > 0)
                {
                    foreach(var dr in lstDR)
                    {
                        lstcollectedDR.Add(dr);
                    }
                }
                if(lsthiddenDR.Count>0)
                {
                    foreach(var dr in lsthiddenDR)
                    {
                        lstcollectedDR.Add(dr);
                    }
                }
                // convert list to json
                var json = JsonConvert.SerializeObject(lstcollectedDR, Formatting.Indented);

                // save json to Local DataPool
                System.IO.File.WriteAllText(_parent._glob.datapool, json);
                
            }
            
        }


        /// <summary>
        /// A missing file leaves every list empty and returns the empty lstDR. Any exception
        /// returns null, possibly with the lists partly filled. The returned list is lstDR itself,
        /// not a copy.
        /// </summary>
        internal List<Datenreihe>LoadDataPool()
        {
            try
            {
                this.lstcollectedDR.Clear();
                this.lsthiddenDR.Clear();
                this.lstDR.Clear();
                string json;
                //if datapool exists
                if (System.IO.File.Exists(_parent._glob.datapool))  
                {
                    using (var datapool = new StreamReader(_parent._glob.datapool)) //open datapool File
                    {
                        //deserialize data
                        json = datapool.ReadToEnd();
                        lstcollectedDR = JsonConvert.DeserializeObject<List<Datenreihe>>(json);

                    }
                }
                // group the datain valid seriesdata and hidden Data
                for (int i = 0; i < lstcollectedDR.Count; i++)
                {
                    if (lstcollectedDR[i].hide == true)
                    {
                        lsthiddenDR.Add(lstcollectedDR[i]);
                        // Removing during the loop shifts later items down, so i-- revisits the
                        // same index.
                        lstcollectedDR.Remove(lstcollectedDR[i]);
                        i--;
                    }
                    else
                    {
                        lstDR.Add(lstcollectedDR[i]);
                    }
                }


                return lstDR; //return whole datapool

            }
            catch  
            {
               return null;
            }
        }

        /// <summary>
        /// Overwrites kennname with the whole curve list.
        /// </summary>
        internal void SaveData()
        {
            using (var sw = new StreamWriter(_gblset.kennname))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(List<Kennlinie>));
                serializer.Serialize(sw, lstKennlinien);

            }
        }

        /// <summary>
        /// Clears first so the list holds only the file's curves. Duplicates within the file are
        /// still skipped by ImportKennl.
        /// </summary>
        internal bool LoadData()
        {
            try
            {
                lstKennlinien.Clear();
                return ImportKennl(_gblset.kennname);
               
            }
            catch (Exception ex)
            {
                _myListener.WriteLine(ex.ToString());
                _myListener.Flush();
                _myListener.Close();
                return false;
            }
        }

        /// <summary>
        /// A new listener on apppath\log\pmsa.log is created on every call. An entry is added only
        /// if it is not Equal to any curve already in the list, so this also merges a file into the
        /// existing list. An empty result makes lstKennlinien[0] throw, and the method returns
        /// false.
        /// </summary>
        internal bool ImportKennl(string Kennldata)
        {

            _myListener = new TextWriterTraceListener(_gblset.apppath + @"\log\pmsa.log", "myListener");
            try
            {
                using (var sr = new StreamReader(Kennldata))
                {
                    bool done;
                    XmlSerializer serializer = new XmlSerializer(typeof(List<Kennlinie>));
                    foreach (var entry in (List<Kennlinie>)(serializer.Deserialize(sr)))
                    {
                        done = false;
                        foreach (var kn in lstKennlinien)
                        {
                            if (kn.Equals(entry))
                            {
                                done = true;
                                
                            }
                        }
                        if (!done)
                        {
                            lstKennlinien.Add(entry);


                        }


                    }
                    // English or Portuguese sorting applies only when sprache matches and the
                    // first curve has a name in that language. Otherwise the curves are sorted by
                    // klName.
                    if (lstKennlinien[0].klNameEn != null && _gblset.sprache == "en")
                    {
                        lstKennlinien = lstKennlinien.OrderBy(o => o.klNameEn).ToList();
                        return true;
                    }
                    if (lstKennlinien[0].klNamePt != null && _gblset.sprache == "pt")
                    {

                        lstKennlinien = lstKennlinien.OrderBy(o => o.klNamePt).ToList();
                        return true;
                    }
                    lstKennlinien = lstKennlinien.OrderBy(o => o.klName).ToList();
                }
                
                return true;

            }
            catch (Exception ex)
            {
                _myListener.WriteLine(ex.ToString());
                _myListener.Flush();
                _myListener.Close();
                return false;
            }
        }
    }

}
