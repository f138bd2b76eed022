/*
 * Lists non-deleted floors in a grid and shows the tables of the focused floor as picture cards,
 * each marked by its reservation and open state and labelled with its remaining time. Loading and
 * every floor row click go through GetFloorTables, which reads the focused floor row, fetches a
 * DataTable, adds an image and a text column to each row and binds it. Clicking a card's picture
 * runs repositoryItemPictureTableDetail_Click. A reserved table whose booking is found is offered
 * for opening, and every other case opens the inventory dialog modally. _tableID is shared between
 * the click handler and the reload, which resets it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Controls;
using Model;
using BusinessLayer;
using DevExpress.XtraGrid.Views.Grid;
using LanveRo;
namespace IxnoVio
{
    /// <summary>
    /// Floor picker on the right and table cards on the left. Clicking a card shows its booking or
    /// opens its inventory.
    /// </summary>
    public class FrmTables : Form
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Floor list grid. Its view, gridViewAdditionCategory, supplies the focused FloorID that
        /// decides which tables are loaded.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlAdditionCategory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAdditionCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFloorID;
        private DevExpress.XtraGrid.Columns.GridColumn gridName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurrentPeopleNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLine;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCapasity;
        private DevExpress.XtraGrid.GridControl gridControlTables;
        /// <summary>
        /// Picture editor for the Image column. Its Click event, wired in InitializeComponent, is
        /// the only action a card offers.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureTableDetail;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn gridColumnTableID;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn gridColumnTableAdditionCategoryID;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn gridColumnImage;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn gridColumnTableName;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn gridColumn2;
        /// <summary>
        /// Hidden on the card but still bound, so the click handler can read the focused card's
        /// IsReservation value.
        /// </summary>
        private DevExpress.XtraGrid.Columns.LayoutViewColumn gridColumnIsReservation;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn gridColumnIsOpen;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn gridColumnRemainingTime;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn gridColumnRemaining;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_gridColumnTableID;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_gridColumnTableAdditionCategoryID;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_gridColumnImage;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_gridColumnTableName;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_gridColumn2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_gridColumnIsReservation;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_gridColumnIsOpen;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_gridColumnRemainingTime;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_gridColumnRemaining;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        /// <summary>
        /// Id of the last clicked table, passed to the inventory dialog. It is 0 after each reload.
        /// </summary>
        int _tableID = 0;
        private System.ComponentModel.IContainer components = null;
        public FrmTables()
        {
            InitializeComponent();
            // Floors must be loaded before tables, because the table query reads the focused floor
            // row.
            MyControls.SetForm(this);
            GetFloor();
            GetFloorTables();
        }

        /// <summary>
        /// Reads every floor from EFloor.GetFloor and keeps only Name and FloorID.
        /// </summary>
        void GetFloor()
        {
            // Deleted floors are left out of the list.
            var l = (from f in EFloor.GetFloor() where f.IsDeleted == false select new
            {
                f.Name,
                f.FloorID
            }).ToList();
            // The anonymous rows expose Name and FloorID, matching the FieldName of gridName and
            // gridColumnFloorID.
            gridControlAdditionCategory.DataSource = l;
        }

        private void GetFloorTables()
        {
            // Every reload forgets the last clicked table.
            _tableID = 0;
            // The floor is taken from whichever row is focused in the floor grid.
            int floorID = gridViewAdditionCategory.GetFocusedRowCellValue(gridColumnFloorID).ToInt32();
            // The loop below reads IsReservation, ReservationRemainingMinute, IsOpen and
            // RemainingTime by name. A missing column makes the row indexer throw, and the catch
            // turns that into an empty table.
            DataTable dt = Repository.GetFloorTables(UserInfo.CompanyID, floorID);
            try
            {
                // These two columns are added to the table that was just fetched. The card binds
                // Image to the clickable picture and Remaining to the time text.
                dt.Columns.Add("Image", typeof(Image));
                dt.Columns.Add("Remaining", typeof(string));
                int reservationcount = 0;
                int openedCount = 0;
                int emtyCount = 0;
                int tableCount = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    tableCount = tableCount + 1;
                    bool isReservation = dt.Rows[i]["IsReservation"].ToBoolean();
                    int reservationRemainingTime = dt.Rows[i]["ReservationRemainingMinute"].ToInt32();
                    bool isOpen = dt.Rows[i]["IsOpen"].ToBoolean();
                    Image img = null;

                    // Reservation is checked first, so a reserved table shows the rezerve image
                    // whatever its IsOpen value. Otherwise IsOpen false gets the dolu image and
                    // IsOpen true gets the bos image.
                    if (isReservation)
                    {
                        img = Properties.Resources.rezerve;
                        reservationcount = reservationcount + 1;
                    }
                    else if (!isOpen)
                    {
                        img = Properties.Resources.dolu;
                        openedCount = openedCount + 1;
                    }
                    else
                    {
                        img = Properties.Resources.bos;
                        emtyCount = emtyCount + 1;
                    }
                    // Stored per row so that the picture editor bound to Image draws it.
                    dt.Rows[i]["Image"] = img;

                    // RemainingTime is taken as minutes. For example, 135 becomes "02 Saat 15
                    // Dakika", and 45 becomes "45 Dakika" because under one hour the hour part is
                    // dropped.
                    TimeSpan time = TimeSpan.FromMinutes(dt.Rows[i]["RemainingTime"].ToDouble());

                    // The cast of TotalHours truncates and never rolls over into days, so 1500
                    // minutes gives "25 Saat 00 Dakika".
                    string remaining = string.Format("{0:D2} Saat {1:D2} Dakika", (int)time.TotalHours, time.Minutes);
                    // Exactly 60 minutes gives a TotalHours of 1, so it keeps the hour form "01
                    // Saat 00 Dakika".
                    if (time.TotalHours < 1)
                        remaining = string.Format("{0:D2} Dakika", time.Minutes);

                    dt.Rows[i]["Remaining"] = remaining;
                }
            }
            catch (Exception)
            {
                // Any failure while decorating rows empties the table, so the floor shows no cards
                // rather than a partly built set.
                dt.Rows.Clear();
            }
            // Raises the card grid in its parent's z-order before binding. Binding the new table
            // replaces the previous floor's table.
            gridControlTables.BringToFront();
            gridControlTables.DataSource = dt;
        }

        /// <summary>
        /// Fires on a mouse click on a floor row. The reload reads whichever floor row is focused
        /// at that moment.
        /// </summary>
        private void gridViewAdditionCategory_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            GetFloorTables();
        }

        private void repositoryItemPictureTableDetail_Click(object sender, EventArgs e)
        {
            // A click with no focused card does nothing.
            if (layoutView1.GetFocusedDataRow() == null) return;
            // TableID is a hidden card field, so its value is still available here.
            _tableID = layoutView1.GetFocusedRowCellValue(gridColumnTableID).ToInt32();
            // The table name comes from the stored table, not from the grid row.
            string tableName = ETable.GetTable(_tableID).Name;
            // The flag comes from the grid data as of the last reload, while the booking itself is
            // fetched fresh below.
            bool reservation = layoutView1.GetFocusedRowCellValue(gridColumnIsReservation).ToBoolean();
            if (reservation)
            {
                EReservation reservation1 = Repository.GetReservastion(_tableID);
                if (reservation1 != null)
                {
                    // The customer is looked up by the booking's CustomerID so the message can
                    // show the name.
                    ECustomer cu = ECustomer.GetCustomer(reservation1.CustomerID);
                    string str = "Bu Masa " + cu.CustomerName + " " + cu.SurName + " adını\n" + reservation1.ReservationDate.ToString() + " " + reservation1.ReservationTime + " tarihinde rezerver edilmiştir. \nRezerve Notu:" + reservation1.ReservationNote+"\n(Kişi sayısı:"+ reservation1.PeopleNumber+")";

                    // Only a Yes answer changes the table. Any other result leaves the table as it
                    // is and still returns below.
                    DialogResult dr = MyMessageBox.MyMboxConfirm(str+"\n Açmak İstiyor Musunuz?");
                    if (dr == DialogResult.Yes)
                    {
                        // Opening a reserved table clears its reservation flag, sets IsOpen, and
                        // stamps the current company, branch and user before saving.
                        ETable table = ETable.GetTable(_tableID);
                        table.IsReservation = false;
                        table.IsOpen = true;
                        table.CompanyID = UserInfo.CompanyID;
                        table.BranchID = UserInfo.BranchID;
                        table.UserID = UserInfo.UserID;
                        // Saves the changed table. The reload after it shows the new state and
                        // sets _tableID back to 0.
                        BussinessManager.SetTable(table);

                        GetFloorTables();

                    }
                    // Once a booking is found, the inventory form is not opened, whether or not
                    // the user chose to open the table.
                    return;
                }
                else
                {
                    // If no booking is found, the error is shown and the click then falls through
                    // to the inventory form below.
                    MyMessageBox.MyMboxError("Hata Oluştu");
                }
            }
            // The form stays disabled while the inventory dialog is modal. The view is reloaded
            // after the dialog closes whatever it returned, so an OK result reloads it twice.
            Enabled = false;
            // Receives the id and the stored name of the clicked table. When the error branch
            // falls through, these are the reserved table's values.
            FrmTableInventory frmInventory = new FrmTableInventory(_tableID, tableName);
            frmInventory.StartPosition = FormStartPosition.CenterScreen;
            if (frmInventory.ShowDialog() == DialogResult.OK)
            {
                GetFloorTables();
            }
            Enabled = true;
            GetFloorTables();
        }

        /// <summary>
        /// Disposes the designer container only when managed resources are being released, then
        /// lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Splits the form into two columns, about 87% for the card grid on the left and 13% for
        /// the floor grid on the right. The card view runs in Card mode with a template card that
        /// holds only the image, the table name and the remaining text. TableID, IsReservation and
        /// the other data fields are hidden but stay bound so code can read them. The picture Click
        /// and floor RowClick handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControlTables = new DevExpress.XtraGrid.GridControl();
            this.layoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.gridColumnTableID = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumnTableID = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.gridColumnTableAdditionCategoryID = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumnTableAdditionCategoryID = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.gridColumnImage = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemPictureTableDetail = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.layoutViewField_gridColumnImage = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.gridColumnTableName = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumnTableName = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.gridColumnIsReservation = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumnIsReservation = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.gridColumnIsOpen = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumnIsOpen = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.gridColumnRemainingTime = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumnRemainingTime = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.gridColumnRemaining = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumnRemaining = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.gridControlAdditionCategory = new DevExpress.XtraGrid.GridControl();
            this.gridViewAdditionCategory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnFloorID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCurrentPeopleNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCapasity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnTableID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnTableAdditionCategoryID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnTableName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnIsReservation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnIsOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnRemainingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnRemaining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAdditionCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdditionCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 86.74033F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.25967F));
            this.tableLayoutPanel1.Controls.Add(this.gridControlTables, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridControlAdditionCategory, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(905, 494);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // gridControlTables
            // 
            this.gridControlTables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTables.Location = new System.Drawing.Point(3, 3);
            this.gridControlTables.MainView = this.layoutView1;
            this.gridControlTables.Name = "gridControlTables";
            this.gridControlTables.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureTableDetail});
            this.gridControlTables.Size = new System.Drawing.Size(779, 488);
            this.gridControlTables.TabIndex = 18;
            this.gridControlTables.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView1});
            // 
            // layoutView1
            // 
            this.layoutView1.ActiveFilterEnabled = false;
            this.layoutView1.CardCaptionFormat = "{4}";
            this.layoutView1.CardMinSize = new System.Drawing.Size(52, 70);
            this.layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.gridColumnTableID,
            this.gridColumnTableAdditionCategoryID,
            this.gridColumnImage,
            this.gridColumnTableName,
            this.gridColumn2,
            this.gridColumnIsReservation,
            this.gridColumnIsOpen,
            this.gridColumnRemainingTime,
            this.gridColumnRemaining});
            this.layoutView1.DetailHeight = 50;
            this.layoutView1.GridControl = this.gridControlTables;
            this.layoutView1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_gridColumnTableID,
            this.layoutViewField_gridColumnTableAdditionCategoryID,
            this.layoutViewField_gridColumn2,
            this.layoutViewField_gridColumnIsReservation,
            this.layoutViewField_gridColumnIsOpen,
            this.layoutViewField_gridColumnRemainingTime});
            this.layoutView1.Name = "layoutView1";
            this.layoutView1.OptionsFilter.AllowFilterEditor = false;
            this.layoutView1.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.layoutView1.OptionsFilter.AllowMRUFilterList = false;
            this.layoutView1.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.layoutView1.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.layoutView1.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.layoutView1.OptionsFind.AllowFindPanel = false;
            this.layoutView1.OptionsFind.HighlightFindResults = false;
            this.layoutView1.OptionsFind.ShowClearButton = false;
            this.layoutView1.OptionsFind.ShowCloseButton = false;
            this.layoutView1.OptionsFind.ShowFindButton = false;
            this.layoutView1.OptionsItemText.TextToControlDistance = 2;
            this.layoutView1.OptionsLayout.Columns.AddNewColumns = false;
            this.layoutView1.OptionsLayout.Columns.RemoveOldColumns = false;
            this.layoutView1.OptionsLayout.Columns.StoreLayout = false;
            this.layoutView1.OptionsView.ShowCardBorderIfCaptionHidden = false;
            this.layoutView1.OptionsView.ShowCardCaption = false;
            this.layoutView1.OptionsView.ShowCardExpandButton = false;
            this.layoutView1.OptionsView.ShowCardLines = false;
            this.layoutView1.OptionsView.ShowFieldHints = false;
            this.layoutView1.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Card;
            this.layoutView1.TemplateCard = this.layoutViewCard1;
            // 
            // gridColumnTableID
            // 
            this.gridColumnTableID.Caption = "TableID";
            this.gridColumnTableID.FieldName = "TableID";
            this.gridColumnTableID.LayoutViewField = this.layoutViewField_gridColumnTableID;
            this.gridColumnTableID.Name = "gridColumnTableID";
            // 
            // layoutViewField_gridColumnTableID
            // 
            this.layoutViewField_gridColumnTableID.EditorPreferredWidth = 20;
            this.layoutViewField_gridColumnTableID.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_gridColumnTableID.Name = "layoutViewField_gridColumnTableID";
            this.layoutViewField_gridColumnTableID.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_gridColumnTableID.Size = new System.Drawing.Size(83, 68);
            this.layoutViewField_gridColumnTableID.TextSize = new System.Drawing.Size(99, 20);
            // 
            // gridColumnTableAdditionCategoryID
            // 
            this.gridColumnTableAdditionCategoryID.Caption = "AdditionCategoryID";
            this.gridColumnTableAdditionCategoryID.FieldName = "AdditionCategoryID";
            this.gridColumnTableAdditionCategoryID.LayoutViewField = this.layoutViewField_gridColumnTableAdditionCategoryID;
            this.gridColumnTableAdditionCategoryID.Name = "gridColumnTableAdditionCategoryID";
            // 
            // layoutViewField_gridColumnTableAdditionCategoryID
            // 
            this.layoutViewField_gridColumnTableAdditionCategoryID.EditorPreferredWidth = 20;
            this.layoutViewField_gridColumnTableAdditionCategoryID.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_gridColumnTableAdditionCategoryID.Name = "layoutViewField_gridColumnTableAdditionCategoryID";
            this.layoutViewField_gridColumnTableAdditionCategoryID.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_gridColumnTableAdditionCategoryID.Size = new System.Drawing.Size(83, 68);
            this.layoutViewField_gridColumnTableAdditionCategoryID.TextSize = new System.Drawing.Size(99, 20);
            // 
            // gridColumnImage
            // 
            this.gridColumnImage.Caption = " ";
            this.gridColumnImage.ColumnEdit = this.repositoryItemPictureTableDetail;
            this.gridColumnImage.FieldName = "Image";
            this.gridColumnImage.LayoutViewField = this.layoutViewField_gridColumnImage;
            this.gridColumnImage.MinWidth = 100;
            this.gridColumnImage.Name = "gridColumnImage";
            this.gridColumnImage.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnImage.OptionsFilter.AllowFilter = false;
            this.gridColumnImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnImage.Width = 10;
            // 
            // repositoryItemPictureTableDetail
            // 
            this.repositoryItemPictureTableDetail.InitialImage = null;
            this.repositoryItemPictureTableDetail.Name = "repositoryItemPictureTableDetail";
            this.repositoryItemPictureTableDetail.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.repositoryItemPictureTableDetail.ZoomAccelerationFactor = 1D;
            this.repositoryItemPictureTableDetail.Click += new System.EventHandler(this.repositoryItemPictureTableDetail_Click);
            // 
            // layoutViewField_gridColumnImage
            // 
            this.layoutViewField_gridColumnImage.EditorPreferredWidth = 81;
            this.layoutViewField_gridColumnImage.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutViewField_gridColumnImage.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_gridColumnImage.Name = "layoutViewField_gridColumnImage";
            this.layoutViewField_gridColumnImage.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_gridColumnImage.Size = new System.Drawing.Size(83, 24);
            this.layoutViewField_gridColumnImage.StartNewLine = true;
            this.layoutViewField_gridColumnImage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_gridColumnImage.TextVisible = false;
            // 
            // gridColumnTableName
            // 
            this.gridColumnTableName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumnTableName.AppearanceCell.Options.UseFont = true;
            this.gridColumnTableName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumnTableName.AppearanceHeader.Options.UseFont = true;
            this.gridColumnTableName.Caption = " ";
            this.gridColumnTableName.FieldName = "TableName";
            this.gridColumnTableName.LayoutViewField = this.layoutViewField_gridColumnTableName;
            this.gridColumnTableName.Name = "gridColumnTableName";
            this.gridColumnTableName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnTableName.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_gridColumnTableName
            // 
            this.layoutViewField_gridColumnTableName.EditorPreferredWidth = 72;
            this.layoutViewField_gridColumnTableName.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_gridColumnTableName.Name = "layoutViewField_gridColumnTableName";
            this.layoutViewField_gridColumnTableName.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_gridColumnTableName.Size = new System.Drawing.Size(83, 22);
            this.layoutViewField_gridColumnTableName.TextSize = new System.Drawing.Size(26, 13);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Sıra";
            this.gridColumn2.FieldName = "Line";
            this.gridColumn2.LayoutViewField = this.layoutViewField_gridColumn2;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // layoutViewField_gridColumn2
            // 
            this.layoutViewField_gridColumn2.EditorPreferredWidth = 20;
            this.layoutViewField_gridColumn2.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_gridColumn2.Name = "layoutViewField_gridColumn2";
            this.layoutViewField_gridColumn2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_gridColumn2.Size = new System.Drawing.Size(83, 68);
            this.layoutViewField_gridColumn2.TextSize = new System.Drawing.Size(99, 20);
            // 
            // gridColumnIsReservation
            // 
            this.gridColumnIsReservation.Caption = "Rezerve";
            this.gridColumnIsReservation.FieldName = "IsReservation";
            this.gridColumnIsReservation.LayoutViewField = this.layoutViewField_gridColumnIsReservation;
            this.gridColumnIsReservation.Name = "gridColumnIsReservation";
            // 
            // layoutViewField_gridColumnIsReservation
            // 
            this.layoutViewField_gridColumnIsReservation.EditorPreferredWidth = 20;
            this.layoutViewField_gridColumnIsReservation.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_gridColumnIsReservation.Name = "layoutViewField_gridColumnIsReservation";
            this.layoutViewField_gridColumnIsReservation.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_gridColumnIsReservation.Size = new System.Drawing.Size(83, 68);
            this.layoutViewField_gridColumnIsReservation.TextSize = new System.Drawing.Size(99, 20);
            // 
            // gridColumnIsOpen
            // 
            this.gridColumnIsOpen.Caption = "IsOpen";
            this.gridColumnIsOpen.FieldName = "IsOpen";
            this.gridColumnIsOpen.LayoutViewField = this.layoutViewField_gridColumnIsOpen;
            this.gridColumnIsOpen.Name = "gridColumnIsOpen";
            // 
            // layoutViewField_gridColumnIsOpen
            // 
            this.layoutViewField_gridColumnIsOpen.EditorPreferredWidth = 20;
            this.layoutViewField_gridColumnIsOpen.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_gridColumnIsOpen.Name = "layoutViewField_gridColumnIsOpen";
            this.layoutViewField_gridColumnIsOpen.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_gridColumnIsOpen.Size = new System.Drawing.Size(83, 68);
            this.layoutViewField_gridColumnIsOpen.TextSize = new System.Drawing.Size(99, 20);
            // 
            // gridColumnRemainingTime
            // 
            this.gridColumnRemainingTime.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.gridColumnRemainingTime.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnRemainingTime.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.gridColumnRemainingTime.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumnRemainingTime.Caption = " ";
            this.gridColumnRemainingTime.FieldName = "RemainingTime";
            this.gridColumnRemainingTime.LayoutViewField = this.layoutViewField_gridColumnRemainingTime;
            this.gridColumnRemainingTime.Name = "gridColumnRemainingTime";
            this.gridColumnRemainingTime.OptionsFilter.AllowFilter = false;
            this.gridColumnRemainingTime.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // layoutViewField_gridColumnRemainingTime
            // 
            this.layoutViewField_gridColumnRemainingTime.EditorPreferredWidth = 72;
            this.layoutViewField_gridColumnRemainingTime.Location = new System.Drawing.Point(0, 46);
            this.layoutViewField_gridColumnRemainingTime.Name = "layoutViewField_gridColumnRemainingTime";
            this.layoutViewField_gridColumnRemainingTime.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_gridColumnRemainingTime.Size = new System.Drawing.Size(83, 22);
            this.layoutViewField_gridColumnRemainingTime.TextSize = new System.Drawing.Size(7, 13);
            // 
            // gridColumnRemaining
            // 
            this.gridColumnRemaining.Caption = "Süre";
            this.gridColumnRemaining.FieldName = "Remaining";
            this.gridColumnRemaining.LayoutViewField = this.layoutViewField_gridColumnRemaining;
            this.gridColumnRemaining.Name = "gridColumnRemaining";
            // 
            // layoutViewField_gridColumnRemaining
            // 
            this.layoutViewField_gridColumnRemaining.EditorPreferredWidth = 70;
            this.layoutViewField_gridColumnRemaining.Location = new System.Drawing.Point(0, 46);
            this.layoutViewField_gridColumnRemaining.Name = "layoutViewField_gridColumnRemaining";
            this.layoutViewField_gridColumnRemaining.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_gridColumnRemaining.Size = new System.Drawing.Size(83, 25);
            this.layoutViewField_gridColumnRemaining.TextSize = new System.Drawing.Size(26, 13);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_gridColumnImage,
            this.layoutViewField_gridColumnTableName,
            this.layoutViewField_gridColumnRemaining});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 2;
            this.layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // gridControlAdditionCategory
            // 
            this.gridControlAdditionCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAdditionCategory.Location = new System.Drawing.Point(788, 3);
            this.gridControlAdditionCategory.MainView = this.gridViewAdditionCategory;
            this.gridControlAdditionCategory.Name = "gridControlAdditionCategory";
            this.gridControlAdditionCategory.Size = new System.Drawing.Size(114, 488);
            this.gridControlAdditionCategory.TabIndex = 12;
            this.gridControlAdditionCategory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAdditionCategory,
            this.gridView1});
            // 
            // gridViewAdditionCategory
            // 
            this.gridViewAdditionCategory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnFloorID,
            this.gridName});
            this.gridViewAdditionCategory.GridControl = this.gridControlAdditionCategory;
            this.gridViewAdditionCategory.Name = "gridViewAdditionCategory";
            this.gridViewAdditionCategory.OptionsBehavior.Editable = false;
            this.gridViewAdditionCategory.OptionsView.ShowGroupPanel = false;
            this.gridViewAdditionCategory.RowHeight = 50;
            this.gridViewAdditionCategory.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewAdditionCategory_RowClick);
            // 
            // gridColumnFloorID
            // 
            this.gridColumnFloorID.Caption = "Kat ID";
            this.gridColumnFloorID.FieldName = "FloorID";
            this.gridColumnFloorID.Name = "gridColumnFloorID";
            // 
            // gridName
            // 
            this.gridName.Caption = "KATLAR";
            this.gridName.FieldName = "Name";
            this.gridName.Name = "gridName";
            this.gridName.Visible = true;
            this.gridName.VisibleIndex = 0;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlAdditionCategory;
            this.gridView1.Name = "gridView1";
            // 
            // gridColumnCurrentPeopleNumber
            // 
            this.gridColumnCurrentPeopleNumber.Name = "gridColumnCurrentPeopleNumber";
            // 
            // gridColumnLine
            // 
            this.gridColumnLine.Caption = "Sıra";
            this.gridColumnLine.FieldName = "Line";
            this.gridColumnLine.Name = "gridColumnLine";
            // 
            // gridColumnCapasity
            // 
            this.gridColumnCapasity.Name = "gridColumnCapasity";
            // 
            // FrmTables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 494);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmTables";
            this.Text = "Masalar";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnTableID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnTableAdditionCategoryID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnTableName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnIsReservation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnIsOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnRemainingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumnRemaining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAdditionCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdditionCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
