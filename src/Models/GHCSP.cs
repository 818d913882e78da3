/*
 * Carries two string values as properties whose setters store the value and then report the change
 * by name through FirePropertyChanged, accepting null without checks.
 */
namespace MellaVio.Models
{
    public class GHCSP : NotifyPropertyChangedBase
    {

        private string szolgaltato;
        private string cim;

        public string Szolgaltato
        {
            get
            { return szolgaltato; }

            set
            {
                szolgaltato = value;
                this.FirePropertyChanged("Szolgaltato");
            }
        }
     
        public string Cim
        {
            get
            { return cim; }

            set
            {
                cim = value;
                this.FirePropertyChanged("Cim");
            }
        }
    }
}
