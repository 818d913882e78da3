/*
 * Checks the plug-in's per-layer export and its IMPORTCSV command on small text drawings, where
 * '|' is written to the file as the tab between fields. Export calls the private exportLayer
 * directly for every layer, with the target folder already set in a FolderBrowserDialog, so no
 * dialog opens. The import tests go through Session.Run instead, which types IMPORTCSV and the
 * file name, then saves and quits. A file made by Export can be edited and imported back, which
 * ties the two directions together.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Application = Autodesk.AutoCAD.ApplicationServices.Application;
using Xunit;
using static MellaVio.Tests.Session;

namespace MellaVio.Tests
{
    public class ExportImportTests
    {
        /// <summary>
        /// Test import files are written in this single-byte encoding, and exported files are read
        /// back in it; in ISO-8859-2, 'é' is the byte 0xE9.
        /// </summary>
        static readonly Encoding Latin2 = Encoding.GetEncoding("ISO-8859-2");

        /// <summary>Runs ExportCSV's loop over the layers with a folder already chosen.</summary>
        static string Export(string drawing, string folder = null)
        {
            // The drawing's name sets the prefix of every exported file: terv.dwg gives
            // terv-<layer>.txt.
            string file = Path.Combine(Folder(), "terv.dwg");
            File.WriteAllText(file, drawing.Replace("|", "\t"));
            Application.DocumentManager.MdiActiveDocument = new Document(file);
            folder = folder ?? Folder();
            MethodInfo exportLayer = typeof(MyCommands).GetMethod("exportLayer", BindingFlags.NonPublic | BindingFlags.Static);
            TextWriter console = Console.Out;
            // The export's console messages are discarded, and Console.Out is restored in finally
            // even when exportLayer throws.
            Console.SetOut(new StringWriter());
            try
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = folder })
                {
                    foreach (string layer in Helper.Layers) exportLayer.Invoke(null, new object[] { layer, dialog });
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            return folder;
        }

        [Fact]
        public void ExportWritesOneFilePerLayerWithObjectsAndDefaultsForObjectsWithoutData()
        {
            string folder = Export("1C|03_DSLAM|1001:MELLAVIO|1000:Azonosito=D-01|1000:VDSL2_DSLAM_ujonnan_telepitett_db=1|1000:VDSL2_DSLAM_felhasznalt_meglevo_db=0|1000:VDSL2_port_ujonnan_telepitett_db=48|1000:VDSL2_port_felhasznalt_meglevo_db=0\n" +
                                   "1B|02_Elofizetoi_eloszto_pont\n" +
                                   "28|16_Nyomvonal_megszakito|1001:MELLAVIO|1000:Megszakito_tipusa=egyéb|1000:Megszakitas_modja=Akna|1000:Megszakito_tipusa_egyeb=K-9");
            // Layers in Helper.Layers that have no objects must leave no file, so exactly these
            // three names are expected.
            Assert.Equal(new[] { "terv-02_Elofizetoi_eloszto_pont.txt", "terv-03_DSLAM.txt", "terv-16_Nyomvonal_megszakito.txt" },
                Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
            Assert.Equal(new[] { "Handle;Azonosito;VDSL2_DSLAM_ujonnan_telepitett_db;VDSL2_DSLAM_felhasznalt_meglevo_db;VDSL2_port_ujonnan_telepitett_db;VDSL2_port_felhasznalt_meglevo_db", "1C;D-01;1;0;48;0" },
                File.ReadAllLines(Path.Combine(folder, "terv-03_DSLAM.txt"), Latin2));
            // 1B has no xdata, yet it still gets a row with an empty value for each of the layer's
            // three attributes.
            Assert.Equal(new[] { "Handle;Befogado_epitmeny_tipusa;Befogado_epitmeny_tipusa_egyeb;Befogado_epitmeny_statusza", "1B;;;" },
                File.ReadAllLines(Path.Combine(folder, "terv-02_Elofizetoi_eloszto_pont.txt"), Latin2));
            byte[] breaks = File.ReadAllBytes(Path.Combine(folder, "terv-16_Nyomvonal_megszakito.txt"));
            // Columns follow the layer's attribute order, not the stored one: Megszakitas_modja
            // was stored second but is exported first.
            Assert.EndsWith("28;Akna;egyéb;K-9", Latin2.GetString(breaks).TrimEnd());
            // UTF-8 would write 'é' as two bytes, neither of them 0xE9, so this byte shows the
            // file is in ISO-8859-2.
            Assert.Contains((byte)0xE9, breaks);
        }

        [Fact]
        public void ExportingAgainIntoTheSameFolderRewritesEveryLayerAndKeepsAnEqualsSignInAValue()
        {
            string folder = Export("1C|03_DSLAM\n28|16_Nyomvonal_megszakito");
            // This second export goes into the first export's folder, so its values must replace
            // the earlier empty row. 'K=9' must come out whole, which means text after the first
            // '=' is kept.
            Export("1C|03_DSLAM\n28|16_Nyomvonal_megszakito|1001:MELLAVIO|1000:Megszakito_tipusa=egyéb|1000:Megszakitas_modja=Akna|1000:Megszakito_tipusa_egyeb=K=9", folder);
            Assert.EndsWith("28;Akna;egyéb;K=9", File.ReadAllText(Path.Combine(folder, "terv-16_Nyomvonal_megszakito.txt"), Latin2).TrimEnd());
        }

        static string ImportFile(string text)
        {
            string file = Path.Combine(Folder(), "import.txt");
            File.WriteAllText(file, text, Latin2);
            return file;
        }

        [Fact]
        public void ImportWritesTheValuesOntoTheObjectsAndCountsUnknownHandles()
        {
            // FF is the handle of no object, so its row is the one counted as not imported; the
            // file uses CRLF line ends.
            string file = ImportFile("Handle;Szolgaltato;Cim\r\n21;Új Kft.;Fő utca 2.\r\nFF;x;y\r\n");
            Session s = Run("21|09_Gerinc_halozati_csatlakozasi_pont|1001:NODEEDITOR|1000:x|1001:MELLAVIO|1000:Szolgaltato=A|1000:Cim=B\n22|03_DSLAM",
                "IMPORTCSV\n" + file);
            Assert.Contains("1 db handle-höz nem került importálásra", s.Output);
            // The expected text has no NODEEDITOR group left on object 21, and object 22, which
            // has no row, stays as it was.
            Assert.StartsWith("21\t09_Gerinc_halozati_csatlakozasi_pont\t1001:MELLAVIO\t1000:Szolgaltato=Új Kft.\t1000:Cim=Fő utca 2.\n22\t03_DSLAM", s.Drawing);
        }

        [Fact]
        public void ImportOfALineShorterThanTheHeaderLeavesTheDrawingUnchanged()
        {
            string drawing = "21|09_Gerinc_halozati_csatlakozasi_pont|1001:MELLAVIO|1000:Szolgaltato=A|1000:Cim=B\n" +
                             "22|09_Gerinc_halozati_csatlakozasi_pont|1001:MELLAVIO|1000:Szolgaltato=C|1000:Cim=D";
            // 22's row has two fields under a three-column header, so reading its Cim runs past
            // the end of the array.
            string file = ImportFile("Handle;Szolgaltato;Cim\n21;E;F\n22;G\n");
            Session s = Run(drawing, "IMPORTCSV\n" + file);
            Assert.Contains("Index was outside the bounds of the array", s.Output);
            // Object 21's complete row comes first, yet the whole drawing must equal the input, A
            // and B included.
            Assert.Equal(drawing.Replace("|", "\t"), s.Drawing.Trim());
        }

        [Fact]
        public void ExportedFileImportsBackOntoTheSameObjects()
        {
            string drawing = "24|12_Berelt_helyi_kapcsolat|1001:MELLAVIO|1000:Fenyvezeto_szal_berelt_db=4|1000:Lambda_ujonnan_telepitett_db=1|1000:Lambda_berelt_db=|1000:Fenyvezeto_kabel_tartalek_szalak_szama_db=2|1000:Lambda_tartalek_db=\n" +
                             "27|15_Berelt_helykozi_kapcsolat";
            // Object 24's row goes to the layer 12 file; changing '24;' to '27;' aims that row at
            // object 27, which is on another layer and has no data.
            string file = Path.Combine(Export(drawing), "terv-12_Berelt_helyi_kapcsolat.txt");
            File.WriteAllText(file, File.ReadAllText(file, Latin2).Replace("24;", "27;"), Latin2);
            Session s = Run(drawing, "IMPORTCSV\n" + file);
            // Object 27 must get every column of the file in header order, with empty values
            // written as 'name='.
            Assert.Contains("27\t15_Berelt_helykozi_kapcsolat\t1001:MELLAVIO\t1000:Fenyvezeto_szal_berelt_db=4\t1000:Lambda_ujonnan_telepitett_db=1\t1000:Lambda_berelt_db=\t1000:Fenyvezeto_kabel_tartalek_szalak_szama_db=2\t1000:Lambda_tartalek_db=", s.Drawing);
        }
    }
}
