namespace DorvaVan.UI.Views
{
    partial class frmQBCreateInvoices
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlInvoiceForm = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ucboClientType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblLocId = new Infragistics.Win.Misc.UltraLabel();
            this.ucboLocation = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ucboPayor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uchkInactiveClients = new System.Windows.Forms.CheckBox();
            this.uchSelectAll = new System.Windows.Forms.CheckBox();
            this.ugClients = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnSelectAll = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.ubtnClear = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.udtDateFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.udtDateThru = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.udtDateInvoice = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ucboClassTracking = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uchkSpecificServices = new System.Windows.Forms.CheckBox();
            this.ulvSpecificServices = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ugbDataElement = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucboMessage = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ubtnQBMessage = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.ubtnAddNewMessage = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uChkToBePrinted = new System.Windows.Forms.CheckBox();
            this.uChkToBeEmailed = new System.Windows.Forms.CheckBox();
            this.uChkPreferredDelivery = new System.Windows.Forms.CheckBox();
            this.uchkRollUp = new System.Windows.Forms.CheckBox();
            this.uChkInvoiceByService = new System.Windows.Forms.CheckBox();
            this.uChkInvoiceByServiceandcaregiver = new System.Windows.Forms.CheckBox();
            this.uchkFourUnit = new System.Windows.Forms.CheckBox();
            this.uchkMemo = new System.Windows.Forms.CheckBox();
            this.uchkEstimate = new System.Windows.Forms.CheckBox();
            this.uChkAbbreviateCaregiverLastName = new System.Windows.Forms.CheckBox();
            this.chkQBUnBilled = new System.Windows.Forms.CheckBox();
            this.uchkRecd = new System.Windows.Forms.CheckBox();
            this.chkTransferTSBilled = new System.Windows.Forms.CheckBox();
            this.chkIncludeNotesInLineItem = new System.Windows.Forms.CheckBox();
            this.uchkDisableAudit = new System.Windows.Forms.CheckBox();
            this.uchkExcludeHst = new System.Windows.Forms.CheckBox();
            this.btnOK = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.roundedButton2 = new DorvaVan.Common.ButtonStyle.RoundedButton();
            this.windowControl1 = new DorvaVan.WindowsControls.WindowControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlInvoiceForm.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.ugbDataElement.SuspendLayout();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInvoiceForm
            // 
            this.pnlInvoiceForm.Controls.Add(this.panel2);
            this.pnlInvoiceForm.Controls.Add(this.panel1);
            this.pnlInvoiceForm.Controls.Add(this.panel3);
            this.pnlInvoiceForm.BackColor = System.Drawing.Color.White;
            this.pnlInvoiceForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInvoiceForm.Name = "pnlInvoiceForm";
            this.pnlInvoiceForm.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Controls.Add(this.roundedButton2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(996, 48);
            this.panel2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ucboClientType);
            this.panel1.Controls.Add(this.ulblLocId);
            this.panel1.Controls.Add(this.ucboLocation);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.ucboPayor);
            this.panel1.Controls.Add(this.uchkInactiveClients);
            this.panel1.Controls.Add(this.uchSelectAll);
            this.panel1.Controls.Add(this.ugClients);
            this.panel1.Controls.Add(this.ubtnSelectAll);
            this.panel1.Controls.Add(this.ubtnClear);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(472, 560);
            this.panel1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ultraLabel3);
            this.panel3.Controls.Add(this.udtDateFrom);
            this.panel3.Controls.Add(this.ultraLabel4);
            this.panel3.Controls.Add(this.udtDateThru);
            this.panel3.Controls.Add(this.ultraLabel9);
            this.panel3.Controls.Add(this.udtDateInvoice);
            this.panel3.Controls.Add(this.ultraLabel5);
            this.panel3.Controls.Add(this.ucboClassTracking);
            this.panel3.Controls.Add(this.uchkSpecificServices);
            this.panel3.Controls.Add(this.ulvSpecificServices);
            this.panel3.Controls.Add(this.ugbDataElement);
            this.panel3.Controls.Add(this.ultraGroupBox1);
            this.panel3.Controls.Add(this.uchkRollUp);
            this.panel3.Controls.Add(this.uChkInvoiceByService);
            this.panel3.Controls.Add(this.uChkInvoiceByServiceandcaregiver);
            this.panel3.Controls.Add(this.uchkFourUnit);
            this.panel3.Controls.Add(this.uchkMemo);
            this.panel3.Controls.Add(this.uchkEstimate);
            this.panel3.Controls.Add(this.uChkAbbreviateCaregiverLastName);
            this.panel3.Controls.Add(this.chkQBUnBilled);
            this.panel3.Controls.Add(this.uchkRecd);
            this.panel3.Controls.Add(this.chkTransferTSBilled);
            this.panel3.Controls.Add(this.chkIncludeNotesInLineItem);
            this.panel3.Controls.Add(this.uchkDisableAudit);
            this.panel3.Controls.Add(this.uchkExcludeHst);
            this.panel3.Location = new System.Drawing.Point(490, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(500, 560);
            this.panel3.TabIndex = 3;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(3, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(95, 20);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Client Type";
            // 
            // ucboClientType
            // 
            this.ucboClientType.Location = new System.Drawing.Point(100, 4);
            this.ucboClientType.Name = "ucboClientType";
            this.ucboClientType.Size = new System.Drawing.Size(362, 24);
            this.ucboClientType.TabIndex = 5;
            this.ucboClientType.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.ucboClientType_RowSelected);
            // 
            // ulblLocId
            // 
            this.ulblLocId.Location = new System.Drawing.Point(3, 38);
            this.ulblLocId.Name = "ulblLocId";
            this.ulblLocId.Size = new System.Drawing.Size(95, 20);
            this.ulblLocId.TabIndex = 6;
            this.ulblLocId.Text = "Location";
            // 
            // ucboLocation
            // 
            this.ucboLocation.Location = new System.Drawing.Point(100, 34);
            this.ucboLocation.Name = "ucboLocation";
            this.ucboLocation.Size = new System.Drawing.Size(362, 24);
            this.ucboLocation.TabIndex = 7;
            this.ucboLocation.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.ucboLocation_RowSelected);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(3, 68);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(95, 20);
            this.ultraLabel7.TabIndex = 8;
            this.ultraLabel7.Text = "Client Payor";
            // 
            // ucboPayor
            // 
            this.ucboPayor.Location = new System.Drawing.Point(100, 64);
            this.ucboPayor.Name = "ucboPayor";
            this.ucboPayor.Size = new System.Drawing.Size(362, 24);
            this.ucboPayor.TabIndex = 9;
            this.ucboPayor.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.ucboPayor_RowSelected);
            // 
            // uchkInactiveClients
            // 
            this.uchkInactiveClients.Location = new System.Drawing.Point(3, 96);
            this.uchkInactiveClients.Name = "uchkInactiveClients";
            this.uchkInactiveClients.Size = new System.Drawing.Size(220, 22);
            this.uchkInactiveClients.TabIndex = 10;
            this.uchkInactiveClients.Text = "Show inactive clients";
            this.uchkInactiveClients.UseVisualStyleBackColor = true;
            this.uchkInactiveClients.CheckStateChanged += new System.EventHandler(this.uchkInactiveClients_CheckStateChanged);
            // 
            // uchSelectAll
            // 
            this.uchSelectAll.Location = new System.Drawing.Point(240, 96);
            this.uchSelectAll.Name = "uchSelectAll";
            this.uchSelectAll.Size = new System.Drawing.Size(150, 22);
            this.uchSelectAll.TabIndex = 11;
            this.uchSelectAll.Text = "Select all clients";
            this.uchSelectAll.UseVisualStyleBackColor = true;
            this.uchSelectAll.CheckedChanged += new System.EventHandler(this.uchSelectAll_CheckedChanged);
            this.uchSelectAll.Click += new System.EventHandler(this.uchSelectAll_Click);
            // 
            // ugClients
            // 
            this.ugClients.Location = new System.Drawing.Point(3, 122);
            this.ugClients.Name = "ugClients";
            this.ugClients.Size = new System.Drawing.Size(462, 392);
            this.ugClients.TabIndex = 12;
            this.ugClients.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugClients_InitializeLayout);
            this.ugClients.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugClients_AfterSelectChange);
            // 
            // ubtnSelectAll
            // 
            this.ubtnSelectAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(33)))), ((int)(((byte)(107)))));
            this.ubtnSelectAll.ForeColor = System.Drawing.Color.White;
            this.ubtnSelectAll.UseVisualStyleBackColor = false;
            this.ubtnSelectAll.Location = new System.Drawing.Point(3, 522);
            this.ubtnSelectAll.Name = "ubtnSelectAll";
            this.ubtnSelectAll.Size = new System.Drawing.Size(110, 30);
            this.ubtnSelectAll.TabIndex = 13;
            this.ubtnSelectAll.Text = "Select All";
            this.ubtnSelectAll.Click += new System.EventHandler(this.ubtnSelectAll_Click);
            this.ubtnSelectAll.MouseHover += new System.EventHandler(this.ubtnSelectAll_MouseHover);
            // 
            // ubtnClear
            // 
            this.ubtnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(33)))), ((int)(((byte)(107)))));
            this.ubtnClear.ForeColor = System.Drawing.Color.White;
            this.ubtnClear.UseVisualStyleBackColor = false;
            this.ubtnClear.Location = new System.Drawing.Point(121, 522);
            this.ubtnClear.Name = "ubtnClear";
            this.ubtnClear.Size = new System.Drawing.Size(110, 30);
            this.ubtnClear.TabIndex = 14;
            this.ubtnClear.Text = "Clear";
            this.ubtnClear.Click += new System.EventHandler(this.ubtnClear_Click);
            this.ubtnClear.MouseHover += new System.EventHandler(this.ubtnClear_MouseHover);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 20);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "Date From";
            // 
            // udtDateFrom
            // 
            this.udtDateFrom.Location = new System.Drawing.Point(100, 4);
            this.udtDateFrom.Name = "udtDateFrom";
            this.udtDateFrom.Size = new System.Drawing.Size(140, 24);
            this.udtDateFrom.TabIndex = 16;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(255, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(45, 20);
            this.ultraLabel4.TabIndex = 17;
            this.ultraLabel4.Text = "Thru";
            // 
            // udtDateThru
            // 
            this.udtDateThru.Location = new System.Drawing.Point(300, 4);
            this.udtDateThru.Name = "udtDateThru";
            this.udtDateThru.Size = new System.Drawing.Size(140, 24);
            this.udtDateThru.TabIndex = 18;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(3, 38);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(95, 20);
            this.ultraLabel9.TabIndex = 19;
            this.ultraLabel9.Text = "Invoice Date";
            // 
            // udtDateInvoice
            // 
            this.udtDateInvoice.Location = new System.Drawing.Point(100, 34);
            this.udtDateInvoice.Name = "udtDateInvoice";
            this.udtDateInvoice.Size = new System.Drawing.Size(140, 24);
            this.udtDateInvoice.TabIndex = 20;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(3, 68);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(95, 20);
            this.ultraLabel5.TabIndex = 21;
            this.ultraLabel5.Text = "Class";
            // 
            // ucboClassTracking
            // 
            this.ucboClassTracking.Location = new System.Drawing.Point(100, 64);
            this.ucboClassTracking.Name = "ucboClassTracking";
            this.ucboClassTracking.Size = new System.Drawing.Size(340, 24);
            this.ucboClassTracking.TabIndex = 22;
            // 
            // uchkSpecificServices
            // 
            this.uchkSpecificServices.Location = new System.Drawing.Point(3, 96);
            this.uchkSpecificServices.Name = "uchkSpecificServices";
            this.uchkSpecificServices.Size = new System.Drawing.Size(250, 22);
            this.uchkSpecificServices.TabIndex = 23;
            this.uchkSpecificServices.Text = "Select specific services";
            this.uchkSpecificServices.UseVisualStyleBackColor = true;
            this.uchkSpecificServices.CheckedChanged += new System.EventHandler(this.uchkSpecificServices_CheckedChanged);
            // 
            // ulvSpecificServices
            // 
            this.ulvSpecificServices.Enabled = false;
            this.ulvSpecificServices.Location = new System.Drawing.Point(3, 120);
            this.ulvSpecificServices.Name = "ulvSpecificServices";
            this.ulvSpecificServices.Size = new System.Drawing.Size(490, 104);
            this.ulvSpecificServices.TabIndex = 24;
            // 
            // ugbDataElement
            // 
            this.ugbDataElement.Controls.Add(this.ucboMessage);
            this.ugbDataElement.Controls.Add(this.ubtnQBMessage);
            this.ugbDataElement.Controls.Add(this.ubtnAddNewMessage);
            this.ugbDataElement.Location = new System.Drawing.Point(3, 228);
            this.ugbDataElement.Name = "ugbDataElement";
            this.ugbDataElement.Size = new System.Drawing.Size(490, 58);
            this.ugbDataElement.TabIndex = 25;
            this.ugbDataElement.Text = "Invoice Message";
            // 
            // ucboMessage
            // 
            this.ucboMessage.Location = new System.Drawing.Point(8, 22);
            this.ucboMessage.Name = "ucboMessage";
            this.ucboMessage.Size = new System.Drawing.Size(232, 24);
            this.ucboMessage.TabIndex = 26;
            // 
            // ubtnQBMessage
            // 
            this.ubtnQBMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(33)))), ((int)(((byte)(107)))));
            this.ubtnQBMessage.ForeColor = System.Drawing.Color.White;
            this.ubtnQBMessage.UseVisualStyleBackColor = false;
            this.ubtnQBMessage.Location = new System.Drawing.Point(248, 19);
            this.ubtnQBMessage.Name = "ubtnQBMessage";
            this.ubtnQBMessage.Size = new System.Drawing.Size(112, 30);
            this.ubtnQBMessage.TabIndex = 27;
            this.ubtnQBMessage.Text = "Get Messages";
            this.ubtnQBMessage.Click += new System.EventHandler(this.ubtnQBMessage_Click);
            this.ubtnQBMessage.MouseHover += new System.EventHandler(this.ubtnQBMessage_MouseHover);
            // 
            // ubtnAddNewMessage
            // 
            this.ubtnAddNewMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(33)))), ((int)(((byte)(107)))));
            this.ubtnAddNewMessage.ForeColor = System.Drawing.Color.White;
            this.ubtnAddNewMessage.UseVisualStyleBackColor = false;
            this.ubtnAddNewMessage.Location = new System.Drawing.Point(366, 19);
            this.ubtnAddNewMessage.Name = "ubtnAddNewMessage";
            this.ubtnAddNewMessage.Size = new System.Drawing.Size(118, 30);
            this.ubtnAddNewMessage.TabIndex = 28;
            this.ubtnAddNewMessage.Text = "Add New Message";
            this.ubtnAddNewMessage.Click += new System.EventHandler(this.ubtnAddNewMessage_Click);
            this.ubtnAddNewMessage.MouseHover += new System.EventHandler(this.ubtnAddNewMessage_MouseHover);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.uChkToBePrinted);
            this.ultraGroupBox1.Controls.Add(this.uChkToBeEmailed);
            this.ultraGroupBox1.Controls.Add(this.uChkPreferredDelivery);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 290);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(490, 52);
            this.ultraGroupBox1.TabIndex = 29;
            this.ultraGroupBox1.Text = "Invoice Delivery";
            // 
            // uChkToBePrinted
            // 
            this.uChkToBePrinted.Location = new System.Drawing.Point(8, 22);
            this.uChkToBePrinted.Name = "uChkToBePrinted";
            this.uChkToBePrinted.Size = new System.Drawing.Size(130, 22);
            this.uChkToBePrinted.TabIndex = 30;
            this.uChkToBePrinted.Text = "To be printed";
            this.uChkToBePrinted.UseVisualStyleBackColor = true;
            this.uChkToBePrinted.CheckedChanged += new System.EventHandler(this.uChkToBePrinted_CheckedChanged);
            // 
            // uChkToBeEmailed
            // 
            this.uChkToBeEmailed.Location = new System.Drawing.Point(145, 22);
            this.uChkToBeEmailed.Name = "uChkToBeEmailed";
            this.uChkToBeEmailed.Size = new System.Drawing.Size(130, 22);
            this.uChkToBeEmailed.TabIndex = 31;
            this.uChkToBeEmailed.Text = "To be e-mailed";
            this.uChkToBeEmailed.UseVisualStyleBackColor = true;
            this.uChkToBeEmailed.CheckedChanged += new System.EventHandler(this.uChkToBeEmailed_CheckedChanged);
            // 
            // uChkPreferredDelivery
            // 
            this.uChkPreferredDelivery.Location = new System.Drawing.Point(282, 22);
            this.uChkPreferredDelivery.Name = "uChkPreferredDelivery";
            this.uChkPreferredDelivery.Size = new System.Drawing.Size(200, 22);
            this.uChkPreferredDelivery.TabIndex = 32;
            this.uChkPreferredDelivery.Text = "Preferred delivery method";
            this.uChkPreferredDelivery.UseVisualStyleBackColor = true;
            this.uChkPreferredDelivery.CheckedChanged += new System.EventHandler(this.uChkPreferredDelivery_CheckedChanged);
            // 
            // uchkRollUp
            // 
            this.uchkRollUp.Location = new System.Drawing.Point(3, 348);
            this.uchkRollUp.Name = "uchkRollUp";
            this.uchkRollUp.Size = new System.Drawing.Size(240, 22);
            this.uchkRollUp.TabIndex = 33;
            this.uchkRollUp.Text = "Roll up invoices by payor";
            this.uchkRollUp.UseVisualStyleBackColor = true;
            // 
            // uChkInvoiceByService
            // 
            this.uChkInvoiceByService.Location = new System.Drawing.Point(3, 374);
            this.uChkInvoiceByService.Name = "uChkInvoiceByService";
            this.uChkInvoiceByService.Size = new System.Drawing.Size(240, 22);
            this.uChkInvoiceByService.TabIndex = 34;
            this.uChkInvoiceByService.Text = "Invoice by service";
            this.uChkInvoiceByService.UseVisualStyleBackColor = true;
            this.uChkInvoiceByService.CheckedChanged += new System.EventHandler(this.uChkInvoiceByService_CheckedChanged);
            // 
            // uChkInvoiceByServiceandcaregiver
            // 
            this.uChkInvoiceByServiceandcaregiver.Location = new System.Drawing.Point(3, 400);
            this.uChkInvoiceByServiceandcaregiver.Name = "uChkInvoiceByServiceandcaregiver";
            this.uChkInvoiceByServiceandcaregiver.Size = new System.Drawing.Size(240, 22);
            this.uChkInvoiceByServiceandcaregiver.TabIndex = 35;
            this.uChkInvoiceByServiceandcaregiver.Text = "Invoice by service and caregiver";
            this.uChkInvoiceByServiceandcaregiver.UseVisualStyleBackColor = true;
            this.uChkInvoiceByServiceandcaregiver.CheckedChanged += new System.EventHandler(this.uChkInvoiceByServiceandcaregiver_CheckedChanged);
            // 
            // uchkFourUnit
            // 
            this.uchkFourUnit.Location = new System.Drawing.Point(3, 426);
            this.uchkFourUnit.Name = "uchkFourUnit";
            this.uchkFourUnit.Size = new System.Drawing.Size(240, 22);
            this.uchkFourUnit.TabIndex = 36;
            this.uchkFourUnit.Text = "4 units per hour";
            this.uchkFourUnit.UseVisualStyleBackColor = true;
            // 
            // uchkMemo
            // 
            this.uchkMemo.Location = new System.Drawing.Point(3, 452);
            this.uchkMemo.Name = "uchkMemo";
            this.uchkMemo.Size = new System.Drawing.Size(240, 22);
            this.uchkMemo.TabIndex = 37;
            this.uchkMemo.Text = "Add line details to the memo";
            this.uchkMemo.UseVisualStyleBackColor = true;
            // 
            // uchkEstimate
            // 
            this.uchkEstimate.Location = new System.Drawing.Point(3, 478);
            this.uchkEstimate.Name = "uchkEstimate";
            this.uchkEstimate.Size = new System.Drawing.Size(240, 22);
            this.uchkEstimate.TabIndex = 38;
            this.uchkEstimate.Text = "Create estimates";
            this.uchkEstimate.UseVisualStyleBackColor = true;
            this.uchkEstimate.CheckedChanged += new System.EventHandler(this.uchkEstimate_CheckedChanged);
            // 
            // uChkAbbreviateCaregiverLastName
            // 
            this.uChkAbbreviateCaregiverLastName.Location = new System.Drawing.Point(3, 504);
            this.uChkAbbreviateCaregiverLastName.Name = "uChkAbbreviateCaregiverLastName";
            this.uChkAbbreviateCaregiverLastName.Size = new System.Drawing.Size(240, 22);
            this.uChkAbbreviateCaregiverLastName.TabIndex = 39;
            this.uChkAbbreviateCaregiverLastName.Text = "Abbreviate caregiver last name";
            this.uChkAbbreviateCaregiverLastName.UseVisualStyleBackColor = true;
            // 
            // chkQBUnBilled
            // 
            this.chkQBUnBilled.Checked = true;
            this.chkQBUnBilled.Location = new System.Drawing.Point(250, 348);
            this.chkQBUnBilled.Name = "chkQBUnBilled";
            this.chkQBUnBilled.Size = new System.Drawing.Size(240, 22);
            this.chkQBUnBilled.TabIndex = 40;
            this.chkQBUnBilled.Text = "Unbilled timesheets only";
            this.chkQBUnBilled.UseVisualStyleBackColor = true;
            // 
            // uchkRecd
            // 
            this.uchkRecd.Location = new System.Drawing.Point(250, 374);
            this.uchkRecd.Name = "uchkRecd";
            this.uchkRecd.Size = new System.Drawing.Size(240, 22);
            this.uchkRecd.TabIndex = 41;
            this.uchkRecd.Text = "Received timecards only";
            this.uchkRecd.UseVisualStyleBackColor = true;
            this.uchkRecd.CheckedChanged += new System.EventHandler(this.uchkRecd_CheckedChanged);
            // 
            // chkTransferTSBilled
            // 
            this.chkTransferTSBilled.Checked = true;
            this.chkTransferTSBilled.Location = new System.Drawing.Point(250, 400);
            this.chkTransferTSBilled.Name = "chkTransferTSBilled";
            this.chkTransferTSBilled.Size = new System.Drawing.Size(240, 22);
            this.chkTransferTSBilled.TabIndex = 42;
            this.chkTransferTSBilled.Text = "Mark timesheets as billed";
            this.chkTransferTSBilled.UseVisualStyleBackColor = true;
            // 
            // chkIncludeNotesInLineItem
            // 
            this.chkIncludeNotesInLineItem.Location = new System.Drawing.Point(250, 426);
            this.chkIncludeNotesInLineItem.Name = "chkIncludeNotesInLineItem";
            this.chkIncludeNotesInLineItem.Size = new System.Drawing.Size(240, 22);
            this.chkIncludeNotesInLineItem.TabIndex = 43;
            this.chkIncludeNotesInLineItem.Text = "Include notes in line items";
            this.chkIncludeNotesInLineItem.UseVisualStyleBackColor = true;
            // 
            // uchkDisableAudit
            // 
            this.uchkDisableAudit.Location = new System.Drawing.Point(250, 452);
            this.uchkDisableAudit.Name = "uchkDisableAudit";
            this.uchkDisableAudit.Size = new System.Drawing.Size(240, 22);
            this.uchkDisableAudit.TabIndex = 44;
            this.uchkDisableAudit.Text = "Disable audit";
            this.uchkDisableAudit.UseVisualStyleBackColor = true;
            // 
            // uchkExcludeHst
            // 
            this.uchkExcludeHst.Location = new System.Drawing.Point(250, 478);
            this.uchkExcludeHst.Name = "uchkExcludeHst";
            this.uchkExcludeHst.Size = new System.Drawing.Size(240, 22);
            this.uchkExcludeHst.TabIndex = 45;
            this.uchkExcludeHst.Text = "Exclude HST on expenses";
            this.uchkExcludeHst.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(33)))), ((int)(((byte)(107)))));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Location = new System.Drawing.Point(760, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 30);
            this.btnOK.TabIndex = 46;
            this.btnOK.Text = "Transfer";
            this.btnOK.Click += new System.EventHandler(this.ubtnOK_Click);
            this.btnOK.MouseHover += new System.EventHandler(this.ubtnOK_MouseHover);
            // 
            // roundedButton2
            // 
            this.roundedButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(33)))), ((int)(((byte)(107)))));
            this.roundedButton2.ForeColor = System.Drawing.Color.White;
            this.roundedButton2.UseVisualStyleBackColor = false;
            this.roundedButton2.Location = new System.Drawing.Point(878, 9);
            this.roundedButton2.Name = "roundedButton2";
            this.roundedButton2.Size = new System.Drawing.Size(110, 30);
            this.roundedButton2.TabIndex = 47;
            this.roundedButton2.Text = "Close";
            this.roundedButton2.Click += new System.EventHandler(this.ubtnClose_Click);
            this.roundedButton2.MouseHover += new System.EventHandler(this.ubtnClose_MouseHover);
            // 
            // windowControl1
            // 
            this.windowControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(104)))), ((int)(((byte)(164)))));
            this.windowControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowControl1.Location = new System.Drawing.Point(2, 2);
            this.windowControl1.Name = "windowControl1";
            this.windowControl1.Size = new System.Drawing.Size(996, 29);
            this.windowControl1.TabIndex = 48;
            // 
            // ulvSpecificServices: the hidden column that keeps each service's code
            // 
            this.ulvSpecificServices.SubItemColumns.Add("ServiceCode");
            // 
            // frmQBCreateInvoices
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(104)))), ((int)(((byte)(164)))));
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.pnlInvoiceForm);
            this.Controls.Add(this.windowControl1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(1000, 640);
            this.Name = "frmQBCreateInvoices";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "Transfer Invoices To QuickBooks";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQBCreateInvoices_FormClosing);
            this.Load += new System.EventHandler(this.frmQbCreateInvoices_Load);
            this.Resize += new System.EventHandler(this.frmQBCreateInvoices_Resize);
            this.pnlInvoiceForm.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ugbDataElement.ResumeLayout(false);
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DorvaVan.Common.ButtonStyle.RoundedButton ubtnSelectAll;
        private DorvaVan.Common.ButtonStyle.RoundedButton ubtnClear;
    }
}
