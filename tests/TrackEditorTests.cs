/*
 * Drives the TRACKEDITOR command end to end through Session.Run. Each test seeds a drawing as a
 * pipe-separated string: an object number, a layer name, then extended-data entries. The command
 * script repeats that number after TRACKEDITOR. An optional callback then works the open form
 * through Find, Shown, Type, Choose and Click. Afterwards the test checks the command Output and
 * the saved Drawing text. Expected saved entries end in a tab, so a value is matched as a whole
 * field rather than as a prefix of a longer number.
 */
using System.Windows.Forms;
using Xunit;
using static MellaVio.Tests.Session;

namespace MellaVio.Tests
{
    public class TrackEditorTests
    {
        [Fact]
        public void VersionPrintsItsLine()
        {
            // Runs with an empty drawing and no form callback, so only the command's printed line
            // is checked.
            Assert.Contains("MELLAVIO current version: v4.1.1", Run("", "mellavio_version").Output);
        }

        [Fact]
        public void LeggedLocalSectionShowsStoredValuesAndSavesEdits()
        {
            // Form values can only be read inside the callback while the form is open. They are
            // captured into these locals and asserted after Run returns.
            string status = null, cable12 = null;
            Session s = Run("22|10_Leges_helyi_szakasz|1001:MELLAVIO|1000:Oszlopsor_statusza=meglévő|1000:Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db=1",
                "TRACKEDITOR\n22", f =>
                {
                    // Reads the status before the edits below, so it proves the stored value was
                    // loaded into the combo box.
                    status = Find<LWCB>(f, "item1").MyComboBox.Text;
                    cable12 = Shown(f, "lwtb2");
                    Type(f, "lwtb1", "3");
                    Choose(f, "item1", "bérelt");
                    Click(f, "button_ok");
                });
            Assert.Equal("meglévő", status);
            Assert.Equal("1", cable12);
            Assert.Contains("1000:Oszlopsor_statusza=bérelt\t", s.Drawing);
            Assert.Contains("1000:Fenyvezeto_kabel_ujonnan_telepitett_6_szalas_db=3\t", s.Drawing);
            // The 12-fibre count is never touched in the form, yet it must still be written back
            // unchanged next to the edited entries.
            Assert.Contains("1000:Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db=1\t", s.Drawing);
        }

        [Fact]
        public void FreeTextTypeKeepsAnEqualsSign()
        {
            string type = null;
            // The stored value itself contains '=', so loading must split each entry only at its
            // first '='. Splitting at every '=' would cut it to "G.652".
            Session s = Run("22|10_Leges_helyi_szakasz|1001:MELLAVIO|1000:Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus=G.652=D",
                "TRACKEDITOR\n22", f =>
                {
                    type = Shown(f, "lwtb9");
                    Click(f, "button_ok");
                });
            Assert.Equal("G.652=D", type);
            Assert.Contains("1000:Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus=G.652=D\t", s.Drawing);
        }

        [Fact]
        public void UndergroundLocalSectionGetsDefaultsThenSavesEdits()
        {
            // No extended data is seeded, so the dialog has to start from its defaults. The output
            // must not contain the alert text checked below.
            Session s = Run("23|11_Foldalatti_helyi_szakasz", "TRACKEDITOR\n23", f =>
            {
                Type(f, "lwtb1", "2");
                Type(f, "lwtb6", "1");
                Click(f, "button_ok");
            });
            Assert.Contains("1000:Cso_ujonnan_telepitett_db=2\t", s.Drawing);
            Assert.Contains("1000:Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db=1\t", s.Drawing);
            Assert.DoesNotContain("nem létezik", s.Output);
        }

        [Fact]
        public void UndergroundInterSettlementSectionLoadsItsOwnDefaultsWithoutAlert()
        {
            Session s = Run("26|14_Foldalatti_helykozi_szakasz", "TRACKEDITOR\n26", f =>
            {
                Type(f, "lwtb16", "4");
                Click(f, "button_ok");
            });
            Assert.DoesNotContain("nem létezik", s.Output);
            Assert.Contains("1000:Lambda_ujonnan_telepitett_db=4\t", s.Drawing);
            // The 6-fibre keys belong to other layers, so their absence shows this layer loaded
            // its own defaults rather than another layer's set.
            Assert.DoesNotContain("_6_szalas", s.Drawing);
        }

        [Fact]
        public void LeasedLocalLinkShowsStoredValuesAndKeepsTheReserveItHasNoFieldFor()
        {
            string leased = null;
            // Several entries are stored with empty values. The reserve-fibre entry has no field
            // in this dialog, but it must still survive the save.
            Session s = Run("24|12_Berelt_helyi_kapcsolat|1001:MELLAVIO|1000:Fenyvezeto_szal_berelt_db=4|1000:Lambda_ujonnan_telepitett_db=|1000:Lambda_berelt_db=|1000:Fenyvezeto_kabel_tartalek_szalak_szama_db=2|1000:Lambda_tartalek_db=",
                "TRACKEDITOR\n24", f =>
                {
                    leased = Shown(f, "lwtb1");
                    Type(f, "lwtb3", "5");
                    Click(f, "button_ok");
                });
            Assert.Equal("4", leased);
            Assert.Contains("1000:Lambda_berelt_db=5\t", s.Drawing);
            Assert.Contains("1000:Fenyvezeto_kabel_tartalek_szalak_szama_db=2\t", s.Drawing);
            // The leased fibre count is set while the new-lambda entry is empty, yet no warning
            // appears on this local layer, unlike the inter-settlement case below.
            Assert.DoesNotContain("GINOP", s.Output);
        }

        [Fact]
        public void LeasedInterSettlementLinkWarnsAboutLeasedFibreOnlyWithoutNewLambdas()
        {
            Session warned = Run("27|15_Berelt_helykozi_kapcsolat", "TRACKEDITOR\n27", f =>
            {
                Type(f, "lwtb1", "4");
                Click(f, "button_ok");
            });
            Assert.Contains("A bérelt FV szálra megadott információ GINOP", warned.Output);
            Assert.Contains("1000:Fenyvezeto_szal_berelt_db=4\t", warned.Drawing);

            // Same input as the first run, plus lwtb2 set to 1. That single extra value is what
            // suppresses the warning.
            Session quiet = Run("27|15_Berelt_helykozi_kapcsolat", "TRACKEDITOR\n27", f =>
            {
                Type(f, "lwtb1", "4");
                Type(f, "lwtb2", "1");
                Click(f, "button_ok");
            });
            Assert.DoesNotContain("GINOP", quiet.Output);
        }

        [Fact]
        public void LeggedInterSettlementSectionSavesStatusLambdasAndReserveAndLocksBuiltCables()
        {
            bool built6Enabled = true;
            Session s = Run("25|13_Leges_helykozi_szakasz", "TRACKEDITOR\n25", f =>
            {
                // Captured before any edit. The built 6-fibre field must already be disabled when
                // the form opens.
                built6Enabled = Find<LWTB>(f, "tenyk_6").Enabled;
                Choose(f, "item1", "új");
                Type(f, "lwtb13", "2");
                Type(f, "ures_tartalek", "3");
                Type(f, "kozint_ellato_l3", "1");
                Click(f, "button_ok");
            });
            Assert.False(built6Enabled);
            Assert.DoesNotContain("nem létezik", s.Output);
            Assert.Contains("1000:Oszlopsor_statusza=új\t", s.Drawing);
            Assert.Contains("1000:Lambda_ujonnan_telepitett_db=2\t", s.Drawing);
            Assert.Contains("1000:Ures_tartalek_belescsovek_szama_db=3\t", s.Drawing);
            Assert.Contains("1000:Kozintezmenyeket_ellato_l3_osszek_szama_db=1", s.Drawing);
        }

        [Fact]
        public void ReopeningShowsWhatTheLeggedInterSettlementDialogSaved()
        {
            string reserve = null, status = null;
            Session first = Run("25|13_Leges_helykozi_szakasz", "TRACKEDITOR\n25", f =>
            {
                Choose(f, "item1", "bérelt");
                Type(f, "ures_tartalek", "3");
                Click(f, "button_ok");
            });
            // Turning the saved tabs back into pipes feeds the first run's Drawing in as new
            // input. Cancel closes the form without saving, so only the values shown on reopening
            // are checked.
            Run(first.Drawing.Replace("\t", "|"), "TRACKEDITOR\n25", f =>
            {
                reserve = Shown(f, "ures_tartalek");
                status = Find<LWCB>(f, "item1").MyComboBox.Text;
                Click(f, "button_cancel");
            });
            Assert.Equal("3", reserve);
            Assert.Equal("bérelt", status);
        }

        [Fact]
        public void ObjectOnAnotherLayerGetsAnAlertAndNoDialog()
        {
            // The object sits on layer "0" and no callback is given. The command must print its
            // layer alert and open no form, so Dialogs stays empty.
            Session s = Run("29|0", "TRACKEDITOR\n29");
            Assert.Contains("Ez a parancs nem használható a(z) 0 nevű layeren", s.Output);
            Assert.Empty(s.Dialogs);
        }
    }
}
