/*
 * Holds the program settings as public read/write properties, which XmlSerializer needs in order
 * to write and read them. The constructor sets the defaults. When MainFrame loads the XML, the
 * serializer first runs this constructor and then overwrites only the elements present, so a
 * missing element keeps its default from here.
 */
using System;
using System.IO;

namespace Einzelblattmessung
{
    /// <summary>
    /// Einstellungen des Programms. MainFrame liest sie beim Start als XML aus apppath und
    /// schreibt sie mit SaveGlobal zurück.
    /// </summary>
    public class Globals
    {
        /// <summary>
        /// Defaults used when no settings file exists.
        /// </summary>
        public Globals()
        {
            sprache = "de";
            anzahlmessungen = 5;
            messzeit = 10;
            vorlaufzeit = 2;
            kalibriergrenze = 0.5;
            minvalforchar = 7;
            // 0 gibt die quadratische Anpassung, wie die Ordnung 2 von Polynom.
            orderback = 0;
            activCom = true;
            com = "COM1";
            baud = 9600;
            ipAdress = "localhost";
            port = 5025;
            serialnr = "";
            messerfolg = true;
            kalibriermode = false;
            apppath = AppDomain.CurrentDomain.BaseDirectory;
            // kennname and datapool are built from apppath only here, so a later change of apppath
            // alone does not move these two files.
            kennname = Path.Combine(apppath, "kennlinien.xml");
            datapool = Path.Combine(apppath, "datapool.json");
        }

        public string sprache { get; set; }
        public int anzahlmessungen { get; set; }
        public int messzeit { get; set; }
        public int vorlaufzeit { get; set; }
        public double kalibriergrenze { get; set; }
        public int minvalforchar { get; set; }
        public int orderback { get; set; }
        public bool activCom { get; set; }
        public string com { get; set; }
        public int baud { get; set; }
        public string ipAdress { get; set; }
        public int port { get; set; }
        public string serialnr { get; set; }
        public bool messerfolg { get; set; }
        public bool kalibriermode { get; set; }
        public string apppath { get; set; }
        public string kennname { get; set; }
        public string datapool { get; set; }
    }
}
