/*
 * Holds one record of 35 values, a true/false flag and 34 text fields, as a model whose every
 * property setter stores the value and then calls FirePropertyChanged from its base class with the
 * property's own name. No setter validates, converts or compares the value, so any string, null or
 * empty included, is accepted, and a notification goes out even when the value is unchanged. Every
 * value except Backhaul is a plain string with no parsing. Most text fields come in pairs whose
 * names end in Uj and Megl, declared side by side.
 */
namespace MellaVio.Models
{
    /// <summary>
    /// Relies on NotifyPropertyChangedBase for FirePropertyChanged; with no constructor, every
    /// field starts at its default, false for Backhaul and null for each string.
    /// </summary>
    public class EHCSP : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Backing fields; their names do not always follow the property names, so find a
        /// property's field through its getter rather than by name.
        /// </summary>
        private bool backhaul;
        private string azonosito;
        private string tipus;
        private string tipusEgyeb;
        private string befEpTip;
        private string befEpTipEgyeb;
        private string befEpStat;
        private string oltEszUjTel;
        private string oltEszkMegl;
        private string oltPortUj;
        private string oltPortMegl;
        private string cmtsEszkUj;
        private string cmtsEszkMegl;
        private string cmtsPortUj;
        private string cmtsPortMegl;
        private string ethSwUj;
        private string ethSwMegl;
        private string ethPortUj_100M;
        private string ethPortUj_1G;
        private string ethPortUj_10G;
        private string ethPortMegl_100M;
        private string ethPortMegl_1G;
        private string ethPortMegl_10G;
        private string wlAllomasUj;
        private string wlAllomasMegl;
        private string wlUjMaxIgeny;
        private string wlMeglMaxIgeny;
        private string wlP2Puj;
        private string wlP2Pmegl;
        private string egyebElHalEszkUj;
        private string egyebElHalEszkUjTipus;
        private string egyebElHalEszkMegl;
        private string egyebElHalEszkMeglTipus;
        private string egyebMaxIgenyUj;
        private string egyebMaxIgenyMegl;

        /// <summary>
        /// Each setter assigns first and notifies second, so a listener reacting to the
        /// notification already reads the new value through the getter.
        /// </summary>
        public bool Backhaul { get { return backhaul; } set { backhaul = value; this.FirePropertyChanged("Backhaul"); } }
        public string Azonosito { get { return azonosito; } set { azonosito = value; this.FirePropertyChanged("Azonosito"); } }
        public string Tipus { get { return tipus; } set { tipus = value; this.FirePropertyChanged("Tipus"); } }
        public string TipusEgyeb { get { return tipusEgyeb; } set { tipusEgyeb = value; this.FirePropertyChanged("TipusEgyeb"); } }
        public string BefEpTip { get { return befEpTip; } set { befEpTip = value; this.FirePropertyChanged("BefEpTip"); } }
        public string BefEpTipEgyeb { get { return befEpTipEgyeb; } set { befEpTipEgyeb = value; this.FirePropertyChanged("BefEpTipEgyeb"); } }
        /// <summary>
        /// The field is befEpStat but the notified name is BefEpStatusz: the string must match the
        /// property, not the field, and must be changed by hand if the property is renamed, since
        /// nothing checks it.
        /// </summary>
        public string BefEpStatusz { get { return befEpStat; } set { befEpStat = value; this.FirePropertyChanged("BefEpStatusz"); } }
        /// <summary>
        /// Another mismatch: OLTEszkozUj is backed by oltEszUjTel, while its Megl partner uses
        /// oltEszkMegl.
        /// </summary>
        public string OLTEszkozUj { get { return oltEszUjTel; } set { oltEszUjTel = value; this.FirePropertyChanged("OLTEszkozUj"); } }
        public string OLTEszkMegl { get { return oltEszkMegl; } set { oltEszkMegl = value; this.FirePropertyChanged("OLTEszkMegl"); } }
        public string OLTPortUj { get { return oltPortUj; } set { oltPortUj = value; this.FirePropertyChanged("OLTPortUj"); } }
        public string OLTPortMegl { get { return oltPortMegl; } set { oltPortMegl = value; this.FirePropertyChanged("OLTPortMegl"); } }
        public string CMTSEszkUj { get { return cmtsEszkUj; } set { cmtsEszkUj = value; this.FirePropertyChanged("CMTSEszkUj"); } }
        public string CMTSEszkMegl { get { return cmtsEszkMegl; } set { cmtsEszkMegl = value; this.FirePropertyChanged("CMTSEszkMegl"); } }
        public string CMTSPortUj { get { return cmtsPortUj; } set { cmtsPortUj = value; this.FirePropertyChanged("CMTSPortUj"); } }
        public string CMTSPortMegl { get { return cmtsPortMegl; } set { cmtsPortMegl = value; this.FirePropertyChanged("CMTSPortMegl"); } }
        public string EthSwUj { get { return ethSwUj; } set { ethSwUj = value; this.FirePropertyChanged("EthSwUj"); } }
        public string EthSwMegl { get { return ethSwMegl; } set { ethSwMegl = value; this.FirePropertyChanged("EthSwMegl"); } }
        /// <summary>
        /// The fields suffixed _100M, _1G and _10G on each side are independent strings; nothing
        /// keeps them consistent with each other or with EthSwUj and EthSwMegl.
        /// </summary>
        public string EthPortUj_100M { get { return ethPortUj_100M; } set { ethPortUj_100M = value; this.FirePropertyChanged("EthPortUj_100M"); } }
        public string EthPortUj_1G { get { return ethPortUj_1G; } set { ethPortUj_1G = value; this.FirePropertyChanged("EthPortUj_1G"); } }
        public string EthPortUj_10G { get { return ethPortUj_10G; } set { ethPortUj_10G = value; this.FirePropertyChanged("EthPortUj_10G"); } }
        public string EthPortMegl_100M { get { return ethPortMegl_100M; } set { ethPortMegl_100M = value; this.FirePropertyChanged("EthPortMegl_100M"); } }
        public string EthPortMegl_1G { get { return ethPortMegl_1G; } set { ethPortMegl_1G = value; this.FirePropertyChanged("EthPortMegl_1G"); } }
        public string EthPortMegl_10G { get { return ethPortMegl_10G; } set { ethPortMegl_10G = value; this.FirePropertyChanged("EthPortMegl_10G"); } }
        public string WirelessAllomasUj { get { return wlAllomasUj; } set { wlAllomasUj = value; this.FirePropertyChanged("WirelessAllomasUj"); } }
        public string WirelessAllomasMegl { get { return wlAllomasMegl; } set { wlAllomasMegl = value; this.FirePropertyChanged("WirelessAllomasMegl"); } }
        public string WirelessUjMaxIgeny { get { return wlUjMaxIgeny; } set { wlUjMaxIgeny = value; this.FirePropertyChanged("WirelessUjMaxIgeny"); } }
        public string WirelessMeglMaxIgeny { get { return wlMeglMaxIgeny; } set { wlMeglMaxIgeny = value; this.FirePropertyChanged("WirelessMeglMaxIgeny"); } }
        /// <summary>
        /// P2P in the property name becomes P2Puj and P2Pmegl in the fields, which differ in letter
        /// case from the names sent in the notification.
        /// </summary>
        public string WirelessP2PUj { get { return wlP2Puj; } set { wlP2Puj = value; this.FirePropertyChanged("WirelessP2PUj"); } }
        public string WirelessP2PMegl { get { return wlP2Pmegl; } set { wlP2Pmegl = value; this.FirePropertyChanged("WirelessP2PMegl"); } }
        public string EgyebElHalEszkUj { get { return egyebElHalEszkUj; } set { egyebElHalEszkUj = value; this.FirePropertyChanged("EgyebElHalEszkUj"); } }
        /// <summary>
        /// Set independently of EgyebElHalEszkUj; nothing ties the two together.
        /// </summary>
        public string EgyebElHalEszkUjTipus { get { return egyebElHalEszkUjTipus; } set { egyebElHalEszkUjTipus = value; this.FirePropertyChanged("EgyebElHalEszkUjTipus"); } }
        public string EgyebElHalEszkMegl { get { return egyebElHalEszkMegl; } set { egyebElHalEszkMegl = value; this.FirePropertyChanged("EgyebElHalEszkMegl"); } }
        public string EgyebElHalEszkMeglTipus { get { return egyebElHalEszkMeglTipus; } set { egyebElHalEszkMeglTipus = value; this.FirePropertyChanged("EgyebElHalEszkMeglTipus"); } }
        public string EgyebMaxIgenyUj { get { return egyebMaxIgenyUj; } set { egyebMaxIgenyUj = value; this.FirePropertyChanged("EgyebMaxIgenyUj"); } }
        public string EgyebMaxIgenyMegl { get { return egyebMaxIgenyMegl; } set { egyebMaxIgenyMegl = value; this.FirePropertyChanged("EgyebMaxIgenyMegl"); } }
    }
}
