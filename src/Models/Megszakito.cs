/*
 * Megszakito keeps three strings, Mod, Tipus and TipusEgyeb. Each is stored as given and announced
 * through FirePropertyChanged under its own name.
 */
namespace MellaVio.Models
{
    public class Megszakito : NotifyPropertyChangedBase
    {
        private string mod;
        public string Mod
        {
            get { return this.mod; }
            set
            {
                this.mod = value;
                this.FirePropertyChanged("Mod");
            }
        }

        private string tipus;
        public string Tipus
        {
            get { return this.tipus; }
            set
            {
                this.tipus = value;
                this.FirePropertyChanged("Tipus");
            }
        }

        /// <summary>
        /// TipusEgyeb is independent of Tipus: setting Tipus never clears or fills it.
        /// </summary>
        private string tipus_egyeb;
        public string TipusEgyeb
        {
            get { return this.tipus_egyeb; }
            set
            {
                this.tipus_egyeb = value;
                this.FirePropertyChanged("TipusEgyeb");
            }
        }
    }

}
