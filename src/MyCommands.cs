/*
 * Adds AutoCAD commands that edit, export and import attribute data kept on drawing objects as
 * XData under the MELLAVIO application name, where an object's layer decides its attribute set.
 * TrackEditor and NodeEditor work on at most five selected objects, give any object without XData
 * a default set through CreateXData, and open a modal form picked by layer. ExportCSV writes one
 * semicolon-separated file per layer in Helper.Layers, with a Handle column followed by the
 * columns of that layer's Helper.AttLayer list. ImportCSV reads such a file back and rebuilds each
 * object's XData by handle, so the Helper lists set the column order in both directions.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using System.Windows.Forms;
using MellaVio.Views;
using Autodesk.AutoCAD.ApplicationServices;
using System.IO;
using System.Text;
using MellaVio.Structures;
using System.Threading;
using System.ComponentModel;
using AutoCAD = Autodesk.AutoCAD.ApplicationServices.Application;

namespace MellaVio
{
    /// <summary>
    /// All members are static. The methods marked with CommandMethod are entered by AutoCAD when
    /// the user types the command name. The helpers shown here each look up the active document
    /// from DocumentManager.MdiActiveDocument on their own.
    /// </summary>
    public class MyCommands
    {
        #region declarations

        /// <summary>
        /// Shared Excel interop objects. They are assigned only by exportExcelLayer and never
        /// released in this class.
        /// </summary>
        private static Workbook MyBook = null;
        private static Microsoft.Office.Interop.Excel.Application MyApp = null;
        private static Worksheet MySheet = null;

        public static bool ginopPalyazati = true;

        public static bool showAlertMeglevoFv = false;
        public static bool showAlertBereltFv = true;
        public static bool showAlertBereltHk = true;
        #endregion declarations

        #region commands

        /// <summary>
        /// With UsePickSet, objects already selected before the command starts are taken as the
        /// selection. GetSelection below can therefore return several objects even though
        /// SingleOnly is set. When nothing is preselected, the user picks interactively.
        /// </summary>
        [CommandMethod("TrackEditor", CommandFlags.UsePickSet)]
        public static void TrackPipeCommand()
        {
            Document doc;
            Editor ed;
            #region Init

            // The document and editor are those of the drawing that is active when the command
            // starts.
            doc = AutoCAD.DocumentManager.MdiActiveDocument;
            ed = doc.Editor;

            try
            {
                // The lock is taken once for the whole command and is held across the selection
                // prompt, every transaction and every modal form. The drawing therefore stays
                // locked for as long as any form is open.
                using (DocumentLock docLock = doc.LockDocument())
                {

                    PromptSelectionOptions selOpt = new PromptSelectionOptions();
                    // SingleOnly ends the prompt after a single pick or window, so an interactive
                    // selection usually yields few objects. The cap of five below matters mainly
                    // for a larger preselected set.
                    selOpt.SingleOnly = true;
                    selOpt.MessageForAdding = "\nVálasszon egy nyomvonalat";
                    PromptSelectionResult selRes = ed.GetSelection(selOpt);

                    // A cancelled or failed prompt gives another status. The command then ends
                    // without opening any form or touching the drawing.
                    if (selRes.Status == PromptStatus.OK)
                    {
                        ObjectId[] objId = selRes.Value.GetObjectIds();
                        int i = 0;
                        foreach (ObjectId oneId in objId)
                        {
                            // Only the first five ids get a form. Later ids pass through the loop
                            // without effect and without a message. Example: eight preselected
                            // objects open five forms one after another, and the last three are
                            // skipped silently.
                            if (i < 5)
                            {
                                i++;
                                // Each object gets its own transaction. The edits for one form are
                                // committed before the next object is opened, and a failure on a
                                // later object does not undo an earlier one.
                                Transaction Trans = doc.TransactionManager.StartTransaction();

                                try
                                {
                                    // The object is opened for write because CreateXData may
                                    // assign XData to it. It stays open in this transaction while
                                    // its form is shown, and the form receives only the ObjectId.
                                    DBObject dbObj = Trans.GetObject(oneId, OpenMode.ForWrite);
                                    Entity entity = (Entity)dbObj;
                                    // XData here covers every application name on the object, so
                                    // only an object with no extended data at all receives the
                                    // default set. CreateXData runs nested in Trans, and its
                                    // change lasts only if Trans is committed below.
                                    if (dbObj.XData == null)
                                    {
                                        CreateXData(ref dbObj, entity.Layer);
                                    }

                                    ResultBufferEnumerator xDataItems = dbObj.XData.GetEnumerator();
                                    while (xDataItems.MoveNext())
                                    {
                                        TypedValue item = xDataItems.Current;
                                    }

                                    // The layer name is compared exactly, character case included,
                                    // against the _NNtipus.megjelenites constants. The same
                                    // constants select the default attributes in CreateXData.
                                    switch (entity.Layer)
                                    {

                                        // Each case below follows the same steps: create the form
                                        // for the layer, hand it the ObjectId, set its caption,
                                        // place it with StartLocation, then show it modally
                                        // through AutoCAD. The command waits until the user closes
                                        // the form.
                                        case _10tipus.megjelenites:
                                            {
                                                //Léges helyi szakasz
                                                LHSZForm dia = new LHSZForm();
                                                dia.SetObjectId(oneId);
                                                dia.Text = "Léges helyi szakasz";
                                                dia.StartPosition = FormStartPosition.Manual;
                                                dia.Location = StartLocation(dia.Height, dia.Width);
                                                AutoCAD.ShowModalDialog(dia);
                                                break;
                                            }
                                        case _11tipus.megjelenites:
                                            {
                                                //Földalatti helyi szakasz
                                                FHSZForm dia = new FHSZForm();
                                                dia.SetObjectId(oneId);
                                                dia.Text = "Földalatti helyi szakasz";
                                                dia.StartPosition = FormStartPosition.Manual;
                                                dia.Location = StartLocation(dia.Height, dia.Width);
                                                AutoCAD.ShowModalDialog(dia);
                                                break;
                                            }
                                        case _12tipus.megjelenites:
                                            {
                                                //Bérelt helyi szakasz / kapcsolat
                                                BHKForm dia = new BHKForm();
                                                dia.SetObjectId(oneId);
                                                dia.Text = "Bérelt helyi kapcsolat";
                                                dia.StartPosition = FormStartPosition.Manual;
                                                dia.Location = StartLocation(dia.Height, dia.Width);
                                                AutoCAD.ShowModalDialog(dia);
                                                break;
                                            }
                                        case _13tipus.megjelenites:
                                            {
                                                //Léges helykozi szakasz / kapcsolat
                                                LHKSZForm dia = new LHKSZForm();
                                                dia.SetObjectId(oneId);
                                                dia.Text = "Léges helyközi szakasz";
                                                dia.StartPosition = FormStartPosition.Manual;
                                                dia.Location = StartLocation(dia.Height, dia.Width);
                                                AutoCAD.ShowModalDialog(dia);
                                                break;
                                            }
                                        case _14tipus.megjelenites:
                                            {
                                                //Földalatti helykozi szakasz / kapcsolat
                                                FHKSZForm dia = new FHKSZForm();
                                                dia.SetObjectId(oneId);
                                                dia.Text = "Földalatti helyközi szakasz";
                                                dia.StartPosition = FormStartPosition.Manual;
                                                dia.Location = StartLocation(0, 0);
                                                AutoCAD.ShowModalDialog(dia);
                                                break;
                                            }
                                        // The same form type serves layer 12. Here helykozi is
                                        // called on the form before ShowModalDialog, which blocks
                                        // until the form closes.
                                        case _15tipus.megjelenites:
                                            {
                                                //Bérelt helykozi szakasz / kapcsolat
                                                BHKForm dia = new BHKForm();
                                                dia.SetObjectId(oneId);
                                                dia.Text = "Bérelt helyközi kapcsolat";
                                                dia.StartPosition = FormStartPosition.Manual;
                                                dia.Location = StartLocation(dia.Height, dia.Width);
                                                dia.helykozi();
                                                AutoCAD.ShowModalDialog(dia);
                                                break;
                                            }
                                        // An object on any other layer only gets an alert. If that
                                        // object had no XData, the default branch of CreateXData
                                        // has already given it the MELLAVIO name plus one empty
                                        // string, and that change is committed below like any
                                        // other.
                                        default:
                                            {
                                                AutoCAD.ShowAlertDialog("\nEz a parancs nem használható a(z) " + entity.Layer + " nevű layeren");
                                                break;
                                            }
                                    }

                                    // Commit is reached only after the modal form has closed, and
                                    // it keeps any default XData added above.
                                    Trans.Commit();
                                }
                                finally
                                {
                                    // Disposing after Commit only releases the transaction. If an
                                    // exception left it uncommitted, disposing aborts it and also
                                    // rolls back the nested changes from CreateXData.
                                    if (Trans != null)
                                    {
                                        Trans.Dispose();
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Autodesk.AutoCAD.Runtime.Exception ex)
            {
                // Only AutoCAD runtime exceptions are turned into an alert here. Any other
                // exception type is not handled by this command.
                AutoCAD.ShowAlertDialog(ex.Message);
            }
            #endregion Init
        }

        /// <summary>
        /// Returns a screen point 100 units to the right of and below the top-left corner of the
        /// AutoCAD main window, truncating the window coordinates to whole numbers. Example: a
        /// window at (12.6, 40.2) gives (112, 140).
        /// </summary>
        static System.Drawing.Point StartLocation(int height, int width)
        {
            System.Windows.Point autocadLoc = AutoCAD.MainWindow.DeviceIndependentLocation;
            return new System.Drawing.Point((int)autocadLoc.X + 100, (int)autocadLoc.Y + 100);
        }

        /// <summary>
        /// Handles point-like layers the way TrackEditor handles track layers, with three
        /// differences below. A selection of more than five objects is refused outright, the
        /// document lock is taken separately for each object, and the forms are shown without a
        /// caption or start position set here.
        /// </summary>
        [CommandMethod("NodeEditor", CommandFlags.UsePickSet)]
        public static void NodeEditorCommand()
        {
            Document doc;
            Editor ed;

            #region Init

            doc = AutoCAD.DocumentManager.MdiActiveDocument;
            ed = doc.Editor;
            // The prompt options are prepared before the try block. As in TrackEditor, SingleOnly
            // limits an interactive pick, while a preselected set can still hold several objects.
            PromptSelectionOptions selOpt = new PromptSelectionOptions();
            selOpt.SingleOnly = true;
            selOpt.MessageForAdding = "\nVálasszon pontszerű objektumot";

            try
            {
                PromptSelectionResult selRes = ed.GetSelection(selOpt);

                if (selRes.Status == PromptStatus.OK)
                {
                    int i = 0;
                    ObjectId[] objId = selRes.Value.GetObjectIds();
                    // A selection of up to five objects is processed in full. Six or more open no
                    // form and only show the alert below. Example: seven preselected points give
                    // the alert and leave every object untouched.
                    if (objId.Length <= 5)
                    {
                        foreach (ObjectId oneId in objId)
                        {
                            if (i < 5)
                            {
                                i++;
                                // Locking per object means the lock is released between forms and
                                // is not held while the selection prompt runs.
                                using (DocumentLock docLock = doc.LockDocument())
                                {
                                    // A separate transaction per object keeps the committed edits
                                    // from one form independent of failures on later objects.
                                    Transaction Trans = doc.TransactionManager.StartTransaction();
                                    try
                                    {
                                        DBObject dbObj = Trans.GetObject(oneId, OpenMode.ForWrite);
                                        Entity entity = (Entity)dbObj;
                                        // As in TrackEditor, only an object without any XData is
                                        // given defaults before its form opens.
                                        if (dbObj.XData == null)
                                        {
                                            CreateXData(ref dbObj, entity.Layer);
                                        }

                                        ResultBufferEnumerator xDataItems = dbObj.XData.GetEnumerator();
                                        while (xDataItems.MoveNext())
                                        {
                                            TypedValue item = xDataItems.Current;
                                        }

                                        // Point layers are dispatched here and track layers in
                                        // TrackEditor. A layer that belongs to the other command
                                        // falls through to the default alert.
                                        switch (entity.Layer)
                                        {

                                            // Each case hands the form the ObjectId and shows it
                                            // modally. The next object is processed only after
                                            // that form closes.
                                            case _01tipus.megjelenites:
                                                {
                                                    //Igényhely
                                                    IgenyhelyForm dia = new IgenyhelyForm();
                                                    dia.SetObjectId(oneId);
                                                    AutoCAD.ShowModalDialog(dia);
                                                    break;
                                                }
                                            case _02tipus.megjelenites:
                                                {
                                                    //Előfizetői elosztó pont
                                                    EEPForm dia = new EEPForm();
                                                    dia.SetObjectId(oneId);
                                                    AutoCAD.ShowModalDialog(dia);

                                                    break;
                                                }
                                            case _03tipus.megjelenites:
                                                {
                                                    //DSLAM
                                                    DSLAMForm dia = new DSLAMForm();
                                                    dia.SetObjectId(oneId);
                                                    AutoCAD.ShowModalDialog(dia);
                                                    break;
                                                }
                                            case _04tipus.megjelenites:
                                                {
                                                    //Splitter
                                                    SplitterForm dia = new SplitterForm();
                                                    dia.SetObjectId(oneId);
                                                    AutoCAD.ShowModalDialog(dia);
                                                    break;
                                                }
                                            case _05tipus.megjelenites:
                                                {
                                                    //ONU
                                                    ONUForm dia = new ONUForm();
                                                    dia.SetObjectId(oneId);
                                                    AutoCAD.ShowModalDialog(dia);
                                                    break;
                                                }
                                            case _07tipus.megjelenites:
                                                {
                                                    //Előfizetői hálózat csomópontja (PoP)
                                                    EHCSPForm dia = new EHCSPForm();
                                                    dia.SetObjectId(oneId);
                                                    AutoCAD.ShowModalDialog(dia);
                                                    break;
                                                }
                                            case _08tipus.megjelenites:
                                                {
                                                    //Településhálózati főelosztó pont (PoP)
                                                    TFHCSForm dia = new TFHCSForm();
                                                    dia.SetObjectId(oneId);
                                                    AutoCAD.ShowModalDialog(dia);
                                                    break;
                                                }
                                            case _09tipus.megjelenites:
                                                {
                                                    //Gerinc hálózati csatlakozási pont
                                                    GHCSPForm dia = new GHCSPForm();
                                                    dia.SetObjectId(oneId);
                                                    AutoCAD.ShowModalDialog(dia);
                                                    break;
                                                }
                                            case _16tipus.megjelenites:
                                                {
                                                    //Nyomvonalmegszakító
                                                    NyomvMegszakitoForm dia = new NyomvMegszakitoForm();
                                                    dia.SetObjectId(oneId);
                                                    AutoCAD.ShowModalDialog(dia);
                                                    break;
                                                }
                                            // The alert names the layer. Default XData created
                                            // above for such an object is still committed below.
                                            default:
                                                {
                                                    AutoCAD.ShowAlertDialog("\nEz a parancs nem használható a(z) " + entity.Layer + " nevű layeren");

                                                    break;
                                                }
                                        }

                                        // Reached after the form closes. It keeps any default
                                        // XData that CreateXData added for this object.
                                        Trans.Commit();
                                    }
                                    finally
                                    {
                                        if (Trans != null)
                                        {
                                            Trans.Dispose();
                                        }
                                    }



                                }
                            }
                        }
                    }
                    else
                    {
                        // Shown once for the whole selection. No transaction was started, so
                        // nothing in the drawing changes.
                        AutoCAD.ShowAlertDialog("\nEgyszerre legfeljebb 5 objektumra hívhatja meg ezt a parancsot");
                    }
                }
            }
            catch (Autodesk.AutoCAD.Runtime.Exception ex)
            {
                // Only AutoCAD runtime exceptions are caught, including those raised by
                // GetSelection, LockDocument and GetObject.
                AutoCAD.ShowAlertDialog(ex.Message);
            }
            #endregion Init
        }


        /// <summary>
        /// Exports every layer in Helper.Layers to its own text file in one chosen folder. The
        /// first exception that escapes exportLayer stops all later layers.
        /// </summary>
        [CommandMethod("ExportCSV", CommandFlags.Modal)]
        public static void ExportCSVCommand()
        {
            try
            {
                // The dialog stays alive until every layer is exported, because exportLayer reads
                // SelectedPath from it on each call. It is disposed when the using block ends.
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    // Cancelling the folder dialog ends the command without writing any file.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // Layers are exported one after another on the command thread.
                        foreach (string layer in Helper.Layers)
                        {
                            // Each call writes one file, or none when the layer has no objects.
                            // exportLayer reports an AutoCAD exception for that layer itself, and
                            // the loop then moves on to the next layer.
                            exportLayer(layer, dialog);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // This catches every other exception, such as a file system error while creating
                // an output file, or a name repeated in an attribute list.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Writes one layer to "&lt;drawing name&gt;-&lt;layer&gt;.txt" in the chosen folder. The
        /// file starts with a header line made of Handle and the attribute names, followed by one
        /// line per object with its hexadecimal handle and its attribute values in header order.
        /// Values come from the object's XData strings of the form name=value. Any attribute
        /// missing on an object is written as an empty column.
        /// </summary>
        private static void exportLayer(string layer, FolderBrowserDialog dialog)
        {
            try
            {
                Document doc;
                Editor ed;

                doc = AutoCAD.DocumentManager.MdiActiveDocument;
                ed = doc.Editor;

                // The transaction is disposed at the end without Commit, so it is aborted. Default
                // XData that CreateXData adds to objects during the export is rolled back, and
                // exporting leaves the drawing unchanged.
                using (Transaction tr = doc.TransactionManager.StartTransaction())
                {
                    using (DocumentLock docLock = doc.LockDocument())
                    {
                        // Collects every entity whose layer name matches, using a filtered
                        // SelectAll. When none match, the collection is empty rather than null.
                        ObjectIdCollection layerObjCol = GetEntitiesOnLayer(layer);
                        ed.WriteMessage("\nFound {0} entit{1} on layer {2}",
                                        layerObjCol.Count,
                                        (layerObjCol.Count == 1 ? "y" : "ies"),
                                        layer
                        );

                        // A layer without objects produces no file at all, not even a header line.
                        if (layerObjCol.Count > 0)
                        {
                            string folderPath = dialog.SelectedPath;
                            // The base name is the last backslash-separated part of the drawing's
                            // name, cut at its first dot. Example: a drawing name ending in
                            // \site.v2.dwg gives site, so layer 03_DSLAM is written to
                            // site-03_DSLAM.txt.
                            string[] splittedFilePathWithExt = doc.Name.Split('\\');
                            string fileName = splittedFilePathWithExt[splittedFilePathWithExt.Length - 1].Split('.')[0];

                            //next row writes out file
                            using (FileStream fs = new FileStream(folderPath + @"\" + fileName + "-" + layer + ".txt", FileMode.Create))
                            {
                                // FileMode.Create replaces any earlier file of the same name.
                                // importFile reads with the same ISO-8859-2 encoding, so any
                                // character that encoding can represent survives a round trip.
                                using (StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("ISO-8859-2")))
                                {


                                    // The header always begins with the Handle column. importFile
                                    // recognises a header line by exactly this first field.
                                    string valueToWrite = "Handle";
                                    DBObject obj = tr.GetObject(layerObjCol[0], OpenMode.ForRead);
                                    Entity entity = (Entity)obj;

                                    List<string> att;
                                    // Chooses the column list by literal layer name. Layer 15
                                    // reads from the same list as layer 12, which matches the
                                    // identical five names that CreateXData writes for both
                                    // layers. An unlisted layer gets an empty list, so its file
                                    // holds only handles.
                                    switch (layer)
                                    {
                                        case "01_Igenyhely":
                                            att = Helper.AttLayer_01;
                                            break;

                                        case "02_Elofizetoi_eloszto_pont":
                                            att = Helper.AttLayer_02;
                                            break;

                                        case "03_DSLAM":
                                            att = Helper.AttLayer_03;
                                            break;

                                        case "04_Splitter":
                                            att = Helper.AttLayer_04;
                                            break;

                                        case "05_ONU":
                                            att = Helper.AttLayer_05;
                                            break;

                                        case "07_Hozzaferesi_csomopont_(PoP)":
                                            att = Helper.AttLayer_07;
                                            break;

                                        case "08_Telepules_halozati_foeloszto_pont_(PoP)":
                                            att = Helper.AttLayer_08;
                                            break;

                                        case "09_Gerinc_halozati_csatlakozasi_pont":
                                            att = Helper.AttLayer_09;
                                            break;

                                        case "10_Leges_helyi_szakasz":
                                            att = Helper.AttLayer_10;
                                            break;

                                        case "11_Foldalatti_helyi_szakasz":
                                            att = Helper.AttLayer_11;
                                            break;

                                        case "12_Berelt_helyi_kapcsolat":
                                            att = Helper.AttLayer_12;
                                            break;

                                        case "13_Leges_helykozi_szakasz":
                                            att = Helper.AttLayer_13;
                                            break;

                                        case "14_Foldalatti_helykozi_szakasz":
                                            att = Helper.AttLayer_14;
                                            break;

                                        case "15_Berelt_helykozi_kapcsolat":
                                            att = Helper.AttLayer_12;
                                            break;

                                        case "16_Nyomvonal_megszakito":
                                            att = Helper.AttLayer_16;
                                            break;

                                        default:
                                            att = new List<string>();
                                            break;
                                    }

                                    // Appends each attribute name after a semicolon. Example: a
                                    // list of A and B gives the header Handle;A;B.
                                    for (int i = 0; i < att.Count; i++)
                                    {
                                        valueToWrite += ";";
                                        valueToWrite += att[i];
                                    }

                                    sw.WriteLine(valueToWrite);


                                    foreach (ObjectId oneId in layerObjCol)
                                    {
                                        // The object is opened for write only because CreateXData
                                        // may add default XData below. The abort at the end of the
                                        // transaction discards that write.
                                        obj = tr.GetObject(oneId, OpenMode.ForWrite);
                                        entity = (Entity)obj;
                                        // Handle.ToString gives the handle in hexadecimal, and
                                        // importFile parses it back with base 16.
                                        string objHandle = oneId.Handle.ToString();

                                        valueToWrite = objHandle;
                                        // Fewer than two items means there are no attribute
                                        // strings, so the object gets its layer defaults before it
                                        // is read. Every column for that object then comes out
                                        // empty.
                                        if (obj.XData == null || obj.XData.AsArray().Length < 2) //Ha nincsenek hozzáadva valamiért
                                        {
                                            CreateXData(ref obj, entity.Layer);
                                        }

                                        // Item 0 is taken to be the application name, so the loop
                                        // below starts at index 1.
                                        TypedValue[] xDataItems = obj.XData.AsArray();

                                        // The dictionary is filled in attribute-list order with
                                        // empty values, so every header column gets a value on
                                        // every row even when the object lacks that attribute. A
                                        // name repeated in the list makes Add throw. That
                                        // exception escapes this method's catch and ends the whole
                                        // export.
                                        Dictionary<string, string> dict = new Dictionary<string, string>();

                                        for (int i = 0; i < att.Count; i++)
                                        {
                                            dict.Add(att[i], "");
                                        }

                                        // Values for known names overwrite the empty defaults.
                                        // When a name occurs twice in the XData, the later value
                                        // wins.
                                        for (int i = 1; i < xDataItems.LongLength; i++)
                                        {
                                            // Each XData string has the form "name=value". The
                                            // value is the text after the first '=', and an
                                            // entry without '=' gives an empty value.
                                            String[] line = xDataItems[i].Value.ToString().Split(new[] { '=' }, 2);
                                            string key = line[0];
                                            string value = "";

                                            if (key != "" || key != null)
                                            {
                                                if (line.Length > 1)
                                                    value = line[1];
                                            }

                                            // The lookup is exact and case-sensitive. A name
                                            // spelled differently from the attribute list counts
                                            // as unknown, and its value is not exported.
                                            if (dict.ContainsKey(key))
                                            {
                                                dict[key] = value;
                                            }
                                            else
                                            {
                                                //Ha nem tartalmazza a kulcs, csak kiirjuk, hogy miket nem rakott at, nem csinalunk kivetelt
                                                if (key != "")
                                                    ed.WriteMessage(String.Format("\nA(z) {0} layeren a {1} handlerrel rendelkező objektumon a(z) {2} nevű attríbútom, nem szerepel a specifikációban", layer, objHandle, key));

                                            }
                                        }

                                        // Row example: handle 2A3 with value 5 for A and an empty
                                        // value for B gives 2A3;5; and the empty last column stays
                                        // as a trailing semicolon.
                                        foreach (KeyValuePair<string, string> kvp in dict)
                                        {
                                            valueToWrite += ";";
                                            valueToWrite += kvp.Value;
                                        }

                                        valueToWrite.Remove(valueToWrite.Length - 1);
                                        // Each line has as many fields as the header, which
                                        // importFile relies on because it reads values by column
                                        // position.
                                        sw.WriteLine(valueToWrite);

                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Autodesk.AutoCAD.Runtime.Exception)
            {
                // Only AutoCAD exceptions land here. The message names the layer, and the loop in
                // ExportCSVCommand goes on. Lines already written stay in the file, because the
                // writers are closed by their using blocks.
                MessageBox.Show(String.Format("Az exportálás sikertelen volt: a {0} layeren hibás adatok szerepelnek", layer));
            }
        }

        /// <summary>
        /// Shows a waiting form on its own thread while importFile runs on the command thread.
        /// The form closes once FinishedProcessing is set.
        /// </summary>
        [CommandMethod("ImportCSV", CommandFlags.Modal)]
        public static void ImportCSVCommand()
        {
            try
            {
                // The arguments are the title, the default name (none), the default extension, the
                // dialog name and the flags. The chosen path is read from Filename after
                // ShowModal.
                Autodesk.AutoCAD.Windows.OpenFileDialog dia = new Autodesk.AutoCAD.Windows.OpenFileDialog("Válaszd ki a Txt-t az adatok betöltéséhez",
                                      null,
                                      "txt",
                                      "TXT betöltés",
                                      Autodesk.AutoCAD.Windows.OpenFileDialog.OpenFileDialogFlags.DefaultIsFolder);

                // The chosen file name is used even if the dialog was cancelled. importFile then
                // fails to open the file and reports the error itself.
                dia.ShowModal();

                // The lambdas capture this local, so the watcher thread sees it become true after
                // importFile returns.
                bool FinishedProcessing = false;
                // Signalled from the form's Load handler, so the command thread knows the waiting
                // form is on screen before the import starts.
                AutoResetEvent DialogLoadedFlag = new AutoResetEvent(false);
                // The waiting form gets its own thread and its own message loop through
                // ShowDialog, so it stays responsive while importFile keeps the command thread
                // busy.
                Thread t = new Thread(() =>
                {
                    WaitingForm frm = new WaitingForm();
                    // Load runs on the form's thread. It first releases the command thread, then
                    // starts a watcher thread that polls FinishedProcessing.
                    frm.Load += (sender, args) =>
                    {
                        DialogLoadedFlag.Set();
                        new Thread(() =>
                        {
                            while (!FinishedProcessing) System.Windows.Forms.Application.DoEvents();
                            // Close must run on the thread that created the form, so Invoke
                            // marshals it there. ShowDialog then returns and the form's thread
                            // ends.
                            frm.Invoke(new MethodInvoker(() => { frm.Close(); }));
                        }).Start();
                    };
                    frm.ShowDialog();
                });
                t.Start();
                while (!DialogLoadedFlag.WaitOne(100, true)) System.Windows.Forms.Application.DoEvents();
                // Runs on the command thread, which holds the document. The waiting form only
                // shows that work is in progress.
                importFile(dia.Filename);
                // importFile catches its own exceptions, so this line is reached after both
                // success and failure and the waiting form closes either way.
                FinishedProcessing = true;
            }
            catch (System.Exception e)
            {
                // Catches failures of the dialog or of the threads. importFile reports its own
                // errors.
                AutoCAD.ShowAlertDialog(e.Message);
            }
        }

        [CommandMethod("mellavio_version", CommandFlags.Modal)]
        public static void GetVersion()
        {
            // Writes a fixed version text to the command line. Nothing is read from the assembly.
            Document doc = AutoCAD.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;
            ed.WriteMessage("AutoCAD for .NET MELLAVIO current version: v4.1.1");
        }

        #endregion commands

        #region Methods

        private static void exportExcelLayer(string layer, FolderBrowserDialog dialog)
        {
            Document doc;
            Editor ed;

            doc = AutoCAD.DocumentManager.MdiActiveDocument;
            ed = doc.Editor;

            try
            {
                using (Transaction tr = doc.TransactionManager.StartTransaction())
                {
                    ObjectIdCollection layerObjCol = GetEntitiesOnLayer(layer);
                    ed.WriteMessage("\nFound {0} entit{1} on layer {2}",
                                    layerObjCol.Count,
                                    (layerObjCol.Count == 1 ? "y" : "ies"),
                                    layer
                    );

                    if (layerObjCol.Count > 0)
                    {
                        string FilePath = dialog.SelectedPath;
                        string[] splittedFilePathWithExt = doc.Name.Split('\\');
                        string fileName = splittedFilePathWithExt[splittedFilePathWithExt.Length - 1].Split('.')[0];

                        MyApp = new Microsoft.Office.Interop.Excel.Application();
                        MyApp.Visible = false;

                        MyBook = MyApp.Workbooks.Open(dialog.SelectedPath);
                        MySheet = (Worksheet)MyBook.Sheets[1];
                        int lastRow = MySheet.Cells.SpecialCells(XlCellType.xlCellTypeLastCell, System.Type.Missing).Row;
                        lastRow++;
                    }

                }
            }
            catch (System.Exception e)
            {
                System.Windows.MessageBox.Show(e.Message);
            }
        }


        /// <summary>
        /// Gives an object the default MELLAVIO XData for its layer: the application name
        /// followed by one "name=" string with an empty value per attribute. The object must
        /// already be open for write in the caller's transaction. This method runs in its own
        /// transaction, nested in the caller's, and commits it.
        /// </summary>
        private static void CreateXData(ref DBObject obj, string layerName)
        {
            // The document is looked up again here, so the object passed in must belong to the
            // active drawing.
            Document doc = AutoCAD.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            // Started while the caller's transaction is open, so it nests inside it. Its Commit
            // only hands the change to the caller, and the change is lost if the caller aborts.
            Transaction tr = doc.TransactionManager.StartTransaction();

            try
            {
                // The lock is taken again even though both editor commands already hold one,
                // because document locks can be nested.
                using (DocumentLock docLock = doc.LockDocument())
                {
                    // The application name must be in the registered application table before any
                    // XData using it can be assigned, so it is registered on every call.
                    Helper.AddRegAppTableRecord(tr, db, "MELLAVIO");

                    #region setExtData
                    // These messages print for every object that gets defaults, including objects
                    // whose XData proved too short during an export.
                    ed.WriteMessage("\nEntitásnak nincs Extended Data-ja.");
                    ed.WriteMessage("\nÚj Extended Data készül...");

                    // Every branch of the switch below assigns a fresh buffer, so the buffer built
                    // here is replaced in all cases.
                    ResultBuffer rbResults = new ResultBuffer();

                    rbResults.Add(new TypedValue(
                    (int)DxfCode.ExtendedDataRegAppName,
                    "MELLAVIO"));

                    rbResults.Add(new TypedValue(
                    (int)DxfCode.ExtendedDataAsciiString,
                    ""));

                    // Layer names are matched against the same constants the editors use. On
                    // export, each name written here is looked up in that layer's Helper.AttLayer
                    // list and reported if it is not there, so these names and that list are
                    // expected to agree.
                    switch (layerName)
                    {

                        // Each layer case writes the application name first and then one "name="
                        // string per attribute, each with an empty value. The order here is the
                        // XData order, while export and import write columns in Helper list order.
                        case _01tipus.megjelenites:
                            {
                                //Igényhely

                                #region setExtData

                                rbResults = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Azonosito="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tipus="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Szolgaltatasi_vegpontszam_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Igenyhelyet_lefedo_technologia="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_NGA_technologia_megnevezese="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Igenyhelyet_lefedo_VDSL_DSLAM_elofizetoi_eloszto_pont_azonosito="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Igenyhelyet_lefedo_hozzaferesi_halozati_csomopont_azonosito=")
                                );

                                #endregion setExtData

                                break;
                            }
                        case _02tipus.megjelenites:
                            {
                                //Előfizetői elosztó pont

                                #region setExtData

                                rbResults = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_tipusa="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_tipusa_egyeb="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_statusza=")
                                );

                                #endregion setExtData

                                break;
                            }
                        case _03tipus.megjelenites:
                            {
                                //DSLAM

                                #region setExtData

                                rbResults = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Azonosito="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "VDSL2_DSLAM_ujonnan_telepitett_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "VDSL2_DSLAM_felhasznalt_meglevo_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "VDSL2_port_ujonnan_telepitett_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "VDSL2_port_felhasznalt_meglevo_db=")
                                );

                                #endregion setExtData
                                break;
                            }
                        case _04tipus.megjelenites:
                            {
                                //Splitter

                                #region setExtData

                                rbResults = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_szintu_1_2_Splitterek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_szintu_1_4_Splitterek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_szintu_1_8_Splitterek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_szintu_1_16_Splitterek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_szintu_1_32_Splitterek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_szintu_1_64_Splitterek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "2_szintu_1_2_Splitterek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "2_szintu_1_4_Splitterek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "2_szintu_1_8_Splitterek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "2_szintu_1_16_Splitterek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "2_szintu_1_32_Splitterek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "2_szintu_1_64_Splitterek_szama_db=")
                                );

                                #endregion setExtData

                                break;
                            }
                        case _05tipus.megjelenites:
                            {
                                //ONU

                                #region setExtData

                                rbResults = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tipus="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_32_ONUk_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_64_ONUk_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_128_ONUk_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_4_Aktiv_splitterek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_8_Aktiv_splitterek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_16_Aktiv_splitterek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "1_32_Aktiv_splitterek_szama_db=")
                                );

                                #endregion setExtData

                                break;
                            }
                        // Built with Add instead of the constructor, but with the same shape: the
                        // application name first, then 35 attribute strings.
                        case _07tipus.megjelenites:
                            {
                                //Előfizetői hálózat csomópontja (PoP)

                                #region setExtData

                                rbResults = new ResultBuffer();


                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Azonosito="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tipus="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tipus_egyeb="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_tipusa="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_tipusa_egyeb="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_statusza="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "OLT_eszkoz_ujonnan_telepitett_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "OLT_eszkoz_felhasznalt_sajt_meglevo_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "OLT_port_ujonnan_telepitett_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "OLT_port_felhasznalt_meglevo_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "CMTS_eszkoz_ujonnan_telepitett_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "CMTS_eszkoz_felhasznalt_meglevo_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "CMTS_port_felhasznalt_meglevo_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "CMTS_port_ujonnan_telepitett_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_switch_ujonnan_telepitett_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_switch_felhasznalt_meglevo_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_port_ujonnan_telepitett_100M_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_port_ujonnan_telepitett_1G_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_port_ujonnan_telepitett_10G_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_port_felhasznalt_meglevo_100M_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_port_felhasznalt_meglevo_1G_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "ETH_port_felhasznalt_meglevo_10G_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_allomas_ujonnan_telepitett_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_allomas_felhasznalt_meglevo_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_allomas_ujonnan_telepitett_maximalisan_kiszolgalhato_igenyszam_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_allomas_felhasznalt_meglevo_maximalisan_kiszolgalhato_uj_igenyszam_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_P2P_allomas_ujonnan_telepitett_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_P2P_allomas_felhasznalt_meglevo_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_eleresi_halozati_eszkoz_ujonnan_telepitett_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_eleresi_halozati_eszkoz_ujonnan_telepitett_tipus="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_eleresi_halozati_eszkoz_felhasznalt_meglevo_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_eleresi_halozati_eszkoz_felhasznalt_meglevo_tipus="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_eleresi_halozati_eszkoz_ujonnan_telepitett_maximalisan_kiszolgalhato_igenyszam_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_eleresi_halozati_eszkoz_felhasznalt_meglevo_maximalisan_kiszolgalhato_igenyszam_db="));
                                rbResults.Add(new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_backhaul="));
                                #endregion setExtData

                                break;
                            }
                        case _08tipus.megjelenites:
                            {
                                //Településhálózati főelosztó pont (PoP)

                                #region setExtData

                                rbResults = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_tipusa="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_tipusa_egyeb="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Befogado_epitmeny_statusza="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Vezetek_nelkuli_backhaul="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kotelezo_allami_tartalek_transzponderek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_transzponderek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Open_access_tartalek_transzponderek_szama_db=")
                                );

                                #endregion setExtData

                                break;
                            }
                        case _09tipus.megjelenites:
                            {
                                //Gerinc hálózati csatlakozási pont

                                #region setExtData

                                rbResults = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Szolgaltato="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Cim=")
                                );

                                #endregion setExtData
                                break;
                            }
                        case _10tipus.megjelenites:
                            {
                                //Léges helyi szakasz

                                #region setExtData

                                rbResults = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Oszlopsor_statusza="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_6_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_tartalek_szalak_szama_db="),

                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_felhasznalt_sajat_meglevo_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_berelt_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_6_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_12_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_24_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_48_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_72_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_96_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_144_szalas_db="),

                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_szalak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Open_access_szalak_szama_db=")

                                );

                                #endregion setExtData

                                break;
                            }
                        case _11tipus.megjelenites:
                            {
                                //Földalatti helyi szakasz

                                #region setExtData

                                rbResults = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Cso_ujonnan_telepitett_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Cso_felhasznalt_sajat_meglevo_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Cso_berelt_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Belescsokent_behuzott_uj_cso_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Ures_tartalek_belescsovek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_felhasznalt_meglevo_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_berelt_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_tartalek_szalak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_12_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_24_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_48_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_72_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_96_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_144_szalas_db="),

                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_szalak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Open_access_szalak_szama_db=")
                                );

                                #endregion setExtData
                                break;
                            }
                        // Layer 12 and layer 15 write the same five names in the same order. This
                        // fits export and import, which use one attribute list for both layers.
                        case _12tipus.megjelenites:
                            {
                                //Bérelt helyi kapcsolat

                                #region setExtData

                                rbResults = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_berelt_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_ujonnan_telepitett_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_berelt_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_tartalek_szalak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_tartalek_db=")

                                );

                                #endregion setExtData

                                break;
                            }
                        // Starts with the same eleven entries as layer 10, then continues with its
                        // own Lambda_, Kotelezo_allami_tartalek_, Kozintezmenyeket_ellato_,
                        // Open_access_ and l2/l3 entries.
                        case _13tipus.megjelenites:
                            {
                                //Léges helykozi szakasz

                                #region setExtData

                                rbResults = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Oszlopsor_statusza="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_6_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_tartalek_szalak_szama_db="),

                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_felhasznalt_sajat_meglevo_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_ujonnan_telepitett_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_felhasznalt_sajat_meglevo_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_tartalek_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_6_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_12_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_24_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_48_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_72_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_96_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_144_szalas_db="),

                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kotelezo_allami_tartalek_szalak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_szalak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Open_access_szalak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kotelezo_allami_tartalek_lambdak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_lambdak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Open_access_lambdak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_berelt_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Ures_tartalek_belescsovek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_l2_osszek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_l3_osszek_szama_db=")
                                );

                                #endregion setExtData

                                break;
                            }
                        case _14tipus.megjelenites:
                            {
                                //Földalatti helykozi szakasz

                                #region setExtData

                                rbResults = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Cso_ujonnan_telepitett_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Cso_felhasznalt_sajat_meglevo_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Cso_berelt_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Belescsokent_behuzott_uj_cso_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Ures_tartalek_belescsovek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_12_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_24_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_48_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_72_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_96_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_144_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_ujonnan_telepitett_egyeb_szal_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Egyeb_fenyvezeto_kabel_ujonnan_telepitett_tipus="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_felhasznalt_sajat_meglevo_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_berelt_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_ujonnan_telepitett_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_felhasznalt_sajat_meglevo_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_tartalek_szalak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_tartalek_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_12_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_24_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_48_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_72_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_96_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Tenylegesen_beepitett_kabel_144_szalas_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kotelezo_allami_tartalek_szalak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_szalak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Open_access_szalak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kotelezo_allami_tartalek_lambdak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_lambdak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Open_access_lambdak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_l2_osszek_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Kozintezmenyeket_ellato_l3_osszek_szama_db=")
                                );

                                #endregion setExtData

                                break;
                            }
                        case _15tipus.megjelenites:
                            {
                                //Bérelt helykozi kapcsolat

                                #region setExtData

                                rbResults = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_szal_berelt_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_ujonnan_telepitett_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_berelt_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Fenyvezeto_kabel_tartalek_szalak_szama_db="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Lambda_tartalek_db=")
                                );

                                #endregion setExtData

                                break;
                            }
                        case _16tipus.megjelenites:
                            {
                                //Nyomvonalmegszakító

                                #region setExtData

                                rbResults = new ResultBuffer(
                                new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO"),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Megszakitas_modja="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Megszakito_tipusa="),
                                new TypedValue((int)DxfCode.ExtendedDataAsciiString, "Megszakito_tipusa_egyeb=")
                                );

                                #endregion setExtData

                                break;
                            }
                        // Any layer without its own case gets the application name plus one empty
                        // string. On export, that empty string parses to an empty name, which is
                        // neither stored nor reported.
                        default:
                            {
                                #region setExtData

                                rbResults = new ResultBuffer();

                                rbResults.Add(new TypedValue(
                                   (int)DxfCode.ExtendedDataRegAppName,
                                   "MELLAVIO"));

                                rbResults.Add(new TypedValue(
                                (int)DxfCode.ExtendedDataAsciiString,
                                ""));
                                #endregion setExtData
                                break;
                            }
                    }
                    // Assigning XData replaces only the MELLAVIO block. Data under other
                    // application names stays on the object.
                    obj.XData = rbResults;
                    // Commits only the nested transaction. The XData reaches the drawing when the
                    // caller's transaction commits.
                    tr.Commit();

                    #endregion setExtData
                }
            }
            finally
            {
                // Disposing after Commit just releases the transaction. If an exception occurs
                // before Commit, disposing aborts the nested change while the caller's transaction
                // stays open.
                if (tr != null)
                {
                    tr.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the ids of all entities on one layer, found by a SelectAll filtered on the layer
        /// name. No prompt is shown to the user.
        /// </summary>
        static ObjectIdCollection GetEntitiesOnLayer(string layerName)
        {
            Document doc = AutoCAD.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;

            // DXF group 8 filters by layer name, and the filter string is matched as a wildcard
            // pattern rather than compared literally.
            TypedValue[] tvs = new TypedValue[1] { new TypedValue((int)DxfCode.LayerName, layerName) };

            SelectionFilter selectionFilter = new SelectionFilter(tvs);

            PromptSelectionResult psr = ed.SelectAll(selectionFilter);

            // SelectAll reports a non-OK status when nothing matches. An empty collection is
            // returned in that case, so callers only need to test Count.
            return psr.Status == PromptStatus.OK
                ? new ObjectIdCollection(psr.Value.GetObjectIds())
                : new ObjectIdCollection();
        }

        /// <summary>
        /// Writes every readable property of an object to a CSV file at a fixed path. The output is
        /// grouped by class, from System.Object down to the object's own type. Each class lists
        /// only the properties whose names the class before it lacked.
        /// </summary>
        static void DumpProperties(DBObject obj)
        {
            List<Type> hierarchy = new List<Type>();

            // Walks BaseType until it reaches null, collecting the most derived type first.
            // Reverse then puts System.Object first.
            Type curType = obj.GetType();
            do
            {
                hierarchy.Add(curType);
                curType = curType.BaseType;
            } while (curType != null);

            hierarchy.Reverse();

            // Gives the column order of each row. The values below are joined with ", " in the
            // same order.
            const string hdr = "Name, Value, Category, ComponentType, Description, DisplayName, IsLocalizable, IsReadOnly, PropertyType";
            // The path is fixed, and the file is overwritten on each call.
            using (StreamWriter sw = new StreamWriter(@"e:\AcadObjectProperties.csv"))
            {

                PropertyDescriptorCollection propsPrev = null;
                foreach (Type tClass in hierarchy)
                {
                    sw.WriteLine("** Type {0} properties: ", tClass.Name);
                    sw.WriteLine(hdr);

                    // Properties are sorted by name, so each section is alphabetical.
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(tClass).Sort();
                    // The previous class's list is kept for comparison before being replaced with
                    // the current class's list.
                    PropertyDescriptorCollection propsPrev2 = propsPrev;
                    propsPrev = props;

                    List<PropertyDescriptor> newList = new List<PropertyDescriptor>();
                    foreach (PropertyDescriptor prop in props)
                    {
                        // A property is listed only if the previous class has no property of that
                        // name. Each class's list includes inherited properties, so this leaves
                        // the names that appear at this level. The first class has no predecessor
                        // and lists all of its properties.
                        if ((propsPrev2 == null) || (propsPrev2.Find(prop.Name, false) == null))
                            newList.Add(prop);
                    }
                    PropertyDescriptorCollection newProps = new PropertyDescriptorCollection(newList.ToArray());

                    foreach (PropertyDescriptor prop in newProps)
                    {
                        object val = null;
                        string strVal = string.Empty;
                        try
                        {
                            // The value is read from the object itself, not from tClass, so every
                            // section shows values of the same object.
                            val = prop.GetValue(obj);
                            // A property whose value is null produces no row.
                            if (val != null)
                            {
                                strVal = val.ToString();
                                // Commas in values are replaced by semicolons so they do not split
                                // the comma-separated columns.
                                strVal = strVal.Replace(",", ";");

                                string outString = string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}", prop.Name, strVal, prop.Category,
                                  prop.ComponentType.Name, prop.Description, prop.DisplayName, prop.IsLocalizable, prop.IsReadOnly,
                                  prop.PropertyType.Name);
                                sw.WriteLine(outString);
                            }

                        }
                        catch (System.Exception e)
                        {
                            // A getter that AutoCAD reports as not applicable to this object is
                            // skipped. Reflection wraps that AutoCAD exception as the inner
                            // exception. Any other failure is rethrown and ends the dump, with the
                            // file closed by its using block.
                            if ((e.InnerException is Autodesk.AutoCAD.Runtime.Exception) &&
                                (((Autodesk.AutoCAD.Runtime.Exception)e.InnerException).ErrorStatus ==
                                  Autodesk.AutoCAD.Runtime.ErrorStatus.NotApplicable))
                            {
                                continue;
                            }
                            throw;
                        }
                    }
                    sw.WriteLine();
                }
            }
        }

        /// <summary>
        /// Applies a file in the export format to the active drawing. A Handle header line names
        /// the columns, and every later line gives a hexadecimal handle and one value per column.
        /// The object behind each handle gets its MELLAVIO XData rebuilt from its layer's attribute
        /// list. All changes share one transaction, which is committed only if the whole file is
        /// processed without an exception.
        /// </summary>
        public static void importFile(string FileName)
        {
            Document doc = AutoCAD.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;

            Database db = doc.Database;

            using (Transaction tr = doc.TransactionManager.StartTransaction())
            {
                try
                {
                    using (DocumentLock docLock = doc.LockDocument())
                    {
                        // ISO-8859-2 matches what exportLayer writes. An empty or missing file
                        // name makes File.OpenRead throw, and the catch below turns that into an
                        // alert.
                        using (StreamReader sr = new StreamReader(File.OpenRead(FileName), Encoding.GetEncoding("ISO-8859-2")))
                        {
                            /////////////////////Létrehozás
                            Helper.AddRegAppTableRecord(tr, doc.Database, "MELLAVIO");
                            ///////////////////////////////

                            List<long> notFoundHandleList = new List<long>();
                            // The whole file is read into memory before any object is changed.
                            List<string> lines = new List<string>();
                            string line;

                            while (!sr.EndOfStream)
                            {
                                line = sr.ReadLine();
                                lines.Add(line);
                            }

                            List<string> attributicstekKiolvasva = new List<string>();
                            Dictionary<string, string> beiras = new Dictionary<string, string>();

                            foreach (string s in lines)
                            {
                                string[] fields = s.Split(';');

                                // A header is recognised by its first field being exactly Handle.
                                // Its remaining fields become the column names, in file order.
                                if (fields[0] == "Handle")
                                {
                                    for (int i = 1; i < fields.Length; i++)
                                    {
                                        attributicstekKiolvasva.Add(fields[i]);
                                    }

                                    // A second header line appends its names to the list, and Add
                                    // then throws on the first repeated name. That aborts the
                                    // whole import, so a file must contain only one header.
                                    for (int i = 0; i < attributicstekKiolvasva.Count; i++)
                                    {
                                        beiras.Add(attributicstekKiolvasva[i], "");
                                    }
                                }
                                else
                                {
                                    // Each data row starts from empty values. A data row that
                                    // comes before any header has no columns, so with a non-empty
                                    // attribute list the lookup below fails and aborts the import.
                                    for (int i = 0; i < attributicstekKiolvasva.Count; i++)
                                    {
                                        beiras[attributicstekKiolvasva[i]] = "";
                                    }

                                    //Handle átalakítása
                                    long intValue = Convert.ToInt64(fields[0], 16);
                                    Handle handle = new Handle(intValue);

                                    ObjectId objId;

                                    // A handle not present in this database is collected and
                                    // reported after the loop instead of stopping the import.
                                    if (db.TryGetObjectId(handle, out objId))
                                    {
                                        DBObject obj = tr.GetObject(objId, OpenMode.ForWrite);
                                        Entity entity = (Entity)obj;

                                        // Column values start at index 1, after the handle.
                                        int n = 1;

                                        //Beolvasott attributicsok feltőltése
                                        foreach (string attribSzin in attributicstekKiolvasva)
                                        {
                                            // A row with fewer fields than the header throws
                                            // IndexOutOfRangeException and aborts the import.
                                            // Extra fields at the end of a row are ignored.
                                            beiras[attribSzin] = fields[n++];
                                        }

                                        // The object's layer decides which attributes are written,
                                        // whatever the header of the file contains.
                                        var layer = entity.Layer;

                                        // On a layer outside the known list, att stays empty, so
                                        // the object ends up with only the MELLAVIO application
                                        // name and no attribute strings.
                                        List<string> att = new List<string>();
                                        switch (layer)
                                        {
                                            case _01tipus.megjelenites:
                                                att = Helper.AttLayer_01;
                                                break;

                                            case _02tipus.megjelenites:
                                                att = Helper.AttLayer_02;
                                                break;

                                            case _03tipus.megjelenites:
                                                att = Helper.AttLayer_03;
                                                break;

                                            case _04tipus.megjelenites:
                                                att = Helper.AttLayer_04;
                                                break;

                                            case _05tipus.megjelenites:
                                                att = Helper.AttLayer_05;
                                                break;

                                            case _07tipus.megjelenites:
                                                att = Helper.AttLayer_07;
                                                break;

                                            case _08tipus.megjelenites:
                                                att = Helper.AttLayer_08;
                                                break;

                                            case _09tipus.megjelenites:
                                                att = Helper.AttLayer_09;
                                                break;

                                            case _10tipus.megjelenites:
                                                att = Helper.AttLayer_10;
                                                break;

                                            case _11tipus.megjelenites:
                                                att = Helper.AttLayer_11;
                                                break;

                                            case _12tipus.megjelenites:
                                                att = Helper.AttLayer_12;
                                                break;

                                            case _13tipus.megjelenites:
                                                att = Helper.AttLayer_13;
                                                break;

                                            case _14tipus.megjelenites:
                                                att = Helper.AttLayer_14;
                                                break;

                                            // Uses the same list as layer 12, as exportLayer does.
                                            case _15tipus.megjelenites:
                                                att = Helper.AttLayer_12;
                                                break;

                                            case _16tipus.megjelenites:
                                                att = Helper.AttLayer_16;
                                                break;

                                            default:
                                                break;
                                        }

                                        // Both application names are registered before either one
                                        // is used in XData below.
                                        Helper.AddRegAppTableRecord(tr, doc.Database, "NODEEDITOR");
                                        Helper.AddRegAppTableRecord(tr, doc.Database, "MELLAVIO");

                                        // Assigning XData replaces data only for the application
                                        // names present in the buffer. Setting NODEEDITOR with no
                                        // values clears any NODEEDITOR data on the object and
                                        // leaves MELLAVIO untouched.
                                        ResultBuffer rbNodeEditor = new ResultBuffer();

                                        rbNodeEditor.Add(new TypedValue(
                                   (int)DxfCode.ExtendedDataRegAppName,
                                   "NODEEDITOR"));

                                        obj.XData = rbNodeEditor;

                                        rbNodeEditor.Dispose();

                                        // One slot for the application name plus one slot per
                                        // attribute.
                                        TypedValue[] xdata = new TypedValue[att.Count + 1];

                                        xdata[0] = new TypedValue((int)DxfCode.ExtendedDataRegAppName, "MELLAVIO");
                                        for (int i = 1; i <= att.Count; i++)
                                        {
                                            string varName = att[i - 1];
                                            // Every attribute in the layer's list must be a column
                                            // of the header, or this lookup throws and the import
                                            // aborts. Example: a list of A and B with row values 5
                                            // and empty gives MELLAVIO, A=5, B=.
                                            xdata[i] = new TypedValue((int)DxfCode.ExtendedDataAsciiString, varName + "=" + beiras[varName]);
                                        }

                                        ResultBuffer rbMellaVio = new ResultBuffer(xdata);
                                        // This replaces the whole MELLAVIO block, so attributes
                                        // not in att are dropped from the object. Entries are
                                        // written in att order, not file column order.
                                        obj.XData = rbMellaVio;
                                    }
                                    else
                                    {
                                        // The handle is printed in decimal, not in the hexadecimal
                                        // form the file uses. For example, 2A3 in the file appears
                                        // here as 675.
                                        ed.WriteMessage("{0} értékű handle-höz nem tartozik objektum", intValue);
                                        notFoundHandleList.Add(intValue);
                                    }

                                }
                            }
                            ///////////////////Hibaüzenetek kiíratása
                            if (notFoundHandleList.Count > 0)
                            {
                                // Objects whose handles were found are still updated. This alert
                                // only counts the rows that were skipped.
                                string msg = notFoundHandleList.Count.ToString() + " db handle-höz nem került importálásra. Nem létezik hozzájuk Ojektum.";
                                AutoCAD.ShowAlertDialog(msg);
                            }
                            else
                            {
                                ed.WriteMessage("{0} fájlból az adatok sikeresen betöltve\n", FileName);
                            }

                            // The single commit applies every row at once. Any exception before
                            // this point leaves the drawing as it was.
                            tr.Commit();
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // The catch sits inside the transaction's using block. After the alert, the
                    // transaction is disposed uncommitted and every row already applied is rolled
                    // back.
                    AutoCAD.ShowAlertDialog(e.Message);
                }
            }
        }

        #endregion Methods
    }
}
