/*
 * LHKSZ holds a set of text values as string properties, each backed by a private field and
 * announced through FirePropertyChanged from NotifyPropertyChangedBase. Every setter stores the
 * value as given, with no parsing, trimming or range check, so counts stay text and null or empty
 * strings are kept. The setters do not compare the old and new values, so assigning the same text
 * twice raises two notifications. The properties are independent: no setter reads or changes
 * another field, and no call order is required.
 */
namespace MellaVio.Models
{
    public class LHKSZ : NotifyPropertyChangedBase
    {
        private string statusz;
        /// <summary>
        /// OszlopsorStatusza stands outside the numbered series below; any string, including null
        /// or "", is accepted and stored unchanged.
        /// </summary>
        public string OszlopsorStatusza
        {
            get { return this.statusz; }
            set
            {
                // The field is written before the notification fires, so a listener that reads the
                // property during the notification already sees the new value.
                this.statusz = value;
                // The notification carries the property name as a plain string, so renaming the
                // property also needs this literal changed, or listeners keep watching the old
                // name.
                this.FirePropertyChanged("OszlopsorStatusza");
            }
        }

        /// <summary>
        /// First of seven properties suffixed 6, 12, 24, 48, 72, 96 and 144. Each keeps its own
        /// field, so a value set on one is never copied or summed into another.
        /// </summary>
        private string feny_kab_uj_6;
        public string FenyvezetoKabelUj6
        {
            get { return this.feny_kab_uj_6; }
            set
            {
                // No numeric check happens here: "3" and "abc" are both stored as typed, and any
                // conversion to a number is left to whoever reads the property.
                this.feny_kab_uj_6 = value;
                this.FirePropertyChanged("FenyvezetoKabelUj6");
            }
        }

        private string feny_kab_uj_12;
        public string FenyvezetoKabelUj12
        {
            get { return this.feny_kab_uj_12; }
            set
            {
                this.feny_kab_uj_12 = value;
                this.FirePropertyChanged("FenyvezetoKabelUj12");
            }
        }

        private string feny_kab_uj_24;
        public string FenyvezetoKabelUj24
        {
            get { return this.feny_kab_uj_24; }
            set
            {
                this.feny_kab_uj_24 = value;
                this.FirePropertyChanged("FenyvezetoKabelUj24");
            }
        }

        /// <summary>
        /// From 48 upward the backing fields drop the underscore before the number. Only the
        /// property names reach listeners, so this spelling does not affect notifications.
        /// </summary>
        private string feny_kab_uj48;
        public string FenyvezetoKabelUj48
        {
            get { return this.feny_kab_uj48; }
            set
            {
                this.feny_kab_uj48 = value;
                this.FirePropertyChanged("FenyvezetoKabelUj48");
            }
        }

        private string feny_kab_uj72;
        public string FenyvezetoKabelUj72
        {
            get { return this.feny_kab_uj72; }
            set
            {
                this.feny_kab_uj72 = value;
                this.FirePropertyChanged("FenyvezetoKabelUj72");
            }
        }

        private string feny_kab_uj96;
        public string FenyvezetoKabelUj96
        {
            get { return this.feny_kab_uj96; }
            set
            {
                this.feny_kab_uj96 = value;
                this.FirePropertyChanged("FenyvezetoKabelUj96");
            }
        }

        private string feny_kab_uj144;
        public string FenyvezetoKabelUj144
        {
            get { return this.feny_kab_uj144; }
            set
            {
                this.feny_kab_uj144 = value;
                this.FirePropertyChanged("FenyvezetoKabelUj144");
            }
        }

        /// <summary>
        /// A second series with the same seven suffixes, 6 to 144, in fields apart from the
        /// FenyvezetoKabelUj series. For example, setting TenyKabel24 to "2" leaves
        /// FenyvezetoKabelUj24 as it was.
        /// </summary>
        private string teny_kab_6;
        public string TenyKabel6
        {
            get { return this.teny_kab_6; }
            set
            {
                this.teny_kab_6 = value;
                this.FirePropertyChanged("TenyKabel6");
            }
        }

        private string teny_kab_12;
        public string TenyKabel12
        {
            get { return this.teny_kab_12; }
            set
            {
                this.teny_kab_12 = value;
                this.FirePropertyChanged("TenyKabel12");
            }
        }

        private string teny_kab_24;
        public string TenyKabel24
        {
            get { return this.teny_kab_24; }
            set
            {
                this.teny_kab_24 = value;
                this.FirePropertyChanged("TenyKabel24");
            }
        }

        private string teny_kab_48;
        public string TenyKabel48
        {
            get { return this.teny_kab_48; }
            set
            {
                this.teny_kab_48 = value;
                this.FirePropertyChanged("TenyKabel48");
            }
        }

        private string teny_kab_72;
        public string TenyKabel72
        {
            get { return this.teny_kab_72; }
            set
            {
                this.teny_kab_72 = value;
                this.FirePropertyChanged("TenyKabel72");
            }
        }

        private string teny_kab_96;
        public string TenyKabel96
        {
            get { return this.teny_kab_96; }
            set
            {
                this.teny_kab_96 = value;
                this.FirePropertyChanged("TenyKabel96");
            }
        }

        private string teny_kab_144;
        public string TenyKabel144
        {
            get { return this.teny_kab_144; }
            set
            {
                this.teny_kab_144 = value;
                this.FirePropertyChanged("TenyKabel144");
            }
        }

        /// <summary>
        /// FenyvezetoKabelUjEgyeb and the following EgyebFenyvezetoUjTipus are not linked in code,
        /// so one may hold text while the other stays null.
        /// </summary>
        private string feny_kab_uj_egyeb;
        public string FenyvezetoKabelUjEgyeb
        {
            get { return this.feny_kab_uj_egyeb; }
            set
            {
                this.feny_kab_uj_egyeb = value;
                this.FirePropertyChanged("FenyvezetoKabelUjEgyeb");
            }
        }

        /// <summary>
        /// Kept as free text; no list of allowed values is checked on assignment.
        /// </summary>
        private string egyeb_feny_kab_uj_tipus;
        public string EgyebFenyvezetoUjTipus
        {
            get { return this.egyeb_feny_kab_uj_tipus; }
            set
            {
                this.egyeb_feny_kab_uj_tipus = value;
                this.FirePropertyChanged("EgyebFenyvezetoUjTipus");
            }
        }

        /// <summary>
        /// FenyvezetoSzalMeglevo and FenyvezetoSzalBerelt are separate values; neither setter
        /// touches the numbered cable properties above.
        /// </summary>
        private string feny_szal_megl;
        public string FenyvezetoSzalMeglevo
        {
            get { return this.feny_szal_megl; }
            set
            {
                this.feny_szal_megl = value;
                this.FirePropertyChanged("FenyvezetoSzalMeglevo");
            }
        }

        private string feny_szal_berelt;
        public string FenyvezetoSzalBerelt
        {
            get { return this.feny_szal_berelt; }
            set
            {
                this.feny_szal_berelt = value;
                this.FirePropertyChanged("FenyvezetoSzalBerelt");
            }
        }

        /// <summary>
        /// LambdaUj, LambdaMeglevo and LambdaBerelt follow the same Uj, Meglevo and Berelt pattern
        /// as the properties above, but in their own fields.
        /// </summary>
        private string lambda_uj;
        public string LambdaUj
        {
            get { return this.lambda_uj; }
            set
            {
                this.lambda_uj = value;
                this.FirePropertyChanged("LambdaUj");
            }
        }

        private string lambda_meglevo;
        public string LambdaMeglevo
        {
            get { return this.lambda_meglevo; }
            set
            {
                this.lambda_meglevo = value;
                this.FirePropertyChanged("LambdaMeglevo");
            }
        }

        private string lambda_berelt;
        public string LambdaBerelt
        {
            get { return this.lambda_berelt; }
            set
            {
                this.lambda_berelt = value;
                this.FirePropertyChanged("LambdaBerelt");
            }
        }

        /// <summary>
        /// Tartalek and LambdaTartalek are stored, not derived. No setter adds up the other
        /// properties, so any total or remainder must be worked out by the caller.
        /// </summary>
        private string tartalek;
        public string Tartalek
        {
            get { return this.tartalek; }
            set
            {
                this.tartalek = value;
                this.FirePropertyChanged("Tartalek");
            }
        }

        private string lambdatartalek;
        public string LambdaTartalek
        {
            get { return this.lambdatartalek; }
            set
            {
                this.lambdatartalek = value;
                this.FirePropertyChanged("LambdaTartalek");
            }
        }

        /// <summary>
        /// KotAllamiTartSzal, KozintEllatoSzal and OpenAccessSzal form a trio. The Lambda trio
        /// further down uses the same three prefixes, with separate fields.
        /// </summary>
        private string kot_allami_tart_szal;
        public string KotAllamiTartSzal
        {
            get { return this.kot_allami_tart_szal; }
            set
            {
                this.kot_allami_tart_szal = value;
                this.FirePropertyChanged("KotAllamiTartSzal");
            }
        }

        private string kozint_ellato_szal;
        public string KozintEllatoSzal
        {
            get { return this.kozint_ellato_szal; }
            set
            {
                this.kozint_ellato_szal = value;
                this.FirePropertyChanged("KozintEllatoSzal");
            }
        }

        private string open_access_szal;
        public string OpenAccessSzal
        {
            get { return this.open_access_szal; }
            set
            {
                this.open_access_szal = value;
                this.FirePropertyChanged("OpenAccessSzal");
            }
        }

        /// <summary>
        /// The Lambda trio mirrors the Szal trio by prefix. Setting KotAllamiTartLambda to "1" does
        /// not change KotAllamiTartSzal.
        /// </summary>
        private string kot_allami_tart_lambda;
        public string KotAllamiTartLambda
        {
            get { return this.kot_allami_tart_lambda; }
            set
            {
                this.kot_allami_tart_lambda = value;
                this.FirePropertyChanged("KotAllamiTartLambda");
            }
        }

        private string kozint_ellato_lambda;
        public string KozintEllatoLambda
        {
            get { return this.kozint_ellato_lambda; }
            set
            {
                this.kozint_ellato_lambda = value;
                this.FirePropertyChanged("KozintEllatoLambda");
            }
        }

        private string open_access_lambda;
        public string OpenAccessLambda
        {
            get { return this.open_access_lambda; }
            set
            {
                this.open_access_lambda = value;
                this.FirePropertyChanged("OpenAccessLambda");
            }
        }

        private string tartalekBelesCso;
        public string TartalekBelesCso
        {
            get { return this.tartalekBelesCso; }
            set
            {
                this.tartalekBelesCso = value;
                this.FirePropertyChanged("tartalekBelesCso");
            }
        }

        /// <summary>
        /// KozintEllatoL2 and KozintEllatoL3 share the KozintEllato prefix but are stored apart
        /// from KozintEllatoSzal and KozintEllatoLambda.
        /// </summary>
        private string kozint_ellato_l2;
        public string KozintEllatoL2
        {
            get { return this.kozint_ellato_l2; }
            set
            {
                this.kozint_ellato_l2 = value;
                this.FirePropertyChanged("KozintEllatoL2");
            }
        }

        /// <summary>
        /// The last property follows the same store-then-notify order, and a null value is stored
        /// and announced like any other.
        /// </summary>
        private string kozint_ellato_l3;
        public string KozintEllatoL3
        {
            get { return this.kozint_ellato_l3; }
            set
            {
                this.kozint_ellato_l3 = value;
                this.FirePropertyChanged("KozintEllatoL3");
            }
        }
    
    }
}
