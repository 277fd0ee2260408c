/*
 * Carries the options for one tax report run: a report type, an optional date range, a from/to
 * pair of tax numbers, an activity mask and several inclusion flags. Every property stores what it
 * is given without validation. Nothing here ensures that DateFrom is not after DateTo, or that the
 * dates are set when IsDateActive is true.
 */
using WELMEVEX.Accounting.Common;
using WELMEVEX.CompanyInfo.Common.Shared;
using WELMEVEX.CompanyInfo.Common.Shared.Properties;
using System;

namespace WELMEVEX.CompanyInfo.Common
{
	public class TaxReportSetupContext : ReportSetupContextBase, IReportSetupContext
	{
		#region Members

		private String _ReportType;
		/// <summary>
		/// Both ends of the date range may be null.
		/// </summary>
		private DateTime? _DateFrom;
		private DateTime? _DateTo;
		private Boolean _IsDateActive;
		private Boolean _IsAccountWithoutTransactionIncluded;
		private String _TaxIntervalType;
		private String _TaxNumberFrom;
		private String _TaxNumberTo;
		/// <summary>
		/// The mask flag, the mask type and the mask text are independent fields; setting one does
		/// not change the others.
		/// </summary>
		private Boolean _IsActivtyMaskApplied;
        private String _ActivityMaskType;
		private String _ActivityMask;

        #endregion

        #region Constructors

        #endregion

        #region Properties

        public String ReportType
		{
            get { return _ReportType; }
			set
			{
                _ReportType = value;
            }
		}

		public DateTime? DateFrom
		{
			get 
			{
				return _DateFrom;
			}
			set 
			{
				_DateFrom = value;
			}
		}

		public DateTime? DateTo
		{
			get 
			{ 
				return _DateTo; 
			}
			set 
			{ 
				_DateTo = value; 
			}
		}

		public Boolean IsDateActive
		{
			get { return _IsDateActive; }
			set { _IsDateActive = value; }
		}

		public Boolean IsAccountWithoutTransactionIncluded
		{
			get { return _IsAccountWithoutTransactionIncluded; }
			set { _IsAccountWithoutTransactionIncluded = value; }
		}

		public String TaxIntervalType
		{
			get
			{
				return _TaxIntervalType;
			}
			set
			{
				_TaxIntervalType = value;
			}
		}

		public String TaxNumberFrom
		{
			get { return _TaxNumberFrom; }
			set { _TaxNumberFrom = value; }
		}

		public String TaxNumberTo
		{
			get { return _TaxNumberTo; }
			set { _TaxNumberTo = value; }
		}

		public Boolean IsActivtyMaskApplied
		{
			get { return _IsActivtyMaskApplied; }
			set { _IsActivtyMaskApplied = value; }
		}

		public String ActivityMaskType
		{
			get { return _ActivityMaskType; }
			set { _ActivityMaskType = value; }
		}

		public String ActivityMask
		{
			get { return _ActivityMask; }
			set { _ActivityMask = value; }
		}

        #endregion

        #region Methods

        /// <summary>
        /// Always returns String.Empty.
        /// </summary>
        public String GetSettingClassUI()
		{
			return String.Empty;
		}

        /// <summary>
        /// Auto-property that defaults to false.
        /// </summary>
        public bool IsPeriodZeroIncluded { get; set; }

        #endregion

    }
}
