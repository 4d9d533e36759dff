/*
 * Shows a modal About window under MainTask, with product, version, license and support details.
 * The controller fills it through write-only properties that only set label text, several adding a
 * fixed prefix. The form's Load handler asks AboutUsController.SetValues to push those values, so
 * they appear before the user sees the window. The link labels start external processes: a web
 * address rebuilt from the label's own text, a mailto message, an update address from
 * AppConfiguration, and a fixed web address. The constructor lays out the controls, applies the
 * shared custom font to every control, and then enlarges the product name.
 */
using DorvaVan.ApplicationLogic.Controllers;
using DorvaVan.ApplicationLogic.Interfaces;
using DorvaVan.ApplicationLogic.Tasks;
using DorvaVan.Common.Configurations;
using DorvaVan.UI.Properties;
using Infragistics.Win;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.Misc;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using MVCSharp.Winforms.Configuration;

namespace DorvaVan.Views
{
    [WinformsView(typeof(MainTask), "AboutUs View", ShowModal = true)]
    internal class AboutUs : MVCSharp.Winforms.WinFormView, IAboutUsView
    {
        public AboutUs()
        {
            InitializeComponent();
            windowControl1.SetControlButtons(false, false, true);
            this.windowControl1.SetPageTitle("About Us");
            // Must run after InitializeComponent, because it walks the controls that method
            // creates.
            SetFont();
            // Keeps the label's current family and changes only its size and style, to 13.5pt
            // bold.
            lblProductName.Font = new Font(lblProductName.Font.FontFamily, 13.5F, FontStyle.Bold);
        }      

        #region Properties

        /// <summary>
        /// The properties in this region are write-only and exist so the controller can fill
        /// labels.
        /// </summary>
        public string AssemblyName
        {
            set
            {
                lblProductName.Text = value;
            }
        }      

        public string AssemblyVersion
        {
            set
            {
                lblAppVersion.Text = value;
            }
        }

        /// <summary>
        /// Adds a prefix to the value, so "15.0" shows as "SQL Version: 15.0".
        /// </summary>
        public string SQLVersion
        {
            set
            {
                lblSQLVersion.Text = "SQL Version: " + value;
            }
        }

        public string SupportText
        {
            set
            {
                llblSupport.Text = value;
            }
        }

        public string Phone
        {
            set
            {
                lblPhone.Text = value;
            }
        }
        #endregion

        /// <summary>
        /// Controller must be an AboutUsController; otherwise the `as` cast yields null and the
        /// call throws.
        /// </summary>
        private void AboutUs_Load(object sender, EventArgs e)
        {
            (Controller as AboutUsController).SetValues();
        }

        #region Event Handlers

        private void llblIDB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The designer text has a "\r\n" so the label wraps onto two lines; removing it gives
            // back a single address before it is launched.
            Process.Start(llblIDB.Text.Replace("\r\n", string.Empty));
        }

        private void llblSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Builds a mailto request from the label's address with a fixed subject, so it opens
            // the default mail handler.
            Process.Start("mailto:" + llblSupport.Text + "?subject=Generations Support Question");
        }

        private void llblUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(AppConfiguration.GetUpdateURL());
        }

        private void llblMeeting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor-site.example/");
        }
        #endregion

        public string LicenseKey
        {
            set
            {
                lblLicenseKey.Text = "Licensed Key: " + value;
            }
        }

        public string ActiveUsers
        {
            set
            {
                lblUserCount.Text = "Connected Users: " + value;
            }
        }

        public string LicensedUsers
        {
            set
            {
                lblLicensedUsers.Text = "Licensed Users: " + value;
            }
        }
        #region Font-setter
        /// <summary>
        /// Uses the first family of the shared font collection for all controls. A null collection
        /// leaves the designer fonts in place. An empty collection throws at Families[0], and that
        /// exception is only logged, so the form still opens.
        /// </summary>
        private void SetFont()
        {
            try
            {
                this.pfc = DorvaVan.Common.CustomFont.CustomFontCollection;
                if (pfc != null)
                {
                    FontFamily font = pfc.Families[0];
                    DorvaVan.Common.CustomFont.SetFontToAllControls(this, font);
                }
            }
            catch (Exception ex)
            {
                DorvaVan.Common.Utilities.writeLog("Error on setting font " + ex.ToString());
                DorvaVan.Common.Utilities.writeException(ex, Tokens.AgencyID, Tokens.UserName);
            }
        }
        /// <summary>
        /// The field initializer runs before the constructor, but SetFont replaces this reference
        /// with the shared collection.
        /// </summary>
        PrivateFontCollection pfc = new PrivateFontCollection();
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private UltraGroupBox groupBox1;
        private UltraGroupBox groupBox2;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label lblPhone;
        private LinkLabel llblMeeting;
        private LinkLabel llblIDB;
        private LinkLabel llblUpdate;
        private LinkLabel llblSupport;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label6;
        private Label label7;
        private Label lblSQLVersion;
        private Label lblAppVersion;
        private Label lblProductName;
        private PictureBox pictureBox1;
        private InboxControlStyler inboxControlStyler1;
        private UltraGroupBox groupBox3;
        private Label lblLicenseKey;
        private Label lblConnectedUsers;
        private Label lblUserCount;
        private Label lblLicensedUsers;
        private DorvaVan.WindowsControls.WindowControl windowControl1;

        /// <summary>
        /// Disposing components also releases inboxControlStyler1, which was created with that
        /// container.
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
        /// Equal minimum and maximum sizes fix the borderless form at 504x483.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutUs));
            this.groupBox1 = new UltraGroupBox();
            this.groupBox3 = new UltraGroupBox();
            this.lblLicenseKey = new Label();
            this.lblConnectedUsers = new Label();
            this.lblUserCount = new Label();
            this.lblLicensedUsers = new Label();
            this.groupBox2 = new UltraGroupBox();
            this.label17 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.lblPhone = new Label();
            this.llblMeeting = new LinkLabel();
            this.llblIDB = new LinkLabel();
            this.llblUpdate = new LinkLabel();
            this.llblSupport = new LinkLabel();
            this.label12 = new Label();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.lblSQLVersion = new Label();
            this.lblAppVersion = new Label();
            this.lblProductName = new Label();
            this.pictureBox1 = new PictureBox();
            this.inboxControlStyler1 = new InboxControlStyler(this.components);
            this.windowControl1 = new DorvaVan.WindowsControls.WindowControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = Color.White;
            this.groupBox1.Appearance = appearance1;
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.lblSQLVersion);
            this.groupBox1.Controls.Add(this.lblAppVersion);
            this.groupBox1.Controls.Add(this.lblProductName);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(500, 479);
            this.groupBox1.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColorInternal = SystemColors.Info;
            this.groupBox3.Controls.Add(this.lblLicenseKey);
            this.groupBox3.Controls.Add(this.lblConnectedUsers);
            this.groupBox3.Controls.Add(this.lblUserCount);
            this.groupBox3.Controls.Add(this.lblLicensedUsers);
            this.groupBox3.Font = new Font("Tahoma", 10F);
            this.groupBox3.Location = new Point(17, 379);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(466, 84);
            this.groupBox3.TabIndex = 8;
            // 
            // lblLicenseKey
            // 
            this.lblLicenseKey.AutoSize = true;
            this.lblLicenseKey.BackColor = Color.Transparent;
            this.lblLicenseKey.Font = new Font("Arial", 10F);
            this.lblLicenseKey.Location = new Point(6, 48);
            this.lblLicenseKey.Name = "lblLicenseKey";
            this.lblLicenseKey.Size = new Size(81, 16);
            this.inboxControlStyler1.SetStyleSettings(this.lblLicenseKey, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.lblLicenseKey.TabIndex = 15;
            this.lblLicenseKey.Text = "LicenseKey";
            // 
            // lblConnectedUsers
            // 
            this.lblConnectedUsers.AutoSize = true;
            this.lblConnectedUsers.Location = new Point(287, 16);
            this.lblConnectedUsers.Name = "lblConnectedUsers";
            this.lblConnectedUsers.Size = new Size(0, 17);
            this.inboxControlStyler1.SetStyleSettings(this.lblConnectedUsers, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.lblConnectedUsers.TabIndex = 11;
            // 
            // lblUserCount
            // 
            this.lblUserCount.AutoSize = true;
            this.lblUserCount.BackColor = Color.Transparent;
            this.lblUserCount.Font = new Font("Arial", 10F);
            this.lblUserCount.Location = new Point(194, 16);
            this.lblUserCount.Name = "lblUserCount";
            this.lblUserCount.Size = new Size(141, 16);
            this.inboxControlStyler1.SetStyleSettings(this.lblUserCount, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.lblUserCount.TabIndex = 9;
            this.lblUserCount.Text = "Connected Users: 10";
            // 
            // lblLicensedUsers
            // 
            this.lblLicensedUsers.AutoSize = true;
            this.lblLicensedUsers.BackColor = Color.Transparent;
            this.lblLicensedUsers.Font = new Font("Arial", 10F);
            this.lblLicensedUsers.Location = new Point(6, 16);
            this.lblLicensedUsers.Name = "lblLicensedUsers";
            this.lblLicensedUsers.Size = new Size(129, 16);
            this.inboxControlStyler1.SetStyleSettings(this.lblLicensedUsers, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.lblLicensedUsers.TabIndex = 8;
            this.lblLicensedUsers.Text = "Licensed Users: 10";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.lblPhone);
            this.groupBox2.Controls.Add(this.llblMeeting);
            this.groupBox2.Controls.Add(this.llblIDB);
            this.groupBox2.Controls.Add(this.llblUpdate);
            this.groupBox2.Controls.Add(this.llblSupport);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new Point(17, 117);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(466, 246);
            this.groupBox2.TabIndex = 6;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Tahoma", 10F);
            this.label17.Location = new Point(139, 197);
            this.label17.Name = "label17";
            this.label17.Size = new Size(151, 17);
            this.inboxControlStyler1.SetStyleSettings(this.label17, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.label17.TabIndex = 22;
            this.label17.Text = "Springfield, ST  00000";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.Font = new Font("Tahoma", 10F);
            this.label16.Location = new Point(139, 178);
            this.label16.Name = "label16";
            this.label16.Size = new Size(139, 17);
            this.inboxControlStyler1.SetStyleSettings(this.label16, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.label16.TabIndex = 21;
            this.label16.Text = "100 Example Street Suite A";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label15.Location = new Point(139, 162);
            this.label15.Name = "label15";
            this.label15.Size = new Size(214, 17);
            this.inboxControlStyler1.SetStyleSettings(this.label15, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.label15.TabIndex = 20;
            this.label15.Text = "Sample Software Vendor";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = Color.Transparent;
            this.lblPhone.Font = new Font("Tahoma", 10F);
            this.lblPhone.Location = new Point(139, 136);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(98, 17);
            this.inboxControlStyler1.SetStyleSettings(this.lblPhone, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.lblPhone.TabIndex = 19;
            this.lblPhone.Text = "555-555-0100";
            // 
            // llblMeeting
            // 
            this.llblMeeting.ActiveLinkColor = Color.FromArgb(40, 137, 242);
            this.llblMeeting.AutoSize = true;
            this.llblMeeting.BackColor = Color.Transparent;
            this.llblMeeting.Font = new Font("Tahoma", 10F);
            this.llblMeeting.LinkColor = Color.FromArgb(40, 137, 242);
            this.llblMeeting.Location = new Point(142, 108);
            this.llblMeeting.Name = "llblMeeting";
            this.llblMeeting.Size = new Size(84, 17);
            this.inboxControlStyler1.SetStyleSettings(this.llblMeeting, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.llblMeeting.TabIndex = 17;
            this.llblMeeting.TabStop = true;
            this.llblMeeting.Text = "Chat with us";
            this.llblMeeting.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llblMeeting_LinkClicked);
            // 
            // llblIDB
            // 
            this.llblIDB.ActiveLinkColor = Color.FromArgb(40, 137, 242);
            this.llblIDB.AutoSize = true;
            this.llblIDB.BackColor = Color.Transparent;
            this.llblIDB.Font = new Font("Tahoma", 10F);
            this.llblIDB.LinkColor = Color.FromArgb(40, 137, 242);
            this.llblIDB.Location = new Point(142, 64);
            this.llblIDB.Name = "llblIDB";
            this.llblIDB.Size = new Size(157, 17);
            this.inboxControlStyler1.SetStyleSettings(this.llblIDB, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.llblIDB.TabIndex = 16;
            this.llblIDB.TabStop = true;
            this.llblIDB.Text = "https://help.vendor.example/\r\ndocs/quickbooks-desktop";
            this.llblIDB.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llblIDB_LinkClicked);
            // 
            // llblUpdate
            // 
            this.llblUpdate.ActiveLinkColor = Color.FromArgb(40, 137, 242);
            this.llblUpdate.AutoSize = true;
            this.llblUpdate.BackColor = Color.Transparent;
            this.llblUpdate.Font = new Font("Tahoma", 10F);
            this.llblUpdate.LinkColor = Color.FromArgb(40, 137, 242);
            this.llblUpdate.Location = new Point(142, 38);
            this.llblUpdate.Name = "llblUpdate";
            this.llblUpdate.Size = new Size(99, 17);
            this.inboxControlStyler1.SetStyleSettings(this.llblUpdate, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.llblUpdate.TabIndex = 15;
            this.llblUpdate.TabStop = true;
            this.llblUpdate.Text = "Update History";
            this.llblUpdate.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llblUpdate_LinkClicked);
            // 
            // llblSupport
            // 
            this.llblSupport.ActiveLinkColor = Color.FromArgb(40, 137, 242);
            this.llblSupport.AutoSize = true;
            this.llblSupport.BackColor = Color.Transparent;
            this.llblSupport.Font = new Font("Tahoma", 10F);
            this.llblSupport.LinkColor = Color.FromArgb(40, 137, 242);
            this.llblSupport.Location = new Point(142, 10);
            this.llblSupport.Name = "llblSupport";
            this.llblSupport.Size = new Size(143, 17);
            this.inboxControlStyler1.SetStyleSettings(this.llblSupport, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.llblSupport.TabIndex = 14;
            this.llblSupport.TabStop = true;
            this.llblSupport.Text = "support@vendor.example";
            this.llblSupport.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llblSupport_LinkClicked);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label12.Location = new Point(24, 162);
            this.label12.Name = "label12";
            this.label12.Size = new Size(69, 17);
            this.inboxControlStyler1.SetStyleSettings(this.label12, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.label12.TabIndex = 13;
            this.label12.Text = "Address:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label11.Location = new Point(24, 10);
            this.label11.Name = "label11";
            this.label11.Size = new Size(49, 17);
            this.inboxControlStyler1.SetStyleSettings(this.label11, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.label11.TabIndex = 12;
            this.label11.Text = "Email:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label10.Location = new Point(24, 68);
            this.label10.Name = "label10";
            this.label10.Size = new Size(44, 17);
            this.inboxControlStyler1.SetStyleSettings(this.label10, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.label10.TabIndex = 11;
            this.label10.Text = "Help:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label9.Location = new Point(24, 38);
            this.label9.Name = "label9";
            this.label9.Size = new Size(70, 17);
            this.inboxControlStyler1.SetStyleSettings(this.label9, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.label9.TabIndex = 10;
            this.label9.Text = "Updates:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label6.Location = new Point(24, 108);
            this.label6.Name = "label6";
            this.label6.Size = new Size(77, 17);
            this.inboxControlStyler1.SetStyleSettings(this.label6, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.label6.TabIndex = 7;
            this.label6.Text = "Live Chat:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label7.Location = new Point(24, 136);
            this.label7.Name = "label7";
            this.label7.Size = new Size(57, 17);
            this.inboxControlStyler1.SetStyleSettings(this.label7, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.label7.TabIndex = 8;
            this.label7.Text = "Phone:";
            // 
            // lblSQLVersion
            // 
            this.lblSQLVersion.AutoSize = true;
            this.lblSQLVersion.BackColor = Color.Transparent;
            this.lblSQLVersion.Font = new Font("Tahoma", 10F);
            this.lblSQLVersion.Location = new Point(111, 92);
            this.lblSQLVersion.Name = "lblSQLVersion";
            this.lblSQLVersion.Size = new Size(122, 17);
            this.inboxControlStyler1.SetStyleSettings(this.lblSQLVersion, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.lblSQLVersion.TabIndex = 3;
            this.lblSQLVersion.Text = "SQL Version: 2007";
            // 
            // lblAppVersion
            // 
            this.lblAppVersion.AutoSize = true;
            this.lblAppVersion.BackColor = Color.Transparent;
            this.lblAppVersion.Font = new Font("Tahoma", 10F);
            this.lblAppVersion.Location = new Point(111, 68);
            this.lblAppVersion.Name = "lblAppVersion";
            this.lblAppVersion.Size = new Size(162, 17);
            this.inboxControlStyler1.SetStyleSettings(this.lblAppVersion, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.lblAppVersion.TabIndex = 2;
            this.lblAppVersion.Text = "Application Version: 2007";
            // 
            // lblProductName
            // 
            this.lblProductName.BackColor = Color.Transparent;
            this.lblProductName.Font = new Font("Tahoma", 15F);
            this.lblProductName.ForeColor = Color.Black;
            this.lblProductName.Location = new Point(110, 35);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new Size(360, 33);
            this.inboxControlStyler1.SetStyleSettings(this.lblProductName, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.lblProductName.TabIndex = 1;
            this.lblProductName.Text = "Generations Interface for QuickBooks";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Resources.Quickbooks;
            this.pictureBox1.Location = new Point(17, 35);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(80, 67);
            this.inboxControlStyler1.SetStyleSettings(this.pictureBox1, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // windowControl1
            // 
            this.windowControl1.BackColor = Color.FromArgb(14, 104, 164);
            this.windowControl1.Dock = DockStyle.Top;
            this.windowControl1.Location = new Point(2, 2);
            this.windowControl1.Name = "windowControl1";
            this.windowControl1.Size = new Size(500, 26);
            this.windowControl1.TabIndex = 2;
            // 
            // AboutUs
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(14, 104, 164);
            this.ClientSize = new Size(504, 483);
            this.Controls.Add(this.windowControl1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(504, 483);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(504, 483);
            this.Name = "AboutUs";
            this.Padding = new Padding(2);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.inboxControlStyler1.SetStyleSettings(this, new InboxControlStyleSettings("", DefaultableBoolean.Default));
            this.Text = "About Us";
            this.Load += new EventHandler(this.AboutUs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
