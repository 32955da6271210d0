namespace GartaVel
{
    partial class Preferences
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preferences));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "...."}, -1, System.Drawing.SystemColors.Window, System.Drawing.SystemColors.HotTrack, null);
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.proxyTabPage = new System.Windows.Forms.TabPage();
            this.useProxyChk = new System.Windows.Forms.CheckBox();
            this.proxyGroup = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ProxyPassTxt = new System.Windows.Forms.TextBox();
            this.ProxyUserTxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ProxyAddrTxt = new System.Windows.Forms.TextBox();
            this.generalTabPage = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.playGenBtn = new System.Windows.Forms.Button();
            this.genSoundChk = new System.Windows.Forms.CheckBox();
            this.browseGenBtn = new System.Windows.Forms.Button();
            this.browseBuyBtn = new System.Windows.Forms.Button();
            this.playSellBtn = new System.Windows.Forms.Button();
            this.buySoundTxt = new System.Windows.Forms.TextBox();
            this.browseSellBtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.sellSoundTxt = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.playBuyBtn = new System.Windows.Forms.Button();
            this.genSoundTxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.restoreDefaultsBtn = new System.Windows.Forms.Button();
            this.downBtn = new System.Windows.Forms.Button();
            this.upBtn = new System.Windows.Forms.Button();
            this.rulesList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.editColorRuleBtn = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.removeColorRuleBtn = new System.Windows.Forms.Button();
            this.addColorRuleBtn = new System.Windows.Forms.Button();
            this.colorChk = new System.Windows.Forms.CheckBox();
            this.closeChk = new System.Windows.Forms.CheckBox();
            this.popUpChk = new System.Windows.Forms.CheckBox();
            this.dblClkChk = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.passTxt = new System.Windows.Forms.TextBox();
            this.IDTxt = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.indexTabPage = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.indxColorDarkRadio = new System.Windows.Forms.RadioButton();
            this.indxColorRegularRadio = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.indxNIKKEIchk = new System.Windows.Forms.CheckBox();
            this.indxFTSEchk = new System.Windows.Forms.CheckBox();
            this.indxDAXchk = new System.Windows.Forms.CheckBox();
            this.indxSP500chk = new System.Windows.Forms.CheckBox();
            this.indxDOWchk = new System.Windows.Forms.CheckBox();
            this.indxNASDAQchk = new System.Windows.Forms.CheckBox();
            this.indxTELTEKchk = new System.Windows.Forms.CheckBox();
            this.indxEURDOLchk = new System.Windows.Forms.CheckBox();
            this.indxDOLNISchk = new System.Windows.Forms.CheckBox();
            this.indxNADLNchk = new System.Windows.Forms.CheckBox();
            this.indxBANKchk = new System.Windows.Forms.CheckBox();
            this.indxYTR30chk = new System.Windows.Forms.CheckBox();
            this.indxTA75chk = new System.Windows.Forms.CheckBox();
            this.indxTA100chk = new System.Windows.Forms.CheckBox();
            this.indxTA25chk = new System.Windows.Forms.CheckBox();
            this.personalTabPage = new System.Windows.Forms.TabPage();
            this.clrAllStocksBtn = new System.Windows.Forms.Button();
            this.selectAllStocksBtn = new System.Windows.Forms.Button();
            this.stocksCheckListBox = new System.Windows.Forms.CheckedListBox();
            this.stocksIDs = new System.Windows.Forms.ListBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tickerTabPage = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.slowSpeedRadio = new System.Windows.Forms.RadioButton();
            this.mediumSpeedRadio = new System.Windows.Forms.RadioButton();
            this.fastSpeedRadio = new System.Windows.Forms.RadioButton();
            this.showLastUpdChk = new System.Windows.Forms.CheckBox();
            this.showTA25VolumeChk = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.showBasketStocksChk = new System.Windows.Forms.CheckBox();
            this.showYeter30StocksChk = new System.Windows.Forms.CheckBox();
            this.showTA75StocksChk = new System.Windows.Forms.CheckBox();
            this.showTA25StocksChk = new System.Windows.Forms.CheckBox();
            this.showInIndexChk = new System.Windows.Forms.CheckBox();
            this.showOutIndexChk = new System.Windows.Forms.CheckBox();
            this.opcLbl = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tickerOpacityScroll = new System.Windows.Forms.HScrollBar();
            this.showTickOnTop = new System.Windows.Forms.CheckBox();
            this.showTickerOnOpenChk = new System.Windows.Forms.CheckBox();
            this.proxyTabPage.SuspendLayout();
            this.proxyGroup.SuspendLayout();
            this.generalTabPage.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.indexTabPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.personalTabPage.SuspendLayout();
            this.tickerTabPage.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(179, 348);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(97, 24);
            this.okBtn.TabIndex = 6;
            this.okBtn.Text = "אישור";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(30, 348);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(97, 24);
            this.cancelBtn.TabIndex = 7;
            this.cancelBtn.Text = "ביטול";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // proxyTabPage
            // 
            this.proxyTabPage.Controls.Add(this.useProxyChk);
            this.proxyTabPage.Controls.Add(this.proxyGroup);
            this.proxyTabPage.Location = new System.Drawing.Point(4, 22);
            this.proxyTabPage.Name = "proxyTabPage";
            this.proxyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.proxyTabPage.Size = new System.Drawing.Size(283, 311);
            this.proxyTabPage.TabIndex = 1;
            this.proxyTabPage.Text = "פרוקסי";
            this.proxyTabPage.UseVisualStyleBackColor = true;
            // 
            // useProxyChk
            // 
            this.useProxyChk.AutoSize = true;
            this.useProxyChk.Location = new System.Drawing.Point(136, 13);
            this.useProxyChk.Name = "useProxyChk";
            this.useProxyChk.Size = new System.Drawing.Size(137, 17);
            this.useProxyChk.TabIndex = 26;
            this.useProxyChk.Text = "השתמש בשרת פרוקסי";
            this.useProxyChk.UseVisualStyleBackColor = true;
            this.useProxyChk.CheckedChanged += new System.EventHandler(this.useProxyChk_CheckedChanged);
            // 
            // proxyGroup
            // 
            this.proxyGroup.Controls.Add(this.label8);
            this.proxyGroup.Controls.Add(this.label9);
            this.proxyGroup.Controls.Add(this.ProxyPassTxt);
            this.proxyGroup.Controls.Add(this.ProxyUserTxt);
            this.proxyGroup.Controls.Add(this.label7);
            this.proxyGroup.Controls.Add(this.label6);
            this.proxyGroup.Controls.Add(this.ProxyAddrTxt);
            this.proxyGroup.Enabled = false;
            this.proxyGroup.Location = new System.Drawing.Point(6, 36);
            this.proxyGroup.Name = "proxyGroup";
            this.proxyGroup.Size = new System.Drawing.Size(267, 156);
            this.proxyGroup.TabIndex = 25;
            this.proxyGroup.TabStop = false;
            this.proxyGroup.Text = "הגדרות שרת הפרוקסי";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(71, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 31;
            this.label8.Text = "סיסמה";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(196, 104);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 30;
            this.label9.Text = "שם משתמש";
            // 
            // ProxyPassTxt
            // 
            this.ProxyPassTxt.Location = new System.Drawing.Point(5, 120);
            this.ProxyPassTxt.Name = "ProxyPassTxt";
            this.ProxyPassTxt.PasswordChar = '*';
            this.ProxyPassTxt.Size = new System.Drawing.Size(106, 20);
            this.ProxyPassTxt.TabIndex = 29;
            this.ProxyPassTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ProxyUserTxt
            // 
            this.ProxyUserTxt.Location = new System.Drawing.Point(153, 120);
            this.ProxyUserTxt.Name = "ProxyUserTxt";
            this.ProxyUserTxt.Size = new System.Drawing.Size(105, 20);
            this.ProxyUserTxt.TabIndex = 28;
            this.ProxyUserTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoEllipsis = true;
            this.label7.Location = new System.Drawing.Point(5, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(256, 31);
            this.label7.TabIndex = 27;
            this.label7.Text = "אם יש צורך מלאו גם את שם המשתמש והסיסמא המאפשרים גישה לפרוקסי";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(42, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(189, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "כתובת השרת (YourProxyAddress:Port)";
            // 
            // ProxyAddrTxt
            // 
            this.ProxyAddrTxt.Location = new System.Drawing.Point(5, 41);
            this.ProxyAddrTxt.Name = "ProxyAddrTxt";
            this.ProxyAddrTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ProxyAddrTxt.Size = new System.Drawing.Size(253, 20);
            this.ProxyAddrTxt.TabIndex = 25;
            // 
            // generalTabPage
            // 
            this.generalTabPage.Controls.Add(this.tabControl2);
            this.generalTabPage.Controls.Add(this.colorChk);
            this.generalTabPage.Controls.Add(this.closeChk);
            this.generalTabPage.Controls.Add(this.popUpChk);
            this.generalTabPage.Controls.Add(this.dblClkChk);
            this.generalTabPage.Controls.Add(this.label2);
            this.generalTabPage.Controls.Add(this.label1);
            this.generalTabPage.Controls.Add(this.passTxt);
            this.generalTabPage.Controls.Add(this.IDTxt);
            this.generalTabPage.Location = new System.Drawing.Point(4, 22);
            this.generalTabPage.Name = "generalTabPage";
            this.generalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.generalTabPage.Size = new System.Drawing.Size(283, 311);
            this.generalTabPage.TabIndex = 0;
            this.generalTabPage.Text = "כללי";
            this.generalTabPage.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Location = new System.Drawing.Point(6, 119);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.RightToLeftLayout = true;
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(268, 186);
            this.tabControl2.TabIndex = 22;
            this.tabControl2.Visible = false;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.playGenBtn);
            this.tabPage1.Controls.Add(this.genSoundChk);
            this.tabPage1.Controls.Add(this.browseGenBtn);
            this.tabPage1.Controls.Add(this.browseBuyBtn);
            this.tabPage1.Controls.Add(this.playSellBtn);
            this.tabPage1.Controls.Add(this.buySoundTxt);
            this.tabPage1.Controls.Add(this.browseSellBtn);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.sellSoundTxt);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.playBuyBtn);
            this.tabPage1.Controls.Add(this.genSoundTxt);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(260, 160);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "צלילים";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // playGenBtn
            // 
            this.playGenBtn.Image = ((System.Drawing.Image)(resources.GetObject("playGenBtn.Image")));
            this.playGenBtn.Location = new System.Drawing.Point(6, 126);
            this.playGenBtn.Name = "playGenBtn";
            this.playGenBtn.Size = new System.Drawing.Size(30, 28);
            this.playGenBtn.TabIndex = 27;
            this.playGenBtn.UseVisualStyleBackColor = true;
            this.playGenBtn.Click += new System.EventHandler(this.playGenBtn_Click);
            // 
            // genSoundChk
            // 
            this.genSoundChk.Location = new System.Drawing.Point(6, 6);
            this.genSoundChk.Name = "genSoundChk";
            this.genSoundChk.Size = new System.Drawing.Size(248, 17);
            this.genSoundChk.TabIndex = 20;
            this.genSoundChk.Text = "השמע צליל שונה עבור כל התרעה";
            this.genSoundChk.UseVisualStyleBackColor = true;
            this.genSoundChk.CheckedChanged += new System.EventHandler(this.genSoundChk_CheckedChanged);
            // 
            // browseGenBtn
            // 
            this.browseGenBtn.Image = ((System.Drawing.Image)(resources.GetObject("browseGenBtn.Image")));
            this.browseGenBtn.Location = new System.Drawing.Point(44, 126);
            this.browseGenBtn.Name = "browseGenBtn";
            this.browseGenBtn.Size = new System.Drawing.Size(30, 28);
            this.browseGenBtn.TabIndex = 26;
            this.browseGenBtn.UseVisualStyleBackColor = true;
            this.browseGenBtn.Click += new System.EventHandler(this.browseGenBtn_Click);
            // 
            // browseBuyBtn
            // 
            this.browseBuyBtn.Image = ((System.Drawing.Image)(resources.GetObject("browseBuyBtn.Image")));
            this.browseBuyBtn.Location = new System.Drawing.Point(44, 46);
            this.browseBuyBtn.Name = "browseBuyBtn";
            this.browseBuyBtn.Size = new System.Drawing.Size(30, 28);
            this.browseBuyBtn.TabIndex = 11;
            this.browseBuyBtn.UseVisualStyleBackColor = true;
            this.browseBuyBtn.Click += new System.EventHandler(this.browseBuyBtn_Click);
            // 
            // playSellBtn
            // 
            this.playSellBtn.Image = ((System.Drawing.Image)(resources.GetObject("playSellBtn.Image")));
            this.playSellBtn.Location = new System.Drawing.Point(6, 85);
            this.playSellBtn.Name = "playSellBtn";
            this.playSellBtn.Size = new System.Drawing.Size(30, 28);
            this.playSellBtn.TabIndex = 25;
            this.playSellBtn.UseVisualStyleBackColor = true;
            this.playSellBtn.Click += new System.EventHandler(this.playSellBtn_Click);
            // 
            // buySoundTxt
            // 
            this.buySoundTxt.Location = new System.Drawing.Point(80, 51);
            this.buySoundTxt.Name = "buySoundTxt";
            this.buySoundTxt.Size = new System.Drawing.Size(175, 20);
            this.buySoundTxt.TabIndex = 12;
            // 
            // browseSellBtn
            // 
            this.browseSellBtn.Image = ((System.Drawing.Image)(resources.GetObject("browseSellBtn.Image")));
            this.browseSellBtn.Location = new System.Drawing.Point(44, 85);
            this.browseSellBtn.Name = "browseSellBtn";
            this.browseSellBtn.Size = new System.Drawing.Size(30, 28);
            this.browseSellBtn.TabIndex = 24;
            this.browseSellBtn.UseVisualStyleBackColor = true;
            this.browseSellBtn.Click += new System.EventHandler(this.browseSellBtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(162, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "צליל איתות קניה";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(45, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 23;
            this.label14.Text = "פתח";
            // 
            // sellSoundTxt
            // 
            this.sellSoundTxt.Location = new System.Drawing.Point(80, 90);
            this.sellSoundTxt.Name = "sellSoundTxt";
            this.sellSoundTxt.Size = new System.Drawing.Size(175, 20);
            this.sellSoundTxt.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "בדוק";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(155, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "צליל איתות מכירה";
            // 
            // playBuyBtn
            // 
            this.playBuyBtn.Image = ((System.Drawing.Image)(resources.GetObject("playBuyBtn.Image")));
            this.playBuyBtn.Location = new System.Drawing.Point(6, 46);
            this.playBuyBtn.Name = "playBuyBtn";
            this.playBuyBtn.Size = new System.Drawing.Size(30, 28);
            this.playBuyBtn.TabIndex = 21;
            this.playBuyBtn.UseVisualStyleBackColor = true;
            this.playBuyBtn.Click += new System.EventHandler(this.playBuyBtn_Click);
            // 
            // genSoundTxt
            // 
            this.genSoundTxt.Location = new System.Drawing.Point(79, 131);
            this.genSoundTxt.Name = "genSoundTxt";
            this.genSoundTxt.Size = new System.Drawing.Size(175, 20);
            this.genSoundTxt.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(154, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "צליל התרעות כללי";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.restoreDefaultsBtn);
            this.tabPage2.Controls.Add(this.downBtn);
            this.tabPage2.Controls.Add(this.upBtn);
            this.tabPage2.Controls.Add(this.rulesList);
            this.tabPage2.Controls.Add(this.editColorRuleBtn);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.removeColorRuleBtn);
            this.tabPage2.Controls.Add(this.addColorRuleBtn);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(260, 160);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "צבעי הודעות";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // restoreDefaultsBtn
            // 
            this.restoreDefaultsBtn.Location = new System.Drawing.Point(10, 126);
            this.restoreDefaultsBtn.Name = "restoreDefaultsBtn";
            this.restoreDefaultsBtn.Size = new System.Drawing.Size(77, 28);
            this.restoreDefaultsBtn.TabIndex = 8;
            this.restoreDefaultsBtn.Text = "ברירת מחדל";
            this.restoreDefaultsBtn.UseVisualStyleBackColor = true;
            this.restoreDefaultsBtn.Click += new System.EventHandler(this.restoreDefaultsBtn_Click);
            // 
            // downBtn
            // 
            this.downBtn.Location = new System.Drawing.Point(10, 87);
            this.downBtn.Name = "downBtn";
            this.downBtn.Size = new System.Drawing.Size(19, 33);
            this.downBtn.TabIndex = 7;
            this.downBtn.Text = "_";
            this.downBtn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.downBtn.UseVisualStyleBackColor = true;
            this.downBtn.Click += new System.EventHandler(this.downBtn_Click);
            // 
            // upBtn
            // 
            this.upBtn.Location = new System.Drawing.Point(10, 24);
            this.upBtn.Name = "upBtn";
            this.upBtn.Size = new System.Drawing.Size(19, 35);
            this.upBtn.TabIndex = 6;
            this.upBtn.Text = "+";
            this.upBtn.UseVisualStyleBackColor = true;
            this.upBtn.Click += new System.EventHandler(this.upBtn_Click);
            // 
            // rulesList
            // 
            this.rulesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.rulesList.FullRowSelect = true;
            this.rulesList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.rulesList.HideSelection = false;
            listViewItem1.UseItemStyleForSubItems = false;
            this.rulesList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.rulesList.LabelWrap = false;
            this.rulesList.Location = new System.Drawing.Point(29, 24);
            this.rulesList.MultiSelect = false;
            this.rulesList.Name = "rulesList";
            this.rulesList.RightToLeftLayout = true;
            this.rulesList.Size = new System.Drawing.Size(225, 97);
            this.rulesList.TabIndex = 5;
            this.rulesList.UseCompatibleStateImageBehavior = false;
            this.rulesList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "מחרוזת לחפש";
            this.columnHeader1.Width = 205;
            // 
            // editColorRuleBtn
            // 
            this.editColorRuleBtn.Location = new System.Drawing.Point(152, 126);
            this.editColorRuleBtn.Name = "editColorRuleBtn";
            this.editColorRuleBtn.Size = new System.Drawing.Size(51, 28);
            this.editColorRuleBtn.TabIndex = 4;
            this.editColorRuleBtn.Text = "עדכן";
            this.editColorRuleBtn.UseVisualStyleBackColor = true;
            this.editColorRuleBtn.Click += new System.EventHandler(this.editColorRuleBtn_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(150, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(104, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "רשימת חוקי צביעה";
            // 
            // removeColorRuleBtn
            // 
            this.removeColorRuleBtn.Location = new System.Drawing.Point(101, 126);
            this.removeColorRuleBtn.Name = "removeColorRuleBtn";
            this.removeColorRuleBtn.Size = new System.Drawing.Size(51, 28);
            this.removeColorRuleBtn.TabIndex = 2;
            this.removeColorRuleBtn.Text = "הסר";
            this.removeColorRuleBtn.UseVisualStyleBackColor = true;
            this.removeColorRuleBtn.Click += new System.EventHandler(this.removeColorRuleBtn_Click);
            // 
            // addColorRuleBtn
            // 
            this.addColorRuleBtn.Location = new System.Drawing.Point(203, 126);
            this.addColorRuleBtn.Name = "addColorRuleBtn";
            this.addColorRuleBtn.Size = new System.Drawing.Size(51, 28);
            this.addColorRuleBtn.TabIndex = 1;
            this.addColorRuleBtn.Text = "הוסף";
            this.addColorRuleBtn.UseVisualStyleBackColor = true;
            this.addColorRuleBtn.Click += new System.EventHandler(this.addColorRuleBtn_Click);
            // 
            // colorChk
            // 
            this.colorChk.Location = new System.Drawing.Point(13, 102);
            this.colorChk.Name = "colorChk";
            this.colorChk.Size = new System.Drawing.Size(260, 17);
            this.colorChk.TabIndex = 21;
            this.colorChk.Text = "השתמש בצבע שונה עבור סוגי ההודעות";
            this.colorChk.UseVisualStyleBackColor = true;
            this.colorChk.Visible = false;
            // 
            // closeChk
            // 
            this.closeChk.Checked = true;
            this.closeChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.closeChk.Location = new System.Drawing.Point(13, 79);
            this.closeChk.Name = "closeChk";
            this.closeChk.Size = new System.Drawing.Size(260, 17);
            this.closeChk.TabIndex = 19;
            this.closeChk.Text = "סגירת חלון הודעות סוגרת את התוכנה";
            this.closeChk.UseVisualStyleBackColor = true;
            // 
            // popUpChk
            // 
            this.popUpChk.Location = new System.Drawing.Point(39, 79);
            this.popUpChk.Name = "popUpChk";
            this.popUpChk.Size = new System.Drawing.Size(200, 17);
            this.popUpChk.TabIndex = 18;
            this.popUpChk.Text = "הצג חלון הודעות כשמגיעה הודעה חדשה";
            this.popUpChk.UseVisualStyleBackColor = true;
            this.popUpChk.Visible = false;
            // 
            // dblClkChk
            // 
            this.dblClkChk.Checked = true;
            this.dblClkChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dblClkChk.Location = new System.Drawing.Point(13, 56);
            this.dblClkChk.Name = "dblClkChk";
            this.dblClkChk.Size = new System.Drawing.Size(260, 17);
            this.dblClkChk.TabIndex = 17;
            this.dblClkChk.Text = "הצג חלון הודעות בעת לחיצה כפולה";
            this.dblClkChk.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(89, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "סיסמה";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(201, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "ת.ז. (9 ספרות)";
            // 
            // passTxt
            // 
            this.passTxt.Location = new System.Drawing.Point(20, 28);
            this.passTxt.Name = "passTxt";
            this.passTxt.PasswordChar = '*';
            this.passTxt.Size = new System.Drawing.Size(106, 20);
            this.passTxt.TabIndex = 14;
            this.passTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IDTxt
            // 
            this.IDTxt.Location = new System.Drawing.Point(168, 28);
            this.IDTxt.Name = "IDTxt";
            this.IDTxt.Size = new System.Drawing.Size(105, 20);
            this.IDTxt.TabIndex = 13;
            this.IDTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.generalTabPage);
            this.tabControl1.Controls.Add(this.proxyTabPage);
            this.tabControl1.Controls.Add(this.indexTabPage);
            this.tabControl1.Controls.Add(this.personalTabPage);
            this.tabControl1.Controls.Add(this.tickerTabPage);
            this.tabControl1.Location = new System.Drawing.Point(6, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(291, 337);
            this.tabControl1.TabIndex = 13;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // indexTabPage
            // 
            this.indexTabPage.Controls.Add(this.groupBox3);
            this.indexTabPage.Controls.Add(this.groupBox2);
            this.indexTabPage.Location = new System.Drawing.Point(4, 22);
            this.indexTabPage.Name = "indexTabPage";
            this.indexTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.indexTabPage.Size = new System.Drawing.Size(283, 311);
            this.indexTabPage.TabIndex = 2;
            this.indexTabPage.Text = "שורת מדדים";
            this.indexTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.indxColorDarkRadio);
            this.groupBox3.Controls.Add(this.indxColorRegularRadio);
            this.groupBox3.Location = new System.Drawing.Point(6, 244);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(270, 51);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "צבע רקע המדדים";
            // 
            // indxColorDarkRadio
            // 
            this.indxColorDarkRadio.Location = new System.Drawing.Point(32, 19);
            this.indxColorDarkRadio.Name = "indxColorDarkRadio";
            this.indxColorDarkRadio.Size = new System.Drawing.Size(79, 17);
            this.indxColorDarkRadio.TabIndex = 1;
            this.indxColorDarkRadio.Text = "כהה";
            this.indxColorDarkRadio.UseVisualStyleBackColor = true;
            // 
            // indxColorRegularRadio
            // 
            this.indxColorRegularRadio.Checked = true;
            this.indxColorRegularRadio.Location = new System.Drawing.Point(177, 19);
            this.indxColorRegularRadio.Name = "indxColorRegularRadio";
            this.indxColorRegularRadio.Size = new System.Drawing.Size(83, 17);
            this.indxColorRegularRadio.TabIndex = 0;
            this.indxColorRegularRadio.TabStop = true;
            this.indxColorRegularRadio.Text = "רגיל";
            this.indxColorRegularRadio.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indxNIKKEIchk);
            this.groupBox2.Controls.Add(this.indxFTSEchk);
            this.groupBox2.Controls.Add(this.indxDAXchk);
            this.groupBox2.Controls.Add(this.indxSP500chk);
            this.groupBox2.Controls.Add(this.indxDOWchk);
            this.groupBox2.Controls.Add(this.indxNASDAQchk);
            this.groupBox2.Controls.Add(this.indxTELTEKchk);
            this.groupBox2.Controls.Add(this.indxEURDOLchk);
            this.groupBox2.Controls.Add(this.indxDOLNISchk);
            this.groupBox2.Controls.Add(this.indxNADLNchk);
            this.groupBox2.Controls.Add(this.indxBANKchk);
            this.groupBox2.Controls.Add(this.indxYTR30chk);
            this.groupBox2.Controls.Add(this.indxTA75chk);
            this.groupBox2.Controls.Add(this.indxTA100chk);
            this.groupBox2.Controls.Add(this.indxTA25chk);
            this.groupBox2.Location = new System.Drawing.Point(6, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(270, 226);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "בחרו מדדים להצגה בשורת המדדים";
            // 
            // indxNIKKEIchk
            // 
            this.indxNIKKEIchk.Location = new System.Drawing.Point(14, 152);
            this.indxNIKKEIchk.Name = "indxNIKKEIchk";
            this.indxNIKKEIchk.Size = new System.Drawing.Size(79, 17);
            this.indxNIKKEIchk.TabIndex = 14;
            this.indxNIKKEIchk.Text = "ניקיי";
            this.indxNIKKEIchk.UseVisualStyleBackColor = true;
            // 
            // indxFTSEchk
            // 
            this.indxFTSEchk.Location = new System.Drawing.Point(14, 106);
            this.indxFTSEchk.Name = "indxFTSEchk";
            this.indxFTSEchk.Size = new System.Drawing.Size(79, 17);
            this.indxFTSEchk.TabIndex = 13;
            this.indxFTSEchk.Text = "פוטסי";
            this.indxFTSEchk.UseVisualStyleBackColor = true;
            // 
            // indxDAXchk
            // 
            this.indxDAXchk.Location = new System.Drawing.Point(14, 129);
            this.indxDAXchk.Name = "indxDAXchk";
            this.indxDAXchk.Size = new System.Drawing.Size(79, 17);
            this.indxDAXchk.TabIndex = 12;
            this.indxDAXchk.Text = "דקס";
            this.indxDAXchk.UseVisualStyleBackColor = true;
            // 
            // indxSP500chk
            // 
            this.indxSP500chk.Location = new System.Drawing.Point(152, 129);
            this.indxSP500chk.Name = "indxSP500chk";
            this.indxSP500chk.Size = new System.Drawing.Size(108, 17);
            this.indxSP500chk.TabIndex = 11;
            this.indxSP500chk.Text = "אס.אנד.פי 500";
            this.indxSP500chk.UseVisualStyleBackColor = true;
            // 
            // indxDOWchk
            // 
            this.indxDOWchk.Location = new System.Drawing.Point(181, 152);
            this.indxDOWchk.Name = "indxDOWchk";
            this.indxDOWchk.Size = new System.Drawing.Size(79, 17);
            this.indxDOWchk.TabIndex = 10;
            this.indxDOWchk.Text = "דאו ג'ונס";
            this.indxDOWchk.UseVisualStyleBackColor = true;
            // 
            // indxNASDAQchk
            // 
            this.indxNASDAQchk.Location = new System.Drawing.Point(181, 106);
            this.indxNASDAQchk.Name = "indxNASDAQchk";
            this.indxNASDAQchk.Size = new System.Drawing.Size(79, 17);
            this.indxNASDAQchk.TabIndex = 9;
            this.indxNASDAQchk.Text = "נאסדק";
            this.indxNASDAQchk.UseVisualStyleBackColor = true;
            // 
            // indxTELTEKchk
            // 
            this.indxTELTEKchk.Location = new System.Drawing.Point(181, 68);
            this.indxTELTEKchk.Name = "indxTELTEKchk";
            this.indxTELTEKchk.Size = new System.Drawing.Size(79, 17);
            this.indxTELTEKchk.TabIndex = 8;
            this.indxTELTEKchk.Text = "תל-טק";
            this.indxTELTEKchk.UseVisualStyleBackColor = true;
            // 
            // indxEURDOLchk
            // 
            this.indxEURDOLchk.Location = new System.Drawing.Point(14, 188);
            this.indxEURDOLchk.Name = "indxEURDOLchk";
            this.indxEURDOLchk.Size = new System.Drawing.Size(79, 17);
            this.indxEURDOLchk.TabIndex = 7;
            this.indxEURDOLchk.Text = "יורו/דולר";
            this.indxEURDOLchk.UseVisualStyleBackColor = true;
            // 
            // indxDOLNISchk
            // 
            this.indxDOLNISchk.Location = new System.Drawing.Point(181, 188);
            this.indxDOLNISchk.Name = "indxDOLNISchk";
            this.indxDOLNISchk.Size = new System.Drawing.Size(79, 17);
            this.indxDOLNISchk.TabIndex = 6;
            this.indxDOLNISchk.Text = "דולר/שקל";
            this.indxDOLNISchk.UseVisualStyleBackColor = true;
            // 
            // indxNADLNchk
            // 
            this.indxNADLNchk.Location = new System.Drawing.Point(181, 45);
            this.indxNADLNchk.Name = "indxNADLNchk";
            this.indxNADLNchk.Size = new System.Drawing.Size(79, 17);
            this.indxNADLNchk.TabIndex = 5;
            this.indxNADLNchk.Text = "נדלן 15";
            this.indxNADLNchk.UseVisualStyleBackColor = true;
            // 
            // indxBANKchk
            // 
            this.indxBANKchk.Checked = true;
            this.indxBANKchk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.indxBANKchk.Location = new System.Drawing.Point(14, 22);
            this.indxBANKchk.Name = "indxBANKchk";
            this.indxBANKchk.Size = new System.Drawing.Size(79, 17);
            this.indxBANKchk.TabIndex = 4;
            this.indxBANKchk.Text = "בנקים";
            this.indxBANKchk.UseVisualStyleBackColor = true;
            // 
            // indxYTR30chk
            // 
            this.indxYTR30chk.Checked = true;
            this.indxYTR30chk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.indxYTR30chk.Location = new System.Drawing.Point(10, 45);
            this.indxYTR30chk.Name = "indxYTR30chk";
            this.indxYTR30chk.Size = new System.Drawing.Size(83, 17);
            this.indxYTR30chk.TabIndex = 3;
            this.indxYTR30chk.Text = "יתר - 50";
            this.indxYTR30chk.UseVisualStyleBackColor = true;
            // 
            // indxTA75chk
            // 
            this.indxTA75chk.Location = new System.Drawing.Point(93, 45);
            this.indxTA75chk.Name = "indxTA75chk";
            this.indxTA75chk.Size = new System.Drawing.Size(83, 17);
            this.indxTA75chk.TabIndex = 2;
            this.indxTA75chk.Text = "ת\"א 75";
            this.indxTA75chk.UseVisualStyleBackColor = true;
            // 
            // indxTA100chk
            // 
            this.indxTA100chk.Checked = true;
            this.indxTA100chk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.indxTA100chk.Location = new System.Drawing.Point(93, 22);
            this.indxTA100chk.Name = "indxTA100chk";
            this.indxTA100chk.Size = new System.Drawing.Size(83, 17);
            this.indxTA100chk.TabIndex = 1;
            this.indxTA100chk.Text = "ת\"א 100";
            this.indxTA100chk.UseVisualStyleBackColor = true;
            // 
            // indxTA25chk
            // 
            this.indxTA25chk.Checked = true;
            this.indxTA25chk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.indxTA25chk.Location = new System.Drawing.Point(176, 22);
            this.indxTA25chk.Name = "indxTA25chk";
            this.indxTA25chk.Size = new System.Drawing.Size(83, 17);
            this.indxTA25chk.TabIndex = 0;
            this.indxTA25chk.Text = "ת\"א 25";
            this.indxTA25chk.UseVisualStyleBackColor = true;
            // 
            // personalTabPage
            // 
            this.personalTabPage.Controls.Add(this.clrAllStocksBtn);
            this.personalTabPage.Controls.Add(this.selectAllStocksBtn);
            this.personalTabPage.Controls.Add(this.stocksCheckListBox);
            this.personalTabPage.Controls.Add(this.stocksIDs);
            this.personalTabPage.Controls.Add(this.label15);
            this.personalTabPage.Location = new System.Drawing.Point(4, 22);
            this.personalTabPage.Name = "personalTabPage";
            this.personalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.personalTabPage.Size = new System.Drawing.Size(283, 311);
            this.personalTabPage.TabIndex = 4;
            this.personalTabPage.Text = "תיק אישי";
            this.personalTabPage.UseVisualStyleBackColor = true;
            // 
            // clrAllStocksBtn
            // 
            this.clrAllStocksBtn.Location = new System.Drawing.Point(7, 56);
            this.clrAllStocksBtn.Name = "clrAllStocksBtn";
            this.clrAllStocksBtn.Size = new System.Drawing.Size(75, 23);
            this.clrAllStocksBtn.TabIndex = 5;
            this.clrAllStocksBtn.Text = "נקה הכל";
            this.clrAllStocksBtn.UseVisualStyleBackColor = true;
            this.clrAllStocksBtn.Click += new System.EventHandler(this.clrAllStocksBtn_Click);
            // 
            // selectAllStocksBtn
            // 
            this.selectAllStocksBtn.Location = new System.Drawing.Point(7, 27);
            this.selectAllStocksBtn.Name = "selectAllStocksBtn";
            this.selectAllStocksBtn.Size = new System.Drawing.Size(75, 23);
            this.selectAllStocksBtn.TabIndex = 4;
            this.selectAllStocksBtn.Text = "בחר הכל";
            this.selectAllStocksBtn.UseVisualStyleBackColor = true;
            this.selectAllStocksBtn.Click += new System.EventHandler(this.selectAllStocksBtn_Click);
            // 
            // stocksCheckListBox
            // 
            this.stocksCheckListBox.CheckOnClick = true;
            this.stocksCheckListBox.FormattingEnabled = true;
            this.stocksCheckListBox.Location = new System.Drawing.Point(88, 27);
            this.stocksCheckListBox.Name = "stocksCheckListBox";
            this.stocksCheckListBox.Size = new System.Drawing.Size(185, 274);
            this.stocksCheckListBox.TabIndex = 3;
            this.stocksCheckListBox.SelectedIndexChanged += new System.EventHandler(this.stocksCheckListBox_SelectedIndexChanged);
            // 
            // stocksIDs
            // 
            this.stocksIDs.FormattingEnabled = true;
            this.stocksIDs.Location = new System.Drawing.Point(6, 110);
            this.stocksIDs.Name = "stocksIDs";
            this.stocksIDs.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.stocksIDs.Size = new System.Drawing.Size(75, 186);
            this.stocksIDs.TabIndex = 2;
            this.stocksIDs.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(114, 12);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(162, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "בחר מניות להצגה בתיק האישי";
            // 
            // tickerTabPage
            // 
            this.tickerTabPage.Controls.Add(this.label12);
            this.tickerTabPage.Controls.Add(this.label11);
            this.tickerTabPage.Controls.Add(this.groupBox5);
            this.tickerTabPage.Controls.Add(this.showLastUpdChk);
            this.tickerTabPage.Controls.Add(this.showTA25VolumeChk);
            this.tickerTabPage.Controls.Add(this.groupBox4);
            this.tickerTabPage.Controls.Add(this.opcLbl);
            this.tickerTabPage.Controls.Add(this.label10);
            this.tickerTabPage.Controls.Add(this.tickerOpacityScroll);
            this.tickerTabPage.Controls.Add(this.showTickOnTop);
            this.tickerTabPage.Controls.Add(this.showTickerOnOpenChk);
            this.tickerTabPage.Location = new System.Drawing.Point(4, 22);
            this.tickerTabPage.Name = "tickerTabPage";
            this.tickerTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.tickerTabPage.Size = new System.Drawing.Size(283, 311);
            this.tickerTabPage.TabIndex = 3;
            this.tickerTabPage.Text = "פס נע";
            this.tickerTabPage.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(40, 290);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(239, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "אטום";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 290);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 33;
            this.label11.Text = "שקוף";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.slowSpeedRadio);
            this.groupBox5.Controls.Add(this.mediumSpeedRadio);
            this.groupBox5.Controls.Add(this.fastSpeedRadio);
            this.groupBox5.Location = new System.Drawing.Point(6, 201);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(270, 45);
            this.groupBox5.TabIndex = 32;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "מהירות ריצה";
            // 
            // slowSpeedRadio
            // 
            this.slowSpeedRadio.AutoSize = true;
            this.slowSpeedRadio.Location = new System.Drawing.Point(6, 19);
            this.slowSpeedRadio.Name = "slowSpeedRadio";
            this.slowSpeedRadio.Size = new System.Drawing.Size(50, 17);
            this.slowSpeedRadio.TabIndex = 2;
            this.slowSpeedRadio.TabStop = true;
            this.slowSpeedRadio.Text = "איטי";
            this.slowSpeedRadio.UseVisualStyleBackColor = true;
            // 
            // mediumSpeedRadio
            // 
            this.mediumSpeedRadio.AutoSize = true;
            this.mediumSpeedRadio.Location = new System.Drawing.Point(104, 19);
            this.mediumSpeedRadio.Name = "mediumSpeedRadio";
            this.mediumSpeedRadio.Size = new System.Drawing.Size(57, 17);
            this.mediumSpeedRadio.TabIndex = 1;
            this.mediumSpeedRadio.TabStop = true;
            this.mediumSpeedRadio.Text = "בינוני";
            this.mediumSpeedRadio.UseVisualStyleBackColor = true;
            // 
            // fastSpeedRadio
            // 
            this.fastSpeedRadio.AutoSize = true;
            this.fastSpeedRadio.Location = new System.Drawing.Point(209, 19);
            this.fastSpeedRadio.Name = "fastSpeedRadio";
            this.fastSpeedRadio.Size = new System.Drawing.Size(50, 17);
            this.fastSpeedRadio.TabIndex = 0;
            this.fastSpeedRadio.TabStop = true;
            this.fastSpeedRadio.Text = "מהיר";
            this.fastSpeedRadio.UseVisualStyleBackColor = true;
            // 
            // showLastUpdChk
            // 
            this.showLastUpdChk.Location = new System.Drawing.Point(6, 81);
            this.showLastUpdChk.Name = "showLastUpdChk";
            this.showLastUpdChk.Size = new System.Drawing.Size(270, 17);
            this.showLastUpdChk.TabIndex = 31;
            this.showLastUpdChk.Text = "הצג שעת עדכון אחרונה";
            this.showLastUpdChk.UseVisualStyleBackColor = true;
            // 
            // showTA25VolumeChk
            // 
            this.showTA25VolumeChk.Location = new System.Drawing.Point(6, 58);
            this.showTA25VolumeChk.Name = "showTA25VolumeChk";
            this.showTA25VolumeChk.Size = new System.Drawing.Size(270, 17);
            this.showTA25VolumeChk.TabIndex = 30;
            this.showTA25VolumeChk.Text = "הצג סה\"כ מחזור מסחר ת\"א 25";
            this.showTA25VolumeChk.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.showBasketStocksChk);
            this.groupBox4.Controls.Add(this.showYeter30StocksChk);
            this.groupBox4.Controls.Add(this.showTA75StocksChk);
            this.groupBox4.Controls.Add(this.showTA25StocksChk);
            this.groupBox4.Controls.Add(this.showInIndexChk);
            this.groupBox4.Controls.Add(this.showOutIndexChk);
            this.groupBox4.Location = new System.Drawing.Point(6, 104);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(270, 91);
            this.groupBox4.TabIndex = 29;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "הצג את המידע הבא";
            // 
            // showBasketStocksChk
            // 
            this.showBasketStocksChk.Location = new System.Drawing.Point(22, 66);
            this.showBasketStocksChk.Name = "showBasketStocksChk";
            this.showBasketStocksChk.Size = new System.Drawing.Size(97, 17);
            this.showBasketStocksChk.TabIndex = 34;
            this.showBasketStocksChk.Text = "תעודות סל";
            this.showBasketStocksChk.UseVisualStyleBackColor = true;
            // 
            // showYeter30StocksChk
            // 
            this.showYeter30StocksChk.Location = new System.Drawing.Point(22, 44);
            this.showYeter30StocksChk.Name = "showYeter30StocksChk";
            this.showYeter30StocksChk.Size = new System.Drawing.Size(97, 17);
            this.showYeter30StocksChk.TabIndex = 33;
            this.showYeter30StocksChk.Text = "מניות יתר - 30";
            this.showYeter30StocksChk.UseVisualStyleBackColor = true;
            // 
            // showTA75StocksChk
            // 
            this.showTA75StocksChk.Location = new System.Drawing.Point(20, 22);
            this.showTA75StocksChk.Name = "showTA75StocksChk";
            this.showTA75StocksChk.Size = new System.Drawing.Size(99, 17);
            this.showTA75StocksChk.TabIndex = 32;
            this.showTA75StocksChk.Text = "מניות ת\"א 75";
            this.showTA75StocksChk.UseVisualStyleBackColor = true;
            // 
            // showTA25StocksChk
            // 
            this.showTA25StocksChk.Location = new System.Drawing.Point(167, 66);
            this.showTA25StocksChk.Name = "showTA25StocksChk";
            this.showTA25StocksChk.Size = new System.Drawing.Size(93, 17);
            this.showTA25StocksChk.TabIndex = 31;
            this.showTA25StocksChk.Text = "מניות ת\"א 25";
            this.showTA25StocksChk.UseVisualStyleBackColor = true;
            // 
            // showInIndexChk
            // 
            this.showInIndexChk.Location = new System.Drawing.Point(167, 44);
            this.showInIndexChk.Name = "showInIndexChk";
            this.showInIndexChk.Size = new System.Drawing.Size(93, 17);
            this.showInIndexChk.TabIndex = 30;
            this.showInIndexChk.Text = "מדדים בארץ";
            this.showInIndexChk.UseVisualStyleBackColor = true;
            // 
            // showOutIndexChk
            // 
            this.showOutIndexChk.Location = new System.Drawing.Point(167, 22);
            this.showOutIndexChk.Name = "showOutIndexChk";
            this.showOutIndexChk.Size = new System.Drawing.Size(93, 17);
            this.showOutIndexChk.TabIndex = 29;
            this.showOutIndexChk.Text = "מדדים בחו\"ל";
            this.showOutIndexChk.UseVisualStyleBackColor = true;
            // 
            // opcLbl
            // 
            this.opcLbl.AutoSize = true;
            this.opcLbl.Location = new System.Drawing.Point(6, 255);
            this.opcLbl.Name = "opcLbl";
            this.opcLbl.Size = new System.Drawing.Size(27, 13);
            this.opcLbl.TabIndex = 27;
            this.opcLbl.Text = "50%";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 255);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(270, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "קבע את שקיפות החלון";
            // 
            // tickerOpacityScroll
            // 
            this.tickerOpacityScroll.LargeChange = 5;
            this.tickerOpacityScroll.Location = new System.Drawing.Point(6, 272);
            this.tickerOpacityScroll.Maximum = 104;
            this.tickerOpacityScroll.Minimum = 50;
            this.tickerOpacityScroll.Name = "tickerOpacityScroll";
            this.tickerOpacityScroll.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tickerOpacityScroll.Size = new System.Drawing.Size(270, 18);
            this.tickerOpacityScroll.TabIndex = 25;
            this.tickerOpacityScroll.Value = 50;
            this.tickerOpacityScroll.ValueChanged += new System.EventHandler(this.tickerOpacityScroll_ValueChanged);
            // 
            // showTickOnTop
            // 
            this.showTickOnTop.Location = new System.Drawing.Point(6, 35);
            this.showTickOnTop.Name = "showTickOnTop";
            this.showTickOnTop.Size = new System.Drawing.Size(270, 17);
            this.showTickOnTop.TabIndex = 23;
            this.showTickOnTop.Text = "הצג את החלון תמיד למעלה (מעל כל חלון)";
            this.showTickOnTop.UseVisualStyleBackColor = true;
            // 
            // showTickerOnOpenChk
            // 
            this.showTickerOnOpenChk.Location = new System.Drawing.Point(6, 12);
            this.showTickerOnOpenChk.Name = "showTickerOnOpenChk";
            this.showTickerOnOpenChk.Size = new System.Drawing.Size(270, 17);
            this.showTickerOnOpenChk.TabIndex = 22;
            this.showTickerOnOpenChk.Text = "הצג את חלון הפס הנע בפתיחה";
            this.showTickerOnOpenChk.UseVisualStyleBackColor = true;
            // 
            // Preferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(304, 381);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Preferences";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "הגדרות";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Preferences_FormClosing);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Preferences_Paint);
            this.Enter += new System.EventHandler(this.Preferences_Enter);
            this.proxyTabPage.ResumeLayout(false);
            this.proxyTabPage.PerformLayout();
            this.proxyGroup.ResumeLayout(false);
            this.proxyGroup.PerformLayout();
            this.generalTabPage.ResumeLayout(false);
            this.generalTabPage.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.indexTabPage.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.personalTabPage.ResumeLayout(false);
            this.personalTabPage.PerformLayout();
            this.tickerTabPage.ResumeLayout(false);
            this.tickerTabPage.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.TabPage proxyTabPage;
        private System.Windows.Forms.TabPage generalTabPage;
        private System.Windows.Forms.CheckBox colorChk;
        private System.Windows.Forms.CheckBox genSoundChk;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox genSoundTxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox sellSoundTxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox buySoundTxt;
        private System.Windows.Forms.Button browseBuyBtn;
        private System.Windows.Forms.CheckBox closeChk;
        private System.Windows.Forms.CheckBox popUpChk;
        private System.Windows.Forms.CheckBox dblClkChk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox passTxt;
        private System.Windows.Forms.TextBox IDTxt;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage indexTabPage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox indxEURDOLchk;
        private System.Windows.Forms.CheckBox indxDOLNISchk;
        private System.Windows.Forms.CheckBox indxNADLNchk;
        private System.Windows.Forms.CheckBox indxBANKchk;
        private System.Windows.Forms.CheckBox indxYTR30chk;
        private System.Windows.Forms.CheckBox indxTA75chk;
        private System.Windows.Forms.CheckBox indxTA100chk;
        private System.Windows.Forms.CheckBox indxTA25chk;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton indxColorDarkRadio;
        private System.Windows.Forms.RadioButton indxColorRegularRadio;
        private System.Windows.Forms.TabPage tickerTabPage;
        private System.Windows.Forms.CheckBox showTickOnTop;
        private System.Windows.Forms.CheckBox showTickerOnOpenChk;
        private System.Windows.Forms.HScrollBar tickerOpacityScroll;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label opcLbl;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox showLastUpdChk;
        private System.Windows.Forms.CheckBox showTA25VolumeChk;
        private System.Windows.Forms.CheckBox showBasketStocksChk;
        private System.Windows.Forms.CheckBox showYeter30StocksChk;
        private System.Windows.Forms.CheckBox showTA75StocksChk;
        private System.Windows.Forms.CheckBox showTA25StocksChk;
        private System.Windows.Forms.CheckBox showInIndexChk;
        private System.Windows.Forms.CheckBox showOutIndexChk;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton slowSpeedRadio;
        private System.Windows.Forms.RadioButton mediumSpeedRadio;
        private System.Windows.Forms.RadioButton fastSpeedRadio;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button playGenBtn;
        private System.Windows.Forms.Button browseGenBtn;
        private System.Windows.Forms.Button playSellBtn;
        private System.Windows.Forms.Button browseSellBtn;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button playBuyBtn;
        private System.Windows.Forms.TabPage personalTabPage;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ListBox stocksIDs;
        private System.Windows.Forms.CheckedListBox stocksCheckListBox;
        private System.Windows.Forms.Button clrAllStocksBtn;
        private System.Windows.Forms.Button selectAllStocksBtn;
        private System.Windows.Forms.CheckBox useProxyChk;
        private System.Windows.Forms.GroupBox proxyGroup;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox ProxyPassTxt;
        private System.Windows.Forms.TextBox ProxyUserTxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ProxyAddrTxt;
        private System.Windows.Forms.CheckBox indxDOWchk;
        private System.Windows.Forms.CheckBox indxNASDAQchk;
        private System.Windows.Forms.CheckBox indxTELTEKchk;
        private System.Windows.Forms.CheckBox indxNIKKEIchk;
        private System.Windows.Forms.CheckBox indxFTSEchk;
        private System.Windows.Forms.CheckBox indxDAXchk;
        private System.Windows.Forms.CheckBox indxSP500chk;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button removeColorRuleBtn;
        private System.Windows.Forms.Button addColorRuleBtn;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button editColorRuleBtn;
        private System.Windows.Forms.ListView rulesList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button downBtn;
        private System.Windows.Forms.Button upBtn;
        private System.Windows.Forms.Button restoreDefaultsBtn;
    }
}
