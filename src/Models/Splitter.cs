/*
 * Stores twelve splitter counts as strings, one for each level (1 or 2) and split ratio (1:2 up to
 * 1:64). Each count is a property that stores the value and then calls FirePropertyChanged with
 * its name. SplitterForm binds one text box to each property, fills them from a drawing object's
 * extended data, and writes them back as key=value strings on OK. The values are kept as text and
 * never parsed, so whatever is typed or read is stored as it is.
 */
namespace MellaVio.Models
{
    public class Splitter : NotifyPropertyChangedBase
    {
        /// <summary>
        /// First-level counts, one field per split ratio; all start as null because the constructor
        /// sets nothing.
        /// </summary>
        private string szint1_2;
        private string szint1_4;
        private string szint1_8;
        private string szint1_16;
        private string szint1_32;
        private string szint1_64;
        /// <summary>
        /// Second-level counts, matching the first-level set ratio for ratio.
        /// </summary>
        private string szint2_2;
        private string szint2_4;
        private string szint2_8;
        private string szint2_16;
        private string szint2_32;
        private string szint2_64;

     
        /// <summary>
        /// SplitterForm binds to these properties by string, e.g. "Szint1_2", and
        /// FirePropertyChanged gets the same literal, so renaming a property requires updating both
        /// places.
        /// </summary>
        public string Szint1_2
        {
            get
            { return szint1_2; }

            set
            {
                szint1_2 = value;
                this.FirePropertyChanged("Szint1_2");
            }
        }

        public string Szint1_4
        {
            get
            { return szint1_4; }

            set
            {
                szint1_4 = value;
                this.FirePropertyChanged("Szint1_4");
            }
        }

        public string Szint1_8
        {
            get
            { return szint1_8; }

            set
            {
                szint1_8= value;
                this.FirePropertyChanged("Szint1_8");
            }
        }

        public string Szint1_16
        {
            get
            { return szint1_16; }

            set
            {
                szint1_16 = value;
                this.FirePropertyChanged("Szint1_16");
            }
        }

        public string Szint1_32
        {
            get
            { return szint1_32; }

            set
            {
                szint1_32 = value;
                this.FirePropertyChanged("Szint1_32");
            }
        }

        public string Szint1_64
        {
            get
            { return szint1_64; }

            set
            {
                szint1_64 = value;
                this.FirePropertyChanged("Szint1_64");
            }
        }

        public string Szint2_2
        {
            get
            { return szint2_2; }

            set
            {
                szint2_2 = value;
                this.FirePropertyChanged("Szint2_2");
            }
        }

        public string Szint2_4
        {
            get
            { return szint2_4; }

            set
            {
                szint2_4 = value;
                this.FirePropertyChanged("Szint2_4");
            }
        }

        public string Szint2_8
        {
            get
            { return szint2_8; }

            set
            {
                szint2_8 = value;
                this.FirePropertyChanged("Szint2_8");
            }
        }

        public string Szint2_16
        {
            get
            { return szint2_16; }

            set
            {
                szint2_16 = value;
                this.FirePropertyChanged("Szint2_16");
            }
        }

        public string Szint2_32
        {
            get
            { return szint2_32; }

            set
            {
                szint2_32 = value;
                this.FirePropertyChanged("Szint2_32");
            }
        }

        public string Szint2_64
        {
            get
            { return szint2_64; }

            set
            {
                szint2_64 = value;
                this.FirePropertyChanged("Szint2_64");
            }
        }


        /// <summary>
        /// Leaves every count null; when SplitterForm saves such a model, "key=" + null yields
        /// "key=", which reads back as an empty string.
        /// </summary>
        public Splitter()
        {
       
        }
    }

}
