/*
 * Stores the values of an FHKSZ record as 33 string properties, each backed by a private field and
 * calling FirePropertyChanged with its own name after the field is written. It contains all 24 of
 * FHSZ's properties under the same names. It adds the three Lambda values, the KotAllami pair, the
 * KozintEllato and OpenAccess Lambda entries, and KozintEllatoL2 and KozintEllatoL3. Nothing here
 * parses, validates or derives one value from another, so any number kept in these strings is
 * interpreted by the code that reads them.
 */
namespace MellaVio.Models

{
    /// <summary>
    /// Setters assign unconditionally and notify on every write, including writes of the same value
    /// or of null. An unset property reads as null, not as an empty string.
    /// </summary>
    public class FHKSZ: NotifyPropertyChangedBase
    {

        /// <summary>
        /// The compiler does not tie the string literal passed to FirePropertyChanged to the
        /// property. Renaming any property here also means renaming its literal, or the
        /// notification will name a property that no longer exists.
        /// </summary>
        public string CsoUj { 
            get{ return cso_uj; }
            set { cso_uj = value;
                FirePropertyChanged("CsoUj");
            } 
        }
        public string CsoMeglevo { 
            get { return cso_megl; }
            set { cso_megl = value;
                FirePropertyChanged("CsoMeglevo");
            }
        }
        public string CsoBerelt { 
            get { return cso_berelt; }
            set { 
                cso_berelt = value;
                FirePropertyChanged("CsoBerelt");
            }
        }
        public string BelesCso { 
            get { return belesCso; }
            set {
                belesCso = value;
                FirePropertyChanged("BelesCso");  
            }
        }
        /// <summary>
        /// The six FenyKabel properties use the suffix series 12, 24, 48, 72, 96 and 144, and each
        /// suffix maps to the field with the same number. Adding a new size needs a property, a
        /// field and a matching literal.
        /// </summary>
        public string FenyKabel12 {
            get { return feny_kab_12; }
            set {
                feny_kab_12 = value; 
                FirePropertyChanged("FenyKabel12");
            }
        }
        public string FenyKabel24 { 
            get { return feny_kab_24; }
            set { feny_kab_24 = value;
                FirePropertyChanged("FenyKabel24");
            }
        }
        public string FenyKabel48 { 
            get { return feny_kab_48; }
            set { feny_kab_48 = value;
                  FirePropertyChanged("FenyKabel48");
            }
        }
        public string FenyKabel72 { 
            get { return feny_kab_72; }
            set { feny_kab_72 = value;
                FirePropertyChanged("FenyKabel72");
            }
        }
        public string FenyKabel96 { 
            get { return feny_kab_96; }
            set {
                feny_kab_96 = value; 
                FirePropertyChanged("FenyKabel96");
            }
        }
        public string FenyKabel144 { 
            get { return feny_kab_144; }
            set {
                feny_kab_144 = value;
                FirePropertyChanged("FenyKabel144");
            }
        }
        /// <summary>
        /// The TenyKabel properties use fields named teny_kab_ with the same suffix. They are
        /// stored apart from the FenyKabel values with the same number, so setting TenyKabel24
        /// leaves FenyKabel24 untouched.
        /// </summary>
        public string TenyKabel12 {
            get { return teny_kab_12; }
            set { teny_kab_12 = value; 
                  FirePropertyChanged("TenyKabel12");
            }
        }
        public string TenyKabel24 { 
            get { return teny_kab_24; }
            set { teny_kab_24 = value; 
                FirePropertyChanged("TenyKabel24");
            }
        }

        public string TenyKabel48 { 
            get { return teny_kab_48; }
            set {
                teny_kab_48 = value; 
                FirePropertyChanged("TenyKabel48"); 
            }
        }
        public string TenyKabel72 { 
            get { return teny_kab_72; }
            set {
                teny_kab_72 = value; 
                FirePropertyChanged("TenyKabel72");
            }
        }
        public string TenyKabel96 { 
            get { return teny_kab_96; }
            set {
                teny_kab_96 = value; 
                FirePropertyChanged("TenyKabel96");
            }
        }
        public string TenyKabel144 { 
            get { return teny_kab_144; }
            set {
                teny_kab_144 = value; 
                FirePropertyChanged("TenyKabel144");
            }
        }
        /// <summary>
        /// EgyebFenyKabelUjTipus and FenyKabelUjEgyeb are independent: setting one raises only its
        /// own notification and leaves the other unchanged.
        /// </summary>
        public string EgyebFenyKabelUjTipus { 
            get { return egyeb_feny_kabel_tipus; }
            set { 
                egyeb_feny_kabel_tipus = value; 
                FirePropertyChanged("EgyebFenyKabelUjTipus");
            }
        }
        public string FenyKabelUjEgyeb { 
            get { return feny_kab_uj_egyeb; }
            set { 
                feny_kab_uj_egyeb = value; 
                FirePropertyChanged("FenyKabelUjEgyeb");
            }
        }
        public string FenyvezetoSzalMeglevo { 
            get { return feny_szal_megl; }
            set { 
                feny_szal_megl = value; 
                FirePropertyChanged("FenyvezetoSzalMeglevo");
            }
        }
        /// <summary>
        /// Spelled FenyvezetoSzalBerelt, matching FHSZ but not BHK, which uses FenyvetoSzalBerelt.
        /// </summary>
        public string FenyvezetoSzalBerelt {
            get { return feny_szal_berelt; }
            set {
                feny_szal_berelt = value; 
                FirePropertyChanged("FenyvezetoSzalBerelt");
            }
        }
        public string Tartalek { 
            get { return tartalek; }
            set { 
                tartalek = value; 
                FirePropertyChanged("Tartalek");
            }
        }
        /// <summary>
        /// LambdaUj, LambdaMegl and LambdaTartalek exist here and not in FHSZ. Code that handles
        /// both classes through shared property names cannot rely on them.
        /// </summary>
        public string LambdaUj { 
            get { return lambda_uj; }
            set { 
                lambda_uj = value;
                FirePropertyChanged("LambdaUj");
            }
        }
        public string LambdaMegl { 
            get { return lambda_megl; }
            set { 
                lambda_megl = value; 
                FirePropertyChanged("LambdaMegl");
            }
        }
        public string TartalekSzal { 
            get { return tartalek_szal; }
            set { 
                tartalek_szal = value; 
                FirePropertyChanged("TartalekSzal");
            }
        }
        public string LambdaTartalek { 
            get { return lambdatartalek; }
            set { 
                lambdatartalek = value;
                FirePropertyChanged("LambdaTartalek");
            }
        }
        /// <summary>
        /// The KotAllami, KozintEllato and OpenAccess properties come in Szal and Lambda pairs that
        /// are stored separately. Setting one member of a pair never updates the other.
        /// </summary>
        public string KotAllamiTartSzal { 
            get { return kot_allami_tart_szal; }
            set { 
                kot_allami_tart_szal = value; 
                FirePropertyChanged("KotAllamiTartSzal");
            }
        }
        public string KozintEllatoSzal { 
            get { return kozint_ellato_szal; }
            set { 
                kozint_ellato_szal = value; 
                FirePropertyChanged("KozintEllatoSzal");
            }
        }
        public string OpenAccessSzal { 
            get { return open_access_szal; }
            set {
                open_access_szal = value; 
                FirePropertyChanged("OpenAccessSzal");
            }
        }
        public string KotAllamiTartLambda { 
            get { return kot_allami_tart_lambda; }
            set {
                kot_allami_tart_lambda = value; 
                FirePropertyChanged("KotAllamiTartLambda");
            }
        }
        public string KozintEllatoLambda { 
            get { return kozint_ellato_lambda; }
            set { 
                kozint_ellato_lambda = value;
                FirePropertyChanged("KozintEllatoLambda");
            }
        }
        public string OpenAccessLambda { 
            get { return open_access_lambda; }
            set { 
                open_access_lambda = value; 
                FirePropertyChanged("OpenAccessLambda");
            }
        }

        /// <summary>
        /// KozintEllatoL2 and KozintEllatoL3 have no counterpart in FHSZ or BHK.
        /// </summary>
        public string KozintEllatoL2 {  
            get { return kozint_ellato_l2; } 
            set { 
                kozint_ellato_l2 = value; 
                FirePropertyChanged("KozintEllatoL2");
            }
        }
        public string KozintEllatoL3 {  
            get { return kozint_ellato_l3; } 
            set {
                kozint_ellato_l3 = value; 
                FirePropertyChanged("KozintEllatoL3");
            } 
        }

        /// <summary>
        /// Backing fields are listed in the same order as the properties above. Field names do not
        /// always match property names: for example, cso_megl backs CsoMeglevo and feny_szal_megl
        /// backs FenyvezetoSzalMeglevo.
        /// </summary>
        private string cso_uj;
        private string cso_megl;
        private string cso_berelt;
        private string belesCso;
        private string feny_kab_12;
        private string feny_kab_24;
        private string feny_kab_48;
        private string feny_kab_72;
        private string feny_kab_96;
        private string feny_kab_144;
        private string teny_kab_12;
        private string teny_kab_24;
        private string teny_kab_48;
        private string teny_kab_72;
        private string teny_kab_96;
        private string teny_kab_144;
        private string egyeb_feny_kabel_tipus;
        private string feny_kab_uj_egyeb;
        private string feny_szal_megl;
        private string feny_szal_berelt;
        private string tartalek;
        private string lambda_uj;
        private string lambda_megl;
        private string tartalek_szal;
        private string lambdatartalek;
        private string kot_allami_tart_szal;
        private string kozint_ellato_szal;
        private string open_access_szal;
        private string kot_allami_tart_lambda;
        private string kozint_ellato_lambda;
        private string open_access_lambda;
        private string kozint_ellato_l2;
        private string kozint_ellato_l3;
    }
}
