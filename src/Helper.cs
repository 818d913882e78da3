/*
 * Collects shared helpers and fixed reference data for an AutoCAD add-in: turning a list of
 * objects into a DataTable, registering an application name in a drawing's RegAppTable inside a
 * caller's transaction, case-insensitive enum parsing, and pointing a combo box at a stored value.
 * Most of the class is static data: numbered layer names, option value lists, a map from pipe
 * choice to allowed cable choices, and per-layer lists of attribute names. Every list is a public,
 * mutable static instance shared by all callers. Each public option list is built from a private
 * array declared just above it, so the order of static initialisation matters.
 */
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.ApplicationServices;

namespace MellaVio
{
    public static class Helper
    {
        /// <summary>
        /// Builds one column per public property of T, in the order TypeDescriptor reports them,
        /// then one row per item in data. For a class with int Id and int? Count, the table gets Id
        /// and Count columns, both typed Int32. An empty list yields the columns with no rows. A
        /// null list throws as soon as the foreach starts.
        /// </summary>
        public static System.Data.DataTable ConvertToDatatable<T>(List<T> data)
        {
            System.ComponentModel.PropertyDescriptorCollection properties = System.ComponentModel.TypeDescriptor.GetProperties(typeof(T));
            System.Data.DataTable table = new System.Data.DataTable();
            for (int i = 0; i < properties.Count; i++)
            {
                System.ComponentModel.PropertyDescriptor property = properties[i];
                // DataColumn does not accept a Nullable<T> type, so a nullable property is given a
                // column of its underlying type instead.
                if (property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    table.Columns.Add(property.Name, property.PropertyType.GetGenericArguments()[0]);
                }
                else
                {
                    table.Columns.Add(property.Name, property.PropertyType);
                }
            }
            // One buffer is reused for every row. Rows.Add copies the values into a new DataRow,
            // so overwriting the array for the next item leaves rows already added unchanged.
            object[] values = new object[properties.Count];
            foreach (T item in data)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // values[i] lines up with column i because both loops walk the same descriptor
                    // collection by index.
                    values[i] = properties[i].GetValue(item);
                }
                table.Rows.Add(values);
            }
            return table;
        }
        /// <summary>
        /// Makes sure name is registered as an application in db and does nothing if it already is,
        /// so repeated calls are harmless. It must run inside an open transaction on db. The new
        /// record is handed to tr, so it persists only if the caller commits and is dropped if tr
        /// is aborted. AutoCAD requires an application name to be registered before extended data
        /// can be attached under it.
        /// </summary>
        public static void AddRegAppTableRecord(Transaction tr, Database db, string name)
        {
            RegAppTable rat = (RegAppTable)tr.GetObject(db.RegAppTableId, OpenMode.ForRead, false);
            if (!rat.Has(name))
            {
                // The table is opened for read first and upgraded to write only when a record must
                // be added, so the already-registered case never opens it for write.
                rat.UpgradeOpen();
                RegAppTableRecord ratr = new RegAppTableRecord();
                ratr.Name = name;
                rat.Add(ratr);
                // This call must follow rat.Add: the record has to be in the database before the
                // transaction can take it on.
                tr.AddNewlyCreatedDBObject(ratr, true);
            }
        }
        /// <summary>
        /// Parsing ignores case, so ParseEnum&lt;DayOfWeek&gt;("monday") returns DayOfWeek.Monday.
        /// An unknown name throws ArgumentException and a null value throws ArgumentNullException.
        /// Nothing constrains T, so a T that is not an enum type also throws ArgumentException.
        /// Enum.Parse accepts numeric strings as well, so "1" gives DayOfWeek.Monday.
        /// </summary>
        public static T ParseEnum<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value, true);
        }

        /// <summary>
        /// Shows a stored list value in its drop-down: an empty value leaves it blank, and a value
        /// the list lacks is reported while the model keeps it.
        /// </summary>
        public static void SelectListValue(LWCB item, string attribute, string value)
        {
            // An empty value clears the selection by setting SelectedIndex to -1. Otherwise
            // FindStringExact looks the value up, and -1 means no item has that text. In that case
            // only the alert runs, naming the attribute and the value, so the combo box keeps
            // whatever selection it had before.
            if (value == "") item.MyComboBox.SelectedIndex = -1;
            else if (item.MyComboBox.FindStringExact(value) != -1) item.MyComboBox.SelectedIndex = item.MyComboBox.FindStringExact(value);
            else Application.ShowAlertDialog(String.Format("\"{0}\" attribútumhoz nem létezik \"{1}\" nevű érték", attribute, value));
        }

        /// <summary>
        /// The private array must stay above Layers. Static field initialisers run in textual
        /// order, and moving it below would pass null to the List constructor, which then throws
        /// when Helper is first used. Each name starts with a two-digit number that the AttLayer_
        /// lists below reuse in their own names.
        /// </summary>
        private static IEnumerable<string> layers = new string[] { "01_Igenyhely",
                                                                   "02_Elofizetoi_eloszto_pont",
                                                                   "03_DSLAM",
                                                                   "04_Splitter",
                                                                   "05_ONU",
                                                                   "07_Hozzaferesi_csomopont_(PoP)",
                                                                   "08_Telepules_halozati_foeloszto_pont_(PoP)",
                                                                   "09_Gerinc_halozati_csatlakozasi_pont",
                                                                   "10_Leges_helyi_szakasz",
                                                                   "11_Foldalatti_helyi_szakasz",
                                                                   "12_Berelt_helyi_kapcsolat",
                                                                   "13_Leges_helykozi_szakasz",
                                                                   "14_Foldalatti_helykozi_szakasz",
                                                                   "15_Berelt_helykozi_kapcsolat",
                                                                   "16_Nyomvonal_megszakito"
                                                                 };
        /// <summary>
        /// Holds a separate List copy of the array. Adding or removing a name here changes it for
        /// every user of Helper, but the private array stays untouched.
        /// </summary>
        public static List<string> Layers = new List<string>(layers);

        /// <summary>
        /// Maps a pipe choice to the cable choices that go with it. For example, PipeCableList["Cső
        /// meglévő"] yields two options, one for a new cable and one for an existing cable. Keys
        /// must match exactly, accents included, and the indexer throws KeyNotFoundException for
        /// any other key. The "-" key is the only one that lists "-" among its own options.
        /// </summary>
        public static Dictionary<string, List<string>> PipeCableList = new Dictionary<string, List<string>>()
        {
            { "-", new List<string>{"-","Kábel bérelt (szálszám)","Szál bérelt (kapacítás)"}},
            { "Cső új", new List<string>{"Kábel új (szálszám)" }},
            { "Cső meglévő", new List<string>{"Kábel új (szálszám)", "Kábel meglévő (kapacitás)" }},
            { "Cső bérelt", new List<string>{"Kábel bérelt (szálszám)", "Cső és Kábel új (szálszám)" }}
        };

        /// <summary>
        /// Follows the same pattern as the layer names: a private array initialised before the
        /// public List built from it, so each pair must keep that order. The values are the exact
        /// strings shown, accents included.
        /// </summary>
        private static IEnumerable<string> igenytipusLista = new string[] { "lakossági",
                                                                        "üzleti",
                                                                        "közintézményi"
                                                                      };
        public static List<string> IgenyTipusLista = new List<string>(igenytipusLista);

        /// <summary>
        /// Holds nineteen technology names. Several contain '-', '+' or '.', which an enum member
        /// name cannot, so these values cannot go through ParseEnum.
        /// </summary>
        private static IEnumerable<string> igenytechLista = new string[] { "FTTH_P2P",
                                                                           "FTTH_PMP",
                                                                           "FTTB",
                                                                           "FTTC_HFC",
                                                                           "FTTC_VDSL-vectoring",
                                                                           "FTTC_VDSL",
                                                                           "FTTH_RFOG",
                                                                           "LTE-Advanced",
                                                                           "LTE-Advanced+3PLAY",
                                                                           "WFA-licensed+FTTA-BS",
                                                                           "WLAN-5GHz+FTTA-BS",
                                                                           "WLAN-2.4GHz+FTTA-BS",
                                                                           "WFA-licensed",
                                                                           "WLAN-5GHz",
                                                                           "WLAN-2.4GHz",
                                                                           "VSAT",
                                                                           "Sötét-FV-szálpár",
                                                                           "Egyéb-NGA",
                                                                           "nincs-lefedve"
                                                                         };
        public static List<string> IgenyTechnologiaLista = new List<string>(igenytechLista);

        /// <summary>
        /// The levels are the strings "1" and "2", matching the 1_szintu and 2_szintu prefixes of
        /// the AttLayer_04 names.
        /// </summary>
        private static IEnumerable<string> splitterSzintLista = new string[] { "1",
                                                                               "2"
                                                                             };
        public static List<string> SplitterSzintLista = new List<string>(splitterSzintLista);

        /// <summary>
        /// Ratios are kept as text such as "1:8". This list offers three, while AttLayer_04 has
        /// count fields for six ratios per level, from 1:2 to 1:64.
        /// </summary>
        private static IEnumerable<string> splitterTipusLista = new string[] { "1:4",
                                                                               "1:8",
                                                                               "1:16"
                                                                             };
        public static List<string> SplitterTipusLista = new List<string>(splitterTipusLista);

        private static IEnumerable<string> tfhcsTipusLista = new string[] { "épület",
                                                                            "konténer",
                                                                            "kültéri kabinet",
                                                                            "egyéb"
                                                                          };
        public static List<string> TFHCSTipusLista = new List<string>(tfhcsTipusLista);

        /// <summary>
        /// Lists five statuses. EEPStatuszLista holds the first four in the same order, so
        /// "elérendő" is the only value found here and not there.
        /// </summary>
        private static IEnumerable<string> tfhcsStatuszLista = new string[] { "új",
                                                                              "meglévő",
                                                                              "bérelt",
                                                                              "beköltözés",
                                                                              "elérendő"
                                                                            };
        public static List<string> TFHCSStatuszLista = new List<string>(tfhcsStatuszLista);

        private static IEnumerable<string> ehcspTipusLista = new string[] { "HFC",
                                                                            "GPON",
                                                                            "ETH",
                                                                            "rádiós",
                                                                            "egyéb"
                                                                          };
        public static List<string> EhcspTipusLista = new List<string>(ehcspTipusLista);

        /// <summary>
        /// The first three entries of each status list are the same strings in the same order.
        /// </summary>
        private static IEnumerable<string> lhszStatuszLista = new string[] { "új",
                                                                             "meglévő",
                                                                             "bérelt"
                                                                           };
        public static List<string> LHSZStatuszLista = new List<string>(lhszStatuszLista);

        /// <summary>
        /// Matches TFHCSTipusLista with "doboz" added in front.
        /// </summary>
        private static IEnumerable<string> eepTipusLista = new string[] { "doboz",
                                                                          "épület",
                                                                          "konténer",
                                                                          "kültéri kabinet",
                                                                          "egyéb"
                                                                        };
        public static List<string> EEPTipusLista = new List<string>(eepTipusLista);

        private static IEnumerable<string> eepStatuszLista = new string[] { "új",
                                                                            "meglévő",
                                                                            "bérelt",
                                                                            "beköltözés"
                                                                          };
        public static List<string> EEPStatuszLista = new List<string>(eepStatuszLista);

        /// <summary>
        /// "ED3,1" contains a comma inside the value, so splitting a stored list of these on commas
        /// would break it apart.
        /// </summary>
        private static IEnumerable<string> onuTipusLista = new string[] { "ED3",
                                                                          "ED3,1",
                                                                          "EDxRFOG"
                                                                        };
        public static List<string> OnuTipusLista = new List<string>(onuTipusLista);

        private static IEnumerable<string> megszakitoModList = new string[] { "Akna",
                                                                              "szekrény",
                                                                              "kötődoboz"
                                                                    };
        public static List<string> MegszakitoModLista = new List<string>(megszakitoModList);

        /// <summary>
        /// The type list ends with "egyéb", and AttLayer_16 pairs Megszakito_tipusa with a
        /// Megszakito_tipusa_egyeb field.
        /// </summary>
        private static IEnumerable<string> megszakitoTipusList = new string[] { "SZ1",
                                                                                "SZ2",
                                                                                "A1",
                                                                                "A2",
                                                                                "egyéb"
                                                                              };
        public static List<string> MegszakitoTipusLista = new List<string>(megszakitoTipusList);

        /******** ATTRIBUTNEVEK LISTAJA ********/
        public static List<string> AttLayer_01 = new List<string>
        {
            "Azonosito",
            "Tipus",
            "Szolgaltatasi_vegpontszam_db",
            "Igenyhelyet_lefedo_technologia",
            "Egyeb_NGA_technologia_megnevezese",
            "Igenyhelyet_lefedo_VDSL_DSLAM_elofizetoi_eloszto_pont_azonosito",
            "Igenyhelyet_lefedo_hozzaferesi_halozati_csomopont_azonosito"
        };
        /// <summary>
        /// Each AttLayer_NN list holds attribute field names in a fixed order, with NN being the
        /// number that prefixes a name in Layers. A name can appear in several lists, such as
        /// Befogado_epitmeny_tipusa in 02, 07 and 08. Names are kept verbatim, so any code matching
        /// them has to use them exactly as spelled here.
        /// </summary>
        public static List<string> AttLayer_02 = new List<string>
        {
            "Befogado_epitmeny_tipusa",
            "Befogado_epitmeny_tipusa_egyeb",
            "Befogado_epitmeny_statusza"
        };
        public static List<string> AttLayer_03 = new List<string>
        {
            "Azonosito",
            "VDSL2_DSLAM_ujonnan_telepitett_db",
            "VDSL2_DSLAM_felhasznalt_meglevo_db",
            "VDSL2_port_ujonnan_telepitett_db",
            "VDSL2_port_felhasznalt_meglevo_db"
        };
        public static List<string> AttLayer_04 = new List<string>
        {
            "1_szintu_1_2_Splitterek_szama_db",
            "1_szintu_1_4_Splitterek_szama_db",
            "1_szintu_1_8_Splitterek_szama_db",
            "1_szintu_1_16_Splitterek_szama_db",
            "1_szintu_1_32_Splitterek_szama_db",
            "1_szintu_1_64_Splitterek_szama_db",
            "2_szintu_1_2_Splitterek_szama_db",
            "2_szintu_1_4_Splitterek_szama_db",
            "2_szintu_1_8_Splitterek_szama_db",
            "2_szintu_1_16_Splitterek_szama_db",
            "2_szintu_1_32_Splitterek_szama_db",
            "2_szintu_1_64_Splitterek_szama_db"
        };
        public static List<string> AttLayer_05 = new List<string>
        {
            "Tipus",
            "1_32_ONUk_szama_db",
            "1_64_ONUk_szama_db",
            "1_128_ONUk_szama_db",
            "Vezetek_nelkuli_backhaul",
            "1_4_Aktiv_splitterek_szama_db",
            "1_8_Aktiv_splitterek_szama_db",
            "1_16_Aktiv_splitterek_szama_db",
            "1_32_Aktiv_splitterek_szama_db"
        };
        /// <summary>
        /// Holds thirty-five names, the longest of the attribute lists.
        /// </summary>
        public static List<string> AttLayer_07 = new List<string>
        {
            "Azonosito",
            "Tipus",
            "Tipus_egyeb",
            "Befogado_epitmeny_tipusa",
            "Befogado_epitmeny_tipusa_egyeb",
            "Befogado_epitmeny_statusza",
            "OLT_eszkoz_ujonnan_telepitett_db",
            "OLT_eszkoz_felhasznalt_sajt_meglevo_db",
            "OLT_port_ujonnan_telepitett_db",
            "OLT_port_felhasznalt_meglevo_db",
            "CMTS_eszkoz_ujonnan_telepitett_db",
            "CMTS_eszkoz_felhasznalt_meglevo_db",
            "CMTS_port_felhasznalt_meglevo_db",
            "CMTS_port_ujonnan_telepitett_db",
            "ETH_switch_ujonnan_telepitett_db",
            "ETH_switch_felhasznalt_meglevo_db",
            "ETH_port_ujonnan_telepitett_100M_db",
            "ETH_port_ujonnan_telepitett_1G_db",
            "ETH_port_ujonnan_telepitett_10G_db",
            "ETH_port_felhasznalt_meglevo_100M_db",
            "ETH_port_felhasznalt_meglevo_1G_db",
            "ETH_port_felhasznalt_meglevo_10G_db",
            "Vezetek_nelkuli_allomas_ujonnan_telepitett_db",
            "Vezetek_nelkuli_allomas_felhasznalt_meglevo_db",
            "Vezetek_nelkuli_allomas_ujonnan_telepitett_maximalisan_kiszolgalhato_igenyszam_db",
            "Vezetek_nelkuli_allomas_felhasznalt_meglevo_maximalisan_kiszolgalhato_uj_igenyszam_db",
            "Vezetek_nelkuli_P2P_allomas_ujonnan_telepitett_db",
            "Vezetek_nelkuli_P2P_allomas_felhasznalt_meglevo_db",
            "Egyeb_eleresi_halozati_eszkoz_ujonnan_telepitett_db",
            "Egyeb_eleresi_halozati_eszkoz_ujonnan_telepitett_tipus",
            "Egyeb_eleresi_halozati_eszkoz_felhasznalt_meglevo_db",
            "Egyeb_eleresi_halozati_eszkoz_felhasznalt_meglevo_tipus",
            "Egyeb_eleresi_halozati_eszkoz_ujonnan_telepitett_maximalisan_kiszolgalhato_igenyszam_db",
            "Egyeb_eleresi_halozati_eszkoz_felhasznalt_meglevo_maximalisan_kiszolgalhato_igenyszam_db",
            "Vezetek_nelkuli_backhaul"
        };
        public static List<string> AttLayer_08 = new List<string>
        {
            "Befogado_epitmeny_tipusa",
            "Befogado_epitmeny_tipusa_egyeb",
            "Befogado_epitmeny_statusza",
            "Vezetek_nelkuli_backhaul",
            "Kotelezo_allami_tartalek_transzponderek_szama_db",
            "Kozintezmenyeket_ellato_transzponderek_szama_db",
            "Open_access_tartalek_transzponderek_szama_db"
        };
        public static List<string> AttLayer_09 = new List<string>
        {
            "Szolgaltato",
            "Cim"
        };
        /// <summary>
        /// Covers the same 22 items as the properties of Models.LHSZ, but in a different order.
        /// LHSZ declares its TenyKabel properties before FenyvezetoKabelUjEgyeb and the reserve and
        /// usage fields, while this list puts those names first. The two therefore match by
        /// meaning, not by position.
        /// </summary>
        public static List<string> AttLayer_10 = new List<string>
        {
            "Oszlopsor_statusza",
            "Fenyvezeto_kabel_ujonnan_telepitett_6_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db",
            "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus",
            "Fenyvezeto_kabel_tartalek_szalak_szama_db",
            "Fenyvezeto_szal_felhasznalt_sajat_meglevo_db",
            "Fenyvezeto_szal_berelt_db",
            "Tenylegesen_beepitett_kabel_6_szalas_db",
            "Tenylegesen_beepitett_kabel_12_szalas_db",
            "Tenylegesen_beepitett_kabel_24_szalas_db",
            "Tenylegesen_beepitett_kabel_48_szalas_db",
            "Tenylegesen_beepitett_kabel_72_szalas_db",
            "Tenylegesen_beepitett_kabel_96_szalas_db",
            "Tenylegesen_beepitett_kabel_144_szalas_db",
            "Kozintezmenyeket_ellato_szalak_szama_db",
            "Open_access_szalak_szama_db"
        };
        /// <summary>
        /// Unlike AttLayer_10, the cable size fields start at 12 fibres and have no 6-fibre
        /// entries.
        /// </summary>
        public static List<string> AttLayer_11 = new List<string>
        {
            "Cso_ujonnan_telepitett_db",
            "Cso_felhasznalt_sajat_meglevo_db",
            "Cso_berelt_db",
            "Belescsokent_behuzott_uj_cso_db",
            "Ures_tartalek_belescsovek_szama_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db",
            "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus",
            "Fenyvezeto_szal_felhasznalt_meglevo_db",
            "Fenyvezeto_szal_berelt_db",
            "Fenyvezeto_kabel_tartalek_szalak_szama_db",
            "Tenylegesen_beepitett_kabel_12_szalas_db",
            "Tenylegesen_beepitett_kabel_24_szalas_db",
            "Tenylegesen_beepitett_kabel_48_szalas_db",
            "Tenylegesen_beepitett_kabel_72_szalas_db",
            "Tenylegesen_beepitett_kabel_96_szalas_db",
            "Tenylegesen_beepitett_kabel_144_szalas_db",
            "Kozintezmenyeket_ellato_szalak_szama_db",
            "Open_access_szalak_szama_db"
        };
        public static List<string> AttLayer_12 = new List<string>
        {
            "Fenyvezeto_szal_berelt_db",
            "Lambda_ujonnan_telepitett_db",
            "Lambda_berelt_db",
            "Fenyvezeto_kabel_tartalek_szalak_szama_db",
            "Lambda_tartalek_db"
        };
        /// <summary>
        /// Shares its first thirteen names with AttLayer_10, in the same order, then adds
        /// wavelength counts and further reserve and link fields.
        /// </summary>
        public static List<string> AttLayer_13 = new List<string>
        {
            "Oszlopsor_statusza",
            "Fenyvezeto_kabel_ujonnan_telepitett_6_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db",
            "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus",
            "Fenyvezeto_kabel_tartalek_szalak_szama_db",
            "Fenyvezeto_szal_felhasznalt_sajat_meglevo_db",
            "Fenyvezeto_szal_berelt_db",
            "Lambda_ujonnan_telepitett_db",
            "Lambda_felhasznalt_sajat_meglevo_db",
            "Lambda_tartalek_db",
            "Tenylegesen_beepitett_kabel_6_szalas_db",
            "Tenylegesen_beepitett_kabel_12_szalas_db",
            "Tenylegesen_beepitett_kabel_24_szalas_db",
            "Tenylegesen_beepitett_kabel_48_szalas_db",
            "Tenylegesen_beepitett_kabel_72_szalas_db",
            "Tenylegesen_beepitett_kabel_96_szalas_db",
            "Tenylegesen_beepitett_kabel_144_szalas_db",
            "Kotelezo_allami_tartalek_szalak_szama_db",
            "Kozintezmenyeket_ellato_szalak_szama_db",
            "Open_access_szalak_szama_db",
            "Kotelezo_allami_tartalek_lambdak_szama_db",
            "Kozintezmenyeket_ellato_lambdak_szama_db",
            "Open_access_lambdak_szama_db",
            "Ures_tartalek_belescsovek_szama_db",
            "Kozintezmenyeket_ellato_l2_osszek_szama_db",
            "Kozintezmenyeket_ellato_l3_osszek_szama_db"
        };
        /// <summary>
        /// Opens with the same five pipe and sub-duct fields as AttLayer_11, then adds wavelength
        /// counts like AttLayer_13.
        /// </summary>
        public static List<string> AttLayer_14 = new List<string>
        {
            "Cso_ujonnan_telepitett_db",
            "Cso_felhasznalt_sajat_meglevo_db",
            "Cso_berelt_db",
            "Belescsokent_behuzott_uj_cso_db",
            "Ures_tartalek_belescsovek_szama_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db",
            "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db",
            "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus",
            "Fenyvezeto_szal_felhasznalt_sajat_meglevo_db",
            "Fenyvezeto_szal_berelt_db",
            "Lambda_ujonnan_telepitett_db",
            "Lambda_felhasznalt_sajat_meglevo_db",
            "Fenyvezeto_kabel_tartalek_szalak_szama_db",
            "Lambda_tartalek_db",
            "Tenylegesen_beepitett_kabel_12_szalas_db",
            "Tenylegesen_beepitett_kabel_24_szalas_db",
            "Tenylegesen_beepitett_kabel_48_szalas_db",
            "Tenylegesen_beepitett_kabel_72_szalas_db",
            "Tenylegesen_beepitett_kabel_96_szalas_db",
            "Tenylegesen_beepitett_kabel_144_szalas_db",
            "Kotelezo_allami_tartalek_szalak_szama_db",
            "Kozintezmenyeket_ellato_szalak_szama_db",
            "Open_access_szalak_szama_db",
            "Kotelezo_allami_tartalek_lambdak_szama_db",
            "Kozintezmenyeket_ellato_lambdak_szama_db",
            "Open_access_lambdak_szama_db",
            "Kozintezmenyeket_ellato_l2_osszek_szama_db",
            "Kozintezmenyeket_ellato_l3_osszek_szama_db"
        };
        public static List<string> AttLayer_16 = new List<string>
        {
            "Megszakitas_modja",
            "Megszakito_tipusa",
            "Megszakito_tipusa_egyeb"
        };
    }
}
