/*
 * Static helpers for a DevExpress WinForms MDI application: they open child forms under MainForm,
 * print and export grids, and apply one look and keyboard behaviour to the controls of a form.
 * SetForm is the styling entry point. It walks the control tree of a form through panels, group
 * controls and tab pages, wires focus and key handlers to editors, and passes each GridControl to
 * SetGridControl, which styles its views through SetGridView after restoring their saved XML
 * layout. ClearForm and SetEnableForm walk similar trees to reset or enable editors. Static fields
 * hold shared state: the colours used by the focus handlers and grid headers, the images folder,
 * and the last button and image path set by SetSimpleButton and SetGroupControl, which the
 * download completion handler reads back. MainForm has to be assigned before OpenForm is called.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using System.Drawing;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using System.Net;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using System.Diagnostics;
using DevExpress.XtraPrintingLinks;
using System.ComponentModel;
using LanveRo;

namespace IxnoVio
{
    public class MyControls
    {
        /// <summary>
        /// Last button handled by SetGroupControl; the download completion handler sets the image
        /// of whichever button this holds when it runs.
        /// </summary>
        static SimpleButton sb;
        /// <summary>
        /// Nav bar item being styled by SetNavBarControl at the moment; only read inside that loop.
        /// </summary>
        static NavBarItem nb;
        /// <summary>
        /// Folder of button and nav bar images under the start-up folder; nav bar icons sit in its
        /// "icon" subfolder.
        /// </summary>
        private static string imagePath = Path.Combine(Application.StartupPath, "images");
        static Color foreColor = Color.Black;
        /// <summary>
        /// Resting background of styled editors and the selected and focused row colour of grids;
        /// textEdit_LostFocus puts it back.
        /// </summary>
        static Color backColor = ColorTranslator.FromHtml("#e5f9ff");
        static Color selectedForeColor = Color.Black;
        /// <summary>
        /// Public and read at use time, so changing it affects editors focused afterwards and grid
        /// views styled afterwards; views already styled keep the old header and footer colour.
        /// </summary>
        public static Color selectedBackColor = Color.Orange;
        /// <summary>
        /// Last image path built by SetSimpleButton or SetGroupControl; wc_DownloadFileCompleted
        /// loads whatever path it holds when a download finishes.
        /// </summary>
        static string filePath;
        /// <summary>
        /// Character count used only by NumericAndLimited; one value shared by every editor that
        /// calls it, rebuilt from the editor's text on each key press.
        /// </summary>
        static int keyClickCount;

        /// <summary>
        /// Both OpenForm and IsActivetedForm dereference this to reach the MDI children, so it must
        /// be set first.
        /// </summary>
        public static FrmMain MainForm { get; set; }

        /// <summary>
        /// Shows frm as an MDI child of MainForm unless a child with the same Name is already open;
        /// in that case the open window is activated and frm itself is never shown.
        /// </summary>
        public static void OpenForm(Form frm)
        {
            if (IsActivetedForm(frm)) return;
            frm.MdiParent = MainForm;
            frm.Show();
        }

        static bool IsActivetedForm(System.Windows.Forms.Form form)
        {
            // Matching uses Name only, so a new instance whose Name is already open counts as a
            // duplicate; the first match found is handed to SetActiveWindow.
            var IsForm = MainForm.MdiChildren.FirstOrDefault(i => i.Name == form.Name);

            if (IsForm != null)
            {
                MainForm.SetActiveWindow(IsForm);
                return true;
            }
            else
                return false;
        }

        //Yazdırma Methodu
        public static void Print(GridControl gridControl, string title, bool isLandscape = true)
        {
            // Builds a print preview of the grid on Legal paper, landscape unless isLandscape is
            // false.
            GridControl gridPrint = gridControl;
            PrintableComponentLink link = new PrintableComponentLink();
            PrintingSystem printingSystem = new PrintingSystem();

            printingSystem.Links.AddRange(new object[] { link });

            link.Component = gridPrint;
            link.Landscape = isLandscape;
            link.PaperKind = PaperKind.Legal;
            // Margins are left, right, top and bottom in hundredths of an inch, so 20, 20, 40, 50
            // gives narrow sides and more room above and below for header and footer.
            link.Margins = new Margins(20, 20, 40, 50);
            link.CreateDocument();

            PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Font = new Font("Arial", 14, FontStyle.Bold);
            // Header and footer Content take left, centre and right text in that order, so the
            // title is centred with empty sides.
            phf.Header.Content.AddRange(new string[]
            {
                "",
                title + " ",
                "" });

            string datePrint = DateTime.Now.ToString();
            // The date and time go on the left and the page counter on the right; [Page #] and
            // [Pages #] are placeholders filled in per page.
            phf.Footer.Content.AddRange(new[] {
                datePrint, " | www.vendor.example",
                "Page [Page #] of [Pages #]"
            });
            // The document is built a second time so the header and footer are included; the page
            // number and total are filled in for each printed page.
            link.CreateDocument();
            // Scales the document so its width fits one page; rows still run over as many pages as
            // they need.
            printingSystem.Document.AutoFitToPagesWidth = 1;
            // Opens the preview window with the grid's own look and feel; any printing or saving
            // happens from there.
            link.ShowRibbonPreview(gridPrint.LookAndFeel);
        }

        //Excel'e Aktarma
        public static void ExportExcel(GridControl gridControl)
        {
            using (SaveFileDialog save = new SaveFileDialog())
            {
                save.Filter = "Excel (2003)(.xls)|*.xls|Excel (2010) (.xlsx)|*.xlsx";
                // Any dialog result other than Cancel goes ahead.
                if (save.ShowDialog() != DialogResult.Cancel)
                {
                    var exportFilePath = save.FileName;
                    // The exporter is chosen from this extension by exact, case-sensitive match,
                    // so a name ending in ".XLS" matches no case and nothing is exported.
                    var fileExtenstion = new FileInfo(exportFilePath).Extension;

                    switch (fileExtenstion)
                    {
                        case ".xls":
                            gridControl.ExportToXls(exportFilePath);
                            break;

                        case ".xlsx":
                            gridControl.ExportToXlsx(exportFilePath);
                            break;

                        case ".rtf":
                            gridControl.ExportToRtf(exportFilePath);
                            break;

                        case ".pdf":
                            gridControl.ExportToPdf(exportFilePath);
                            break;

                        case ".html":
                            gridControl.ExportToHtml(exportFilePath);
                            break;

                        case ".mht":
                            gridControl.ExportToMht(exportFilePath);
                            break;
                    }

                    //  Dosyayı açmak için..

                    if (File.Exists(exportFilePath))
                    {
                        // The only check after export is that a file exists at the path;
                        // Process.Start is then asked to open it, and a failure there only shows a
                        // message because the file is already saved.
                        try
                        {
                            Process.Start(exportFilePath);
                        }
                        catch
                        {
                            string msg = "Dosya Kaydedildi Fakat Açılamadı." + Environment.NewLine + Environment.NewLine + "Path: " + exportFilePath;
                            MessageBox.Show(msg, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // Reached when no file is at the path, for example when the extension
                        // matched no case in the switch.
                        string msg = "Dosya kaydedilmedi." + Environment.NewLine + Environment.NewLine + "Path: " + exportFilePath;
                        MessageBox.Show(msg, "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as ExportExcel but only for PDF, so no extension switch is needed.
        /// </summary>
        public static void ExportPDF(GridControl gridControl)
        {
            using (SaveFileDialog save = new SaveFileDialog())
            {
                save.Filter = "Pdf File (.pdf)|*.pdf";
                if (save.ShowDialog() != DialogResult.Cancel)
                {
                    var exportFilePath = save.FileName;
               
                    save.OverwritePrompt = true;
                    gridControl.ExportToPdf(exportFilePath);
                  
                    if (File.Exists(exportFilePath))
                    {
                        try
                        {
                            Process.Start(exportFilePath);
                        }
                        catch
                        {
                            string msg = "Dosya Kaydedildi Fakat Açılamadı." + Environment.NewLine + Environment.NewLine + "Path: " + exportFilePath;
                            MessageBox.Show(msg, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        string msg = "Dosya kaydedilmedi." + Environment.NewLine + Environment.NewLine + "Path: " + exportFilePath;
                        MessageBox.Show(msg, "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the given text to a file the user picks and returns the file's full name. Returns
        /// an empty string when the dialog is not confirmed with OK, so callers can test for empty
        /// to know nothing was written.
        /// </summary>
        public static string ExportXMLFile(string xmlOutputData)
        {
            using (SaveFileDialog fileDialog = new SaveFileDialog())
            {
                fileDialog.Filter = "XML File (.xml)|*.xml";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The writer owns the stream from OpenFile and closes it; the return happens
                    // after the text has been flushed.
                    using (StreamWriter sw = new StreamWriter(fileDialog.OpenFile()))
                    {
                        sw.Write(xmlOutputData);
                        sw.Flush();
                        sw.Close();
                        return fileDialog.FileName;
                    }
                }
            }
            return "";
        }

        //Formdaki tüm nesneleri temizler..
        public static void ClearForm(Form form, bool isClearGridView)
        {
            // Only direct children are passed in; ClearControls does the recursion into
            // containers.
            foreach (var item in form.Controls)
            {
                ClearControls(item, isClearGridView);
            }
        }

        //Sadece sayısal ve sınırlı veri girişi...
        public static void NumericAndLimited(DevExpress.XtraEditors.TextEdit t, int sinir, KeyPressEventArgs e)
        {
            // The branches reduce to keyClickCount = current text length, e.g. "12" gives 2.
            if (t.Text.Length == 0) keyClickCount = 0; else
                if (t.Text.Length == 1) keyClickCount = 1;
            else keyClickCount= t.Text.Length;

            // Example with limit 3: "12" gives 2 < 3, so '5' is accepted; "123" gives 3, which is
            // not below 3, so every key is rejected here.
            if (keyClickCount < sinir)
            {
                // Codes 48 to 57 are the characters '0' to '9'; any other key, control keys
                // included, is rejected while under the limit.
                if (e.KeyChar < 48 | e.KeyChar > 57)
                {
                    //sayı girişi aktif
                    //Sınırlı veri girişi
                    e.Handled = true;
                }
                else
                    keyClickCount++;
            }
            else
            {
                e.Handled = true;
            }

            // Backspace (code 8) is let through whenever there is text, even at the limit, undoing
            // the rejections above; with empty text it stays rejected.
            if (e.KeyChar == 8 & keyClickCount!=0)
            {
                e.Handled = false;
                keyClickCount--;
            }
        }

        /// <summary>
        /// Recursive worker for ClearForm. It descends into containers, empties grids only when
        /// isClearGridView is true, and resets leaf editors. The final type tests are separate ifs,
        /// so a control that matches several types gets each reset in turn.
        /// </summary>
        static void ClearControls(object t, bool isClearGridView)
        {

            if (t is DevExpress.XtraEditors.PanelControl)
            {
                foreach (var item in (t as PanelControl).Controls)
                    ClearControls(item, isClearGridView);
            }
            else if (t is DevExpress.XtraEditors.GroupControl)
            {
                foreach (var item in (t as GroupControl).Controls)
                    ClearControls(item, isClearGridView);
            }
            else if (t is System.Windows.Forms.TabPage)
            {
                foreach (var item in (t as TabPage).Controls)
                    ClearControls(item, isClearGridView);
            }
            else if (t is TabPane)
            {
                foreach (var item in (t as TabPane).Controls)
                    ClearControls(item, isClearGridView);
            }
            else if (t is TabNavigationPage)
            {
                foreach (var item in (t as TabNavigationPage).Controls)
                    ClearControls(item, isClearGridView);
            }
            else if (t is XtraTabControl)
            {
                // Children of each tab page are visited here, then the page itself is passed back
                // in.
                foreach (var item in (t as XtraTabControl).Controls)
                {
                    if (item is XtraTabPage)
                    {
                        foreach (var item2 in (item as XtraTabPage).Controls)
                        {
                            if (item2 is GridControl && isClearGridView)
                            {
                                for (int i = 0; i < (item2 as GridControl).ViewCollection.Count; i++)
                                {
                                    // Only views whose runtime type is exactly GridView are
                                    // cleared; views of derived types fail this comparison and are
                                    // skipped.
                                    if ((item2 as GridControl).ViewCollection[i].GetType() != typeof(GridView))
                                        continue;

                                    GridView gridView = (item2 as GridControl).ViewCollection[i] as GridView;
                                    ClearGridView(gridView);
                                }
                            }
                            ClearControls(item2, isClearGridView);
                        }
                    }
                    ClearControls(item, isClearGridView);
                }
            }

            // Covers grids reached directly as well as those inside the containers above, with the
            // same exact-type rule.
            if (t is GridControl && isClearGridView)
            {
                for (int i = 0; i < (t as GridControl).ViewCollection.Count; i++)
                {
                    if ((t as GridControl).ViewCollection[i].GetType() != typeof(GridView))
                        continue;
                    GridView gridView = (t as GridControl).ViewCollection[i] as GridView;
                    ClearGridView(gridView);
                }
            }

            // A ComboBox goes to no selection, and a LookUpEdit to the value 0 rather than null,
            // matching lookUpEdit_ButtonClick.
            if (t is ComboBox) (t as ComboBox).SelectedIndex = -1;
            if (t is MemoEdit) (t as MemoEdit).ResetText();
            if (t is LookUpEdit) (t as LookUpEdit).EditValue = 0;
            if (t is TextEdit) (t as TextEdit).ResetText();
            if (t is TextBox) (t as TextBox).ResetText();
        }

        //Formdaki tüm nesnelerin durumu belirlenir..
        public static void SetEnableForm(Form form, bool enabled)
        {
            // Only direct children are passed in; SetEnableControls does the recursion.
            foreach (var item in form.Controls)
            {
                SetEnableControls(item, enabled);
            }
        }
        /// <summary>
        /// Recursive worker for SetEnableForm. It descends only into PanelControl and
        /// XtraTabControl children, and toggles only the editor types listed at the end.
        /// </summary>
        static void SetEnableControls(object t, bool enabled)
        {

            if (t is DevExpress.XtraEditors.PanelControl)
            {
                foreach (var item in (t as PanelControl).Controls)
                    SetEnableControls(item, enabled);
            }
            if (t is XtraTabControl)
            {
                foreach (var item in (t as XtraTabControl).Controls)
                {
                    if (item is XtraTabPage)
                    {
                        foreach (var item2 in (item as XtraTabPage).Controls)
                        {
                            SetEnableControls(item2, enabled);
                        }
                    }
                    SetEnableControls(item, enabled);
                }
            }
            // The containers themselves are never disabled; only these editor types get the new
            // Enabled value.
            if (t is LookUpEdit) (t as LookUpEdit).Enabled = enabled;
            if (t is TextEdit) (t as TextEdit).Enabled = enabled;
            if (t is CheckEdit) (t as CheckEdit).Enabled = enabled;
            if (t is DateEdit) (t as DateEdit).Enabled = enabled;
            if (t is SpinEdit) (t as SpinEdit).Enabled = enabled;
        }

        //Popup Button Style...
        public static SimpleButton SetSimpleButton(SimpleButton sb)
        {
            // Applies the shared button look and picks an icon from the images folder by name or
            // caption, then returns the same instance.
            sb.BackColor = Color.White;
            sb.ForeColor = Color.Blue;
            string kind = "";
            sb.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            sb.Size = new Size(100, 36);
            // The shift is relative, so styling the same clear button twice moves it 20 pixels
            // left.
            if (sb.Name == "btnClear") sb.Location = new Point(sb.Location.X - 10, sb.Location.Y);
            
            sb.ForeColor= Color.Black;
            sb.Appearance.Options.UseBackColor = true;
            sb.Appearance.Options.UseBorderColor = true;
            sb.ButtonStyle = BorderStyles.Simple;

            // Save buttons are matched by a name containing "btnSave"; the others need an exact
            // name or caption. When none match, kind stays empty and the button keeps its current
            // image.
            if (sb.Name.Contains("btnSave"))
                kind = "save32.png";
            if (sb.Name == "btnClear")
                kind = "clear32.png";
            if (sb.Name == "btnQuery")
                kind = "find.png";
            if (sb.Name == "btnPrint")
                kind = "print.png";
            if (sb.Text == "Güncelle")
                kind = "update32.png";
            if (sb.Text == "Yenile")
                kind = "update32.png";

            // With no match, kind is empty, the path is just the images folder, and nothing is
            // loaded.
            filePath = Path.Combine(imagePath, kind);
            if (kind != "")
                sb.Image = Image.FromFile(filePath);
            return sb;
        }

        //Geçici renk değiştirir..
        public static void SetEditTextBackColor(TextEdit txt)
        {
            // Lookup editors only get the background. Other editors also get a 10-point font and
            // flat border, and take focus with their text selected; SetForm calls this for each
            // editor, so focus ends on the last one visited.
            if (txt is LookUpEdit)
            {
                txt.Properties.Appearance.BackColor = backColor;
            }
            else
            {
                txt.Properties.Appearance.BackColor = backColor;
                txt.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point);
                txt.Properties.BorderStyle = BorderStyles.Flat;
                txt.SelectAll();
                txt.Focus();
            }
        }

        //Sabit Özellikler..
        private static void SetTextEditExtracted(TextEdit txt)
        {
            // Base styling shared by every SetTextEdit overload: bold 12-pixel font, 180 by 60
            // size, light lavender background and placeholder text shown while the value is null.
            txt.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            txt.Size = new Size(180, 60);
            txt.Properties.NullText = "Değer Giriniz!";
            
            txt.Properties.Appearance.BackColor = ColorTranslator.FromHtml("#E6E6FA");

            txt.Properties.Appearance.ForeColor = Color.Black;
            txt.Properties.Appearance.Options.UseBackColor = true;
            txt.Properties.Appearance.Options.UseBorderColor = true;
            txt.Properties.Appearance.Options.UseFont = true;
            txt.Properties.Appearance.Options.UseForeColor = true;
            txt.Properties.BorderStyle = BorderStyles.Flat;
        }

        /// <summary>
        /// Shorter overloads fill the missing mask type with MaskType.None or format types with
        /// FormatType.None; every path runs SetTextEditExtracted first.
        /// </summary>
        public static TextEdit SetTextEdit(TextEdit txt)
        {
            return SetTextEdit(txt, MaskType.None);
        }
        /// <summary>
        /// Sets only the mask type; EditMask and UseMaskAsDisplayFormat keep their earlier values.
        /// </summary>
        public static TextEdit SetTextEdit(TextEdit txt, MaskType maskType)
        {
            SetTextEditExtracted(txt);
            txt.Properties.Mask.MaskType = maskType;
            return txt;
        }

        public static TextEdit SetTextEdit(TextEdit txt, MaskType maskType, string editMask)
        {
            SetTextEditExtracted(txt);
            txt.Properties.Mask.EditMask = editMask;
            txt.Properties.Mask.MaskType = maskType;
            // Makes the mask also shape the text shown while the editor is not being edited.
            txt.Properties.Mask.UseMaskAsDisplayFormat = true;
            return txt;
        }

        public static TextEdit SetTextEdit(TextEdit txt, MaskType maskType, string editMask, string displayFormat)
        {
            return SetTextEdit(txt, maskType, editMask, displayFormat, FormatType.None);
        }
        public static TextEdit SetTextEdit(TextEdit txt, MaskType maskType, string editMask, string displayFormat, FormatType displayFormatType)
        {
            SetTextEditExtracted(txt);
            txt.Properties.Mask.EditMask = editMask;
            txt.Properties.Mask.UseMaskAsDisplayFormat = true;
            txt.Properties.Mask.MaskType = maskType;
            txt.Properties.DisplayFormat.FormatString = displayFormat;
            txt.Properties.DisplayFormat.FormatType = displayFormatType;
            return txt;
        }

        public static TextEdit SetTextEdit(TextEdit txt, MaskType maskType, string editMask, string displayFormat, FormatType displayFormatType, string editFormat)
        {
            return SetTextEdit(txt, maskType, editMask, displayFormat, displayFormatType, editFormat, FormatType.None);
        }

        public static TextEdit SetTextEdit(TextEdit txt, MaskType maskType, string editMask, string displayFormat, FormatType displayFormatType, string editFormat, FormatType editFormatType)
        {
            SetTextEditExtracted(txt);
            txt.Properties.Mask.EditMask = editMask;
            txt.Properties.Mask.UseMaskAsDisplayFormat = true;
            txt.Properties.Mask.MaskType = maskType;
            txt.Properties.DisplayFormat.FormatString = displayFormat;
            txt.Properties.DisplayFormat.FormatType = displayFormatType;
            txt.Properties.EditFormat.FormatString = editFormat;
            txt.Properties.EditFormat.FormatType = editFormatType;
            return txt;
        }

        public static void SetGridView(GridView view)
        {
            // Runs before the options below, so these settings win over anything the saved XML
            // held for the same properties.
            GetGridColumsPath(view);

            view.OptionsBehavior.Editable = false;
            view.OptionsMenu.EnableColumnMenu = true;
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowFooter = true;
            view.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            view.OptionsView.ShowAutoFilterRow = true;
            // Layout saving keeps column layout but not all options or appearance, so files
            // written by SetGridColumsPath hold the columns while colours and fonts always come
            // from this method.
            view.OptionsLayout.Columns.StoreAllOptions = false;
            view.OptionsLayout.Columns.StoreLayout = true;
            view.OptionsLayout.Columns.StoreAppearance = false;
            view.OptionsPrint.UsePrintStyles = true;
            view.OptionsPrint.AutoWidth = true;

            view.OptionsPrint.ExpandAllDetails = true;
            view.OptionsPrint.ShowPrintExportProgress = true;

            // Adding rows is always blocked; deleting is forced off only while still Default, so a
            // view explicitly allowed to delete keeps that.
            view.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            if (view.OptionsBehavior.AllowDeleteRows == DefaultBoolean.Default)
                view.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;

            view.GroupPanelText = "Gruplanacak sütunları buraya sürükleyin.";

            view.AppearancePrint.FooterPanel.Options.UseBackColor = true;

            view.Appearance.FooterPanel.Font = new Font("Arial", 9, FontStyle.Bold);
            view.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            view.Appearance.FooterPanel.BackColor = selectedBackColor;
            view.AppearancePrint.FooterPanel.BackColor = selectedBackColor;
            view.AppearancePrint.HeaderPanel.BackColor = selectedBackColor;
            view.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            view.Appearance.HeaderPanel.Options.UseBackColor = true;
            view.Appearance.HeaderPanel.BackColor = selectedBackColor;
            // Best fit measures at most 5000 rows when sizing columns.
            view.BestFitMaxRowCount = 5000;
            view.RowHeight = 22;
            view.Appearance.SelectedRow.BackColor = view.Appearance.FocusedRow.BackColor = backColor;
            view.Appearance.SelectedRow.ForeColor = view.Appearance.FocusedRow.ForeColor = Color.Black;
            view.ColumnPanelRowHeight = 20;
            // The handler is added on every call, so styling the same view twice runs it twice per
            // print.
            view.PrintInitialize += gridView_PrintInitialize;
            foreach (GridColumn col in view.Columns)
            {
                col.AppearanceHeader.Font = new Font("Arial",10, FontStyle.Regular);
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                col.AppearanceCell.Font = new Font("Arial", 9, FontStyle.Regular);
                col.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            // Runs last so widths are measured with the fonts set in the loop.
            view.BestFitColumns();
        }

        /// <summary>
        /// Sets the left and right print margins of the view's printing system to 5.
        /// </summary>
        private static void gridView_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            (e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase).PageSettings.LeftMargin = 5;
            (e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase).PageSettings.RightMargin = 5;
        }

        public static void SetGridControl(GridControl gridControl)
        {
            // Makes the grid create its views and columns now, so the styling below sees them
            // before the grid is first shown.
            gridControl.ForceInitialize();
            gridControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            gridControl.UseEmbeddedNavigator = false;

            // The foreach casts each entry to GridView, so every view of the grid has to be one.
            foreach (GridView view in gridControl.Views)
                SetGridView(view);
        }

        /// <summary>
        /// Reads the layout from the design folder plus the view's Name plus ".xml". The parts are
        /// joined by plain concatenation, so the folder string must end with a separator. Any
        /// failure, such as no saved file yet, is swallowed and the view keeps its designer layout.
        /// </summary>
        public static void GetGridColumsPath(GridView gv)
        {
            try
            {
                gv.RestoreLayoutFromXml(LanveRo.Helper.GetGridViewDesignPath() + gv.Name.ToString() + ".xml");
            }
            catch
            {}
        }

        /// <summary>
        /// Writes the layout to the same file GetGridColumsPath reads. The active filter is cleared
        /// on the live view first, so the user's filter leaves the grid and is not stored; errors
        /// are ignored.
        /// </summary>
        public static void SetGridColumsPath(GridView gv)
        {
            try
            {
                gv.ActiveFilter.Clear();
                gv.SaveLayoutToXml(LanveRo.Helper.GetGridViewDesignPath() + gv.Name.ToString() + ".xml");
            }
            catch
            {}
        }

        /// <summary>
        /// Overwrites the view's Name with "cardView1", so every card view passed in ends up with
        /// the same name.
        /// </summary>
        public static CardView SetGridView(CardView cardView)
        {
            cardView.FocusedCardTopFieldIndex = 0;
            cardView.Name = "cardView1";
            cardView.SynchronizeClones = false;
            cardView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            return cardView;
        }

        public static BarManager SetBarManager(BarManager barManager)
        { 
            // Only BarButtonItem entries are changed, so clicking them closes an open radial menu;
            // other item kinds are left alone.
            foreach (var item in barManager.Items)
            {
                var btn = item as BarButtonItem;
                if (btn != null) btn.CloseRadialMenuOnItemClick = true;
            }
            return barManager;
        }
        public static RadialMenu SetRadialMenu(RadialMenu radialMenu)
        {
            radialMenu.AutoExpand = true;
            radialMenu.PaintStyle = DevExpress.XtraBars.Ribbon.PaintStyle.Classic;
            radialMenu.BorderColor = Color.FromArgb(245, 168, 4);
            // Image.FromFile throws when icon.ico is absent, whereas UploadIcon checks for the
            // file first.
            radialMenu.Glyph = Image.FromFile(Path.Combine(Application.StartupPath, "icon.ico"));
            return radialMenu;
        }

        public static void SetForm(Form form)
        {
            // UploadIcon gives null when icon.ico is missing, and that null is what gets assigned.
            form.Icon = UploadIcon();
            form.BackColor = ColorTranslator.FromHtml("#EBECEF");
            form.Activated += frmCommerceReport_Activated;
            foreach (var item in form.Controls)
                SetControls(item);

        }

        private static void frmCommerceReport_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recursive worker for SetForm. Containers are walked, editors get handlers or styling,
        /// and grids go through SetGridControl. The branches form an else-if chain, so each control
        /// gets only the first matching treatment.
        /// </summary>
        static void SetControls(object item)
        {
            if (item is PanelControl)
            {
                foreach (var item2 in (item as PanelControl).Controls)
                    SetControls(item2);
            }
            else if (item is GroupControl)
            {
                foreach (var item2 in (item as GroupControl).Controls)
                    SetControls(item2);
            }
            else if (item is TabPage)
            {
                foreach (var item2 in (item as TabPage).Controls)
                    SetControls(item2);
            }
            else if (item is TabPane)
            {
                foreach (var item2 in (item as TabPane).Controls)
                    SetControls(item2);
            }
            else if (item is TabNavigationPage)
            {
                foreach (var item2 in (item as TabNavigationPage).Controls)
                    SetControls(item2);
            }
            else if (item is TextEdit)
            {
                (item as TextEdit).KeyDown += textEdit_KeyDown;
                (item as TextEdit).GotFocus += textEdit_GotFocus;
                (item as TextEdit).LostFocus += textEdit_LostFocus;
                // The focus handlers swap the background between selectedBackColor and backColor,
                // and KeyDown adds arrow and Enter navigation.
                SetEditTextBackColor((TextEdit)item);
            }
            else if (item is LookUpEdit)
            {
                (item as LookUpEdit).ButtonClick += lookUpEdit_ButtonClick;
            }
            else if (item is SearchLookUpEdit)
            {
                (item as SearchLookUpEdit).ButtonClick += searchLookUpEdit_ButtonClick;
            }
            else if (item is MemoEdit)
            {
                SetEditTextBackColor(item as MemoEdit);
                (item as MemoEdit).Enter += memoEdit_Enter;
                (item as MemoEdit).MouseClick += memoEdit_MouseClick;
            }
            else if (item is DateEdit)
            {
                // Switches the calendar drop-down to the Vista style.
                SetDateEdit((item as DateEdit));
            }
            else if (item is GridControl)
            {
                SetGridControl(item as GridControl);
            }
        }

        private static void SetDateEdit(DateEdit dateEdit)
        {
            dateEdit.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
        }

        /// <summary>
        /// Memo editors select their whole text both on entering and on a mouse click.
        /// </summary>
        private static void memoEdit_MouseClick(object sender, EventArgs e)
        {
            (sender as MemoEdit).SelectAll();
        }

        private static void memoEdit_Enter(object sender, EventArgs e)
        {
            (sender as MemoEdit).SelectAll();
        }

        private static void textEdit_MouseClick(object sender, EventArgs e)
        {
            (sender as TextEdit).SelectAll();
        }
        /// <summary>
        /// Colours the focused editor with selectedBackColor; textEdit_LostFocus restores
        /// backColor, so the two handlers work as a pair.
        /// </summary>
        public static void textEdit_GotFocus(object sender, EventArgs e)
        {
            var t = (TextEdit)sender;

            t.Properties.Appearance.ForeColor = foreColor;
            t.Properties.Appearance.BackColor = selectedBackColor;
        }
        public static void textEdit_LostFocus(object sender, EventArgs e)
        {
            var t = (TextEdit)sender;

            t.Properties.Appearance.ForeColor = foreColor;
            t.Properties.Appearance.BackColor = backColor;
        }
        /// <summary>
        /// Down and Enter call SelectNextControl forward and Up calls it backward, with tab stops
        /// only, nested controls included and wrap-around on.
        /// </summary>
        public static void textEdit_KeyDown(object sender, KeyEventArgs e)
        {
            var t = (TextEdit)sender;
            
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
                t.SelectNextControl(t, true, true, true, true);
            else if (e.KeyCode == Keys.Up)
                t.SelectNextControl(t, false, true, true, true);
        }
        /// <summary>
        /// The Combo or Delete button resets the value to 0, the same empty value ClearControls
        /// uses for lookup editors; other buttons leave it.
        /// </summary>
        public static void lookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var t = (LookUpEdit)sender;

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo || e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                t.EditValue = 0;
        }
        /// <summary>
        /// For search lookups the reset value is null instead of 0.
        /// </summary>
        public static void searchLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var t = (SearchLookUpEdit)sender;

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo || e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                t.EditValue = null;
        }

        /// <summary>
        /// Makes the lookup's drop-down window as wide as the editor itself.
        /// </summary>
        public static void lookUpProduct_Popup(object sender, EventArgs e)
        {
            var edt = sender as LookUpEdit;
            var popup = edt.PopupWindow as DevExpress.XtraEditors.Popup.PopupLookUpEditForm;
            popup.Width = edt.Width;
        }

        /// <summary>
        /// Returns null rather than throwing when icon.ico is not in the start-up folder.
        /// </summary>
        private static Icon UploadIcon()
        {
            string outputFilePath = Path.Combine(Application.StartupPath, "icon.ico");
            if (File.Exists(outputFilePath))
            {
                Icon icon = new Icon(outputFilePath);
                return icon;
            }
            return null;
        }

        public static GridView ClearGridView(GridView gridView)
        {
            int rowCount;
            // Repeats until no rows remain, since one pass may not delete every row; it stops when
            // a pass deletes nothing, so rows that cannot be deleted are left in place.
            do
            {
                // Example: with 10 rows, a pass leaves 4; 4 > 0 and 4 < 10, so it repeats. If the
                // next pass also leaves 4, 4 < 4 fails and the loop ends with 4 rows.
                rowCount = gridView.RowCount;
                gridView.SelectAll();
                gridView.DeleteSelectedRows();
            } while (gridView.RowCount > 0 && gridView.RowCount < rowCount);
            return gridView;
        }

        /// <summary>
        /// Only items whose Name contains "navBar" are styled; each gets the image named after the
        /// item from the icon subfolder.
        /// </summary>
        public static void SetNavBarControl(NavBarControl navBarcontrol)
        {
            navBarcontrol.Appearance.Background.BackColor = Color.DarkCyan;
            foreach (var item in navBarcontrol.Items)
            {
                if (item is NavBarItem)
                {
                    nb = item as NavBarItem;
                    string itemName = nb.Name;
                    if (itemName.Contains("navBar"))
                    {
                        nb.Appearance.Font = new Font("Arial Rounded MT", 10, FontStyle.Underline);
                        nb.Appearance.Options.UseFont = true;
                        try
                        {
                            nb.SmallImage = Image.FromFile(Path.Combine(imagePath, "icon", itemName + ".png"));
                        }
                        catch
                        {
                            // The fallback image is loaded outside any try, so a missing
                            // NotFound.png raises its exception from here.
                            nb.SmallImage = Image.FromFile(Path.Combine(imagePath, "icon", "NotFound.png"));
                        }
                    }
                }
            }
        }

        public static void SetGroupControl(GroupControl groupControl)
        {
            // The fixed size fits the three buttons stacked below.
            groupControl.Size = new Size(135, 178);
            groupControl.ShowCaption = false;
            foreach (var item in groupControl.Controls)
            {
                if (item is SimpleButton)
                {
                    sb = item as SimpleButton;
                    sb.Appearance.BackColor = Color.FloralWhite;
                    sb.Appearance.BackColor2 = Color.LightSteelBlue;
                    sb.Appearance.Font = new Font("Tahoma", 10);
                    sb.Appearance.Options.UseBackColor = true;
                    sb.Appearance.Options.UseFont = true;
                    sb.ButtonStyle = BorderStyles.Default;
                    sb.Size = new Size(124, 42);


                    string kind = "";
                    // Name tests are lower-cased and checked in the order query, showreport,
                    // print, and the first hit wins. Buttons sit at x 6 and y 5, 51 and 97, which
                    // is 42-pixel-high buttons with 4-pixel gaps.
                    if (sb.Name.ToLower().Contains("query"))
                    {
                        kind = "find.png";
                        sb.Location = new Point(6, 5);
                    }
                    else if (sb.Name.ToLower().Contains("showreport"))
                    {
                        kind = "report.png";
                        sb.Location = new Point(6, 51);
                        // The report button gets a fixed caption as well.
                        sb.Text = "Rapor";
                    }
                    else if (sb.Name.ToLower().Contains("print"))
                    {
                        kind = "print.png";
                        sb.Location = new Point(6, 97);
                    }

                    filePath = Path.Combine(imagePath, kind);
                    // An image already on disk is loaded at once; otherwise it is downloaded
                    // asynchronously into the same path and applied later by
                    // wc_DownloadFileCompleted.
                    if (File.Exists(filePath))
                        sb.Image = Image.FromFile(filePath);
                    else
                    {
                        using (var wc = new WebClient())
                        {
                            // The completion handler gets no reference to this button; it reads
                            // the static sb and filePath when it runs, and the loop may have moved
                            // them on to later buttons by then.
                            wc.DownloadFileCompleted += wc_DownloadFileCompleted;
                            wc.DownloadFileAsync(new Uri("http://vendor.example/update/Images/" + kind), filePath);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any failure, including a download that left no file, is ignored and the button keeps
        /// whatever image it had.
        /// </summary>
        static void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                sb.Image = Image.FromFile(filePath);
            }
            catch (Exception)
            {
                
            }
        }
    }
}
