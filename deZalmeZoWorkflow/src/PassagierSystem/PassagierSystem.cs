namespace de.ZalmeZo.PassagierSystem
{
    using System;
    using System.Data;
    using System.IO;

    /// <summary>
    /// Flights, passengers and bookings of the passenger system, kept in PassagierSystem.xml
    /// beside the program: loaded on first use and written back after each change. Callers hold
    /// Sperre, since several workflows run at once.
    /// </summary>
    internal static class PassagierDaten
    {
        internal static readonly object Sperre = new object();
        private static readonly string Datei = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PassagierSystem.xml");
        private static DataSet _Daten;

        internal static DataTable Tabelle(string Name)
        {
            if (_Daten == null)
            {
                DataSet ds = new DataSet("PassagierSystem");
                DataTable flug = ds.Tables.Add("Flug");
                flug.Columns.Add("FlugNr", typeof(long));
                flug.Columns.Add("FreiePlaetze", typeof(int));
                DataTable passagier = ds.Tables.Add("Passagier");
                passagier.Columns.Add("PassagierNr", typeof(long));
                passagier.Columns.Add("Name", typeof(string));
                passagier.Columns.Add("EMail", typeof(string));
                DataTable buchung = ds.Tables.Add("Buchung");
                buchung.Columns.Add("BuchungsNr", typeof(long));
                buchung.Columns.Add("PassagierNr", typeof(long));
                buchung.Columns.Add("FlugNr", typeof(long));
                ds.ReadXml(Datei);
                _Daten = ds;
            }
            return _Daten.Tables[Name];
        }

        internal static void Speichern()
        {
            _Daten.WriteXml(Datei);
        }
    }

    public class Passagier_BLManager
    {
        /// <summary>
        /// Returns the number of the passenger with this name, or 0 if there is none.
        /// </summary>
        public static long HolePassagierNummer(string Name)
        {
            lock (PassagierDaten.Sperre)
            {
                foreach (DataRow r in PassagierDaten.Tabelle("Passagier").Rows)
                    if ((string)r["Name"] == Name) return (long)r["PassagierNr"];
                return 0;
            }
        }

        /// <summary>
        /// Creates the passenger and returns the new passenger's number.
        /// </summary>
        public static long NeuerPassagier(string Name, string EMail)
        {
            lock (PassagierDaten.Sperre)
            {
                DataTable passagiere = PassagierDaten.Tabelle("Passagier");
                long nr = passagiere.Rows.Count + 1;
                passagiere.Rows.Add(nr, Name, EMail);
                PassagierDaten.Speichern();
                return nr;
            }
        }
    }

    public class FlugBLManager
    {
        public static Flug HoleFlug(long FlugNr)
        {
            lock (PassagierDaten.Sperre)
            {
                Flug f = new Flug();
                f.FreiePlaetze = (int)FlugZeile(FlugNr)["FreiePlaetze"];
                return f;
            }
        }

        /// <summary>
        /// Throws an ApplicationException for an unknown flight number.
        /// </summary>
        internal static DataRow FlugZeile(long FlugNr)
        {
            foreach (DataRow r in PassagierDaten.Tabelle("Flug").Rows)
                if ((long)r["FlugNr"] == FlugNr) return r;
            throw new ApplicationException(String.Format("Flug {0} ist nicht vorhanden.", FlugNr));
        }
    }

    public class Flug
    {
        private int _FreiePlaetze;

        public int FreiePlaetze
        {
            get { return _FreiePlaetze; }
            set { _FreiePlaetze = value; }
        }
    }

    public class Passagier
    {
        private long _PassagierNr;

        public Passagier(long PassagierNr)
        {
            _PassagierNr = PassagierNr;
        }

        /// <summary>
        /// Books one seat on the flight for this passenger and returns the booking's number.
        /// </summary>
        public long Buchen(long FlugNr)
        {
            lock (PassagierDaten.Sperre)
            {
                DataRow flug = FlugBLManager.FlugZeile(FlugNr);
                flug["FreiePlaetze"] = (int)flug["FreiePlaetze"] - 1;
                DataTable buchungen = PassagierDaten.Tabelle("Buchung");
                long nr = buchungen.Rows.Count + 1;
                buchungen.Rows.Add(nr, _PassagierNr, FlugNr);
                PassagierDaten.Speichern();
                return nr;
            }
        }
    }
}
