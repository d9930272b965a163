namespace WelvaTix.Omakasekun.Forms
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_OpenCSVImportForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_OpenConvertForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_OpenLogForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_OpenConfigForm = new System.Windows.Forms.ToolStripMenuItem();
            this.ログアウトToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.itemFolder = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton_RefreshItemDB = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageOpen = new System.Windows.Forms.TabPage();
            this.toolStripOpen = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_GetOpenList = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_RefreshOpenPV = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ExportOpenList = new System.Windows.Forms.ToolStripButton();
            this.listViewOpen = new System.Windows.Forms.ListView();
            this.tabPageSold = new System.Windows.Forms.TabPage();
            this.toolStripSold = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_GetSoldList = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ExportSoldList = new System.Windows.Forms.ToolStripButton();
            this.listViewSold = new System.Windows.Forms.ListView();
            this.tabPageClosed = new System.Windows.Forms.TabPage();
            this.toolStripClosed = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_GetClosedList = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ExportClosedList = new System.Windows.Forms.ToolStripButton();
            this.listViewClosed = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.tabPageBrowser = new System.Windows.Forms.TabPage();
            this.WebView = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.backendBrowser = new System.Windows.Forms.WebBrowser();
            this.saveCSVFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageOpen.SuspendLayout();
            this.toolStripOpen.SuspendLayout();
            this.tabPageSold.SuspendLayout();
            this.toolStripSold.SuspendLayout();
            this.tabPageClosed.SuspendLayout();
            this.toolStripClosed.SuspendLayout();
            this.tabPageBrowser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebView)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_OpenCSVImportForm,
            this.toolStripMenuItem_OpenConvertForm,
            this.toolStripMenuItem_OpenLogForm,
            this.toolStripMenuItem_OpenConfigForm,
            this.ログアウトToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(884, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem_OpenCSVImportForm
            // 
            this.toolStripMenuItem_OpenCSVImportForm.Name = "toolStripMenuItem_OpenCSVImportForm";
            this.toolStripMenuItem_OpenCSVImportForm.Size = new System.Drawing.Size(80, 20);
            this.toolStripMenuItem_OpenCSVImportForm.Text = "CSV一括登録";
            this.toolStripMenuItem_OpenCSVImportForm.Click += new System.EventHandler(this.ToolStripMenuItem_OpenCSVImportForm_Click);
            // 
            // toolStripMenuItem_OpenConvertForm
            // 
            this.toolStripMenuItem_OpenConvertForm.Name = "toolStripMenuItem_OpenConvertForm";
            this.toolStripMenuItem_OpenConvertForm.Size = new System.Drawing.Size(119, 20);
            this.toolStripMenuItem_OpenConvertForm.Text = "商品データコンバータ";
            this.toolStripMenuItem_OpenConvertForm.Click += new System.EventHandler(this.ToolStripMenuItem_OpenConvertForm_Click);
            // 
            // toolStripMenuItem_OpenLogForm
            // 
            this.toolStripMenuItem_OpenLogForm.Name = "toolStripMenuItem_OpenLogForm";
            this.toolStripMenuItem_OpenLogForm.Size = new System.Drawing.Size(60, 20);
            this.toolStripMenuItem_OpenLogForm.Text = "ログ表示";
            this.toolStripMenuItem_OpenLogForm.Click += new System.EventHandler(this.ToolStripMenuItem_OpenLogForm_Click);
            // 
            // toolStripMenuItem_OpenConfigForm
            // 
            this.toolStripMenuItem_OpenConfigForm.Name = "toolStripMenuItem_OpenConfigForm";
            this.toolStripMenuItem_OpenConfigForm.Size = new System.Drawing.Size(68, 20);
            this.toolStripMenuItem_OpenConfigForm.Text = "ツール設定";
            this.toolStripMenuItem_OpenConfigForm.Click += new System.EventHandler(this.ToolStripMenuItem_OpenConfigForm_Click);
            // 
            // ログアウトToolStripMenuItem1
            // 
            this.ログアウトToolStripMenuItem1.Name = "ログアウトToolStripMenuItem1";
            this.ログアウトToolStripMenuItem1.Size = new System.Drawing.Size(68, 20);
            this.ログアウトToolStripMenuItem1.Text = "ログアウト";
            this.ログアウトToolStripMenuItem1.Click += new System.EventHandler(this.ログアウトToolStripMenuItem1_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.itemFolder,
            this.toolStripButton_RefreshItemDB});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(64, 22);
            this.toolStripLabel1.Text = "分類フォルダ";
            // 
            // itemFolder
            // 
            this.itemFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemFolder.Name = "itemFolder";
            this.itemFolder.Size = new System.Drawing.Size(200, 25);
            // 
            // toolStripButton_RefreshItemDB
            // 
            this.toolStripButton_RefreshItemDB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_RefreshItemDB.Name = "toolStripButton_RefreshItemDB";
            this.toolStripButton_RefreshItemDB.Size = new System.Drawing.Size(127, 22);
            this.toolStripButton_RefreshItemDB.Text = "商品データベースを更新";
            this.toolStripButton_RefreshItemDB.Click += new System.EventHandler(this.toolStripButton_RefreshItemDB_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageOpen);
            this.tabControl1.Controls.Add(this.tabPageSold);
            this.tabControl1.Controls.Add(this.tabPageClosed);
            this.tabControl1.Controls.Add(this.tabPageBrowser);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 49);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(884, 512);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPageOpen
            // 
            this.tabPageOpen.Controls.Add(this.listViewOpen);
            this.tabPageOpen.Controls.Add(this.toolStripOpen);
            this.tabPageOpen.Location = new System.Drawing.Point(4, 22);
            this.tabPageOpen.Name = "tabPageOpen";
            this.tabPageOpen.Size = new System.Drawing.Size(876, 486);
            this.tabPageOpen.TabIndex = 0;
            this.tabPageOpen.Text = "開催中";
            this.tabPageOpen.UseVisualStyleBackColor = true;
            // 
            // toolStripOpen
            // 
            this.toolStripOpen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_GetOpenList,
            this.toolStripButton_RefreshOpenPV,
            this.toolStripButton_ExportOpenList});
            this.toolStripOpen.Location = new System.Drawing.Point(0, 0);
            this.toolStripOpen.Name = "toolStripOpen";
            this.toolStripOpen.Size = new System.Drawing.Size(876, 25);
            this.toolStripOpen.TabIndex = 0;
            this.toolStripOpen.Text = "toolStripOpen";
            // 
            // toolStripButton_GetOpenList
            // 
            this.toolStripButton_GetOpenList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_GetOpenList.Name = "toolStripButton_GetOpenList";
            this.toolStripButton_GetOpenList.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton_GetOpenList.Text = "取得";
            this.toolStripButton_GetOpenList.Click += new System.EventHandler(this.toolStripButton_GetOpenList_Click);
            // 
            // toolStripButton_RefreshOpenPV
            // 
            this.toolStripButton_RefreshOpenPV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_RefreshOpenPV.Name = "toolStripButton_RefreshOpenPV";
            this.toolStripButton_RefreshOpenPV.Size = new System.Drawing.Size(84, 22);
            this.toolStripButton_RefreshOpenPV.Text = "アクセス数更新";
            this.toolStripButton_RefreshOpenPV.Click += new System.EventHandler(this.toolStripButton_RefreshOpenPV_Click);
            // 
            // toolStripButton_ExportOpenList
            // 
            this.toolStripButton_ExportOpenList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_ExportOpenList.Name = "toolStripButton_ExportOpenList";
            this.toolStripButton_ExportOpenList.Size = new System.Drawing.Size(56, 22);
            this.toolStripButton_ExportOpenList.Text = "CSV出力";
            this.toolStripButton_ExportOpenList.Click += new System.EventHandler(this.toolStripButton_ExportOpenList_Click);
            // 
            // listViewOpen
            // 
            this.listViewOpen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.listViewOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewOpen.FullRowSelect = true;
            this.listViewOpen.GridLines = true;
            this.listViewOpen.HideSelection = false;
            this.listViewOpen.Location = new System.Drawing.Point(0, 25);
            this.listViewOpen.Name = "listViewOpen";
            this.listViewOpen.Size = new System.Drawing.Size(876, 461);
            this.listViewOpen.TabIndex = 1;
            this.listViewOpen.UseCompatibleStateImageBehavior = false;
            this.listViewOpen.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "オークションID";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "タイトル";
            this.columnHeader2.Width = 240;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "現在の価格";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "入札数";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "最高入札者";
            this.columnHeader5.Width = 90;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "終了日時";
            this.columnHeader6.Width = 110;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "残り時間";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 60;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "未回答";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width = 50;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "アクセス数";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader9.Width = 70;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "ウォッチリスト";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader10.Width = 80;
            // 
            // tabPageSold
            // 
            this.tabPageSold.Controls.Add(this.listViewSold);
            this.tabPageSold.Controls.Add(this.toolStripSold);
            this.tabPageSold.Location = new System.Drawing.Point(4, 22);
            this.tabPageSold.Name = "tabPageSold";
            this.tabPageSold.Size = new System.Drawing.Size(876, 486);
            this.tabPageSold.TabIndex = 1;
            this.tabPageSold.Text = "落札";
            this.tabPageSold.UseVisualStyleBackColor = true;
            // 
            // toolStripSold
            // 
            this.toolStripSold.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_GetSoldList,
            this.toolStripButton_ExportSoldList});
            this.toolStripSold.Location = new System.Drawing.Point(0, 0);
            this.toolStripSold.Name = "toolStripSold";
            this.toolStripSold.Size = new System.Drawing.Size(876, 25);
            this.toolStripSold.TabIndex = 0;
            this.toolStripSold.Text = "toolStripSold";
            // 
            // toolStripButton_GetSoldList
            // 
            this.toolStripButton_GetSoldList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_GetSoldList.Name = "toolStripButton_GetSoldList";
            this.toolStripButton_GetSoldList.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton_GetSoldList.Text = "取得";
            this.toolStripButton_GetSoldList.Click += new System.EventHandler(this.toolStripButton_GetSoldList_Click);
            // 
            // toolStripButton_ExportSoldList
            // 
            this.toolStripButton_ExportSoldList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_ExportSoldList.Name = "toolStripButton_ExportSoldList";
            this.toolStripButton_ExportSoldList.Size = new System.Drawing.Size(56, 22);
            this.toolStripButton_ExportSoldList.Text = "CSV出力";
            this.toolStripButton_ExportSoldList.Click += new System.EventHandler(this.toolStripButton_ExportSoldList_Click);
            // 
            // listViewSold
            // 
            this.listViewSold.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17});
            this.listViewSold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewSold.FullRowSelect = true;
            this.listViewSold.GridLines = true;
            this.listViewSold.HideSelection = false;
            this.listViewSold.Location = new System.Drawing.Point(0, 25);
            this.listViewSold.Name = "listViewSold";
            this.listViewSold.Size = new System.Drawing.Size(876, 461);
            this.listViewSold.TabIndex = 1;
            this.listViewSold.UseCompatibleStateImageBehavior = false;
            this.listViewSold.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "オークションID";
            this.columnHeader11.Width = 90;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "タイトル";
            this.columnHeader12.Width = 240;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "最高入札額";
            this.columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader13.Width = 80;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "最高入札者";
            this.columnHeader14.Width = 90;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "終了日時";
            this.columnHeader15.Width = 110;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "アクセス数";
            this.columnHeader16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader16.Width = 70;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "ウォッチリスト";
            this.columnHeader17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader17.Width = 80;
            // 
            // tabPageClosed
            // 
            this.tabPageClosed.Controls.Add(this.listViewClosed);
            this.tabPageClosed.Controls.Add(this.toolStripClosed);
            this.tabPageClosed.Location = new System.Drawing.Point(4, 22);
            this.tabPageClosed.Name = "tabPageClosed";
            this.tabPageClosed.Size = new System.Drawing.Size(876, 486);
            this.tabPageClosed.TabIndex = 2;
            this.tabPageClosed.Text = "終了";
            this.tabPageClosed.UseVisualStyleBackColor = true;
            // 
            // toolStripClosed
            // 
            this.toolStripClosed.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_GetClosedList,
            this.toolStripButton_ExportClosedList});
            this.toolStripClosed.Location = new System.Drawing.Point(0, 0);
            this.toolStripClosed.Name = "toolStripClosed";
            this.toolStripClosed.Size = new System.Drawing.Size(876, 25);
            this.toolStripClosed.TabIndex = 0;
            this.toolStripClosed.Text = "toolStripClosed";
            // 
            // toolStripButton_GetClosedList
            // 
            this.toolStripButton_GetClosedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_GetClosedList.Name = "toolStripButton_GetClosedList";
            this.toolStripButton_GetClosedList.Size = new System.Drawing.Size(35, 22);
            this.toolStripButton_GetClosedList.Text = "取得";
            this.toolStripButton_GetClosedList.Click += new System.EventHandler(this.toolStripButton_GetClosedList_Click);
            // 
            // toolStripButton_ExportClosedList
            // 
            this.toolStripButton_ExportClosedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_ExportClosedList.Name = "toolStripButton_ExportClosedList";
            this.toolStripButton_ExportClosedList.Size = new System.Drawing.Size(56, 22);
            this.toolStripButton_ExportClosedList.Text = "CSV出力";
            this.toolStripButton_ExportClosedList.Click += new System.EventHandler(this.toolStripButton_ExportClosedList_Click);
            // 
            // listViewClosed
            // 
            this.listViewClosed.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24});
            this.listViewClosed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewClosed.FullRowSelect = true;
            this.listViewClosed.GridLines = true;
            this.listViewClosed.HideSelection = false;
            this.listViewClosed.Location = new System.Drawing.Point(0, 25);
            this.listViewClosed.Name = "listViewClosed";
            this.listViewClosed.Size = new System.Drawing.Size(876, 461);
            this.listViewClosed.TabIndex = 1;
            this.listViewClosed.UseCompatibleStateImageBehavior = false;
            this.listViewClosed.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "オークションID";
            this.columnHeader18.Width = 90;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "タイトル";
            this.columnHeader19.Width = 240;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "最高入札額";
            this.columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader20.Width = 80;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "最高入札者";
            this.columnHeader21.Width = 90;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "終了日時";
            this.columnHeader22.Width = 110;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "アクセス数";
            this.columnHeader23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader23.Width = 70;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "ウォッチリスト";
            this.columnHeader24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader24.Width = 80;
            // 
            // tabPageBrowser
            // 
            this.tabPageBrowser.Controls.Add(this.WebView);
            this.tabPageBrowser.Location = new System.Drawing.Point(4, 22);
            this.tabPageBrowser.Name = "tabPageBrowser";
            this.tabPageBrowser.Size = new System.Drawing.Size(876, 486);
            this.tabPageBrowser.TabIndex = 3;
            this.tabPageBrowser.Text = "ブラウザ";
            this.tabPageBrowser.UseVisualStyleBackColor = true;
            // 
            // WebView
            // 
            this.WebView.AllowExternalDrop = true;
            this.WebView.CreationProperties = null;
            this.WebView.DefaultBackgroundColor = System.Drawing.Color.White;
            this.WebView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebView.Location = new System.Drawing.Point(0, 0);
            this.WebView.Name = "WebView";
            this.WebView.Size = new System.Drawing.Size(876, 486);
            this.WebView.Source = new System.Uri("https://service.example/mypage", System.UriKind.Absolute);
            this.WebView.TabIndex = 0;
            this.WebView.ZoomFactor = 1D;
            this.WebView.CoreWebView2InitializationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs>(this.WebView_CoreWebView2InitializationCompleted);
            this.WebView.NavigationStarting += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationStartingEventArgs>(this.WebView_NavigationStarting);
            this.WebView.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.WebView_NavigationCompleted);
            // 
            // backendBrowser
            // 
            this.backendBrowser.Location = new System.Drawing.Point(0, 0);
            this.backendBrowser.Name = "backendBrowser";
            this.backendBrowser.ScriptErrorsSuppressed = true;
            this.backendBrowser.Size = new System.Drawing.Size(20, 20);
            this.backendBrowser.TabIndex = 3;
            this.backendBrowser.Visible = false;
            this.backendBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.backendBrowser_DocumentCompleted);
            // 
            // saveCSVFileDialog
            // 
            this.saveCSVFileDialog.DefaultExt = "csv";
            this.saveCSVFileDialog.Filter = "CSVファイル|*.csv";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.backendBrowser);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "おまかせ君2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageOpen.ResumeLayout(false);
            this.tabPageOpen.PerformLayout();
            this.toolStripOpen.ResumeLayout(false);
            this.toolStripOpen.PerformLayout();
            this.tabPageSold.ResumeLayout(false);
            this.tabPageSold.PerformLayout();
            this.toolStripSold.ResumeLayout(false);
            this.toolStripSold.PerformLayout();
            this.tabPageClosed.ResumeLayout(false);
            this.tabPageClosed.PerformLayout();
            this.toolStripClosed.ResumeLayout(false);
            this.toolStripClosed.PerformLayout();
            this.tabPageBrowser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WebView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_OpenCSVImportForm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_OpenConvertForm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_OpenLogForm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_OpenConfigForm;
        private System.Windows.Forms.ToolStripMenuItem ログアウトToolStripMenuItem1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox itemFolder;
        private System.Windows.Forms.ToolStripButton toolStripButton_RefreshItemDB;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageOpen;
        private System.Windows.Forms.ToolStrip toolStripOpen;
        private System.Windows.Forms.ToolStripButton toolStripButton_GetOpenList;
        private System.Windows.Forms.ToolStripButton toolStripButton_RefreshOpenPV;
        private System.Windows.Forms.ToolStripButton toolStripButton_ExportOpenList;
        internal System.Windows.Forms.ListView listViewOpen;
        private System.Windows.Forms.TabPage tabPageSold;
        private System.Windows.Forms.ToolStrip toolStripSold;
        private System.Windows.Forms.ToolStripButton toolStripButton_GetSoldList;
        private System.Windows.Forms.ToolStripButton toolStripButton_ExportSoldList;
        internal System.Windows.Forms.ListView listViewSold;
        private System.Windows.Forms.TabPage tabPageClosed;
        private System.Windows.Forms.ToolStrip toolStripClosed;
        private System.Windows.Forms.ToolStripButton toolStripButton_GetClosedList;
        private System.Windows.Forms.ToolStripButton toolStripButton_ExportClosedList;
        internal System.Windows.Forms.ListView listViewClosed;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.TabPage tabPageBrowser;
        private Microsoft.Web.WebView2.WinForms.WebView2 WebView;
        private System.Windows.Forms.WebBrowser backendBrowser;
        private System.Windows.Forms.SaveFileDialog saveCSVFileDialog;
    }
}
