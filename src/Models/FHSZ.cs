/*
 * Stores the values of an FHSZ record as 24 string properties, each writing its private field and
 * then calling FirePropertyChanged with the property's name. FHKSZ also has every one of these
 * names, but FHSZ lacks FHKSZ's Lambda, KotAllami and L2/L3 entries. Code that reads either class
 * by the shared names can treat them alike for these members. Values are kept as text with no
 * parsing or checking.
 */
namespace MellaVio.Models

{
    /// <summary>
    /// Every setter notifies on each write, even when the new value equals the old one or is null.
    /// Unset properties read as null.
    /// </summary>
    public class FHSZ: NotifyPropertyChangedBase
    {
        /// <summary>
        /// Each notification name is a string literal, so a property rename must be matched by
        /// editing its literal.
        /// </summary>
        public string CsoUj {
            get{  return cso_uj; }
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
            set { cso_berelt = value;
                  FirePropertyChanged("CsoBerelt");
            }
        }
        /// <summary>
        /// BelesCso is backed by belesCso, the one field here written in camel case rather than
        /// with underscores.
        /// </summary>
        public string BelesCso { 
            get { return belesCso; }
            set { belesCso = value;
                  FirePropertyChanged("BelesCso");
            }
        }
        /// <summary>
        /// FenyKabel12 to FenyKabel144 and TenyKabel12 to TenyKabel144 are two independent series
        /// over the suffixes 12, 24, 48, 72, 96 and 144. Each property writes only the field with
        /// its own suffix.
        /// </summary>
        public string FenyKabel12 { 
            get { return feny_kab_12; }
            set { feny_kab_12 = value;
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
            set { feny_kab_96 = value;
                  FirePropertyChanged("FenyKabel96");
            }
        }
        public string FenyKabel144 { 
            get { return feny_kab_144; }
            set { feny_kab_144 = value;
                  FirePropertyChanged("FenyKabel144");
            }
        }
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
        /// <summary>
        /// FenyvezetoSzalMeglevo is backed by feny_szal_megl, and FenyvezetoSzalBerelt by
        /// feny_szal_berelt. Searches by field name and by property name therefore find different
        /// spellings.
        /// </summary>
        public string FenyvezetoSzalMeglevo { 
            get { return feny_szal_megl; }
            set { 
                feny_szal_megl = value;
                FirePropertyChanged("FenyvezetoSzalMeglevo");
            }
        }
        public string FenyvezetoSzalBerelt { 
            get { return feny_szal_berelt; }
            set { 
                feny_szal_berelt = value;
                FirePropertyChanged("FenyvezetoSzalBerelt");
            }
        }
        /// <summary>
        /// Tartalek and TartalekSzal are separate values with separate fields and notifications.
        /// </summary>
        public string Tartalek { 
            get { return tartalek; }
            set { 
                tartalek = value;
                FirePropertyChanged("Tartalek");
            }
        }
        public string TartalekSzal { 
            get { return tartalek_szal; }
            set { 
                tartalek_szal = value;
                FirePropertyChanged("TartalekSzal");
            }
        }
        /// <summary>
        /// Only the Szal members of the KozintEllato and OpenAccess groups exist here; their Lambda
        /// counterparts are present only in FHKSZ.
        /// </summary>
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

        /// <summary>
        /// Fields follow the property order above and hold null until first set.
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
        private string tartalek_szal;
        private string kozint_ellato_szal;
        private string open_access_szal;
    }
}
