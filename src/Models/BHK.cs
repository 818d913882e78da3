/*
 * Holds six string values of a BHK record behind bindable properties. Each setter stores its value
 * and then calls FirePropertyChanged with the property's own name, so the notification is raised
 * on every assignment, even when the value is unchanged.
 */
namespace MellaVio.Models
{
    public class BHK: NotifyPropertyChangedBase
    {
     
        public string KapcsolatHossz { 
            get { return kap_hossz; }
            set {
                kap_hossz = value; 
                FirePropertyChanged("KapcsolatHossz"); 
            }
        }
        /// <summary>
        /// This property is spelled FenyvetoSzalBerelt here, while FHKSZ and FHSZ use
        /// FenyvezetoSzalBerelt. Anything that matches properties by name across these classes must
        /// use each class's own spelling.
        /// </summary>
        public string FenyvetoSzalBerelt { 
            get { return feny_szal_berelt; }
            set {
                feny_szal_berelt = value;
                FirePropertyChanged("FenyvetoSzalBerelt");
            }
        }
        public string LambdaUj { 
            get { return Lambda_uj; }
            set { Lambda_uj = value;
                  FirePropertyChanged("LambdaUj");
            }
        }
        public string LambdaBerelt { 
            get { return lambda_berelt; }
            set {
                lambda_berelt = value;
                FirePropertyChanged("LambdaBerelt"); 
            }
        }
        public string Tartalek { 
            get { return tartalek; }
            set {
                tartalek = value; 
                FirePropertyChanged("Tartalek");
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
        /// Fields start as null and stay null until the matching property is set. No value is
        /// parsed or checked.
        /// </summary>
        private string kap_hossz;
        private string feny_szal_berelt;
        private string Lambda_uj;
        private string lambda_berelt;
        private string tartalek;
        private string lambdatartalek;
    }
}
