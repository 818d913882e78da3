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
            Assert.Contains("MELLAVIO current version: v4.1.1", Run("", "mellavio_version").Output);
        }

        [Fact]
        public void LeggedLocalSectionShowsStoredValuesAndSavesEdits()
        {
            string status = null, cable12 = null;
            Session s = Run("22|10_Leges_helyi_szakasz|1001:MELLAVIO|1000:Oszlopsor_statusza=meglévő|1000:Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db=1",
                "TRACKEDITOR\n22", f =>
                {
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
            Assert.Contains("1000:Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db=1\t", s.Drawing);
        }
    }
}
