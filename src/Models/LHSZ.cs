/*
 * Holds one record of string values whose 22 properties mirror the 22 attribute names of
 * Helper.AttLayer_10: pole-line status, new cable counts by fibre size, actually installed cable
 * counts, other cable count and type, fibre usage, reserve and allocation counts. Every value is a
 * string, so counts are not checked as numbers here and may be empty or null. Each setter stores
 * the value and then raises PropertyChanged through the base class.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;

namespace MellaVio.Models
{
    /// <summary>
    /// Every property starts as null, since no field has an initialiser and there is no
    /// constructor.
    /// </summary>
    public class LHSZ : NotifyPropertyChangedBase
    {
        private string statusz;
        public string OszlopsorStatusza
        {
            get { return statusz; }
            // Setters call FirePropertyChanged unconditionally, so assigning the same value again
            // still raises the event; the base class's CheckPropertyChanged is not used here.
            set { statusz = value; FirePropertyChanged("OszlopsorStatusza"); }
        }
        private string feny_kab_uj_6;
        /// <summary>
        /// The string passed to FirePropertyChanged must equal the property name. If a property is
        /// renamed without changing its string, listeners are notified under the old name.
        /// </summary>
        public string FenyvezetoKabelUj6
        {
            get { return feny_kab_uj_6; }
            set { feny_kab_uj_6 = value; FirePropertyChanged("FenyvezetoKabelUj6"); }
        }
        private string feny_kab_uj_12;
        public string FenyvezetoKabelUj12
        {
            get { return feny_kab_uj_12; }
            set { feny_kab_uj_12 = value; FirePropertyChanged("FenyvezetoKabelUj12"); }
        }
        private string feny_kab_uj_24;
        public string FenyvezetoKabelUj24
        {
            get { return feny_kab_uj_24; }
            set { feny_kab_uj_24 = value; FirePropertyChanged("FenyvezetoKabelUj24"); }
        }
        private string feny_kab_uj48;
        public string FenyvezetoKabelUj48
        {
            get { return feny_kab_uj48; }
            set { feny_kab_uj48 = value; FirePropertyChanged("FenyvezetoKabelUj48"); }
        }
        private string feny_kab_uj72;
        public string FenyvezetoKabelUj72
        {
            get { return feny_kab_uj72; }
            set { feny_kab_uj72 = value; FirePropertyChanged("FenyvezetoKabelUj72"); }
        }
        private string feny_kab_uj96;
        public string FenyvezetoKabelUj96
        {
            get { return feny_kab_uj96; }
            set { feny_kab_uj96 = value; FirePropertyChanged("FenyvezetoKabelUj96"); }
        }
        private string feny_kab_uj144;
        public string FenyvezetoKabelUj144
        {
            get { return feny_kab_uj144; }
            set { feny_kab_uj144 = value; FirePropertyChanged("FenyvezetoKabelUj144"); }
        }
        private string teny_kab_6;
        /// <summary>
        /// The TenyKabel properties correspond to the Tenylegesen_beepitett_kabel_* attributes, one
        /// per fibre size from 6 to 144, parallel to the FenyvezetoKabelUj set above.
        /// </summary>
        public string TenyKabel6
        {
            get { return teny_kab_6; }
            set { teny_kab_6 = value; FirePropertyChanged("TenyKabel6"); }
        }
        private string teny_kab_12;
        public string TenyKabel12
        {
            get { return teny_kab_12; }
            set { teny_kab_12 = value; FirePropertyChanged("TenyKabel12"); }
        }
        private string teny_kab_24;
        public string TenyKabel24
        {
            get { return teny_kab_24; }
            set { teny_kab_24 = value; FirePropertyChanged("TenyKabel24"); }
        }
        private string teny_kab_48;
        public string TenyKabel48
        {
            get { return teny_kab_48; }
            set { teny_kab_48 = value; FirePropertyChanged("TenyKabel48"); }
        }
        private string teny_kab_72;
        public string TenyKabel72
        {
            get { return teny_kab_72; }
            set { teny_kab_72 = value; FirePropertyChanged("TenyKabel72"); }
        }
        private string teny_kab_96;
        public string TenyKabel96
        {
            get { return teny_kab_96; }
            set { teny_kab_96 = value; FirePropertyChanged("TenyKabel96"); }
        }
        private string teny_kab_144;
        public string TenyKabel144
        {
            get { return teny_kab_144; }
            set { teny_kab_144 = value; FirePropertyChanged("TenyKabel144"); }
        }
        /// <summary>
        /// Pairs with Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db, and the next property
        /// pairs with Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus.
        /// </summary>
        private string feny_kab_uj_egyeb;
        public string FenyvezetoKabelUjEgyeb
        {
            get { return feny_kab_uj_egyeb; }
            set { feny_kab_uj_egyeb = value; FirePropertyChanged("FenyvezetoKabelUjEgyeb"); }
        }
        private string egyeb_feny_kab_uj_tipus;
        public string EgyebFenyvezetoUjTipus
        {
            get { return egyeb_feny_kab_uj_tipus; }
            set { egyeb_feny_kab_uj_tipus = value; FirePropertyChanged("EgyebFenyvezetoUjTipus"); }
        }
        private string feny_szal_megl;
        public string FenyvezetoSzalMeglevo
        {
            get { return feny_szal_megl; }
            set { feny_szal_megl = value; FirePropertyChanged("FenyvezetoSzalMeglevo"); }
        }
        private string feny_szal_berelt;
        public string FenyvezetoSzalBerelt
        {
            get { return feny_szal_berelt; }
            set { feny_szal_berelt = value; FirePropertyChanged("FenyvezetoSzalBerelt"); }
        }
        /// <summary>
        /// Maps to Fenyvezeto_kabel_tartalek_szalak_szama_db, which AttLayer_10 places before the
        /// existing and leased fibre fields rather than after them.
        /// </summary>
        private string tartalek;
        public string Tartalek
        {
            get { return tartalek; }
            set { tartalek = value; FirePropertyChanged("Tartalek"); }
        }
        private string kozint_ellato_szal;
        public string KozintEllatoSzal
        {
            get { return kozint_ellato_szal; }
            set { kozint_ellato_szal = value; FirePropertyChanged("KozintEllatoSzal"); }
        }
        private string open_access_szal;
        public string OpenAccessSzal
        {
            get { return open_access_szal; }
            set { open_access_szal = value; FirePropertyChanged("OpenAccessSzal"); }
        }
    }
}
