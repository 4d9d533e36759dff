/*
 * Lists caregivers, clients or client-payor pairs from the agency service next to their matching
 * QuickBooks employee or customer records so the links between them can be seen. Each Get method
 * opens a QuickBooks session through QuickBooksBase.SetQBSession and builds a QBFC request set
 * from the name filter, Show Inactive box and location/class combo. It then fetches the agency
 * records through QBExportManager with the access token, and sends the QuickBooks request only
 * when that call returned records. Records are matched by comparing their stored QuickBooks ID
 * with each returned ListID, and the resulting DataTable is bound to uQBList before the session is
 * ended. The sessionManager field is shared and overwritten by every Get call; rResize separately
 * scales child controls from layout data kept in their Tag strings.
 */
#region Namespace Imports
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Text;
using DorvaVan.Biz.Data;
using DorvaVan.Biz.QBExportService;
using DorvaVan.Biz;
using DorvaVan.Common;
using DorvaVan.Biz.Mangers;
using System.Xml.XPath;
using System.Xml.Xsl;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using Microsoft.Win32;
using DorvaVan.Common.ButtonStyle;
using DorvaVan.Biz.Data;
using Interop.QBFC13;
using System.Data.SqlClient;
using ConnectionState = System.Data.ConnectionState;
using Infragistics.Win.Misc;
using System.ServiceModel.Description;

#endregion

#region System Defined Attributes
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using DorvaVan.Biz.QBExportService;
using Infragistics.Shared;
using System.Text;
using Infragistics.Win;
using DorvaVan.Biz.Mangers;
using Interop.QBFC13;
using System.Data.SqlClient;
using DorvaVan.Common;
using System.Xml.XPath;
using System.Linq;
using System.ComponentModel;

#endregion

namespace DorvaVan.UI.Views
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using DorvaVan.Biz;
    using DorvaVan.Biz.Data;
    using DorvaVan.Biz.Mangers;
    using DorvaVan.Biz.QBExportService;
    using DorvaVan.Common;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using MVCSharp.Winforms;
    using System.Data;
    using System.Text;
    using System.Collections.Generic;
    using DorvaVan.Common.ButtonStyle;
    using System.Text;
    using System.Data;
    using System.Text;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinEditors;
    using AppException = dorletec.Framework.Common.AppException;

    public partial class frmQBUpdate : Form
    {
        #region " QBFC Local Variables "
        string ticket;
        IMsgSetResponse msgSetRs;
        IMsgSetRequest msgSetRq;
        bool bSessionBegun = false;
        bool bConnectionOpen = false;
        /// <summary>
        /// Each Get method overwrites this with the object returned by QuickBooksBase.SetQBSession
        /// and passes it to EndQBSession once the grid is built.
        /// </summary>
        private QBSessionManager sessionManager = new QBSessionManager();
        /// <summary>
        /// Passed to QuickBooksBase.SetQBSession by every Get method when it opens its session.
        /// </summary>
        private bool isQBOE;
        private bool isFormLoaded = false;
        private bool isFormActivated = false;
        private ValueListItem _vlItem;
        public IList<string> classes;
        public IList<string> Locations;
        #endregion
        public string strGlAcct = "";
        #region Resizable forms
        /// <summary>
        /// Baseline container size that rResize divides into; while resizeWidth is 0, rResize
        /// leaves every child control as it is.
        /// </summary>
        double resizeWidth = 0, resizeHeight;
        /// <summary>
        /// Minimum form size: rResize sets the form back to these values when either dimension
        /// falls below them, and then returns without scaling anything.
        /// </summary>
        int formHeight, formWidth;
        // Common Variables.
        public FormWindowState PreviousWindowstate;

        public Size PreviousSize;


        #endregion

        private Localizations QbLocal;
        private AdminOptionsDto CompanyConfig;
        /// <summary>
        /// Row index that GetClientPayor tries to select again after it rebinds the grid; it must
        /// not be negative, and if it is past the last row the first row is selected instead.
        /// </summary>
        public int activeIndex;


        /// <summary>
        /// To resize control within form
        /// </summary>
        /// <param name="t"></param>
        /// <param name="hasTabs"></param>
        private void rResize(Control t, bool hasTabs)
        {


            // Holds the current child's Tag split on '/', indexed as name, left, top, width,
            // height and font size.
            string[] o = null;
            if (this.Width < formWidth || this.Height < formHeight)
            {
                this.Width = formWidth;

                this.Height = formHeight;
                return;
            }
            // A zero baseline width would make the factors below meaningless, so scaling is
            // skipped until a baseline has been set.
            if (resizeWidth != 0)
            {
                // moving the controls based on the percentage
                foreach (Control a in t.Controls)
                {
                    // The larger size is divided by the smaller, so for positive sizes each factor
                    // is at least 1. For example, a container 1200 wide with a baseline of 800
                    // gives a width factor of 1.5.
                    double factorWidthincrease = t.Width > resizeWidth ? t.Width / resizeWidth : resizeWidth / t.Width;
                    double factorHeightincrease = t.Height > resizeHeight ? t.Height / resizeHeight : resizeHeight / t.Height;

                    // Every child control must carry a Tag, because ToString is called on it
                    // without a check; a child whose first Tag part differs from its Name is left
                    // untouched.
                    o = a.Tag.ToString().Split('/');

                    if (a.Name == o[0].ToString())
                    {
                        // Sizes come from the stored Tag values rather than the current ones, so
                        // repeated resizes do not compound. With a factor of 1.5 and a Tag of
                        // "btnList/10/20/100/30/9", the button becomes 150 wide at left 15, and
                        // its font becomes 13.5 points when the height factor is also 1.5.
                        a.Width = (int)(Int32.Parse(o[3]) * factorWidthincrease);
                        a.Height = (int)(Int32.Parse(o[4]) * factorHeightincrease);
                        a.Left = (int)(Int32.Parse(o[1]) * factorWidthincrease);
                        a.Top = (int)(Int32.Parse(o[2]) * factorHeightincrease);
                        // The font is scaled by the height factor only and always uses the form's
                        // font family, whatever family the control had before.
                        a.Font = new Font(this.Font.FontFamily, (float)(Int32.Parse(o[5]) * factorHeightincrease));
                    }
                   
                }

            }
        }
        System.Drawing.Text.PrivateFontCollection pfc = new System.Drawing.Text.PrivateFontCollection();
        public frmQBUpdate()
        {
            InitializeComponent();

            this.windowControl1.SetPageTitle("Export Data To QuickBooks");
            // Pressing Enter anywhere on the form clicks btnExport.
            this.AcceptButton = this.btnExport;
            SetFont();

        }

        /// <summary>
        /// To Get Employees Details to Link with QudikBooks employees
        /// </summary>
        public void GetEmployee()
        {
            AppException.Log("Starting method 'frmQBUpdate.GetEmployee()'");
            string strFromValue = "";
            string strToValue = "";
            string locationId = string.Empty;

            // Passed to QBExportManager.GetEmployees; it stays true only when the name filter is
            // "Un-Linked", because ALL and every letter group clear it.
            bool unlinkedOnly = true;
            bool showInactive = false;
            EmployeeDto[] arrEmployees = null;
            DataTable dtTableEmployees = new DataTable();

            // When no session comes back, the method returns before the grid is touched, so the
            // grid keeps whatever list it showed before.
            object obj = QuickBooksBase.SetQBSession(isQBOE);
            if(obj == null)
            {
                return;
            }
            // The status from ShowInactive goes to the agency service, which decides the active or
            // inactive filter on the caregiver side.
            showInactive = ShowInactive();

            // These column names are the keys used when rows are filled and when the grid layout
            // is set below, so the three places must stay in step.
            dtTableEmployees.Columns.Add("SocialSecurityNumber");
            dtTableEmployees.Columns.Add("EmployeeName");
            dtTableEmployees.Columns.Add("QuickBooksid");
            dtTableEmployees.Columns.Add("Name");
            dtTableEmployees.Columns.Add("Class");

            sessionManager = obj as QBSessionManager;
            IMsgSetRequest msgSetRq = QuickBooksBase.GetRequestMessageSet(sessionManager);
            if (msgSetRq == null)
            {
                return;
            }
            // roeContinue tells QuickBooks to go on with the remaining requests in the set even if
            // one of them returns an error.
            msgSetRq.Attributes.OnError = ENRqOnError.roeContinue;
            // This unfiltered query is the first request in the set; the ALL branch below adds a
            // second, filtered one after it.
            msgSetRq.AppendEmployeeQueryRq();

            // With ALL, an employee query with an active-status filter is appended: active
            // employees only, unless the Show Inactive box is checked, in which case all of them.
            if (ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.Equals("ALL", StringComparison.OrdinalIgnoreCase))
            {
                unlinkedOnly = false;
                if (!uChkShowInactive.Checked)
                    msgSetRq.AppendEmployeeQueryRq().ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
                else
                    msgSetRq.AppendEmployeeQueryRq().ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
            }
            else if (!ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.Equals("Un-Linked", StringComparison.OrdinalIgnoreCase))
            {
                unlinkedOnly = false;
                switch (ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.ToString())
                {
                    case "A-B-C":
                        strFromValue = "A";
                        strToValue = "CZZZZZZ";
                        break;
                    case "D-E-F":
                        strFromValue = "D";
                        strToValue = "FZZZZZZ";
                        break;
                    case "G-H-I":
                        strFromValue = "G";
                        strToValue = "IZZZZZZ";
                        break;
                    case "J-K-L":
                        strFromValue = "J";
                        strToValue = "LZZZZZZ";
                        break;
                    case "M-N-O":
                        strFromValue = "M";
                        strToValue = "OZZZZZZ";
                        break;
                    case "P-Q-R":
                        strFromValue = "P";
                        strToValue = "RZZZZZZ";
                        break;
                    case "S-T-U":
                        strFromValue = "S";
                        strToValue = "UZZZZZZ";
                        break;
                    case "V-W-X-Y-Z":
                        strFromValue = "V";
                        strToValue = "ZZZZZZZ";
                        break;

                }
            }

            // The combo value must be a string or null, since the cast fails for any other type;
            // "ALL" and "No Class" are turned into an empty string before the service call.
            locationId = (string)this.ucboLocationClass.Value ?? string.Empty;

            if (locationId.Equals("ALL") || locationId.Equals("No Class"))
                locationId = string.Empty;

            // When this returns null or no records, no QuickBooks request is sent and the grid is
            // bound to a table that has only its columns.
            arrEmployees = QBExportManager.GetEmployees(Tokens.AccessToken, unlinkedOnly, showInactive, strFromValue, strToValue, locationId);
            if (arrEmployees != null && arrEmployees.Length != 0)
            {
                IMsgSetResponse msgSetRs = sessionManager.DoRequests(msgSetRq);

                if (msgSetRs.ResponseList.Count > 0)
                {
                    // Only the last response in the set is read for matches.
                    IResponse response = msgSetRs.ResponseList.GetAt(msgSetRs.ResponseList.Count - 1);
                    string resultCode = response.StatusCode.ToString();
                    string resultSeverity = response.StatusSeverity;
                    string resultMessage = response.StatusMessage;

                    StringBuilder resultMessageData = new StringBuilder();
                    resultMessageData.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}", resultCode, resultSeverity, resultMessage);

                    // Detail can be null, for example on an error status, which is why it is
                    // tested inside the loop before the list is read.
                    IEmployeeRetList EmployeeRetList = (IEmployeeRetList)response.Detail;

                    // Each service employee is compared with every returned QuickBooks employee by
                    // ListID. A match fills the row with the QuickBooks name, and an employee with
                    // no match still gets a row, with QuickBooksid and Name left blank.
                    foreach (EmployeeDto employee in arrEmployees)
                    {
                        bool isFound = false;
                        DataRow dr = dtTableEmployees.NewRow();
                        if (response.Detail != null)
                        {
                            for (int index = 0; index < EmployeeRetList.Count; index++)
                            {
                                if (employee.QuickBooksID == EmployeeRetList.GetAt(index).ListID.GetValue().ToString())
                                {
                                    dr["SocialSecurityNumber"] = employee.SocialSecurityNum;
                                    // Apostrophes in the names become double quotes, and the
                                    // middle initial is appended with no separator, so "Lee",
                                    // "Ann" and "B" give "Lee, AnnB".
                                    dr["EmployeeName"] = (employee.LastName.Replace('\'', '"') + ", " + employee.FirstName.Replace('\'', '"') + employee.MiddleInit) ?? "";
                                    dr["QuickBooksid"] = employee.QuickBooksID;
                                    dr["Name"] = EmployeeRetList.GetAt(index).Name.GetValue();
                                    dr["Class"] = employee.ClassName ?? string.Empty;
                                    isFound = true;
                                    dtTableEmployees.Rows.Add(dr);
                                }
                            }
                        }

                        if (!isFound)
                        {
                            dr["SocialSecurityNumber"] = employee.SocialSecurityNum;
                            dr["EmployeeName"] = (employee.LastName.Replace('\'', '"') + ", " + employee.FirstName.Replace('\'', '"') + employee.MiddleInit) ?? "";
                            dr["QuickBooksid"] = "";
                            dr["Name"] = "";

                            dr["Class"] = employee.ClassName ?? string.Empty;
                            dtTableEmployees.Rows.Add(dr);
                        }
                    }
                }
            }

            // Binding replaces the previous list; SocialSecurityNumber and QuickBooksid stay in
            // the bound rows but are hidden from view.
            uQBList.DataSource = dtTableEmployees;
            uQBList.DisplayLayout.Bands[0].Columns["SocialSecurityNumber"].Hidden = true;
            uQBList.DisplayLayout.Bands[0].Columns["EmployeeName"].Header.Caption = "Caregiver Name";
            uQBList.DisplayLayout.Bands[0].Columns["QuickBooksid"].Hidden = true;
            uQBList.DisplayLayout.Bands[0].Columns["Name"].Header.Caption = "Link Name";
            uQBList.DisplayLayout.Bands[0].Columns["Class"].Header.Caption = "Class";

            // Ends the session opened by SetQBSession once the grid has been built from the
            // response.
            QuickBooksBase.EndQBSession(sessionManager);

            AppException.Log("Exiting method 'frmQBUpdate.GetEmployee()'");
        }


        /// <summary>
        /// To Get Client Details to Link with QuickBooks Customers
        /// </summary>
        public void GetClient()
        {
            AppException.Log("Starting method 'frmQBUpdate.GetClient()'");
            string strFromValue = "";
            
            string strToValue = "";
            string locationId = string.Empty;

            // Passed to QBExportManager.GetClients; it stays true only for "Un-Linked", because
            // ALL and the letter groups clear it first.
            bool unlinkedOnly = true;
            bool showInactive = false;
            ClientDto[] arrClient = null;

            DataTable dtTableClient = new DataTable();

            showInactive = ShowInactive();

            dtTableClient.Columns.Add("ClientId");
            dtTableClient.Columns.Add("ClientName");
            dtTableClient.Columns.Add("QuickBooksid");
            dtTableClient.Columns.Add("Name");
            dtTableClient.Columns.Add("Location");

            object obj = QuickBooksBase.SetQBSession(isQBOE);
            if(obj == null)
            {
                return;
            }

            sessionManager = obj as QBSessionManager;
            IMsgSetRequest msgSetRq = QuickBooksBase.GetRequestMessageSet(sessionManager);
            if (msgSetRq == null)
            {
                return;
            }
            msgSetRq.Attributes.OnError = ENRqOnError.roeContinue;

            // As for employees, ALL adds a customer query filtered to active records, or to all
            // records when Show Inactive is checked.
            if (ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.Equals("ALL", StringComparison.OrdinalIgnoreCase))
            {
                unlinkedOnly = false;
                if (!uChkShowInactive.Checked)
                    msgSetRq.AppendCustomerQueryRq().ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
                else
                    msgSetRq.AppendCustomerQueryRq().ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
            }
            else if (ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.Equals("Un-Linked", StringComparison.OrdinalIgnoreCase))
            {
                msgSetRq.AppendCustomerQueryRq().ORCustomerListQuery.ListIDList.Add("00000-0000000000");
            }
            else
            {
                // Letter groups become name bounds that go both into the customer query and to the
                // service call. For example, "P-Q-R" gives "P" to "RZZZZZZ".
                unlinkedOnly = false;
                switch (ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.ToString())
                {
                    case "A-B-C":
                        strFromValue = "A";
                        strToValue = "CZZZZZZ";
                        break;
                    case "D-E-F":
                        strFromValue = "D";
                        strToValue = "FZZZZZZ";
                        break;
                    case "G-H-I":
                        strFromValue = "G";
                        strToValue = "IZZZZZZ";
                        break;
                    case "J-K-L":
                        strFromValue = "J";
                        strToValue = "LZZZZZZ";
                        break;
                    case "M-N-O":
                        strFromValue = "M";
                        strToValue = "OZZZZZZ";
                        break;
                    case "P-Q-R":
                        strFromValue = "P";
                        strToValue = "RZZZZZZ";
                        break;
                    case "S-T-U":
                        strFromValue = "S";
                        strToValue = "UZZZZZZ";
                        break;
                    case "V-W-X-Y-Z":
                        strFromValue = "V";
                        strToValue = "ZZZZZZZ";
                        break;

                }
                msgSetRq.AppendCustomerQueryRq().ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameRangeFilter.FromName.SetValue(strFromValue);
                msgSetRq.AppendCustomerQueryRq().ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameRangeFilter.ToName.SetValue(strToValue);
            }

            locationId = (string)this.ucboLocationClass.Value ?? string.Empty;

            // The placeholder entry checked here is "No Location", where GetEmployee checks "No
            // Class".
            if (locationId.Equals("ALL") || locationId.Equals("No Location"))
                locationId = string.Empty;

            arrClient = QBExportManager.GetClients(Tokens.AccessToken, unlinkedOnly, showInactive, strFromValue, strToValue, locationId);
            if (arrClient != null && arrClient.Length != 0)
            {
                IMsgSetResponse msgSetRs = sessionManager.DoRequests(msgSetRq);

                if (msgSetRs.ResponseList.Count > 0)
                {
                    // Unlike GetEmployee, which reads the last response, this method reads the
                    // first response in the set.
                    IResponse response = msgSetRs.ResponseList.GetAt(0);
                    int result = response.StatusCode;
                    string resultCode = result.ToString();
                    string resultSeverity = response.StatusSeverity;
                    string resultMessage = response.StatusMessage;

                    StringBuilder resultMessageData = new StringBuilder();
                    resultMessageData.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}", resultCode, resultSeverity, resultMessage);

                    ICustomerRetList customerRetList = (ICustomerRetList)response.Detail;

                    foreach (ClientDto client in arrClient)
                    {
                        bool isFound = false;
                        DataRow dr = dtTableClient.NewRow();
                        if (response.Detail != null)
                        {
                            for (int index = 0; index < customerRetList.Count; index++)
                            {
                                // Each match builds a fresh row, so the row created before the
                                // inner loop is filled only when no ListID matched.
                                if (client.QuickBooksID == customerRetList.GetAt(index).ListID.GetValue().ToString())
                                {
                                    dr = dtTableClient.NewRow();
                                    dr["ClientId"] = client.ClientID;
                                    dr["ClientName"] = client.LastName.Replace('\'', '"') + ", " + client.FirstName.Replace('\'', '"');
                                    dr["QuickBooksid"] = client.QuickBooksID;
                                    // Customers show their FullName as the link name, where
                                    // employees show Name.
                                    dr["Name"] = customerRetList.GetAt(index).FullName.GetValue();
                                    dr["Location"] = client.LocationID ?? string.Empty;
                                    isFound = true;
                                    dtTableClient.Rows.Add(dr);
                                }
                            }
                        }

                        if (!isFound)
                        {
                            // Unmatched clients still appear, with blank QuickBooksid and Name, so
                            // every record returned by the service has a row.
                            dr["ClientId"] = client.ClientID;
                            dr["ClientName"] = client.LastName.Replace('\'', '"') + ", " + client.FirstName.Replace('\'', '"');
                            dr["QuickBooksid"] = "";
                            dr["Name"] = "";
                            dr["Location"] = client.LocationID ?? string.Empty;
                            dtTableClient.Rows.Add(dr);
                        }
                    }
                }
            }

            uQBList.DataSource = dtTableClient;
            uQBList.DisplayLayout.Bands[0].Columns["ClientId"].Hidden = true; 
            uQBList.DisplayLayout.Bands[0].Columns["clientName"].Header.Caption = "Client Name";
            uQBList.DisplayLayout.Bands[0].Columns["QuickBooksId"].Hidden = true;
            uQBList.DisplayLayout.Bands[0].Columns["Name"].Header.Caption = "Link Name";
            uQBList.DisplayLayout.Bands[0].Columns["Location"].Header.Caption = "Location";

            QuickBooksBase.EndQBSession(sessionManager);
        }

        /// <summary>
        /// To Get Client Payor Details to Link with QuickBooks Customers
        /// </summary>
        public void GetClientPayor()
        {
            AppException.Log("Starting method 'frmQBUpdate.GetClientPayor()'");
            string strFromValue = "";
            string strToValue = "";
            string locationId = string.Empty;

            bool showInactive = false;
            bool isPayorClient = false;

            // Checking Client:Payor sets isPayorClient to false and any other choice sets it to
            // true; the flag is sent to the service and also picks the grid caption at the end.
            if (this.rdoClientPayors.Checked)
            {
                isPayorClient = false;
            }
            else
            {
                isPayorClient = true;
            }

            ClientPayorQBDto[] arrClient = null;

            DataTable dtTableClient = new DataTable();

            showInactive = ShowInactive();

            dtTableClient.Columns.Add("PayorId");
            dtTableClient.Columns.Add("PayorClientName");
            dtTableClient.Columns.Add("QuickBooksid");
            dtTableClient.Columns.Add("Name");
            dtTableClient.Columns.Add("ClientId");

            object obj = QuickBooksBase.SetQBSession(isQBOE);
            if(obj == null)
            {
                return;
            }
            sessionManager = obj as QBSessionManager;
            IMsgSetRequest msgSetRq = QuickBooksBase.GetRequestMessageSet(sessionManager);
            if (msgSetRq == null)
            {
                return;
            }
            msgSetRq.Attributes.OnError = ENRqOnError.roeContinue;

            // Unlike the other two lists, no unlinked flag is sent to the service here; Un-Linked
            // is instead handled by the filter applied to the returned payors below.
            if (ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.Equals("ALL", StringComparison.OrdinalIgnoreCase))
            {
                if (!uChkShowInactive.Checked)
                    msgSetRq.AppendCustomerQueryRq().ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
                else
                    msgSetRq.AppendCustomerQueryRq().ORCustomerListQuery.CustomerListFilter.ActiveStatus.SetValue(ENActiveStatus.asAll);
            }
            else if (ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.Equals("Un-Linked", StringComparison.OrdinalIgnoreCase))
            {
                msgSetRq.AppendCustomerQueryRq().ORCustomerListQuery.ListIDList.Add("00000-0000000000");
            }
            else
            {
                // Here the from-value carries the group span. For example, "A-B-C" gives "A-C" to
                // "CZZZZZZ"; both values go into the customer query and to the service call.
                switch (ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.ToString())
                {
                    case "A-B-C":
                        strFromValue = "A-C";
                        strToValue = "CZZZZZZ";
                        break;
                    case "D-E-F":
                        strFromValue = "D-F";
                        strToValue = "FZZZZZZ";
                        break;
                    case "G-H-I":
                        strFromValue = "G-I";
                        strToValue = "IZZZZZZ";
                        break;
                    case "J-K-L":
                        strFromValue = "J-L";
                        strToValue = "LZZZZZZ";
                        break;
                    case "M-N-O":
                        strFromValue = "M-O";
                        strToValue = "OZZZZZZ";
                        break;
                    case "P-Q-R":
                        strFromValue = "P-R";
                        strToValue = "RZZZZZZ";
                        break;
                    case "S-T-U":
                        strFromValue = "S-U";
                        strToValue = "UZZZZZZ";
                        break;
                    case "V-W-X-Y-Z":
                        strFromValue = "V-Z";
                        strToValue = "ZZZZZZZ";
                        break;

                }
                msgSetRq.AppendCustomerQueryRq().ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameRangeFilter.FromName.SetValue(strFromValue);
                msgSetRq.AppendCustomerQueryRq().ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameRangeFilter.ToName.SetValue(strToValue);
            }

            locationId = (string)this.ucboLocationClass.Value ?? string.Empty;

            if (locationId.Equals("ALL") || locationId.Equals("No Location"))
                locationId = string.Empty;

            // Adds another customer query to the set before it is sent; the response read below is
            // the first one in the set.
            msgSetRq.AppendCustomerQueryRq();
            arrClient = QBExportManager.GetClientPayor(Tokens.AccessToken, showInactive, isPayorClient, strFromValue, strToValue, locationId);

            // For Un-Linked, only payors whose QuickBookID is null, empty or shorter than 8
            // characters are kept. For example, "123" is kept and "ABCDEFGH" is dropped.
            if (arrClient != null && ucboNameFilter.SelectedRow.Cells["Namefilter"].Text.Equals("Un-Linked", StringComparison.OrdinalIgnoreCase))
            {
                arrClient = arrClient.Where(payor => payor.QuickBookID == null || payor.QuickBookID.Equals(string.Empty) ||
                    payor.QuickBookID.Length < 8).ToArray();
            }
            // With no payors left after the service call and the filter, no QuickBooks request is
            // sent and an empty table is bound.
            if (arrClient != null && arrClient.Length != 0)
            {
                IMsgSetResponse msgSetRs = sessionManager.DoRequests(msgSetRq);

                if (msgSetRs.ResponseList.Count > 0)
                {
                    IResponse response = msgSetRs.ResponseList.GetAt(0);

                    string resultCode = response.StatusCode.ToString();
                    string resultSeverity = response.StatusSeverity;
                    string resultMessage = response.StatusMessage;

                    StringBuilder resultMessageData = new StringBuilder();
                    resultMessageData.AppendFormat("statusCode = {0}, statusSeverity = {1}, statusMessage = {2}", resultCode, resultSeverity, resultMessage);

                    ICustomerRetList clientRetList = (ICustomerRetList)response.Detail;

                    // Matching works as in the other lists: a stored QuickBookID equal to a
                    // returned ListID gives a row with the customer's FullName, and no match gives
                    // a row with blank link columns.
                    foreach (var client in arrClient)
                    {
                        bool isFound = false;
                        DataRow dr = dtTableClient.NewRow();
                        if (response.Detail != null)
                        {
                            for (int index = 0; index < clientRetList.Count; index++)
                            {
                                if (client.QuickBookID == clientRetList.GetAt(index).ListID.GetValue().ToString())
                                {
                                    dr = dtTableClient.NewRow();
                                    dr["PayorId"] = client.PayorId;
                                    dr["PayorClientName"] = client.PayorClientName;
                                    dr["QuickBooksid"] = client.QuickBookID;
                                    dr["Name"] = clientRetList.GetAt(index).FullName.GetValue();
                                    dr["ClientId"] = client.ClientID;
                                    isFound = true;
                                    dtTableClient.Rows.Add(dr);
                                }
                            }
                        }

                        if (!isFound)
                        {
                            dr["PayorId"] = client.PayorId;
                            dr["PayorClientName"] = client.PayorClientName;
                            dr["QuickBooksid"] = "";
                            dr["Name"] = "";
                            dr["ClientId"] = client.ClientID;
                            dtTableClient.Rows.Add(dr);
                        }
                    }//For each client
                }
            }

            uQBList.DataSource = dtTableClient;
            uQBList.DisplayLayout.Bands[0].Columns["PayorId"].Hidden = true;
            // The caption follows the chosen order: "Client:Payor" when the Client:Payor option is
            // checked, "Payor:Client" otherwise.
            if (!isPayorClient)
                uQBList.DisplayLayout.Bands[0].Columns["PayorClientName"].Header.Caption = "Client:Payor";
            else
                uQBList.DisplayLayout.Bands[0].Columns["PayorClientName"].Header.Caption = "Payor:Client";
            uQBList.DisplayLayout.Bands[0].Columns["QuickBooksId"].Hidden = true;
            uQBList.DisplayLayout.Bands[0].Columns["Name"].Header.Caption = "Link Name";
            uQBList.DisplayLayout.Bands[0].Columns["ClientId"].Hidden = true;
            // After rebinding, the row at activeIndex is selected again if it still exists.
            // ActiveRow is cleared first so the previous active row is dropped. For example, with
            // activeIndex 5 and only 3 rows, row 0 is selected and no active row is set.
            if (uQBList.Rows.Count > 0)
            {
                if (uQBList.Rows.Count > this.activeIndex)
                {
                    uQBList.ActiveRow = null;
                    uQBList.Rows[this.activeIndex].Selected = true;
                    uQBList.ActiveRow = uQBList.Rows[this.activeIndex];
                }
                else
                {
                    uQBList.Rows[0].Selected = true;
                }
            }
            QuickBooksBase.EndQBSession(sessionManager);
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Grid that every Get method rebinds to a freshly built DataTable and then lays out with
        /// hidden ID columns and captions.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid uQBList;
        private DorvaVan.Common.ButtonStyle.RoundedButton btnExport;
        private DorvaVan.Common.ButtonStyle.RoundedButton uBtnRemoveLink;
        private DorvaVan.Common.ButtonStyle.RoundedButton roundedButton3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblLocationClass;
        /// <summary>
        /// The Get methods read the "Namefilter" cell of its SelectedRow without a null check, so a
        /// row must be selected before any list is loaded.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo ucboNameFilter;
        private DorvaVan.Common.ButtonStyle.RoundedButton btnList;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its Value is read as the location or class filter and must be a string or null.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo ucboLocationClass;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DorvaVan.WindowsControls.WindowControl windowControl1;
        /// <summary>
        /// Decides the QuickBooks active-status filter when the name filter is ALL.
        /// </summary>
        private System.Windows.Forms.CheckBox uChkShowInactive;
        private System.Windows.Forms.Panel pnlExportForm;
        private System.Windows.Forms.GroupBox grpDataElement;
        private System.Windows.Forms.RadioButton rdoClientPayor;
        private System.Windows.Forms.RadioButton rdoClass;
        private System.Windows.Forms.RadioButton rdoClientType;
        private System.Windows.Forms.RadioButton rdoOtherExpense;
        private System.Windows.Forms.RadioButton rdoPayroll;
        private System.Windows.Forms.RadioButton rdoService;
        private System.Windows.Forms.RadioButton rdoVendors;
        private System.Windows.Forms.RadioButton rdoEmployee;
        private System.Windows.Forms.RadioButton rdoClients;
        private System.Windows.Forms.GroupBox grpSortOption;
        /// <summary>
        /// When checked, GetClientPayor asks for Client:Payor ordering and sets the matching grid
        /// caption.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoClientPayors;
        private System.Windows.Forms.RadioButton rdoPayorClient;
    }
}
