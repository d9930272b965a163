namespace WelvaTix.Omakasekun.Editor.Forms
{
    partial class ConfigForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true。それ以外の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label41 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.labelShip10 = new System.Windows.Forms.Label();
            this.labelShip9 = new System.Windows.Forms.Label();
            this.labelShip8 = new System.Windows.Forms.Label();
            this.labelShip7 = new System.Windows.Forms.Label();
            this.labelShip6 = new System.Windows.Forms.Label();
            this.labelShip5 = new System.Windows.Forms.Label();
            this.labelShip4 = new System.Windows.Forms.Label();
            this.labelShip3 = new System.Windows.Forms.Label();
            this.labelShip2 = new System.Windows.Forms.Label();
            this.labelShip1 = new System.Windows.Forms.Label();
            this.naviShipName10 = new System.Windows.Forms.TextBox();
            this.naviShipIsland10 = new System.Windows.Forms.TextBox();
            this.naviShipOkinawa10 = new System.Windows.Forms.TextBox();
            this.naviShipHokkaido10 = new System.Windows.Forms.TextBox();
            this.naviShipFee10 = new System.Windows.Forms.TextBox();
            this.naviShipName9 = new System.Windows.Forms.TextBox();
            this.naviShipIsland9 = new System.Windows.Forms.TextBox();
            this.naviShipOkinawa9 = new System.Windows.Forms.TextBox();
            this.naviShipHokkaido9 = new System.Windows.Forms.TextBox();
            this.naviShipFee9 = new System.Windows.Forms.TextBox();
            this.naviShipName8 = new System.Windows.Forms.TextBox();
            this.labelShipIsland = new System.Windows.Forms.Label();
            this.labelShipOkinawa = new System.Windows.Forms.Label();
            this.labelShipHokkaido = new System.Windows.Forms.Label();
            this.labelShipFee = new System.Windows.Forms.Label();
            this.naviShipName7 = new System.Windows.Forms.TextBox();
            this.naviShipIsland8 = new System.Windows.Forms.TextBox();
            this.naviShipOkinawa8 = new System.Windows.Forms.TextBox();
            this.naviShipHokkaido8 = new System.Windows.Forms.TextBox();
            this.naviShipFee8 = new System.Windows.Forms.TextBox();
            this.naviShipName6 = new System.Windows.Forms.TextBox();
            this.naviShipIsland7 = new System.Windows.Forms.TextBox();
            this.naviShipOkinawa7 = new System.Windows.Forms.TextBox();
            this.naviShipHokkaido7 = new System.Windows.Forms.TextBox();
            this.naviShipFee7 = new System.Windows.Forms.TextBox();
            this.naviShipName5 = new System.Windows.Forms.TextBox();
            this.naviShipIsland6 = new System.Windows.Forms.TextBox();
            this.naviShipOkinawa6 = new System.Windows.Forms.TextBox();
            this.naviShipHokkaido6 = new System.Windows.Forms.TextBox();
            this.naviShipFee6 = new System.Windows.Forms.TextBox();
            this.naviShipName4 = new System.Windows.Forms.TextBox();
            this.naviShipIsland5 = new System.Windows.Forms.TextBox();
            this.naviShipOkinawa5 = new System.Windows.Forms.TextBox();
            this.naviShipHokkaido5 = new System.Windows.Forms.TextBox();
            this.naviShipFee5 = new System.Windows.Forms.TextBox();
            this.naviShipName3 = new System.Windows.Forms.TextBox();
            this.naviShipIsland4 = new System.Windows.Forms.TextBox();
            this.naviShipOkinawa4 = new System.Windows.Forms.TextBox();
            this.naviShipHokkaido4 = new System.Windows.Forms.TextBox();
            this.naviShipFee4 = new System.Windows.Forms.TextBox();
            this.naviShipName2 = new System.Windows.Forms.TextBox();
            this.naviShipIsland3 = new System.Windows.Forms.TextBox();
            this.naviShipOkinawa3 = new System.Windows.Forms.TextBox();
            this.naviShipHokkaido3 = new System.Windows.Forms.TextBox();
            this.naviShipFee3 = new System.Windows.Forms.TextBox();
            this.naviShipName1 = new System.Windows.Forms.TextBox();
            this.naviShipIsland2 = new System.Windows.Forms.TextBox();
            this.naviShipOkinawa2 = new System.Windows.Forms.TextBox();
            this.naviShipHokkaido2 = new System.Windows.Forms.TextBox();
            this.naviShipFee2 = new System.Windows.Forms.TextBox();
            this.naviShipIsland1 = new System.Windows.Forms.TextBox();
            this.naviShipOkinawa1 = new System.Windows.Forms.TextBox();
            this.naviShipHokkaido1 = new System.Windows.Forms.TextBox();
            this.naviShipFee1 = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.saveMessage = new System.Windows.Forms.CheckBox();
            this.clipboardMessage = new System.Windows.Forms.CheckBox();
            this.closingMessage = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.linkTerms = new System.Windows.Forms.LinkLabel();
            this.linkGuideline = new System.Windows.Forms.LinkLabel();
            this.checkTerms = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label54 = new System.Windows.Forms.Label();
            this.changeSaveFolder = new System.Windows.Forms.Button();
            this.itemDataPath = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(560, 318);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.label37);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.label40);
            this.tabPage3.Controls.Add(this.labelShip10);
            this.tabPage3.Controls.Add(this.labelShip9);
            this.tabPage3.Controls.Add(this.labelShip8);
            this.tabPage3.Controls.Add(this.labelShip7);
            this.tabPage3.Controls.Add(this.labelShip6);
            this.tabPage3.Controls.Add(this.labelShip5);
            this.tabPage3.Controls.Add(this.labelShip4);
            this.tabPage3.Controls.Add(this.labelShip3);
            this.tabPage3.Controls.Add(this.labelShip2);
            this.tabPage3.Controls.Add(this.labelShip1);
            this.tabPage3.Controls.Add(this.naviShipName10);
            this.tabPage3.Controls.Add(this.naviShipIsland10);
            this.tabPage3.Controls.Add(this.naviShipOkinawa10);
            this.tabPage3.Controls.Add(this.naviShipHokkaido10);
            this.tabPage3.Controls.Add(this.naviShipFee10);
            this.tabPage3.Controls.Add(this.naviShipName9);
            this.tabPage3.Controls.Add(this.naviShipIsland9);
            this.tabPage3.Controls.Add(this.naviShipOkinawa9);
            this.tabPage3.Controls.Add(this.naviShipHokkaido9);
            this.tabPage3.Controls.Add(this.naviShipFee9);
            this.tabPage3.Controls.Add(this.naviShipName8);
            this.tabPage3.Controls.Add(this.labelShipIsland);
            this.tabPage3.Controls.Add(this.labelShipOkinawa);
            this.tabPage3.Controls.Add(this.labelShipHokkaido);
            this.tabPage3.Controls.Add(this.labelShipFee);
            this.tabPage3.Controls.Add(this.naviShipName7);
            this.tabPage3.Controls.Add(this.naviShipIsland8);
            this.tabPage3.Controls.Add(this.naviShipOkinawa8);
            this.tabPage3.Controls.Add(this.naviShipHokkaido8);
            this.tabPage3.Controls.Add(this.naviShipFee8);
            this.tabPage3.Controls.Add(this.naviShipName6);
            this.tabPage3.Controls.Add(this.naviShipIsland7);
            this.tabPage3.Controls.Add(this.naviShipOkinawa7);
            this.tabPage3.Controls.Add(this.naviShipHokkaido7);
            this.tabPage3.Controls.Add(this.naviShipFee7);
            this.tabPage3.Controls.Add(this.naviShipName5);
            this.tabPage3.Controls.Add(this.naviShipIsland6);
            this.tabPage3.Controls.Add(this.naviShipOkinawa6);
            this.tabPage3.Controls.Add(this.naviShipHokkaido6);
            this.tabPage3.Controls.Add(this.naviShipFee6);
            this.tabPage3.Controls.Add(this.naviShipName4);
            this.tabPage3.Controls.Add(this.naviShipIsland5);
            this.tabPage3.Controls.Add(this.naviShipOkinawa5);
            this.tabPage3.Controls.Add(this.naviShipHokkaido5);
            this.tabPage3.Controls.Add(this.naviShipFee5);
            this.tabPage3.Controls.Add(this.naviShipName3);
            this.tabPage3.Controls.Add(this.naviShipIsland4);
            this.tabPage3.Controls.Add(this.naviShipOkinawa4);
            this.tabPage3.Controls.Add(this.naviShipHokkaido4);
            this.tabPage3.Controls.Add(this.naviShipFee4);
            this.tabPage3.Controls.Add(this.naviShipName2);
            this.tabPage3.Controls.Add(this.naviShipIsland3);
            this.tabPage3.Controls.Add(this.naviShipOkinawa3);
            this.tabPage3.Controls.Add(this.naviShipHokkaido3);
            this.tabPage3.Controls.Add(this.naviShipFee3);
            this.tabPage3.Controls.Add(this.naviShipName1);
            this.tabPage3.Controls.Add(this.naviShipIsland2);
            this.tabPage3.Controls.Add(this.naviShipOkinawa2);
            this.tabPage3.Controls.Add(this.naviShipHokkaido2);
            this.tabPage3.Controls.Add(this.naviShipFee2);
            this.tabPage3.Controls.Add(this.naviShipIsland1);
            this.tabPage3.Controls.Add(this.naviShipOkinawa1);
            this.tabPage3.Controls.Add(this.naviShipHokkaido1);
            this.tabPage3.Controls.Add(this.naviShipFee1);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(552, 289);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "配送方法";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(83, 10);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(164, 14);
            this.label41.TabIndex = 138;
            this.label41.Text = "表示名（全角15文字）";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.Location = new System.Drawing.Point(10, 224);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 16);
            this.label24.TabIndex = 128;
            this.label24.Text = "配送方法10";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.Location = new System.Drawing.Point(7, 203);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 16);
            this.label25.TabIndex = 129;
            this.label25.Text = "配送方法9";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label33.Location = new System.Drawing.Point(7, 181);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(70, 16);
            this.label33.TabIndex = 130;
            this.label33.Text = "配送方法8";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.Location = new System.Drawing.Point(7, 159);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 16);
            this.label34.TabIndex = 131;
            this.label34.Text = "配送方法7";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.Location = new System.Drawing.Point(7, 137);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(70, 16);
            this.label35.TabIndex = 132;
            this.label35.Text = "配送方法6";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label36
            // 
            this.label36.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label36.Location = new System.Drawing.Point(7, 114);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(70, 16);
            this.label36.TabIndex = 133;
            this.label36.Text = "配送方法5";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label37
            // 
            this.label37.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label37.Location = new System.Drawing.Point(7, 92);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(70, 16);
            this.label37.TabIndex = 134;
            this.label37.Text = "配送方法4";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            this.label38.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label38.Location = new System.Drawing.Point(7, 70);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(70, 16);
            this.label38.TabIndex = 135;
            this.label38.Text = "配送方法3";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label39
            // 
            this.label39.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.Location = new System.Drawing.Point(7, 49);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(70, 16);
            this.label39.TabIndex = 136;
            this.label39.Text = "配送方法2";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label40.Location = new System.Drawing.Point(7, 28);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(70, 16);
            this.label40.TabIndex = 137;
            this.label40.Text = "配送方法1";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelShip10
            // 
            this.labelShip10.Location = new System.Drawing.Point(515, 224);
            this.labelShip10.Name = "labelShip10";
            this.labelShip10.Size = new System.Drawing.Size(24, 17);
            this.labelShip10.TabIndex = 76;
            this.labelShip10.Tag = "9";
            this.labelShip10.Text = "円";
            this.labelShip10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelShip9
            // 
            this.labelShip9.Location = new System.Drawing.Point(515, 202);
            this.labelShip9.Name = "labelShip9";
            this.labelShip9.Size = new System.Drawing.Size(24, 17);
            this.labelShip9.TabIndex = 78;
            this.labelShip9.Tag = "8";
            this.labelShip9.Text = "円";
            this.labelShip9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelShip8
            // 
            this.labelShip8.Location = new System.Drawing.Point(515, 181);
            this.labelShip8.Name = "labelShip8";
            this.labelShip8.Size = new System.Drawing.Size(24, 17);
            this.labelShip8.TabIndex = 79;
            this.labelShip8.Tag = "7";
            this.labelShip8.Text = "円";
            this.labelShip8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelShip7
            // 
            this.labelShip7.Location = new System.Drawing.Point(515, 158);
            this.labelShip7.Name = "labelShip7";
            this.labelShip7.Size = new System.Drawing.Size(24, 17);
            this.labelShip7.TabIndex = 80;
            this.labelShip7.Tag = "6";
            this.labelShip7.Text = "円";
            this.labelShip7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelShip6
            // 
            this.labelShip6.Location = new System.Drawing.Point(515, 137);
            this.labelShip6.Name = "labelShip6";
            this.labelShip6.Size = new System.Drawing.Size(24, 17);
            this.labelShip6.TabIndex = 81;
            this.labelShip6.Tag = "5";
            this.labelShip6.Text = "円";
            this.labelShip6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelShip5
            // 
            this.labelShip5.Location = new System.Drawing.Point(515, 114);
            this.labelShip5.Name = "labelShip5";
            this.labelShip5.Size = new System.Drawing.Size(24, 17);
            this.labelShip5.TabIndex = 82;
            this.labelShip5.Tag = "4";
            this.labelShip5.Text = "円";
            this.labelShip5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelShip4
            // 
            this.labelShip4.Location = new System.Drawing.Point(515, 92);
            this.labelShip4.Name = "labelShip4";
            this.labelShip4.Size = new System.Drawing.Size(24, 17);
            this.labelShip4.TabIndex = 83;
            this.labelShip4.Tag = "3";
            this.labelShip4.Text = "円";
            this.labelShip4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelShip3
            // 
            this.labelShip3.Location = new System.Drawing.Point(515, 71);
            this.labelShip3.Name = "labelShip3";
            this.labelShip3.Size = new System.Drawing.Size(24, 17);
            this.labelShip3.TabIndex = 77;
            this.labelShip3.Tag = "2";
            this.labelShip3.Text = "円";
            this.labelShip3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelShip2
            // 
            this.labelShip2.Location = new System.Drawing.Point(515, 49);
            this.labelShip2.Name = "labelShip2";
            this.labelShip2.Size = new System.Drawing.Size(24, 17);
            this.labelShip2.TabIndex = 84;
            this.labelShip2.Tag = "1";
            this.labelShip2.Text = "円";
            this.labelShip2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelShip1
            // 
            this.labelShip1.Location = new System.Drawing.Point(515, 27);
            this.labelShip1.Name = "labelShip1";
            this.labelShip1.Size = new System.Drawing.Size(24, 17);
            this.labelShip1.TabIndex = 85;
            this.labelShip1.Tag = "0";
            this.labelShip1.Text = "円";
            this.labelShip1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // naviShipName10
            // 
            this.naviShipName10.Location = new System.Drawing.Point(83, 223);
            this.naviShipName10.MaxLength = 30;
            this.naviShipName10.Name = "naviShipName10";
            this.naviShipName10.Size = new System.Drawing.Size(164, 19);
            this.naviShipName10.TabIndex = 123;
            this.naviShipName10.Tag = "9";
            this.naviShipName10.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipIsland10
            // 
            this.naviShipIsland10.Location = new System.Drawing.Point(453, 223);
            this.naviShipIsland10.MaxLength = 7;
            this.naviShipIsland10.Name = "naviShipIsland10";
            this.naviShipIsland10.Size = new System.Drawing.Size(61, 19);
            this.naviShipIsland10.TabIndex = 127;
            this.naviShipIsland10.Tag = "9";
            this.naviShipIsland10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipIsland10.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipOkinawa10
            // 
            this.naviShipOkinawa10.Location = new System.Drawing.Point(386, 223);
            this.naviShipOkinawa10.MaxLength = 7;
            this.naviShipOkinawa10.Name = "naviShipOkinawa10";
            this.naviShipOkinawa10.Size = new System.Drawing.Size(61, 19);
            this.naviShipOkinawa10.TabIndex = 126;
            this.naviShipOkinawa10.Tag = "9";
            this.naviShipOkinawa10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipOkinawa10.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipHokkaido10
            // 
            this.naviShipHokkaido10.Location = new System.Drawing.Point(319, 223);
            this.naviShipHokkaido10.MaxLength = 7;
            this.naviShipHokkaido10.Name = "naviShipHokkaido10";
            this.naviShipHokkaido10.Size = new System.Drawing.Size(61, 19);
            this.naviShipHokkaido10.TabIndex = 125;
            this.naviShipHokkaido10.Tag = "9";
            this.naviShipHokkaido10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipHokkaido10.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipFee10
            // 
            this.naviShipFee10.Location = new System.Drawing.Point(252, 223);
            this.naviShipFee10.MaxLength = 7;
            this.naviShipFee10.Name = "naviShipFee10";
            this.naviShipFee10.Size = new System.Drawing.Size(61, 19);
            this.naviShipFee10.TabIndex = 124;
            this.naviShipFee10.Tag = "9";
            this.naviShipFee10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipFee10.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipName9
            // 
            this.naviShipName9.Location = new System.Drawing.Point(83, 202);
            this.naviShipName9.MaxLength = 30;
            this.naviShipName9.Name = "naviShipName9";
            this.naviShipName9.Size = new System.Drawing.Size(164, 19);
            this.naviShipName9.TabIndex = 118;
            this.naviShipName9.Tag = "8";
            this.naviShipName9.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipIsland9
            // 
            this.naviShipIsland9.Location = new System.Drawing.Point(453, 202);
            this.naviShipIsland9.MaxLength = 7;
            this.naviShipIsland9.Name = "naviShipIsland9";
            this.naviShipIsland9.Size = new System.Drawing.Size(61, 19);
            this.naviShipIsland9.TabIndex = 122;
            this.naviShipIsland9.Tag = "8";
            this.naviShipIsland9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipIsland9.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipOkinawa9
            // 
            this.naviShipOkinawa9.Location = new System.Drawing.Point(386, 202);
            this.naviShipOkinawa9.MaxLength = 7;
            this.naviShipOkinawa9.Name = "naviShipOkinawa9";
            this.naviShipOkinawa9.Size = new System.Drawing.Size(61, 19);
            this.naviShipOkinawa9.TabIndex = 121;
            this.naviShipOkinawa9.Tag = "8";
            this.naviShipOkinawa9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipOkinawa9.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipHokkaido9
            // 
            this.naviShipHokkaido9.Location = new System.Drawing.Point(319, 202);
            this.naviShipHokkaido9.MaxLength = 7;
            this.naviShipHokkaido9.Name = "naviShipHokkaido9";
            this.naviShipHokkaido9.Size = new System.Drawing.Size(61, 19);
            this.naviShipHokkaido9.TabIndex = 120;
            this.naviShipHokkaido9.Tag = "8";
            this.naviShipHokkaido9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipHokkaido9.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipFee9
            // 
            this.naviShipFee9.Location = new System.Drawing.Point(252, 202);
            this.naviShipFee9.MaxLength = 7;
            this.naviShipFee9.Name = "naviShipFee9";
            this.naviShipFee9.Size = new System.Drawing.Size(61, 19);
            this.naviShipFee9.TabIndex = 119;
            this.naviShipFee9.Tag = "8";
            this.naviShipFee9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipFee9.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipName8
            // 
            this.naviShipName8.Location = new System.Drawing.Point(83, 180);
            this.naviShipName8.MaxLength = 30;
            this.naviShipName8.Name = "naviShipName8";
            this.naviShipName8.Size = new System.Drawing.Size(164, 19);
            this.naviShipName8.TabIndex = 113;
            this.naviShipName8.Tag = "7";
            this.naviShipName8.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // labelShipIsland
            // 
            this.labelShipIsland.Location = new System.Drawing.Point(453, 11);
            this.labelShipIsland.Name = "labelShipIsland";
            this.labelShipIsland.Size = new System.Drawing.Size(61, 12);
            this.labelShipIsland.TabIndex = 66;
            this.labelShipIsland.Text = "離島";
            this.labelShipIsland.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelShipOkinawa
            // 
            this.labelShipOkinawa.Location = new System.Drawing.Point(386, 11);
            this.labelShipOkinawa.Name = "labelShipOkinawa";
            this.labelShipOkinawa.Size = new System.Drawing.Size(61, 12);
            this.labelShipOkinawa.TabIndex = 65;
            this.labelShipOkinawa.Text = "沖縄";
            this.labelShipOkinawa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelShipHokkaido
            // 
            this.labelShipHokkaido.Location = new System.Drawing.Point(319, 11);
            this.labelShipHokkaido.Name = "labelShipHokkaido";
            this.labelShipHokkaido.Size = new System.Drawing.Size(61, 12);
            this.labelShipHokkaido.TabIndex = 64;
            this.labelShipHokkaido.Text = "北海道";
            this.labelShipHokkaido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelShipFee
            // 
            this.labelShipFee.Location = new System.Drawing.Point(250, 11);
            this.labelShipFee.Name = "labelShipFee";
            this.labelShipFee.Size = new System.Drawing.Size(63, 12);
            this.labelShipFee.TabIndex = 63;
            this.labelShipFee.Text = "全国一律";
            this.labelShipFee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // naviShipName7
            // 
            this.naviShipName7.Location = new System.Drawing.Point(83, 158);
            this.naviShipName7.MaxLength = 30;
            this.naviShipName7.Name = "naviShipName7";
            this.naviShipName7.Size = new System.Drawing.Size(164, 19);
            this.naviShipName7.TabIndex = 108;
            this.naviShipName7.Tag = "6";
            this.naviShipName7.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipIsland8
            // 
            this.naviShipIsland8.Location = new System.Drawing.Point(453, 180);
            this.naviShipIsland8.MaxLength = 7;
            this.naviShipIsland8.Name = "naviShipIsland8";
            this.naviShipIsland8.Size = new System.Drawing.Size(61, 19);
            this.naviShipIsland8.TabIndex = 117;
            this.naviShipIsland8.Tag = "7";
            this.naviShipIsland8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipIsland8.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipOkinawa8
            // 
            this.naviShipOkinawa8.Location = new System.Drawing.Point(386, 180);
            this.naviShipOkinawa8.MaxLength = 7;
            this.naviShipOkinawa8.Name = "naviShipOkinawa8";
            this.naviShipOkinawa8.Size = new System.Drawing.Size(61, 19);
            this.naviShipOkinawa8.TabIndex = 116;
            this.naviShipOkinawa8.Tag = "7";
            this.naviShipOkinawa8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipOkinawa8.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipHokkaido8
            // 
            this.naviShipHokkaido8.Location = new System.Drawing.Point(319, 180);
            this.naviShipHokkaido8.MaxLength = 7;
            this.naviShipHokkaido8.Name = "naviShipHokkaido8";
            this.naviShipHokkaido8.Size = new System.Drawing.Size(61, 19);
            this.naviShipHokkaido8.TabIndex = 115;
            this.naviShipHokkaido8.Tag = "7";
            this.naviShipHokkaido8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipHokkaido8.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipFee8
            // 
            this.naviShipFee8.Location = new System.Drawing.Point(252, 180);
            this.naviShipFee8.MaxLength = 7;
            this.naviShipFee8.Name = "naviShipFee8";
            this.naviShipFee8.Size = new System.Drawing.Size(61, 19);
            this.naviShipFee8.TabIndex = 114;
            this.naviShipFee8.Tag = "7";
            this.naviShipFee8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipFee8.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipName6
            // 
            this.naviShipName6.Location = new System.Drawing.Point(83, 136);
            this.naviShipName6.MaxLength = 30;
            this.naviShipName6.Name = "naviShipName6";
            this.naviShipName6.Size = new System.Drawing.Size(164, 19);
            this.naviShipName6.TabIndex = 103;
            this.naviShipName6.Tag = "5";
            this.naviShipName6.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipIsland7
            // 
            this.naviShipIsland7.Location = new System.Drawing.Point(453, 158);
            this.naviShipIsland7.MaxLength = 7;
            this.naviShipIsland7.Name = "naviShipIsland7";
            this.naviShipIsland7.Size = new System.Drawing.Size(61, 19);
            this.naviShipIsland7.TabIndex = 112;
            this.naviShipIsland7.Tag = "6";
            this.naviShipIsland7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipIsland7.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipOkinawa7
            // 
            this.naviShipOkinawa7.Location = new System.Drawing.Point(386, 158);
            this.naviShipOkinawa7.MaxLength = 7;
            this.naviShipOkinawa7.Name = "naviShipOkinawa7";
            this.naviShipOkinawa7.Size = new System.Drawing.Size(61, 19);
            this.naviShipOkinawa7.TabIndex = 111;
            this.naviShipOkinawa7.Tag = "6";
            this.naviShipOkinawa7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipOkinawa7.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipHokkaido7
            // 
            this.naviShipHokkaido7.Location = new System.Drawing.Point(319, 158);
            this.naviShipHokkaido7.MaxLength = 7;
            this.naviShipHokkaido7.Name = "naviShipHokkaido7";
            this.naviShipHokkaido7.Size = new System.Drawing.Size(61, 19);
            this.naviShipHokkaido7.TabIndex = 110;
            this.naviShipHokkaido7.Tag = "6";
            this.naviShipHokkaido7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipHokkaido7.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipFee7
            // 
            this.naviShipFee7.Location = new System.Drawing.Point(252, 158);
            this.naviShipFee7.MaxLength = 7;
            this.naviShipFee7.Name = "naviShipFee7";
            this.naviShipFee7.Size = new System.Drawing.Size(61, 19);
            this.naviShipFee7.TabIndex = 109;
            this.naviShipFee7.Tag = "6";
            this.naviShipFee7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipFee7.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipName5
            // 
            this.naviShipName5.Location = new System.Drawing.Point(83, 113);
            this.naviShipName5.MaxLength = 30;
            this.naviShipName5.Name = "naviShipName5";
            this.naviShipName5.Size = new System.Drawing.Size(164, 19);
            this.naviShipName5.TabIndex = 98;
            this.naviShipName5.Tag = "4";
            this.naviShipName5.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipIsland6
            // 
            this.naviShipIsland6.Location = new System.Drawing.Point(453, 136);
            this.naviShipIsland6.MaxLength = 7;
            this.naviShipIsland6.Name = "naviShipIsland6";
            this.naviShipIsland6.Size = new System.Drawing.Size(61, 19);
            this.naviShipIsland6.TabIndex = 107;
            this.naviShipIsland6.Tag = "5";
            this.naviShipIsland6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipIsland6.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipOkinawa6
            // 
            this.naviShipOkinawa6.Location = new System.Drawing.Point(386, 136);
            this.naviShipOkinawa6.MaxLength = 7;
            this.naviShipOkinawa6.Name = "naviShipOkinawa6";
            this.naviShipOkinawa6.Size = new System.Drawing.Size(61, 19);
            this.naviShipOkinawa6.TabIndex = 106;
            this.naviShipOkinawa6.Tag = "5";
            this.naviShipOkinawa6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipOkinawa6.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipHokkaido6
            // 
            this.naviShipHokkaido6.Location = new System.Drawing.Point(319, 136);
            this.naviShipHokkaido6.MaxLength = 7;
            this.naviShipHokkaido6.Name = "naviShipHokkaido6";
            this.naviShipHokkaido6.Size = new System.Drawing.Size(61, 19);
            this.naviShipHokkaido6.TabIndex = 105;
            this.naviShipHokkaido6.Tag = "5";
            this.naviShipHokkaido6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipHokkaido6.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipFee6
            // 
            this.naviShipFee6.Location = new System.Drawing.Point(252, 136);
            this.naviShipFee6.MaxLength = 7;
            this.naviShipFee6.Name = "naviShipFee6";
            this.naviShipFee6.Size = new System.Drawing.Size(61, 19);
            this.naviShipFee6.TabIndex = 104;
            this.naviShipFee6.Tag = "5";
            this.naviShipFee6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipFee6.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipName4
            // 
            this.naviShipName4.Location = new System.Drawing.Point(83, 91);
            this.naviShipName4.MaxLength = 30;
            this.naviShipName4.Name = "naviShipName4";
            this.naviShipName4.Size = new System.Drawing.Size(164, 19);
            this.naviShipName4.TabIndex = 93;
            this.naviShipName4.Tag = "3";
            this.naviShipName4.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipIsland5
            // 
            this.naviShipIsland5.Location = new System.Drawing.Point(453, 113);
            this.naviShipIsland5.MaxLength = 7;
            this.naviShipIsland5.Name = "naviShipIsland5";
            this.naviShipIsland5.Size = new System.Drawing.Size(61, 19);
            this.naviShipIsland5.TabIndex = 102;
            this.naviShipIsland5.Tag = "4";
            this.naviShipIsland5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipIsland5.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipOkinawa5
            // 
            this.naviShipOkinawa5.Location = new System.Drawing.Point(386, 113);
            this.naviShipOkinawa5.MaxLength = 7;
            this.naviShipOkinawa5.Name = "naviShipOkinawa5";
            this.naviShipOkinawa5.Size = new System.Drawing.Size(61, 19);
            this.naviShipOkinawa5.TabIndex = 101;
            this.naviShipOkinawa5.Tag = "4";
            this.naviShipOkinawa5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipOkinawa5.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipHokkaido5
            // 
            this.naviShipHokkaido5.Location = new System.Drawing.Point(319, 113);
            this.naviShipHokkaido5.MaxLength = 7;
            this.naviShipHokkaido5.Name = "naviShipHokkaido5";
            this.naviShipHokkaido5.Size = new System.Drawing.Size(61, 19);
            this.naviShipHokkaido5.TabIndex = 100;
            this.naviShipHokkaido5.Tag = "4";
            this.naviShipHokkaido5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipHokkaido5.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipFee5
            // 
            this.naviShipFee5.Location = new System.Drawing.Point(252, 113);
            this.naviShipFee5.MaxLength = 7;
            this.naviShipFee5.Name = "naviShipFee5";
            this.naviShipFee5.Size = new System.Drawing.Size(61, 19);
            this.naviShipFee5.TabIndex = 99;
            this.naviShipFee5.Tag = "4";
            this.naviShipFee5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipFee5.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipName3
            // 
            this.naviShipName3.Location = new System.Drawing.Point(83, 69);
            this.naviShipName3.MaxLength = 30;
            this.naviShipName3.Name = "naviShipName3";
            this.naviShipName3.Size = new System.Drawing.Size(164, 19);
            this.naviShipName3.TabIndex = 88;
            this.naviShipName3.Tag = "2";
            this.naviShipName3.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipIsland4
            // 
            this.naviShipIsland4.Location = new System.Drawing.Point(453, 91);
            this.naviShipIsland4.MaxLength = 7;
            this.naviShipIsland4.Name = "naviShipIsland4";
            this.naviShipIsland4.Size = new System.Drawing.Size(61, 19);
            this.naviShipIsland4.TabIndex = 97;
            this.naviShipIsland4.Tag = "3";
            this.naviShipIsland4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipIsland4.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipOkinawa4
            // 
            this.naviShipOkinawa4.Location = new System.Drawing.Point(386, 91);
            this.naviShipOkinawa4.MaxLength = 7;
            this.naviShipOkinawa4.Name = "naviShipOkinawa4";
            this.naviShipOkinawa4.Size = new System.Drawing.Size(61, 19);
            this.naviShipOkinawa4.TabIndex = 96;
            this.naviShipOkinawa4.Tag = "3";
            this.naviShipOkinawa4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipOkinawa4.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipHokkaido4
            // 
            this.naviShipHokkaido4.Location = new System.Drawing.Point(319, 91);
            this.naviShipHokkaido4.MaxLength = 7;
            this.naviShipHokkaido4.Name = "naviShipHokkaido4";
            this.naviShipHokkaido4.Size = new System.Drawing.Size(61, 19);
            this.naviShipHokkaido4.TabIndex = 95;
            this.naviShipHokkaido4.Tag = "3";
            this.naviShipHokkaido4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipHokkaido4.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipFee4
            // 
            this.naviShipFee4.Location = new System.Drawing.Point(252, 91);
            this.naviShipFee4.MaxLength = 7;
            this.naviShipFee4.Name = "naviShipFee4";
            this.naviShipFee4.Size = new System.Drawing.Size(61, 19);
            this.naviShipFee4.TabIndex = 94;
            this.naviShipFee4.Tag = "3";
            this.naviShipFee4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipFee4.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipName2
            // 
            this.naviShipName2.Location = new System.Drawing.Point(83, 48);
            this.naviShipName2.MaxLength = 30;
            this.naviShipName2.Name = "naviShipName2";
            this.naviShipName2.Size = new System.Drawing.Size(164, 19);
            this.naviShipName2.TabIndex = 73;
            this.naviShipName2.Tag = "1";
            this.naviShipName2.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipIsland3
            // 
            this.naviShipIsland3.Location = new System.Drawing.Point(453, 69);
            this.naviShipIsland3.MaxLength = 7;
            this.naviShipIsland3.Name = "naviShipIsland3";
            this.naviShipIsland3.Size = new System.Drawing.Size(61, 19);
            this.naviShipIsland3.TabIndex = 92;
            this.naviShipIsland3.Tag = "2";
            this.naviShipIsland3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipIsland3.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipOkinawa3
            // 
            this.naviShipOkinawa3.Location = new System.Drawing.Point(386, 69);
            this.naviShipOkinawa3.MaxLength = 7;
            this.naviShipOkinawa3.Name = "naviShipOkinawa3";
            this.naviShipOkinawa3.Size = new System.Drawing.Size(61, 19);
            this.naviShipOkinawa3.TabIndex = 91;
            this.naviShipOkinawa3.Tag = "2";
            this.naviShipOkinawa3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipOkinawa3.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipHokkaido3
            // 
            this.naviShipHokkaido3.Location = new System.Drawing.Point(319, 69);
            this.naviShipHokkaido3.MaxLength = 7;
            this.naviShipHokkaido3.Name = "naviShipHokkaido3";
            this.naviShipHokkaido3.Size = new System.Drawing.Size(61, 19);
            this.naviShipHokkaido3.TabIndex = 90;
            this.naviShipHokkaido3.Tag = "2";
            this.naviShipHokkaido3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipHokkaido3.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipFee3
            // 
            this.naviShipFee3.Location = new System.Drawing.Point(252, 69);
            this.naviShipFee3.MaxLength = 7;
            this.naviShipFee3.Name = "naviShipFee3";
            this.naviShipFee3.Size = new System.Drawing.Size(61, 19);
            this.naviShipFee3.TabIndex = 89;
            this.naviShipFee3.Tag = "2";
            this.naviShipFee3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipFee3.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipName1
            // 
            this.naviShipName1.Location = new System.Drawing.Point(83, 27);
            this.naviShipName1.MaxLength = 30;
            this.naviShipName1.Name = "naviShipName1";
            this.naviShipName1.Size = new System.Drawing.Size(164, 19);
            this.naviShipName1.TabIndex = 68;
            this.naviShipName1.Tag = "0";
            this.naviShipName1.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipIsland2
            // 
            this.naviShipIsland2.Location = new System.Drawing.Point(453, 48);
            this.naviShipIsland2.MaxLength = 7;
            this.naviShipIsland2.Name = "naviShipIsland2";
            this.naviShipIsland2.Size = new System.Drawing.Size(61, 19);
            this.naviShipIsland2.TabIndex = 87;
            this.naviShipIsland2.Tag = "1";
            this.naviShipIsland2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipIsland2.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipOkinawa2
            // 
            this.naviShipOkinawa2.Location = new System.Drawing.Point(386, 48);
            this.naviShipOkinawa2.MaxLength = 7;
            this.naviShipOkinawa2.Name = "naviShipOkinawa2";
            this.naviShipOkinawa2.Size = new System.Drawing.Size(61, 19);
            this.naviShipOkinawa2.TabIndex = 86;
            this.naviShipOkinawa2.Tag = "1";
            this.naviShipOkinawa2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipOkinawa2.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipHokkaido2
            // 
            this.naviShipHokkaido2.Location = new System.Drawing.Point(319, 48);
            this.naviShipHokkaido2.MaxLength = 7;
            this.naviShipHokkaido2.Name = "naviShipHokkaido2";
            this.naviShipHokkaido2.Size = new System.Drawing.Size(61, 19);
            this.naviShipHokkaido2.TabIndex = 75;
            this.naviShipHokkaido2.Tag = "1";
            this.naviShipHokkaido2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipHokkaido2.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipFee2
            // 
            this.naviShipFee2.Location = new System.Drawing.Point(252, 48);
            this.naviShipFee2.MaxLength = 7;
            this.naviShipFee2.Name = "naviShipFee2";
            this.naviShipFee2.Size = new System.Drawing.Size(61, 19);
            this.naviShipFee2.TabIndex = 74;
            this.naviShipFee2.Tag = "1";
            this.naviShipFee2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipFee2.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipIsland1
            // 
            this.naviShipIsland1.Location = new System.Drawing.Point(453, 27);
            this.naviShipIsland1.MaxLength = 7;
            this.naviShipIsland1.Name = "naviShipIsland1";
            this.naviShipIsland1.Size = new System.Drawing.Size(61, 19);
            this.naviShipIsland1.TabIndex = 72;
            this.naviShipIsland1.Tag = "0";
            this.naviShipIsland1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipIsland1.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipOkinawa1
            // 
            this.naviShipOkinawa1.Location = new System.Drawing.Point(386, 27);
            this.naviShipOkinawa1.MaxLength = 7;
            this.naviShipOkinawa1.Name = "naviShipOkinawa1";
            this.naviShipOkinawa1.Size = new System.Drawing.Size(61, 19);
            this.naviShipOkinawa1.TabIndex = 71;
            this.naviShipOkinawa1.Tag = "0";
            this.naviShipOkinawa1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipOkinawa1.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipHokkaido1
            // 
            this.naviShipHokkaido1.Location = new System.Drawing.Point(319, 27);
            this.naviShipHokkaido1.MaxLength = 7;
            this.naviShipHokkaido1.Name = "naviShipHokkaido1";
            this.naviShipHokkaido1.Size = new System.Drawing.Size(61, 19);
            this.naviShipHokkaido1.TabIndex = 70;
            this.naviShipHokkaido1.Tag = "0";
            this.naviShipHokkaido1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipHokkaido1.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // naviShipFee1
            // 
            this.naviShipFee1.Location = new System.Drawing.Point(252, 27);
            this.naviShipFee1.MaxLength = 7;
            this.naviShipFee1.Name = "naviShipFee1";
            this.naviShipFee1.Size = new System.Drawing.Size(61, 19);
            this.naviShipFee1.TabIndex = 69;
            this.naviShipFee1.Tag = "0";
            this.naviShipFee1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.naviShipFee1.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox10);
            this.tabPage5.Controls.Add(this.groupBox2);
            this.tabPage5.Controls.Add(this.groupBox1);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(552, 289);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "オプション";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.saveMessage);
            this.groupBox10.Controls.Add(this.clipboardMessage);
            this.groupBox10.Controls.Add(this.closingMessage);
            this.groupBox10.Location = new System.Drawing.Point(3, 105);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(546, 96);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "全般";
            // 
            // saveMessage
            // 
            this.saveMessage.AutoSize = true;
            this.saveMessage.Checked = true;
            this.saveMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.saveMessage.Location = new System.Drawing.Point(22, 44);
            this.saveMessage.Name = "saveMessage";
            this.saveMessage.Size = new System.Drawing.Size(285, 16);
            this.saveMessage.TabIndex = 1;
            this.saveMessage.Text = "商品ファイルを保存した時にメッセージボックスを表示する";
            this.saveMessage.UseVisualStyleBackColor = true;
            this.saveMessage.CheckedChanged += new System.EventHandler(this.configUpdated);
            // 
            // clipboardMessage
            // 
            this.clipboardMessage.AutoSize = true;
            this.clipboardMessage.Checked = true;
            this.clipboardMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.clipboardMessage.Location = new System.Drawing.Point(22, 66);
            this.clipboardMessage.Name = "clipboardMessage";
            this.clipboardMessage.Size = new System.Drawing.Size(291, 16);
            this.clipboardMessage.TabIndex = 2;
            this.clipboardMessage.Text = "クリップボードへコピーした時にメッセージボックスを表示する";
            this.clipboardMessage.UseVisualStyleBackColor = true;
            this.clipboardMessage.CheckedChanged += new System.EventHandler(this.configUpdated);
            // 
            // closingMessage
            // 
            this.closingMessage.AutoSize = true;
            this.closingMessage.Checked = true;
            this.closingMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.closingMessage.Location = new System.Drawing.Point(22, 22);
            this.closingMessage.Name = "closingMessage";
            this.closingMessage.Size = new System.Drawing.Size(198, 16);
            this.closingMessage.TabIndex = 0;
            this.closingMessage.Text = "ツール終了時に確認画面を表示する";
            this.closingMessage.UseVisualStyleBackColor = true;
            this.closingMessage.CheckedChanged += new System.EventHandler(this.configUpdated);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.linkTerms);
            this.groupBox2.Controls.Add(this.linkGuideline);
            this.groupBox2.Controls.Add(this.checkTerms);
            this.groupBox2.Location = new System.Drawing.Point(3, 207);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(546, 55);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "同意事項";
            // 
            // linkTerms
            // 
            this.linkTerms.AutoSize = true;
            this.linkTerms.Location = new System.Drawing.Point(105, 25);
            this.linkTerms.Name = "linkTerms";
            this.linkTerms.Size = new System.Drawing.Size(53, 12);
            this.linkTerms.TabIndex = 4;
            this.linkTerms.TabStop = true;
            this.linkTerms.Text = "利用規約";
            this.linkTerms.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTerms_LinkClicked);
            // 
            // linkGuideline
            // 
            this.linkGuideline.AutoSize = true;
            this.linkGuideline.BackColor = System.Drawing.SystemColors.Control;
            this.linkGuideline.Location = new System.Drawing.Point(39, 25);
            this.linkGuideline.Name = "linkGuideline";
            this.linkGuideline.Size = new System.Drawing.Size(59, 12);
            this.linkGuideline.TabIndex = 3;
            this.linkGuideline.TabStop = true;
            this.linkGuideline.Text = "ガイドライン";
            this.linkGuideline.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkGuideline_LinkClicked);
            // 
            // checkTerms
            // 
            this.checkTerms.AutoSize = true;
            this.checkTerms.Location = new System.Drawing.Point(22, 24);
            this.checkTerms.Name = "checkTerms";
            this.checkTerms.Size = new System.Drawing.Size(194, 16);
            this.checkTerms.TabIndex = 0;
            this.checkTerms.Text = "ガイドライン 、利用規約 に同意する";
            this.checkTerms.UseVisualStyleBackColor = true;
            this.checkTerms.CheckedChanged += new System.EventHandler(this.configUpdated);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label54);
            this.groupBox1.Controls.Add(this.changeSaveFolder);
            this.groupBox1.Controls.Add(this.itemDataPath);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(546, 96);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品データの保存先";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(30, 62);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(357, 12);
            this.label54.TabIndex = 1;
            this.label54.Text = "※ネットワーク上のフォルダを指定するとエラーが発生する可能性があります。";
            // 
            // changeSaveFolder
            // 
            this.changeSaveFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.changeSaveFolder.Location = new System.Drawing.Point(464, 26);
            this.changeSaveFolder.Name = "changeSaveFolder";
            this.changeSaveFolder.Size = new System.Drawing.Size(60, 23);
            this.changeSaveFolder.TabIndex = 1;
            this.changeSaveFolder.Text = "変更";
            this.changeSaveFolder.UseVisualStyleBackColor = true;
            this.changeSaveFolder.Click += new System.EventHandler(this.changeSaveFolder_Click);
            // 
            // itemDataPath
            // 
            this.itemDataPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemDataPath.Location = new System.Drawing.Point(22, 28);
            this.itemDataPath.Name = "itemDataPath";
            this.itemDataPath.ReadOnly = true;
            this.itemDataPath.Size = new System.Drawing.Size(436, 19);
            this.itemDataPath.TabIndex = 0;
            this.itemDataPath.TabStop = false;
            this.itemDataPath.TextChanged += new System.EventHandler(this.configUpdated);
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 342);
            this.Controls.Add(this.tabControl1);
            this.Name = "ConfigForm";
            this.Text = "ツール設定画面";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigForm_FormClosing);
            this.Load += new System.EventHandler(this.ConfigForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label labelShip10;
        private System.Windows.Forms.Label labelShip9;
        private System.Windows.Forms.Label labelShip8;
        private System.Windows.Forms.Label labelShip7;
        private System.Windows.Forms.Label labelShip6;
        private System.Windows.Forms.Label labelShip5;
        private System.Windows.Forms.Label labelShip4;
        private System.Windows.Forms.Label labelShip3;
        private System.Windows.Forms.Label labelShip2;
        private System.Windows.Forms.Label labelShip1;
        private System.Windows.Forms.TextBox naviShipName10;
        private System.Windows.Forms.TextBox naviShipIsland10;
        private System.Windows.Forms.TextBox naviShipOkinawa10;
        private System.Windows.Forms.TextBox naviShipHokkaido10;
        private System.Windows.Forms.TextBox naviShipFee10;
        private System.Windows.Forms.TextBox naviShipName9;
        private System.Windows.Forms.TextBox naviShipIsland9;
        private System.Windows.Forms.TextBox naviShipOkinawa9;
        private System.Windows.Forms.TextBox naviShipHokkaido9;
        private System.Windows.Forms.TextBox naviShipFee9;
        private System.Windows.Forms.TextBox naviShipName8;
        private System.Windows.Forms.Label labelShipIsland;
        private System.Windows.Forms.Label labelShipOkinawa;
        private System.Windows.Forms.Label labelShipHokkaido;
        private System.Windows.Forms.Label labelShipFee;
        private System.Windows.Forms.TextBox naviShipName7;
        private System.Windows.Forms.TextBox naviShipIsland8;
        private System.Windows.Forms.TextBox naviShipOkinawa8;
        private System.Windows.Forms.TextBox naviShipHokkaido8;
        private System.Windows.Forms.TextBox naviShipFee8;
        private System.Windows.Forms.TextBox naviShipName6;
        private System.Windows.Forms.TextBox naviShipIsland7;
        private System.Windows.Forms.TextBox naviShipOkinawa7;
        private System.Windows.Forms.TextBox naviShipHokkaido7;
        private System.Windows.Forms.TextBox naviShipFee7;
        private System.Windows.Forms.TextBox naviShipName5;
        private System.Windows.Forms.TextBox naviShipIsland6;
        private System.Windows.Forms.TextBox naviShipOkinawa6;
        private System.Windows.Forms.TextBox naviShipHokkaido6;
        private System.Windows.Forms.TextBox naviShipFee6;
        private System.Windows.Forms.TextBox naviShipName4;
        private System.Windows.Forms.TextBox naviShipIsland5;
        private System.Windows.Forms.TextBox naviShipOkinawa5;
        private System.Windows.Forms.TextBox naviShipHokkaido5;
        private System.Windows.Forms.TextBox naviShipFee5;
        private System.Windows.Forms.TextBox naviShipName3;
        private System.Windows.Forms.TextBox naviShipIsland4;
        private System.Windows.Forms.TextBox naviShipOkinawa4;
        private System.Windows.Forms.TextBox naviShipHokkaido4;
        private System.Windows.Forms.TextBox naviShipFee4;
        private System.Windows.Forms.TextBox naviShipName2;
        private System.Windows.Forms.TextBox naviShipIsland3;
        private System.Windows.Forms.TextBox naviShipOkinawa3;
        private System.Windows.Forms.TextBox naviShipHokkaido3;
        private System.Windows.Forms.TextBox naviShipFee3;
        private System.Windows.Forms.TextBox naviShipName1;
        private System.Windows.Forms.TextBox naviShipIsland2;
        private System.Windows.Forms.TextBox naviShipOkinawa2;
        private System.Windows.Forms.TextBox naviShipHokkaido2;
        private System.Windows.Forms.TextBox naviShipFee2;
        private System.Windows.Forms.TextBox naviShipIsland1;
        private System.Windows.Forms.TextBox naviShipOkinawa1;
        private System.Windows.Forms.TextBox naviShipHokkaido1;
        private System.Windows.Forms.TextBox naviShipFee1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox clipboardMessage;
        private System.Windows.Forms.CheckBox closingMessage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Button changeSaveFolder;
        private System.Windows.Forms.TextBox itemDataPath;
        private System.Windows.Forms.LinkLabel linkTerms;
        private System.Windows.Forms.LinkLabel linkGuideline;
        private System.Windows.Forms.CheckBox checkTerms;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.CheckBox saveMessage;
    }
}
