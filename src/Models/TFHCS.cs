/*
 * Holds six text values and one Backhaul flag for data binding, each kept in a private field and
 * announced through the inherited FirePropertyChanged on every assignment, whether or not the
 * value differs.
 */
namespace MellaVio.Models
{
    /// <summary>
    /// Bindable model of a settlement network distribution point (layer 08); every setter raises
    /// PropertyChanged under the property's own name.
    /// </summary>
    public class TFHCS : NotifyPropertyChangedBase
    {
        private string befEpTip;
        /// <summary>
        /// BefEpTipEgyeb is set independently of BefEpTip; nothing in this class clears it or
        /// checks it against the chosen type.
        /// </summary>
        private string befEpTipEgyeb;
        private string befEpStatusz;
        /// <summary>
        /// Backhaul is a value type, so it starts as false, while every string field here starts as
        /// null.
        /// </summary>
        private bool backhaul;
        private string kotAllamiTartTransz;
        private string kozintEllatoTransz;
        private string openAccessTransz;

        public string BefEpTip
        {
            get { return befEpTip; }
            set
            {
                // Assigned before the notification, so a listener that reads BefEpTip back sees
                // the new value.
                befEpTip = value;
                this.FirePropertyChanged("BefEpTip");
            }
        }

        public string BefEpTipEgyeb
        {
            get { return befEpTipEgyeb; }
            set
            {
                befEpTipEgyeb = value;
                this.FirePropertyChanged("BefEpTipEgyeb");
            }
        }

        public string BefEpStatusz
        {
            get { return befEpStatusz; }
            set
            {
                befEpStatusz = value;
                this.FirePropertyChanged("BefEpStatusz");
            }
        }

        public bool Backhaul
        {
            get { return backhaul; }
            set
            {
                backhaul = value;
                // The string passed must stay identical to the property name; otherwise a control
                // bound to Backhaul is not told of the change.
                this.FirePropertyChanged("Backhaul");
            }
        }

        public string KotAllamiTartTransz
        {
            get { return kotAllamiTartTransz; }
            set
            {
                kotAllamiTartTransz = value;
                this.FirePropertyChanged("KotAllamiTartTransz");
            }
        }

        public string KozintEllatoTransz
        {
            get { return kozintEllatoTransz; }
            set
            {
                kozintEllatoTransz = value;
                this.FirePropertyChanged("KozintEllatoTransz");
            }
        }

        public string OpenAccessTransz
        {
            get { return openAccessTransz; }
            set
            {
                openAccessTransz = value;
                this.FirePropertyChanged("OpenAccessTransz");
            }
        }
    }
}
