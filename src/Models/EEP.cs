/*
 * Keeps three string values as bindable properties; each setter stores the value and then calls
 * FirePropertyChanged with that property's name, with no checks, so null or empty strings are
 * stored and reported like any other value.
 */
namespace MellaVio.Models
{
    public class EEP : NotifyPropertyChangedBase
    {

        private string tipus;

        private string tipusEgyeb;

        private string statusz;

        public string Tipus
        {
            get
            { return tipus; }

            set
            {
                tipus = value;
                this.FirePropertyChanged("Tipus");
            }
        }

        public string TipusEgyeb
        {
            get
            { return tipusEgyeb; }

            set
            {
                tipusEgyeb = value;
                this.FirePropertyChanged("TipusEgyeb");
            }
        }

        public string Statusz
        {
            get
            { return statusz; }

            set
            {
                statusz = value;
                this.FirePropertyChanged("Statusz");
            }
        }

    }
}
