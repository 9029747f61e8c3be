// ReSharper disable All
namespace CreateLINK
{
    partial class Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.bt_Continue = new DevExpress.XtraEditors.SimpleButton();
            this.tb_ProjectName = new DevExpress.XtraEditors.TextEdit();
            this.dd_ChoosePublication = new DevExpress.XtraEditors.LookUpEdit();
            this.pb_HelpIcon = new System.Windows.Forms.PictureBox();
            this.titlesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnl_MainPanel = new DevExpress.XtraEditors.PanelControl();
            this.pnl_ChoosePub = new DevExpress.XtraEditors.PanelControl();
            this.Options = new System.Windows.Forms.GroupBox();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.pnlLabelGrid = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pb_PenImage = new System.Windows.Forms.PictureBox();
            this.lb_PenStatus = new DevExpress.XtraEditors.LabelControl();
            this.lb_Language = new DevExpress.XtraEditors.LabelControl();
            this.lb_Publication = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lb_ProjectName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btGoBack = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_DataGrids = new DevExpress.XtraEditors.PanelControl();
            this.dg_BookTitles = new DevExpress.XtraGrid.GridControl();
            this.bookAp4FilesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSPageLabelandNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLabelNameandNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dg_FileSelection = new DevExpress.XtraGrid.GridControl();
            this.titleAp4FileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSRcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLabelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSLabelLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bt_ConvertFiles = new DevExpress.XtraEditors.SimpleButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip_version = new System.Windows.Forms.ToolStripStatusLabel();
            this.updateController1 = new Kjs.AppLife.Update.Controller.UpdateController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tb_ProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dd_ChoosePublication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_HelpIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titlesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_MainPanel)).BeginInit();
            this.pnl_MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_ChoosePub)).BeginInit();
            this.pnl_ChoosePub.SuspendLayout();
            this.Options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLabelGrid)).BeginInit();
            this.pnlLabelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_PenImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_DataGrids)).BeginInit();
            this.pnl_DataGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_BookTitles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookAp4FilesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_FileSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleAp4FileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Project Name";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(26, 98);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(83, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Select Publication";
            // 
            // bt_Continue
            // 
            this.bt_Continue.Location = new System.Drawing.Point(129, 237);
            this.bt_Continue.Name = "bt_Continue";
            this.bt_Continue.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem1.Text = "Next Button";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Click Here To Continue. This will give you a screen to associate Mp3 files to you" +
    "r preffered Sound Spot";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.bt_Continue.SuperTip = superToolTip1;
            this.bt_Continue.TabIndex = 3;
            this.bt_Continue.Text = "Next";
            this.bt_Continue.Click += new System.EventHandler(this.bt_Continue_Click);
            // 
            // tb_ProjectName
            // 
            this.tb_ProjectName.EditValue = "Project Name";
            this.tb_ProjectName.Location = new System.Drawing.Point(129, 53);
            this.tb_ProjectName.Name = "tb_ProjectName";
            this.tb_ProjectName.Size = new System.Drawing.Size(122, 20);
            toolTipTitleItem2.Text = "Select Publication";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Choose a Name for your Project. This will be the name of the audio file created" +
    " on your TalkingPEN.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.tb_ProjectName.SuperTip = superToolTip2;
            this.tb_ProjectName.TabIndex = 1;
            this.tb_ProjectName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.tb_ProjectName.ToolTipTitle = "Project Name";
            // 
            // dd_ChoosePublication
            // 
            this.dd_ChoosePublication.EditValue = "";
            this.dd_ChoosePublication.Location = new System.Drawing.Point(129, 91);
            this.dd_ChoosePublication.Name = "dd_ChoosePublication";
            this.dd_ChoosePublication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dd_ChoosePublication.Properties.NullText = "Choose Publication";
            this.dd_ChoosePublication.Size = new System.Drawing.Size(122, 20);
            toolTipTitleItem3.Text = "Publication";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Select the TalkingPEN Publication you want to create audio files for.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.dd_ChoosePublication.SuperTip = superToolTip3;
            this.dd_ChoosePublication.TabIndex = 3;
            this.dd_ChoosePublication.EditValueChanged += new System.EventHandler(this.dd_ChoosePublication_EditValueChanged);
            // 
            // pb_HelpIcon
            // 
            this.pb_HelpIcon.Image = global::CreateLINK.Properties.Resources.help;
            this.pb_HelpIcon.Location = new System.Drawing.Point(257, 53);
            this.pb_HelpIcon.Name = "pb_HelpIcon";
            this.pb_HelpIcon.Size = new System.Drawing.Size(20, 20);
            this.pb_HelpIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_HelpIcon.TabIndex = 10;
            this.pb_HelpIcon.TabStop = false;
            this.pb_HelpIcon.Click += new System.EventHandler(this.pb_HelpIcon_Click);
            // 
            // titlesBindingSource
            // 
            this.titlesBindingSource.DataSource = typeof(CreateLINK.Titles);
            // 
            // pnl_MainPanel
            // 
            this.pnl_MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_MainPanel.Controls.Add(this.pnl_ChoosePub);
            this.pnl_MainPanel.Controls.Add(this.pnlLabelGrid);
            this.pnl_MainPanel.Location = new System.Drawing.Point(0, 0);
            this.pnl_MainPanel.Name = "pnl_MainPanel";
            this.pnl_MainPanel.Size = new System.Drawing.Size(679, 481);
            this.pnl_MainPanel.TabIndex = 7;
            // 
            // pnl_ChoosePub
            // 
            this.pnl_ChoosePub.Controls.Add(this.Options);
            this.pnl_ChoosePub.Controls.Add(this.bt_Continue);
            this.pnl_ChoosePub.Controls.Add(this.labelControl1);
            this.pnl_ChoosePub.Controls.Add(this.tb_ProjectName);
            this.pnl_ChoosePub.Controls.Add(this.dd_ChoosePublication);
            this.pnl_ChoosePub.Controls.Add(this.pb_HelpIcon);
            this.pnl_ChoosePub.Controls.Add(this.labelControl3);
            this.pnl_ChoosePub.Location = new System.Drawing.Point(2, 2);
            this.pnl_ChoosePub.Name = "pnl_ChoosePub";
            this.pnl_ChoosePub.Size = new System.Drawing.Size(441, 479);
            this.pnl_ChoosePub.TabIndex = 7;
            // 
            // Options
            // 
            this.Options.Controls.Add(this.radioGroup1);
            this.Options.Location = new System.Drawing.Point(129, 117);
            this.Options.Name = "Options";
            this.Options.Size = new System.Drawing.Size(216, 104);
            this.Options.TabIndex = 9;
            this.Options.TabStop = false;
            this.Options.Text = "Options";
            this.Options.Visible = false;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(6, 22);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Size = new System.Drawing.Size(204, 72);
            this.radioGroup1.TabIndex = 8;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // pnlLabelGrid
            // 
            this.pnlLabelGrid.Controls.Add(this.splitContainerControl1);
            this.pnlLabelGrid.Location = new System.Drawing.Point(155, 5);
            this.pnlLabelGrid.Name = "pnlLabelGrid";
            this.pnlLabelGrid.Size = new System.Drawing.Size(519, 476);
            this.pnlLabelGrid.TabIndex = 8;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.pb_PenImage);
            this.splitContainerControl1.Panel1.Controls.Add(this.lb_PenStatus);
            this.splitContainerControl1.Panel1.Controls.Add(this.lb_Language);
            this.splitContainerControl1.Panel1.Controls.Add(this.lb_Publication);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl5);
            this.splitContainerControl1.Panel1.Controls.Add(this.lb_ProjectName);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainerControl1.Panel1.MinSize = 140;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.btGoBack);
            this.splitContainerControl1.Panel2.Controls.Add(this.pnl_DataGrids);
            this.splitContainerControl1.Panel2.Controls.Add(this.bt_ConvertFiles);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(515, 472);
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // pb_PenImage
            // 
            this.pb_PenImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pb_PenImage.Image = global::CreateLINK.Properties.Resources.cross_pen;
            this.pb_PenImage.Location = new System.Drawing.Point(4, 425);
            this.pb_PenImage.Name = "pb_PenImage";
            this.pb_PenImage.Size = new System.Drawing.Size(130, 41);
            this.pb_PenImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_PenImage.TabIndex = 7;
            this.pb_PenImage.TabStop = false;
            // 
            // lb_PenStatus
            // 
            this.lb_PenStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_PenStatus.Location = new System.Drawing.Point(9, 403);
            this.lb_PenStatus.Name = "lb_PenStatus";
            this.lb_PenStatus.Size = new System.Drawing.Size(93, 13);
            toolTipTitleItem4.Text = "Pen Status";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Displays weather PEN is Connected or Not";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.lb_PenStatus.SuperTip = superToolTip4;
            this.lb_PenStatus.TabIndex = 6;
            this.lb_PenStatus.Text = "Pen Not Connected";
            // 
            // lb_Language
            // 
            this.lb_Language.Location = new System.Drawing.Point(9, 120);
            this.lb_Language.Name = "lb_Language";
            this.lb_Language.Size = new System.Drawing.Size(0, 13);
            this.lb_Language.TabIndex = 5;
            // 
            // lb_Publication
            // 
            this.lb_Publication.Location = new System.Drawing.Point(9, 76);
            this.lb_Publication.Name = "lb_Publication";
            this.lb_Publication.Size = new System.Drawing.Size(0, 13);
            this.lb_Publication.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Location = new System.Drawing.Point(9, 56);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Publication";
            // 
            // lb_ProjectName
            // 
            this.lb_ProjectName.Location = new System.Drawing.Point(9, 29);
            this.lb_ProjectName.Name = "lb_ProjectName";
            this.lb_ProjectName.Size = new System.Drawing.Size(0, 13);
            this.lb_ProjectName.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(9, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Project Name";
            // 
            // btGoBack
            // 
            this.btGoBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btGoBack.Location = new System.Drawing.Point(8, 440);
            this.btGoBack.Name = "btGoBack";
            this.btGoBack.Size = new System.Drawing.Size(75, 26);
            toolTipTitleItem5.Text = "Back";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Go Back To the Project start Screen. You can star tover a new Project Here.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btGoBack.SuperTip = superToolTip5;
            this.btGoBack.TabIndex = 4;
            this.btGoBack.Text = "Back";
            this.btGoBack.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btGoBack.Click += new System.EventHandler(this.btGoBack_Click);
            // 
            // pnl_DataGrids
            // 
            this.pnl_DataGrids.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_DataGrids.Controls.Add(this.dg_BookTitles);
            this.pnl_DataGrids.Controls.Add(this.dg_FileSelection);
            this.pnl_DataGrids.Location = new System.Drawing.Point(8, 3);
            this.pnl_DataGrids.Name = "pnl_DataGrids";
            this.pnl_DataGrids.Size = new System.Drawing.Size(359, 433);
            this.pnl_DataGrids.TabIndex = 3;
            // 
            // dg_BookTitles
            // 
            this.dg_BookTitles.DataSource = this.bookAp4FilesBindingSource;
            this.dg_BookTitles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_BookTitles.Location = new System.Drawing.Point(2, 2);
            this.dg_BookTitles.MainView = this.gridView2;
            this.dg_BookTitles.Name = "dg_BookTitles";
            this.dg_BookTitles.Size = new System.Drawing.Size(355, 429);
            this.dg_BookTitles.TabIndex = 2;
            this.dg_BookTitles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bookAp4FilesBindingSource
            // 
            this.bookAp4FilesBindingSource.DataSource = typeof(CreateLINK.BookAp4Files);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSPageLabelandNumber,
            this.colSLabelNameandNumber,
            this.colSLocation,
            this.colRcNumber});
            this.gridView2.GridControl = this.dg_BookTitles;
            this.gridView2.GroupCount = 1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSPageLabelandNumber, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSLabelNameandNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView2.DoubleClick += new System.EventHandler(this.gridView2_DoubleClick);
            // 
            // colSPageLabelandNumber
            // 
            this.colSPageLabelandNumber.Caption = "Page";
            this.colSPageLabelandNumber.FieldName = "SPageLabelandNumber";
            this.colSPageLabelandNumber.Name = "colSPageLabelandNumber";
            this.colSPageLabelandNumber.Visible = true;
            this.colSPageLabelandNumber.VisibleIndex = 0;
            // 
            // colSLabelNameandNumber
            // 
            this.colSLabelNameandNumber.Caption = "Label";
            this.colSLabelNameandNumber.FieldName = "SLabelNameandNumber";
            this.colSLabelNameandNumber.Name = "colSLabelNameandNumber";
            this.colSLabelNameandNumber.Visible = true;
            this.colSLabelNameandNumber.VisibleIndex = 0;
            // 
            // colSLocation
            // 
            this.colSLocation.Caption = "Location";
            this.colSLocation.FieldName = "SLocation";
            this.colSLocation.Name = "colSLocation";
            this.colSLocation.ToolTip = "Double Click on this Column to select an MP3 for a particular sound spot.";
            this.colSLocation.Visible = true;
            this.colSLocation.VisibleIndex = 1;
            // 
            // colRcNumber
            // 
            this.colRcNumber.FieldName = "RcNumber";
            this.colRcNumber.Name = "colRcNumber";
            // 
            // dg_FileSelection
            // 
            this.dg_FileSelection.DataSource = this.titleAp4FileBindingSource;
            this.dg_FileSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_FileSelection.Location = new System.Drawing.Point(2, 2);
            this.dg_FileSelection.MainView = this.gridView1;
            this.dg_FileSelection.Name = "dg_FileSelection";
            this.dg_FileSelection.Size = new System.Drawing.Size(355, 429);
            this.dg_FileSelection.TabIndex = 0;
            this.dg_FileSelection.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // titleAp4FileBindingSource
            // 
            this.titleAp4FileBindingSource.DataSource = typeof(CreateLINK.TitleAp4File);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSRcNumber,
            this.colSLabelName,
            this.colSLabelLocation});
            this.gridView1.GridControl = this.dg_FileSelection;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colSRcNumber
            // 
            this.colSRcNumber.FieldName = "SRcNumber";
            this.colSRcNumber.Name = "colSRcNumber";
            // 
            // colSLabelName
            // 
            this.colSLabelName.Caption = "Label Number";
            this.colSLabelName.FieldName = "SLabelName";
            this.colSLabelName.Name = "colSLabelName";
            this.colSLabelName.Visible = true;
            this.colSLabelName.VisibleIndex = 0;
            this.colSLabelName.Width = 469;
            // 
            // colSLabelLocation
            // 
            this.colSLabelLocation.Caption = "Location";
            this.colSLabelLocation.FieldName = "SLabelLocation";
            this.colSLabelLocation.Name = "colSLabelLocation";
            this.colSLabelLocation.Visible = true;
            this.colSLabelLocation.VisibleIndex = 1;
            this.colSLabelLocation.Width = 1025;
            // 
            // bt_ConvertFiles
            // 
            this.bt_ConvertFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ConvertFiles.Location = new System.Drawing.Point(264, 440);
            this.bt_ConvertFiles.Name = "bt_ConvertFiles";
            this.bt_ConvertFiles.Size = new System.Drawing.Size(101, 26);
            toolTipTitleItem6.Text = "Transfer To PEN";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Click here to Transfer the files to your TalkingPEN.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.bt_ConvertFiles.SuperTip = superToolTip6;
            this.bt_ConvertFiles.TabIndex = 1;
            this.bt_ConvertFiles.Text = "Transfer To Pen";
            this.bt_ConvertFiles.Click += new System.EventHandler(this.bt_ConvertFiles_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripVersion,
            this.toolStrip_version});
            this.statusStrip1.Location = new System.Drawing.Point(0, 484);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(679, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripVersion
            // 
            this.toolStripVersion.Name = "toolStripVersion";
            this.toolStripVersion.Size = new System.Drawing.Size(46, 17);
            this.toolStripVersion.Text = "Version";
            // 
            // toolStrip_version
            // 
            this.toolStrip_version.IsLink = true;
            this.toolStrip_version.Name = "toolStrip_version";
            this.toolStrip_version.Size = new System.Drawing.Size(106, 17);
            this.toolStrip_version.Text = "Check For Updates";
            this.toolStrip_version.Click += new System.EventHandler(this.toolStrip_version_Click);
            // 
            // updateController1
            // 
            this.updateController1.BypassProxyOnLocal = true;
            this.updateController1.UseHostAssemblyVersion = true;
            // 
            // Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 506);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pnl_MainPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CreateLINK";
            this.Load += new System.EventHandler(this.CreateLINK_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tb_ProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dd_ChoosePublication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_HelpIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titlesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_MainPanel)).EndInit();
            this.pnl_MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_ChoosePub)).EndInit();
            this.pnl_ChoosePub.ResumeLayout(false);
            this.pnl_ChoosePub.PerformLayout();
            this.Options.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLabelGrid)).EndInit();
            this.pnlLabelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_PenImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_DataGrids)).EndInit();
            this.pnl_DataGrids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_BookTitles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookAp4FilesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_FileSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleAp4FileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton bt_Continue;
        private DevExpress.XtraEditors.TextEdit tb_ProjectName;
        private DevExpress.XtraEditors.LookUpEdit dd_ChoosePublication;
        private System.Windows.Forms.PictureBox pb_HelpIcon;
        private DevExpress.XtraEditors.PanelControl pnl_MainPanel;
        private DevExpress.XtraEditors.PanelControl pnl_ChoosePub;
        private System.Windows.Forms.BindingSource titlesBindingSource;
        private DevExpress.XtraEditors.PanelControl pnlLabelGrid;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton bt_ConvertFiles;
        private DevExpress.XtraGrid.GridControl dg_FileSelection;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.GroupBox Options;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private System.Windows.Forms.BindingSource titleAp4FileBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSRcNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSLabelName;
        private DevExpress.XtraGrid.Columns.GridColumn colSLabelLocation;
        private DevExpress.XtraEditors.LabelControl lb_Language;
        private DevExpress.XtraEditors.LabelControl lb_Publication;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lb_ProjectName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.PictureBox pb_PenImage;
        private DevExpress.XtraEditors.LabelControl lb_PenStatus;
        private DevExpress.XtraEditors.PanelControl pnl_DataGrids;
        private DevExpress.XtraGrid.GridControl dg_BookTitles;
        private System.Windows.Forms.BindingSource bookAp4FilesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colSPageLabelandNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSLabelNameandNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colRcNumber;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripVersion;
        private System.Windows.Forms.ToolStripStatusLabel toolStrip_version;
        private DevExpress.XtraEditors.SimpleButton btGoBack;
        private Kjs.AppLife.Update.Controller.UpdateController updateController1;
    }
}
// ReSharper restore All
