/*
 * Drives the NODEEDITOR command through Session.Run. The input types the command and then the
 * handles on the next line, and the fill action reads what the dialog shows, then types, chooses,
 * ticks or clicks as a user would. Controls are reached by name, mostly item1, item2 and so on for
 * the layer's attributes in turn. Each test then checks the saved drawing text, the console
 * output, and how many message boxes or dialogs appeared.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MellaVio.Tests.Session;

namespace MellaVio.Tests
{
    public class NodeEditorTests
    {
        [Fact]
        public void DslamShowsStoredValuesAndSavesEdits()
        {
            string id = null;
            Session s = Run("1C|03_DSLAM|1001:MELLAVIO|1000:Azonosito=D-01|1000:VDSL2_DSLAM_ujonnan_telepitett_db=1|1000:VDSL2_DSLAM_felhasznalt_meglevo_db=0|1000:VDSL2_port_ujonnan_telepitett_db=48|1000:VDSL2_port_felhasznalt_meglevo_db=0",
                "NODEEDITOR\n1C", f =>
                {
                    id = Shown(f, "item1");
                    // item4 holds the fourth attribute, VDSL2_port_ujonnan_telepitett_db, so its
                    // 48 becomes 96 while the values before it stay the same.
                    Type(f, "item4", "96");
                    Click(f, "button_ok");
                });
            Assert.Equal("D-01", id);
            Assert.Contains("1000:Azonosito=D-01\t1000:VDSL2_DSLAM_ujonnan_telepitett_db=1\t", s.Drawing);
            Assert.Contains("1000:VDSL2_port_ujonnan_telepitett_db=96\t", s.Drawing);
        }

        [Fact]
        public void UnknownAttributeIsReportedAndTheRestStillLoads()
        {
            string id = null;
            // Regi_mezo is not one of this layer's attributes. It is reported, the dialog still
            // shows Azonosito, and after Cancel the stored Regi_mezo is left in the drawing.
            Session s = Run("1C|03_DSLAM|1001:MELLAVIO|1000:Regi_mezo=x|1000:Azonosito=D-02", "NODEEDITOR\n1C", f =>
            {
                id = Shown(f, "item1");
                Click(f, "button_cancel");
            });
            Assert.Contains("\"Regi_mezo\" attribútum név nem létezik a \"03_DSLAM\" layeren", s.Output);
            Assert.Equal("D-02", id);
            Assert.Contains("1000:Regi_mezo=x", s.Drawing);
        }

        [Fact]
        public void NewSplitterGetsDefaultsThenSavesEdits()
        {
            // An object with no data gets a new xdata group, which the command reports as it is
            // made. Only the field typed in gets a value; the others are saved empty.
            Session s = Run("1D|04_Splitter", "NODEEDITOR\n1D", f =>
            {
                Type(f, "item3", "2");
                Click(f, "button_ok");
            });
            Assert.Contains("Új Extended Data készül", s.Output);
            Assert.Contains("1000:1_szintu_1_8_Splitterek_szama_db=2\t", s.Drawing);
            Assert.Contains("1000:2_szintu_1_64_Splitterek_szama_db=", s.Drawing);
        }

        [Fact]
        public void OnuShowsStoredTypeAndSavesEdits()
        {
            string type = null;
            Session s = Run("1E|05_ONU|1001:MELLAVIO|1000:Tipus=ED3|1000:1_32_ONUk_szama_db=2", "NODEEDITOR\n1E", f =>
            {
                // On this dialog, the type list is named lwcb1 and item2 holds the 1_64 count. The
                // stored 1_32 count of 2 must stay beside the new 3.
                type = Find<LWCB>(f, "lwcb1").MyComboBox.Text;
                Choose(f, "lwcb1", "EDxRFOG");
                Type(f, "item2", "3");
                Click(f, "button_ok");
            });
            Assert.Equal("ED3", type);
            Assert.Contains("1000:Tipus=EDxRFOG\t", s.Drawing);
            Assert.Contains("1000:1_32_ONUk_szama_db=2\t1000:1_64_ONUk_szama_db=3\t", s.Drawing);
        }

        [Fact]
        public void OnuThatCannotBeReadCannotBeSavedOverItsStoredValues()
        {
            bool okEnabled = true;
            // The 1_32 item has no '=', so the stored data cannot be read. Exactly one message box
            // appears and OK stays disabled, so the stored 1_64 value of 5 is not overwritten.
            Session s = Run("1E|05_ONU|1001:MELLAVIO|1000:Tipus=ED3|1000:1_32_ONUk_szama_db|1000:1_64_ONUk_szama_db=5", "NODEEDITOR\n1E", f =>
            {
                okEnabled = Find<Button>(f, "button_ok").Enabled;
                Click(f, "button_cancel");
            });
            Assert.Single(s.Messages);
            Assert.False(okEnabled);
            Assert.Contains("1000:1_64_ONUk_szama_db=5", s.Drawing);
        }

        [Fact]
        public void NewAccessNodeSavesWhatItShowsAndClearsFieldsOfOtherTypes()
        {
            Session s = Run("1F|07_Hozzaferesi_csomopont_(PoP)", "NODEEDITOR\n1F", f =>
            {
                // Azonosito is a plain TextBox on this dialog, not an LWTB, so it is set directly.
                Find<TextBox>(f, "textBox1").Text = "POP-7";
                Choose(f, "item2", "GPON");
                Choose(f, "item4", "épület");
                Type(f, "item7", "2");
                // A 5 is typed into item11, yet with Tipus set to GPON the assertion below expects
                // the CMTS count to be saved empty.
                Type(f, "item11", "5");
                // Checking radioButton1 saves 'igen' in Vezetek_nelkuli_backhaul.
                Find<RadioButton>(f, "radioButton1").Checked = true;
                Click(f, "button_ok");
            });
            Assert.Contains("1000:Azonosito=POP-7\t1000:Tipus=GPON\t", s.Drawing);
            Assert.Contains("1000:Befogado_epitmeny_tipusa=épület\t", s.Drawing);
            Assert.Contains("1000:OLT_eszkoz_ujonnan_telepitett_db=2\t", s.Drawing);
            Assert.Contains("1000:CMTS_eszkoz_ujonnan_telepitett_db=\t", s.Drawing);
            Assert.Contains("1000:Vezetek_nelkuli_backhaul=igen", s.Drawing);
            Assert.Empty(s.Messages);
        }

        [Fact]
        public void DemandPointShowsStoredValuesAndSavesEdits()
        {
            string tech = null;
            bool otherShown = true;
            Session s = Run("1A|01_Igenyhely|1001:MELLAVIO|1000:Azonosito=IH-01|1000:Tipus=lakossági|1000:Igenyhelyet_lefedo_technologia=FTTH_PMP",
                "NODEEDITOR\n1A", f =>
                {
                    tech = Find<LWCB>(f, "item4").MyComboBox.Text;
                    // The text field item5 must be hidden while the stored technology is FTTH_PMP.
                    otherShown = Find<LWTB>(f, "item5").Visible;
                    Choose(f, "item2", "üzleti");
                    Type(f, "item3", "12");
                    Click(f, "button_ok");
                });
            Assert.Equal("FTTH_PMP", tech);
            Assert.False(otherShown);
            // Szolgaltatasi_vegpontszam_db was not stored before, yet it is saved between Tipus
            // and Igenyhelyet_lefedo_technologia, so the saved order is the layer's, not the
            // stored one.
            Assert.Contains("1000:Azonosito=IH-01\t1000:Tipus=üzleti\t1000:Szolgaltatasi_vegpontszam_db=12\t1000:Igenyhelyet_lefedo_technologia=FTTH_PMP\t", s.Drawing);
        }

        [Fact]
        public void DistributionPointShowsOtherTextOnlyForOtherAndKeepsAnUnlistedStatus()
        {
            bool otherShown = false;
            Session s = Run("1B|02_Elofizetoi_eloszto_pont|1001:MELLAVIO|1000:Befogado_epitmeny_tipusa=doboz|1000:Befogado_epitmeny_tipusa_egyeb=|1000:Befogado_epitmeny_statusza=lebontott",
                "NODEEDITOR\n1B", f =>
                {
                    // Choosing egyéb must make the text field item2 visible at once, before OK is
                    // clicked.
                    Choose(f, "item1", "egyéb");
                    otherShown = Find<LWTB>(f, "item2").Visible;
                    Type(f, "item2", "torony");
                    Click(f, "button_ok");
                });
            Assert.True(otherShown);
            // lebontott is not in the status list; it is reported, yet saved back unchanged
            // instead of being cleared.
            Assert.Contains("\"Befogado_epitmeny_statusza\" attribútumhoz nem létezik \"lebontott\" nevű érték", s.Output);
            Assert.Contains("1000:Befogado_epitmeny_tipusa=egyéb\t1000:Befogado_epitmeny_tipusa_egyeb=torony\t1000:Befogado_epitmeny_statusza=lebontott", s.Drawing);
        }

        [Fact]
        public void SettlementDistributionPointShowsBackhaulAndSavesEdits()
        {
            bool backhaul = false;
            Session s = Run("20|08_Telepules_halozati_foeloszto_pont_(PoP)|1001:MELLAVIO|1000:Befogado_epitmeny_tipusa=konténer|1000:Vezetek_nelkuli_backhaul=igen",
                "NODEEDITOR\n20", f =>
                {
                    // radioButton1 reflects the stored 'igen', and checking radioButton2 must save
                    // 'nem'. The missing Befogado_epitmeny_tipusa_egyeb is expected back as an
                    // empty value.
                    backhaul = Find<RadioButton>(f, "radioButton1").Checked;
                    Find<RadioButton>(f, "radioButton2").Checked = true;
                    Choose(f, "item3", "bérelt");
                    Type(f, "item5", "1");
                    Click(f, "button_ok");
                });
            Assert.True(backhaul);
            Assert.Contains("1000:Befogado_epitmeny_tipusa=konténer\t1000:Befogado_epitmeny_tipusa_egyeb=\t1000:Befogado_epitmeny_statusza=bérelt\t1000:Vezetek_nelkuli_backhaul=nem\t", s.Drawing);
            Assert.Contains("1000:Kozintezmenyeket_ellato_transzponderek_szama_db=1\t", s.Drawing);
        }

        [Fact]
        public void BackboneConnectionPointSavesEdits()
        {
            Session s = Run("21|09_Gerinc_halozati_csatlakozasi_pont", "NODEEDITOR\n21", f =>
            {
                // item1 and item2 hold Szolgaltato and Cim on this layer.
                Type(f, "item1", "Gerinc Kft.");
                Type(f, "item2", "Fő utca 1.");
                Click(f, "button_ok");
            });
            Assert.Contains("1000:Szolgaltato=Gerinc Kft.\t1000:Cim=Fő utca 1.", s.Drawing);
        }

        [Fact]
        public void RouteBreakShowsStoredValuesAndSavesEdits()
        {
            string mode = null, other = null;
            Session s = Run("28|16_Nyomvonal_megszakito|1001:MELLAVIO|1000:Megszakitas_modja=Akna|1000:Megszakito_tipusa=egyéb|1000:Megszakito_tipusa_egyeb=K-9",
                "NODEEDITOR\n28", f =>
                {
                    // Here item1 is a list and item3 a text field; choosing szekrény changes only
                    // Megszakitas_modja.
                    mode = Find<LWCB>(f, "item1").MyComboBox.Text;
                    other = Shown(f, "item3");
                    Choose(f, "item1", "szekrény");
                    Click(f, "button_ok");
                });
            Assert.Equal("Akna", mode);
            Assert.Equal("K-9", other);
            Assert.Contains("1000:Megszakitas_modja=szekrény\t1000:Megszakito_tipusa=egyéb\t1000:Megszakito_tipusa_egyeb=K-9", s.Drawing);
        }

        [Fact]
        public void CancelLeavesTheObjectAsItWas()
        {
            Session s = Run("21|09_Gerinc_halozati_csatlakozasi_pont|1001:MELLAVIO|1000:Szolgaltato=A|1000:Cim=B", "NODEEDITOR\n21", f =>
            {
                Type(f, "item1", "C");
                Click(f, "button_cancel");
            });
            // Even though item1 was edited, Cancel must leave the saved text exactly as it was
            // loaded.
            Assert.Equal("21\t09_Gerinc_halozati_csatlakozasi_pont\t1001:MELLAVIO\t1000:Szolgaltato=A\t1000:Cim=B", s.Drawing.Trim());
        }

        [Fact]
        public void MoreThanFiveObjectsAtOnceAreRefused()
        {
            // Enumerable.Range(0x30, 6) gives 48 to 53, written in hex as handles 30 to 35: six
            // objects, one more than the limit of five.
            string drawing = string.Join("\n", Enumerable.Range(0x30, 6).Select(h => h.ToString("X") + "|03_DSLAM"));
            Session s = Run(drawing, "NODEEDITOR\n30 31 32 33 34 35");
            Assert.Contains("Egyszerre legfeljebb 5 objektumra hívhatja meg ezt a parancsot", s.Output);
            // The refusal must come before any dialog opens.
            Assert.Empty(s.Dialogs);
        }

        [Fact]
        public void ObjectOnALineLayerGetsAnAlert()
        {
            // For this layer the command prints an alert and opens no editor.
            Session s = Run("22|10_Leges_helyi_szakasz", "NODEEDITOR\n22");
            Assert.Contains("Ez a parancs nem használható a(z) 10_Leges_helyi_szakasz nevű layeren", s.Output);
            Assert.Empty(s.Dialogs);
        }
    }
}
