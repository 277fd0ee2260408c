/*
 * Carries the user's setup choices for the product category list report. These are a title, an
 * optional date, a culture name, the chosen template id, an optional From/To interval and a
 * simulation flag. The class derives from ReportPocoBase, implements IReportSetupContext and
 * returns its UI setting class name as a fixed string. The Enterprise Library attribute marks the
 * type for self-validation by that block's validators.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;

namespace WELMEVEX.Inv.Common.Shared.ProductCategoryListReport
{
    /// <summary>
    /// Tells the Validation Application Block to look for [SelfValidation] methods on this type
    /// when it validates.
    /// </summary>
    [HasSelfValidation]
    public class ProductCategoryListReportSetupContext : WELMEVEX.Report.ReportPocoBase, IReportSetupContext
    {
        #region Members Decl
        private System.String _reportTitle;
        /// <summary>
        /// Null means no report date was chosen, which keeps that case apart from
        /// default(DateTime).
        /// </summary>
        private Nullable<System.DateTime> _reportDate;
        private System.String _userCultureName;
        private System.Guid _selectedReportTemplateId;
        /// <summary>
        /// The flag and the two bounds are set independently. From/To keep their values when the
        /// flag is false, so readers must check IsUsingInterval first.
        /// </summary>
        private bool _isUsingInterval;
        private System.String _fromInterval;
        private System.String _toInterval;
        private System.Boolean _isSimulation;        
        #endregion Members Decl

        #region Props Decl

        public System.String ReportTitle
        {
            get { return _reportTitle; }
            set { _reportTitle = value; }
        }
        
        public Nullable<System.DateTime> ReportDate
        {
            get { return _reportDate; }
            set { _reportDate = value; }
        }
        
        public System.String UserCultureName
        {
            get { return _userCultureName; }
            set { _userCultureName = value; }
        }
        
        public System.Guid SelectedReportTemplateId
        {
            get { return _selectedReportTemplateId; }
            set { _selectedReportTemplateId = value; }
        }
        
        public bool IsUsingInterval
        {
            get { return _isUsingInterval; }
            set { _isUsingInterval = value; }
        }
        
        public System.String FromInterval
        {
            get { return _fromInterval; }
            set { _fromInterval = value; }
        }
        
        public System.String ToInterval
        {
            get { return _toInterval; }
            set { _toInterval = value; }
        }
        
        public System.Boolean IsSimulation
        {
            get { return _isSimulation; }
            set { _isSimulation = value; }
        }

        #endregion Props Decl
        #region methods

        public string GetSettingClassUI()
        {
            // A hard-coded literal that matches the class name. Renaming the class leaves this
            // string unchanged.
            return "ProductCategoryListReportSetupContext";
        }
        #endregion
    }
}
