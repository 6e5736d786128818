/*
 * Serves as an abstract base for report pages built on a ReportViewer. On the first load it checks
 * authentication and view permission, then fills the viewer's local report with one data source
 * from each report provider, collecting failures in PageErrors and showing them in an error label.
 * Users without view permission are redirected to a blank page. Subclasses supply PageName and
 * ProjectID and must assign ReportViewerControl and ReportProviders before Page_Load runs, and may
 * set ErrorLabel and MainDiv.
 */
namespace zentatro.Reports {
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using Microsoft.Reporting.WebForms;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Utility = zentatro.DataProviders.Utility;

    public abstract class GeneralReportPage : Page{
        /// <summary>
        /// NameValueCollection merges values added under the same key into one comma-joined entry.
        /// </summary>
        protected NameValueCollection PageErrors;
        private List<GeneralReportDataProvider> _ReportProviders;

        public abstract string PageName { get; }
        public abstract string ProjectID { get; }
        protected ReportViewer ReportViewerControl;
        private Label _ErrorLabel = null;
        private HtmlGenericControl _MainDiv = null;

        public virtual bool AuthenticationRequired { get { return true; } }
        public virtual bool TryLoginOnParent { get { return true; } }

        public List<GeneralReportDataProvider> ReportProviders {
            get {
                return this._ReportProviders;
            }
            set {
                this._ReportProviders = value;
            }
        }

        public GeneralReportPage() {
            this.PageErrors = new NameValueCollection();
        }
        /// <summary>
        /// Kept in ViewState so it survives postbacks, reading as an empty string until set.
        /// </summary>
        public string sWhere {
            get {
                if (this.ViewState["sWhere"] == null)
                    return "";
                else
                    return ((string)(this.ViewState["sWhere"]));
            }
            set {
                this.ViewState["sWhere"] = value;
            }
        }

        public string RelatWhere
        {
            get
            {
                if (this.ViewState["RelatWhere"] == null)
                {
                    return "";
                }
                else
                {
                    return ((string)(this.ViewState["RelatWhere"]));
                }
            }
            set
            {
                this.ViewState["RelatWhere"] = value;
            }
        }


        private void PageCheckAuthentication() {
			if (AuthenticationRequired) {
	            Utility.CheckAuthentication(this, TryLoginOnParent);
			}
        }

        /// <summary>
        /// Authentication is checked before view permission. Without permission the user is sent to
        /// a blank page, and Response.Redirect ends the request.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e) {
            this.PageCheckAuthentication();
            if (Utility.CheckAllowView(this)) {
                // The report is built and errors are shown only on the first request, not on
                // postbacks.
                if (!IsPostBack) {
                    GRunRelat();
                    ShowErrors();
                }
            }
            else {
                HttpContext.Current.Response.Redirect("~/Pages/BlankPage.aspx");
            }
        }

        public Label ErrorLabel
        {
            get
            {
                return this._ErrorLabel;
            }
            set
            {
                this._ErrorLabel = value;
            }
        }

        public HtmlGenericControl MainDiv
        {
            get
            {
                return _MainDiv;
            }
            set
            {
                _MainDiv = value;
            }
        }

        /// <summary>
        /// Joins all error messages with &lt;br&gt;; when a label is present and there are errors
        /// it is shown and the main area is hidden.
        /// </summary>
        protected virtual void ShowErrors() {
            string Message = "";
            // Count and the indexer work per key, so several report errors stored under
            // "ReportErro" appear as one comma-separated line rather than separate <br> lines.
            for (int i = 0; i < PageErrors.Count; i++) {
                if (Message != "") Message += "<br>";
                Message += PageErrors[i];
            }
            if (ErrorLabel != null && Message != "") {
                ErrorLabel.Visible = true;
                ErrorLabel.Text = Message;
                if (MainDiv != null) {
                    MainDiv.Visible = false;
                }
            }
        }
        
        public void GRunRelat() {
            // With no viewer nothing happens. With one, ReportProviders must not be null or the
            // loop throws.
            if (this.ReportViewerControl != null) {
                // Existing sources are cleared first so a repeated call does not add duplicates.
                this.ReportViewerControl.LocalReport.DataSources.Clear();
                foreach (GeneralReportDataProvider ReportProvider in this.ReportProviders) {
                    // A provider that fails only records its message, and the remaining providers
                    // still load.
                    try {
                        this.ReportViewerControl.LocalReport.DataSources.Add(ReportProvider.GetDataSource());
                    } catch (Exception ex1) {
                        this.PageErrors.Add("ReportErro", ex1.Message);
                    }
                }
            }
        }
    }
}
