/*
 * Holds five string values, an identifier and four more strings, as properties meant for data
 * binding. Each setter stores the value and then calls the base class's FirePropertyChanged with
 * the property's own name, even when the value has not changed, so every listener sees every
 * assignment.
 */
using MellaVio.Models;


namespace MellaVio.Models
{
    public class DSLAM : NotifyPropertyChangedBase
    {

        private string azon;
        private string dslam_uj;
        private string dslam_megl;
        private string port_uj;
        private string port_megl;

        public string Azonosito
        {
            get { return azon;}
            set
            {
                this.azon = value;
                // The name is passed as a string literal, so renaming a property means changing
                // its literal too, or notifications will carry the old name.
                this.FirePropertyChanged("Azonosito");
            }
        }

        
        public string Dslam_uj
        {
            get { return this.dslam_uj; }

            set
            {
                this.dslam_uj = value;
                this.FirePropertyChanged("Dslam_uj");
            }
        }
        public string Dslam_megl
        {
            get { return this.dslam_megl; }

            set
            {
                this.dslam_megl = value;
                this.FirePropertyChanged("Dslam_megl");
            }
        }


        public string Port_uj
        {
            get { return this.port_uj; }

            set
            {
                this.port_uj = value;
                this.FirePropertyChanged("Port_uj");
            }
        }


        public string Port_megl
        {
            get { return this.port_megl; }

            set
            {
                this.port_megl = value;
                this.FirePropertyChanged("Port_megl");
            }
        }

    }
}
