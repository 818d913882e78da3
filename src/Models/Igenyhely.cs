/*
 * Holds the seven text attributes of a demand point for data binding: each property keeps its
 * value in a private field and, on every assignment, reports the change through the inherited
 * FirePropertyChanged so that a control bound to it can refresh.
 */
namespace MellaVio.Models
{
    /// <summary>
    /// Bindable model of a demand point (layer 01); every setter raises PropertyChanged under the
    /// property's own name.
    /// </summary>
    public class Igenyhely : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Every field starts as null until its setter runs, so reading an attribute that was never
        /// set gives null rather than an empty string.
        /// </summary>
        private string azonosito;
        private string tipus;
        private string vegpontSzam;
        private string technologia;
        private string egyebNGA;
        private string dslamEepAzonosito;
        private string csomopontAzonosito;

        public string Azonosito
        {
            get { return azonosito; }
            set
            {
                // The field is written before the notification so that a listener reading
                // Azonosito back sees the new value; there is no equality check, so assigning the
                // same value notifies again.
                azonosito = value;
                this.FirePropertyChanged("Azonosito");
            }
        }

        public string Tipus
        {
            get { return tipus; }
            set
            {
                tipus = value;
                // Each name string must stay identical to its property name, or a control bound to
                // that property does not learn of the change.
                this.FirePropertyChanged("Tipus");
            }
        }

        public string VegpontSzam
        {
            get { return vegpontSzam; }
            set
            {
                vegpontSzam = value;
                this.FirePropertyChanged("VegpontSzam");
            }
        }

        public string Technologia
        {
            get { return technologia; }
            set
            {
                technologia = value;
                this.FirePropertyChanged("Technologia");
            }
        }

        public string EgyebNGA
        {
            get { return egyebNGA; }
            set
            {
                egyebNGA = value;
                this.FirePropertyChanged("EgyebNGA");
            }
        }

        public string DslamEepAzonosito
        {
            get { return dslamEepAzonosito; }
            set
            {
                dslamEepAzonosito = value;
                this.FirePropertyChanged("DslamEepAzonosito");
            }
        }

        public string CsomopontAzonosito
        {
            get { return csomopontAzonosito; }
            set
            {
                csomopontAzonosito = value;
                this.FirePropertyChanged("CsomopontAzonosito");
            }
        }
    }
}
