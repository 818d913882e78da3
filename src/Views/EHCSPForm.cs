/*
 * Shows and edits the attributes of one AutoCAD drawing object, which are kept in its extended
 * data as a list of "Key=value" strings under the MELLAVIO app name. SetObjectId must be called
 * first. It fills the three combo boxes, binds the text and combo controls to a new EHCSP model,
 * then parses the object's XData into that model. Picking a type in item2 shows only the panels
 * that belong to that type, and item4 shows or hides item5. On OK, ValidateData blanks the fields
 * of the other types, the model is written back as a fresh XData list using the same keys
 * SetObjectId reads, and the form closes.
 */
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using MellaVio.Models;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace MellaVio.Views
{
    public partial class EHCSPForm : Form
    {
        /// <summary>
        /// The drawing object being edited. SetObjectId sets it, and button_ok_Click opens it again
        /// for write, so OK only works after SetObjectId has run.
        /// </summary>
        private ObjectId myId;
        /// <summary>
        /// The model that both the data bindings and the XData code use. SetObjectId creates it;
        /// ValidateData (through the bindings) and button_ok_Click read and change it.
        /// </summary>
        private EHCSP eh;

        public EHCSPForm()
        {
            InitializeComponent();
            // The default backhaul answer is "Nem". SetObjectId changes it only when the stored
            // value is "igen" or "nem", and button_ok_Click reads whichever of the two buttons is
            // checked.
            radioButton2.Checked = true;

            // The designer leaves NumericBox false on every LWTB. Here only the four free-text
            // fields (item3, item5, item30, item32) stay false, and every count field is switched
            // to true.
            item3.NumericBox = false;
            item5.NumericBox = false;

            item7.NumericBox = true;
            item8.NumericBox = true;
            item9.NumericBox = true;
            item10.NumericBox = true;
            item11.NumericBox = true;
            item12.NumericBox = true;
            item13.NumericBox = true;
            item14.NumericBox = true;
            item15.NumericBox = true;
            item16.NumericBox = true;
            item17.NumericBox = true;
            item18.NumericBox = true;
            item19.NumericBox = true;
            item20.NumericBox = true;
            item21.NumericBox = true;
            item22.NumericBox = true;
            item23.NumericBox = true;
            item24.NumericBox = true;
            item25.NumericBox = true;
            item26.NumericBox = true;
            item27.NumericBox = true;
            item28.NumericBox = true;
            item29.NumericBox = true;
            item30.NumericBox = false;
            item31.NumericBox = true;
            item32.NumericBox = false;
            item33.NumericBox = true;
            item34.NumericBox = true;

            // The label order follows the bindings below: item13 is the existing CMTS ports and
            // item14 the newly installed ones, the reverse of their numbering.
            label1.Text = "Azonosító";
            item2.MyLabel.Text = "Típus";
            item3.MyLabel.Text = "Típus egyéb";
            item4.MyLabel.Text = "Befogadó építmény típusa";
            item5.MyLabel.Text = "Befogadó építmény típusa egyéb";
            item6.MyLabel.Text = "Befogadó építmény státusza";
            item7.MyLabel.Text = "OLT eszköz újonnan telepített [db]";
            item8.MyLabel.Text = "OLT eszköz felhasznált saját meglévő [db]";
            item9.MyLabel.Text = "OLT port újonnan telepített [db]";
            item10.MyLabel.Text = "OLT port felhasznált meglévő [db]";
            item11.MyLabel.Text = "CMTS eszköz újonnan telepített [db]";
            item12.MyLabel.Text = "CMTS eszköz felhasznált meglévő [db]";
            item14.MyLabel.Text = "CMTS port újonnan telepített [db]";
            item13.MyLabel.Text = "CMTS port felhasznált meglévő [db]";
            item15.MyLabel.Text = "ETH switch újonnan telepített [db]";
            item16.MyLabel.Text = "ETH switch felhasznált meglévő [db]";
            item17.MyLabel.Text = "ETH port újonnan telepített 100 Mbps [db]";
            item18.MyLabel.Text = "ETH port újonnan telepített 1 Gbps [db]";
            item19.MyLabel.Text = "ETH port újonnan telepített 10 Gbps [db]";
            item20.MyLabel.Text = "ETH port felhasznált meglévő 100 Mbps [db]";
            item21.MyLabel.Text = "ETH port felhasznált meglévő 1 Gbps [db]";
            item22.MyLabel.Text = "ETH port felhasznált meglévő 10 Gbps [db]";
            item23.MyLabel.Text = "Vezeték nélküli állomás újonnan telepített [db]";
            item24.MyLabel.Text = "Vezeték nélküli állomás felhasznált meglévő [db]";
            item25.MyLabel.Text = "Vezeték nélküli állomás újonnan telepített, maximálisan kiszolgálható igényszám [db]";
            item26.MyLabel.Text = "Vezeték nélküli állomás felhasznált meglévő, maximálisan kiszolgálható új igényszám [db]";
            item27.MyLabel.Text = "Vezeték nélküli P2P állomás újonnan telepített [db]";
            item28.MyLabel.Text = "Vezeték nélküli P2P állomás felhasznált meglévő [db]";
            item29.MyLabel.Text = "Egyéb elérési hálózati eszköz újonnan telepített [db]";
            item30.MyLabel.Text = "Egyéb elérési hálózati eszköz újonnan telepített típus";
            item31.MyLabel.Text = "Egyéb elérési hálózati eszköz felhasznált meglévő [db]";
            item32.MyLabel.Text = "Egyéb elérési hálózati eszköz felhasznált meglévő típus";
            item33.MyLabel.Text = "Egyéb elérési hálózati eszköz újonnan telepített, max. kiszolgálható igényszám [db]";
            item34.MyLabel.Text = "Egyéb elérési hál. eszk. felhasznált meglévő, max. kiszolgálható új igényszám [db]";

        }

        /// <summary>
        /// Loads the object's stored attributes into the form. It sets up the combo lists and
        /// bindings first and only then parses XData, so every value assigned to eh or to a combo
        /// during parsing lands in a control that is already bound.
        /// </summary>
        public void SetObjectId(ObjectId id)
        {
            // Any failure while reading ends in the catch, which shows the message and disables OK
            // so the partly read model cannot be written back. An example is a stored entry
            // without '=', where Split('=')[1] has no second element.
            try
            {
                myId = id;

                Document doc = AcApp.DocumentManager.MdiActiveDocument;

                // This transaction is used only for reading and is disposed without Commit, which
                // leaves the drawing unchanged.
                using (Transaction trans = doc.TransactionManager.StartTransaction())
                {
                    DBObject myObj = trans.GetObject(myId, OpenMode.ForRead);
                    Entity myEnt = (Entity)myObj;

                    // Holds the entries of every app on the object in order: each app-name entry
                    // is followed by that app's values.
                    ResultBuffer rb = myObj.XData;

                    // A new model for each call, so values from an earlier object do not carry
                    // over.
                    eh = new EHCSP();


                    //comboboxok beállítása
                    item2.MyComboBox.DataSource = new BindingSource(Helper.EhcspTipusLista, null);
                    // Like item2, these combos take their items from Helper lists through a
                    // BindingSource. The lists must be in place before the SelectedIndex and
                    // SelectedValue settings below can refer to them.
                    item4.MyComboBox.DataSource = new BindingSource(Helper.TFHCSTipusLista, null);
                    item6.MyComboBox.DataSource = new BindingSource(Helper.TFHCSStatuszLista, null);

                    //hogy az alapból kijelölt elem üres legyen
                    item2.MyComboBox.SelectedIndex = -1;
                    // Clearing these selections raises their SelectedIndexChanged handlers, so
                    // item5 is hidden before any stored data is read.
                    item4.MyComboBox.SelectedIndex = -1;
                    item6.MyComboBox.SelectedIndex = -1;

                    //adatok hozzárendelése a felugró ablakhoz
                    textBox1.DataBindings.Add("Text", eh, "Azonosito", false, DataSourceUpdateMode.OnPropertyChanged); //azonosító
                    // The combo bindings use SelectedValue with formatting on. Like the text
                    // bindings, they push into eh as soon as the control changes
                    // (OnPropertyChanged), so eh follows the form without an explicit copy step.
                    item2.MyComboBox.DataBindings.Add(
                        new Binding("SelectedValue", eh, "Tipus", true, DataSourceUpdateMode.OnPropertyChanged));
                    // The free-text "egyéb" fields may hold '='. The parser below splits those
                    // keys at most once so the rest of the value is kept.
                    item3.MyTextBox.DataBindings.Add("Text", eh, "TipusEgyeb", false, DataSourceUpdateMode.OnPropertyChanged);
                    item4.MyComboBox.DataBindings.Add(
                        new Binding("SelectedValue", eh, "BefEpTip", true, DataSourceUpdateMode.OnPropertyChanged));
                    item5.MyTextBox.DataBindings.Add("Text", eh, "BefEpTipEgyeb", false, DataSourceUpdateMode.OnPropertyChanged);
                    item6.MyComboBox.DataBindings.Add(
                        new Binding("SelectedValue", eh, "BefEpStatusz", true, DataSourceUpdateMode.OnPropertyChanged));
                    item7.MyTextBox.DataBindings.Add("Text", eh, "OLTEszkozUj", false, DataSourceUpdateMode.OnPropertyChanged);
                    item8.MyTextBox.DataBindings.Add("Text", eh, "OLTEszkMegl", false, DataSourceUpdateMode.OnPropertyChanged);
                    item9.MyTextBox.DataBindings.Add("Text", eh, "OLTPortUj", false, DataSourceUpdateMode.OnPropertyChanged);
                    item10.MyTextBox.DataBindings.Add("Text", eh, "OLTPortMegl", false, DataSourceUpdateMode.OnPropertyChanged);
                    item11.MyTextBox.DataBindings.Add("Text", eh, "CMTSEszkUj", false, DataSourceUpdateMode.OnPropertyChanged);
                    item12.MyTextBox.DataBindings.Add("Text", eh, "CMTSEszkMegl", false, DataSourceUpdateMode.OnPropertyChanged);
                    // item13 is bound to CMTSPortMegl and item14 to CMTSPortUj, which matches
                    // their labels.
                    item13.MyTextBox.DataBindings.Add("Text", eh, "CMTSPortMegl", false, DataSourceUpdateMode.OnPropertyChanged);
                    item14.MyTextBox.DataBindings.Add("Text", eh, "CMTSPortUj", false, DataSourceUpdateMode.OnPropertyChanged);
                    item15.MyTextBox.DataBindings.Add("Text", eh, "EthSwUj", false, DataSourceUpdateMode.OnPropertyChanged);
                    item16.MyTextBox.DataBindings.Add("Text", eh, "EthSwMegl", false, DataSourceUpdateMode.OnPropertyChanged);
                    item17.MyTextBox.DataBindings.Add("Text", eh, "EthPortUj_100M", false, DataSourceUpdateMode.OnPropertyChanged);
                    item18.MyTextBox.DataBindings.Add("Text", eh, "EthPortUj_1G", false, DataSourceUpdateMode.OnPropertyChanged);
                    item19.MyTextBox.DataBindings.Add("Text", eh, "EthPortUj_10G", false, DataSourceUpdateMode.OnPropertyChanged);
                    item20.MyTextBox.DataBindings.Add("Text", eh, "EthPortMegl_100m", false, DataSourceUpdateMode.OnPropertyChanged);
                    item21.MyTextBox.DataBindings.Add("Text", eh, "EthPortMegl_1G", false, DataSourceUpdateMode.OnPropertyChanged);
                    item22.MyTextBox.DataBindings.Add("Text", eh, "EthPortMegl_10G", false, DataSourceUpdateMode.OnPropertyChanged);
                    item23.MyTextBox.DataBindings.Add("Text", eh, "WirelessAllomasUj", false, DataSourceUpdateMode.OnPropertyChanged);
                    item24.MyTextBox.DataBindings.Add("Text", eh, "WirelessAllomasMegl", false, DataSourceUpdateMode.OnPropertyChanged);
                    item25.MyTextBox.DataBindings.Add("Text", eh, "WirelessUjMaxIgeny", false, DataSourceUpdateMode.OnPropertyChanged);
                    item26.MyTextBox.DataBindings.Add("Text", eh, "WirelessMeglMaxIgeny", false, DataSourceUpdateMode.OnPropertyChanged);
                    item27.MyTextBox.DataBindings.Add("Text", eh, "WirelessP2PUj", false, DataSourceUpdateMode.OnPropertyChanged);
                    item28.MyTextBox.DataBindings.Add("Text", eh, "WirelessP2PMegl", false, DataSourceUpdateMode.OnPropertyChanged);
                    item29.MyTextBox.DataBindings.Add("Text", eh, "EgyebElHalEszkUj", false, DataSourceUpdateMode.OnPropertyChanged);
                    item30.MyTextBox.DataBindings.Add("Text", eh, "EgyebElHalEszkUjTipus", false, DataSourceUpdateMode.OnPropertyChanged);
                    item31.MyTextBox.DataBindings.Add("Text", eh, "EgyebElHalEszkMegl", false, DataSourceUpdateMode.OnPropertyChanged);
                    item32.MyTextBox.DataBindings.Add("Text", eh, "EgyebElHalEszkMeglTipus", false, DataSourceUpdateMode.OnPropertyChanged);
                    item33.MyTextBox.DataBindings.Add("Text", eh, "EgyebMaxIgenyUj", false, DataSourceUpdateMode.OnPropertyChanged);
                    item34.MyTextBox.DataBindings.Add("Text", eh, "EgyebMaxIgenyMegl", false, DataSourceUpdateMode.OnPropertyChanged);

                    // Every detail panel starts hidden. tipuso_SelectedIndexChanged, wired to
                    // item2, is what shows a type's panels again when the parsing below selects a
                    // type.
                    DisableVisibilityAll();

                    // All entries are matched against one flat key list, whatever app they belong
                    // to. A key this form does not handle falls to the default case and raises an
                    // alert, and the loop goes on.
                    foreach (TypedValue s in rb.AsArray())
                    {
                        // Application-name entries carry no '=', so the whole string becomes the
                        // key. That is how NODEEDITOR and MELLAVIO reach their skip cases.
                        string data = s.Value.ToString().Split('=')[0];

                        // The key is the text before the first '='. For "Tipus=GPON" it is
                        // "Tipus", and an entry with no '=' is used whole.
                        switch (data)
                        {
                            // Both app-name entries are skipped. continue moves straight to the
                            // next entry, so they are neither read as values nor reported as
                            // unknown.
                            case "NODEEDITOR":
                                continue;
                            case "MELLAVIO":
                                continue;
                            case "Azonosito":
                                // Split('=')[1] keeps only the text between the first and second
                                // '=': "Azonosito=A=1" gives "A". textBox1_KeyPress stops '=' from
                                // being typed into this field.
                                eh.Azonosito = s.Value.ToString().Split('=')[1];
                                break;
                            case "Tipus":
                                eh.Tipus = s.Value.ToString().Split('=')[1];
                                // An empty stored type selects the first list item (index 0). A
                                // known value selects its match, and FindStringExact ignores case,
                                // so "gpon" selects "GPON". Any other value only raises the alert
                                // and leaves the combo unselected.
                                if (eh.Tipus == "")
                                {
                                    item2.MyComboBox.SelectedIndex = 0;
                                    break;
                                }
                                else if (item2.MyComboBox.FindStringExact(eh.Tipus) != -1)
                                {
                                    item2.MyComboBox.SelectedIndex = item2.MyComboBox.FindStringExact(eh.Tipus);
                                    break;
                                }
                                else
                                {
                                    // eh.Tipus keeps the unknown text even though no combo item
                                    // shows it.
                                    string t = $"\"{data}\" attribútumhoz nem létezik \"{eh.Tipus}\" nevű érték";
                                    AcApp.ShowAlertDialog(t);
                                    break;
                                }
                            case "Tipus_egyeb":
                                // Splitting at most once keeps any '=' inside the value:
                                // "Tipus_egyeb=a=b" stores "a=b", where Split('=')[1] would store
                                // only "a".
                                eh.TipusEgyeb = s.Value.ToString().Split(new[] { '=' }, 2)[1];
                                break;
                            case "Befogado_epitmeny_tipusa":
                                // The building type follows the same empty, known and unknown
                                // rules as Tipus, but applied to item4.
                                eh.BefEpTip = s.Value.ToString().Split('=')[1];
                                if (eh.BefEpTip == "")
                                {
                                    item4.MyComboBox.SelectedIndex = 0;
                                    break;
                                }
                                else if (item4.MyComboBox.FindStringExact(eh.BefEpTip) != -1)
                                {
                                    item4.MyComboBox.SelectedIndex = item4.MyComboBox.FindStringExact(eh.BefEpTip);
                                    break;
                                }
                                else
                                {
                                    string t = $"\"{data}\" attribútumhoz nem létezik \"{eh.BefEpTip}\" nevű érték";
                                    AcApp.ShowAlertDialog(t);
                                    break;
                                }
                            case "Befogado_epitmeny_tipusa_egyeb":
                                eh.BefEpTipEgyeb = s.Value.ToString().Split(new[] { '=' }, 2)[1];
                                break;
                            case "Befogado_epitmeny_statusza":
                                // The building status follows the same rules again, applied to
                                // item6.
                                eh.BefEpStatusz = s.Value.ToString().Split('=')[1];
                                if (eh.BefEpStatusz == "")
                                {
                                    item6.MyComboBox.SelectedIndex = 0;
                                    break;
                                }
                                else if (item6.MyComboBox.FindStringExact(eh.BefEpStatusz) != -1)
                                {
                                    item6.MyComboBox.SelectedIndex = item6.MyComboBox.FindStringExact(eh.BefEpStatusz);
                                    break;
                                }
                                else
                                {
                                    string t = $"\"{data}\" attribútumhoz nem létezik \"{eh.BefEpStatusz}\" nevű érték";
                                    AcApp.ShowAlertDialog(t);
                                    break;
                                }
                            case "OLT_eszkoz_ujonnan_telepitett_db":
                                // Count values are read with a single-character split, so each
                                // must not contain '=' itself. Any text after a second '=' is
                                // dropped.
                                eh.OLTEszkozUj = s.Value.ToString().Split('=')[1];
                                break;
                            case "OLT_eszkoz_felhasznalt_sajt_meglevo_db":
                                eh.OLTEszkMegl = s.Value.ToString().Split('=')[1];
                                break;
                            case "OLT_port_ujonnan_telepitett_db":
                                eh.OLTPortUj = s.Value.ToString().Split('=')[1];
                                break;
                            case "OLT_port_felhasznalt_meglevo_db":
                                eh.OLTPortMegl = s.Value.ToString().Split('=')[1];
                                break;
                            case "CMTS_eszkoz_ujonnan_telepitett_db":
                                eh.CMTSEszkUj = s.Value.ToString().Split('=')[1];
                                break;
                            case "CMTS_eszkoz_felhasznalt_meglevo_db":
                                eh.CMTSEszkMegl = s.Value.ToString().Split('=')[1];
                                break;
                            case "CMTS_port_felhasznalt_meglevo_db":
                                eh.CMTSPortMegl = s.Value.ToString().Split('=')[1];
                                break;
                            case "CMTS_port_ujonnan_telepitett_db":
                                eh.CMTSPortUj = s.Value.ToString().Split('=')[1];
                                break;
                            case "ETH_switch_ujonnan_telepitett_db":
                                eh.EthSwUj = s.Value.ToString().Split('=')[1];
                                break;
                            case "ETH_switch_felhasznalt_meglevo_db":
                                eh.EthSwMegl = s.Value.ToString().Split('=')[1];
                                break;
                            case "ETH_port_ujonnan_telepitett_100M_db":
                                eh.EthPortUj_100M = s.Value.ToString().Split('=')[1];
                                break;
                            case "ETH_port_ujonnan_telepitett_1G_db":
                                eh.EthPortUj_1G = s.Value.ToString().Split('=')[1];
                                break;
                            case "ETH_port_ujonnan_telepitett_10G_db":
                                eh.EthPortUj_10G = s.Value.ToString().Split('=')[1];
                                break;
                            case "ETH_port_felhasznalt_meglevo_100M_db":
                                eh.EthPortMegl_100M = s.Value.ToString().Split('=')[1];
                                break;
                            case "ETH_port_felhasznalt_meglevo_1G_db":
                                eh.EthPortMegl_1G = s.Value.ToString().Split('=')[1];
                                break;
                            case "ETH_port_felhasznalt_meglevo_10G_db":
                                eh.EthPortMegl_10G = s.Value.ToString().Split('=')[1];
                                break;
                            case "Vezetek_nelkuli_allomas_ujonnan_telepitett_db":
                                eh.WirelessAllomasUj = s.Value.ToString().Split('=')[1];
                                break;
                            case "Vezetek_nelkuli_allomas_felhasznalt_meglevo_db":
                                eh.WirelessAllomasMegl = s.Value.ToString().Split('=')[1];
                                break;
                            case "Vezetek_nelkuli_allomas_ujonnan_telepitett_maximalisan_kiszolgalhato_igenyszam_db":
                                eh.WirelessUjMaxIgeny = s.Value.ToString().Split('=')[1];
                                break;
                            case "Vezetek_nelkuli_allomas_felhasznalt_meglevo_maximalisan_kiszolgalhato_uj_igenyszam_db":
                                eh.WirelessMeglMaxIgeny = s.Value.ToString().Split('=')[1];
                                break;
                            case "Vezetek_nelkuli_P2P_allomas_ujonnan_telepitett_db":
                                eh.WirelessP2PUj = s.Value.ToString().Split('=')[1];
                                break;
                            case "Vezetek_nelkuli_P2P_allomas_felhasznalt_meglevo_db":
                                eh.WirelessP2PMegl = s.Value.ToString().Split('=')[1];
                                break;
                            case "Egyeb_eleresi_halozati_eszkoz_ujonnan_telepitett_db":
                                eh.EgyebElHalEszkUj = s.Value.ToString().Split('=')[1];
                                break;
                            case "Egyeb_eleresi_halozati_eszkoz_ujonnan_telepitett_tipus":
                                // This free-text type value is split at most once, like
                                // Tipus_egyeb, so an '=' inside it survives a save and reload.
                                eh.EgyebElHalEszkUjTipus = s.Value.ToString().Split(new[] { '=' }, 2)[1];
                                break;
                            case "Egyeb_eleresi_halozati_eszkoz_felhasznalt_meglevo_db":
                                eh.EgyebElHalEszkMegl = s.Value.ToString().Split('=')[1];
                                break;
                            case "Egyeb_eleresi_halozati_eszkoz_felhasznalt_meglevo_tipus":
                                eh.EgyebElHalEszkMeglTipus = s.Value.ToString().Split(new[] { '=' }, 2)[1];
                                break;
                            case "Egyeb_eleresi_halozati_eszkoz_ujonnan_telepitett_maximalisan_kiszolgalhato_igenyszam_db":
                                eh.EgyebMaxIgenyUj = s.Value.ToString().Split('=')[1];
                                break;
                            case "Egyeb_eleresi_halozati_eszkoz_felhasznalt_meglevo_maximalisan_kiszolgalhato_igenyszam_db":
                                eh.EgyebMaxIgenyMegl = s.Value.ToString().Split('=')[1];
                                break;
                            case "Vezetek_nelkuli_backhaul":
                                // The comparison ignores case, so "IGEN" also sets Backhaul true
                                // and checks radioButton1. "nem" checks radioButton2. Any other
                                // text leaves Backhaul false and the radio buttons as they were,
                                // which is radioButton2 from the constructor.
                                string back = s.Value.ToString().Split('=')[1].ToLower();
                                eh.Backhaul = back == "igen" ? true : false;
                                if (eh.Backhaul == true)
                                {
                                    radioButton1.Checked = true;
                                    break;
                                }

                                if (back == "nem")
                                {
                                    radioButton2.Checked = true;
                                }
                                break;
                            default:
                                // Names the unknown key and the object's layer. The entry is
                                // ignored and parsing continues with the next one.
                                string text = $"\"{data}\" attribútum név nem létezik a \"{myEnt.Layer}\" layeren";
                                AcApp.ShowAlertDialog(text);
                                break;
                         }
                    }
                    rb.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                // Shown with the exception text. OK stays disabled for the life of this form, so
                // only Mégsem can close it.
                MessageBox.Show("Hiba történt az adatok beolvasásakor: " + ex.Message);
                button_ok.Enabled = false;
            }
        }

        /// <summary>
        /// Hides all thirty LWTB panels, including item3 and item5. The combos item2, item4 and
        /// item6 and the group box are not in the list and stay visible.
        /// </summary>
        private void DisableVisibilityAll()
        {
            var myPanels = new List<LWTB>()
            {
                item3, item5, item7, item8, item9, item10, item11, item12, item13, item14,
                item15, item16, item17, item18, item19, item20, item21, item22, item23, item24, item25,
                item26, item27, item28, item29, item30, item31, item32, item33, item34
            };
            foreach (var item in myPanels)
            {
                item.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the panel visibility whenever item2's selection changes: everything is hidden
        /// first, then only the chosen type's panels are shown. Selecting "ETH", for example, shows
        /// item15 to item22 and nothing else.
        /// </summary>
        private void tipuso_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The form's layout is suspended while up to nine panels change visibility, and it
            // resumes once at the end.
            this.SuspendLayout();
            // The result is null when nothing is selected or the item is not a string. The default
            // case then keeps every type panel hidden.
            string text = item2.MyComboBox.SelectedItem as string;
            DisableVisibilityAll();
            switch (text)
            {
                case "GPON":
                    item7.Visible = true;
                    item8.Visible = true;
                    item9.Visible = true;
                    item10.Visible = true;
                    break;
                case "HFC":
                    item11.Visible = true;
                    item12.Visible = true;
                    item13.Visible = true;
                    item14.Visible = true;
                    break;
                case "ETH":
                    item15.Visible = true;
                    item16.Visible = true;
                    item17.Visible = true;
                    item18.Visible = true;
                    item19.Visible = true;
                    item20.Visible = true;
                    item21.Visible = true;
                    item22.Visible = true;
                    break;
                case "rádiós":
                    item23.Visible = true;
                    item24.Visible = true;
                    item25.Visible = true;
                    item26.Visible = true;
                    item27.Visible = true;
                    item28.Visible = true;
                    break;
                // "egyéb" also shows item3, the free-text type field, which no other type shows.
                case "egyéb":
                    item3.Visible = true;

                    item29.Visible = true;
                    item30.Visible = true;
                    item31.Visible = true;
                    item32.Visible = true;
                    item33.Visible = true;
                    item34.Visible = true;
                    break;
                default:
                    break;
            }

            // DisableVisibilityAll also hid item5, so the item4 rule is applied again here with
            // the same result as item4_SelectedIndexChanged.
            text = item4.MyComboBox.SelectedItem as string;
            switch (text)
            {
                case "egyéb":
                    item5.Visible = true;
                    break;
                default:
                    item5.Visible = false;
                    break;
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Writes the form's values to the object's XData and closes. Unlike SetObjectId, it has no
        /// catch: if something throws, Commit and Close are not reached and the form stays open.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            Document doc = AcApp.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;
            Database db = doc.Database;

            // Runs before the model is read. Fields cleared here reach eh through the bindings, so
            // they are saved with empty values.
            ValidateData();

            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                // Opened for write because both XData assignments below change the object.
                DBObject myObj = trans.GetObject(myId, OpenMode.ForWrite);

                // XData may only use app names registered in the drawing, so both names go through
                // this helper before any XData is written.
                Helper.AddRegAppTableRecord(trans, db, "MELLAVIO");
                Helper.AddRegAppTableRecord(trans, db, "NODEEDITOR");

                // A buffer holding only the NODEEDITOR app name and no values. Assigning it
                // removes that app's entries from the object.
                ResultBuffer rb = new ResultBuffer();
                rb.Add(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "NODEEDITOR"));
                myObj.XData = rb;
                rb.Dispose();

                // The constructor checks radioButton2, and the two buttons share groupBox1, so one
                // of them is normally checked. Its text decides Backhaul: "Igen" gives true.
                RadioButton r = groupBox1.Controls.OfType<RadioButton>().FirstOrDefault(
                    x => x.Checked);
                eh.Backhaul = r.Text.ToLower() == "igen";

                // Replaces all MELLAVIO entries with this list. The key names and their spelling
                // must match the cases in SetObjectId. Otherwise a reload shows unknown-attribute
                // alerts.
                ResultBuffer myData = new ResultBuffer(
                    new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Azonosito=" + eh.Azonosito),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tipus=" + eh.Tipus),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tipus_egyeb=" + eh.TipusEgyeb),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_tipusa=" + eh.BefEpTip),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_tipusa_egyeb=" + eh.BefEpTipEgyeb),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_statusza=" + eh.BefEpStatusz),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "OLT_eszkoz_ujonnan_telepitett_db=" + eh.OLTEszkozUj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "OLT_eszkoz_felhasznalt_sajt_meglevo_db=" + eh.OLTEszkMegl),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "OLT_port_ujonnan_telepitett_db=" + eh.OLTPortUj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "OLT_port_felhasznalt_meglevo_db=" + eh.OLTPortMegl),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "CMTS_eszkoz_ujonnan_telepitett_db=" + eh.CMTSEszkUj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "CMTS_eszkoz_felhasznalt_meglevo_db=" + eh.CMTSEszkMegl),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "CMTS_port_felhasznalt_meglevo_db=" + eh.CMTSPortMegl),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "CMTS_port_ujonnan_telepitett_db=" + eh.CMTSPortUj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_switch_ujonnan_telepitett_db=" + eh.EthSwUj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_switch_felhasznalt_meglevo_db=" + eh.EthSwMegl),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_port_ujonnan_telepitett_100M_db=" + eh.EthPortUj_100M),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_port_ujonnan_telepitett_1G_db=" + eh.EthPortUj_1G),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_port_ujonnan_telepitett_10G_db=" + eh.EthPortUj_10G),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_port_felhasznalt_meglevo_100M_db=" + eh.EthPortMegl_100M),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_port_felhasznalt_meglevo_1G_db=" + eh.EthPortMegl_1G),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_port_felhasznalt_meglevo_10G_db=" + eh.EthPortMegl_10G),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_allomas_ujonnan_telepitett_db=" + eh.WirelessAllomasUj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_allomas_felhasznalt_meglevo_db=" + eh.WirelessAllomasMegl),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_allomas_ujonnan_telepitett_maximalisan_kiszolgalhato_igenyszam_db=" + eh.WirelessUjMaxIgeny),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_allomas_felhasznalt_meglevo_maximalisan_kiszolgalhato_uj_igenyszam_db=" + eh.WirelessMeglMaxIgeny),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_P2P_allomas_ujonnan_telepitett_db=" + eh.WirelessP2PUj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_P2P_allomas_felhasznalt_meglevo_db=" + eh.WirelessP2PMegl),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_eleresi_halozati_eszkoz_ujonnan_telepitett_db=" + eh.EgyebElHalEszkUj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_eleresi_halozati_eszkoz_ujonnan_telepitett_tipus=" + eh.EgyebElHalEszkUjTipus),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_eleresi_halozati_eszkoz_felhasznalt_meglevo_db=" + eh.EgyebElHalEszkMegl),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_eleresi_halozati_eszkoz_felhasznalt_meglevo_tipus=" + eh.EgyebElHalEszkMeglTipus),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_eleresi_halozati_eszkoz_ujonnan_telepitett_maximalisan_kiszolgalhato_igenyszam_db=" + eh.EgyebMaxIgenyUj),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_eleresi_halozati_eszkoz_felhasznalt_meglevo_maximalisan_kiszolgalhato_igenyszam_db=" + eh.EgyebMaxIgenyMegl),
                    new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_backhaul=" + (eh.Backhaul == true ? "igen" : "nem"))
                );

                // The keys are written in the same order every time. The backhaul value is stored
                // as "igen" or "nem", the two values SetObjectId maps back to a radio button.
                myObj.XData = myData;
                myData.Dispose();

                // The message is written before Commit, so it appears even if the commit fails
                // afterwards.
                ed.WriteMessage("\nVáltoztatások mentve");

                myData = myObj.XData;
                ResultBufferEnumerator myBufEnum = myData.GetEnumerator();

                while (myBufEnum.MoveNext())
                {
                    var value = myBufEnum.Current;
                }
                myData.Dispose();

                // Both XData changes become part of the drawing only here. The using block would
                // discard them without this call.
                trans.Commit();
            }
            Close();         
        }

        /// <summary>
        /// Closes without touching the drawing. Edits made to eh through the bindings are simply
        /// dropped.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Picks, by the chosen type, the fields that do not belong to it. "GPON" clears 24 fields
        /// (item11 to item34), and "ETH" clears 20 (item7 to item14 and item23 to item34). item3
        /// and item5 are in none of the lists, so they keep their text.
        /// </summary>
        private void ValidateData() // Kivállasztott típustól függően a hozzá nem tartozó mezők törlése
        {
            string text = item2.MyComboBox.SelectedItem as string;
            // Starts empty, so with no type selected the default case clears nothing and every
            // field is saved as entered.
            List<LWTB> myPanels = new List<LWTB>();
            switch (text)
            {
                case "GPON":
                    myPanels = new List<LWTB>()
                {
                    item11, item12, item13, item14, //CMTS eszköz
                    item15, item16, item17, item18, item19, item20, item21, item22, // ETH
                    item23, item24, item25, item26, item27, item28, // WL
                    item29, item30, item31, item32, item33, item34 // Egyéb elérési halózati eszköz
                };
                    break;
                case "HFC":
                    myPanels = new List<LWTB>()
                {
                    item7, item8, item9, item10, //OLT eszköz
                    item15, item16, item17, item18, item19, item20, item21, item22, // ETH
                    item23, item24, item25, item26, item27, item28, // WL
                    item29, item30, item31, item32, item33, item34 // Egyéb elérési halózati eszköz
                };
                    break;
                case "ETH":
                    myPanels = new List<LWTB>()
                {
                    item7, item8, item9, item10, //OLT eszköz
                    item11, item12, item13, item14, //CMTS eszköz
                    item23, item24, item25, item26, item27, item28, // WL
                    item29, item30, item31, item32, item33, item34 // Egyéb elérési halózati eszköz
                };
                    break;
                case "rádiós":
                    myPanels = new List<LWTB>()
                {
                    item7, item8, item9, item10, //OLT eszköz
                    item11, item12, item13, item14, //CMTS eszköz
                    item15, item16, item17, item18, item19, item20, item21, item22, // ETH
                    item29, item30, item31, item32, item33, item34 // Egyéb elérési halózati eszköz
                };
                    break;
                case "egyéb":
                    myPanels = new List<LWTB>()
                {
                    item7, item8, item9, item10, //OLT eszköz
                    item11, item12, item13, item14, //CMTS eszköz
                    item15, item16, item17, item18, item19, item20, item21, item22, // ETH
                    item23, item24, item25, item26, item27, item28 // WL
                };
                    break;
                default:
                    break;
            }

            foreach (var item in myPanels)
            {
                // Setting Text fires the OnPropertyChanged binding, which copies the empty string
                // into the matching eh property before the XData is built.
                item.MyTextBox.Text = "";
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks '=' typed into the identifier. SetObjectId reads it with Split('=')[1], which
            // would cut the value at a second '='.
            if (e.KeyChar == '=')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows item5 (the free-text building type) only while item4's choice is "egyéb", and
        /// hides it for any other choice or no choice.
        /// </summary>
        private void item4_SelectedIndexChanged(object sender, EventArgs e)
        {
            string text = item4.MyComboBox.SelectedItem as string;
            switch (text)
            {
                case "egyéb":
                    item5.Visible = true;
                    break;
                default:
                    item5.Visible = false;
                    break;
            }

        }
    }
}
