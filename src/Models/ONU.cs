/*
 * Holds eight string values of an ONU record as bindable properties: Tipus, three Onu values keyed
 * 32, 64 and 128, and four SplitterAkt values keyed 4, 8, 16 and 32. Each setter writes its field
 * and then calls FirePropertyChanged with the property's name, on every assignment.
 */
namespace MellaVio.Models
{
    public class ONU: NotifyPropertyChangedBase
    {

        public string Tipus
        {
            get { return tipus; }
            set
            {
                tipus = value;
                FirePropertyChanged("Tipus");
            }
        }
        public string Onu32
        {
            get { return onu32; }
            set
            {
                onu32 = value;
                FirePropertyChanged("Onu32");
            }
        }
        public string Onu64
        {
            get { return onu64; }
            set
            {
                onu64 = value;
                FirePropertyChanged("Onu64");
            }
        }
        public string Onu128
        {
            get { return onu128; }
            set
            {
                onu128 = value;
                FirePropertyChanged("Onu128");
            }
        }
        /// <summary>
        /// The SplitterAkt properties are backed by fields named aktSplit with the same number. The
        /// property and field names therefore run in opposite word order.
        /// </summary>
        public string SplitterAkt4
        {
            get { return aktSplit4; }
            set
            {
                aktSplit4 = value;
                FirePropertyChanged("SplitterAkt4");
            }
        }
        public string SplitterAkt8
        {
            get { return aktSplit8; }
            set
            {
                aktSplit8 = value;
                FirePropertyChanged("SplitterAkt8");
            }
        }
        public string SplitterAkt16
        {
            get { return aktSplit16; }
            set
            {
                aktSplit16 = value;
                FirePropertyChanged("SplitterAkt16");
            }
        }
        public string SplitterAkt32
        {
            get { return aktSplit32; }
            set
            {
                aktSplit32 = value;
                FirePropertyChanged("SplitterAkt32");
            }
        }

        /// <summary>
        /// All fields stay null until set. The class does no parsing, so any numeric text is left
        /// to the code that reads it.
        /// </summary>
        private string tipus;
        private string onu32;
        private string onu64;
        private string onu128;
        private string aktSplit4;
        private string aktSplit8;
        private string aktSplit16;
        private string aktSplit32;
    }
}
