/*
 * Holds the options chosen for a serial number report, serialized as a data contract and exposed
 * through IReportSetupContext.
 */
using WELMEVEX.CRM.Common.Shared.Reports.Util;
using WELMEVEX.Report;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.Inv.Common.Shared.SerialNumberReport
{
    /// <summary>
    /// Tells the Enterprise Library validation block to look for methods marked SelfValidation on
    /// this type when validating it.
    /// </summary>
    [DataContract]
    [HasSelfValidation]
    public class SerialNumberReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        /// <summary>
        /// An empty list lets callers add fields without a null check, but DataContractSerializer
        /// skips constructors, so after deserialization the list holds only what was sent and may
        /// be null.
        /// </summary>
        public SerialNumberReportSetupContext()
        {
            this.ReportDataFields = new List<ReportDataField>();
        }

        [DataMember]
        public IList<ReportDataField> ReportDataFields { get; set; }

        [DataMember]
        public String ReportType { get; set; }
        
        /// <summary>
        /// Nullable, so having no report date is kept distinct from DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? ReportDate { get; set; }

        [DataMember]
        public string UserCultureName { get; set; }
        [DataMember]
        public bool IsSimulation { get; set; }
        [DataMember]
        public string ProductSort { get; set; }
        [DataMember]
        public string FromInterval { get; set; }
        [DataMember]
        public string ToInterval { get; set; }
        [DataMember]
        public bool IsUsingInterval { get; set; }
        [DataMember]
        public Guid SelectedReportTemplateId { get; set; }
        [DataMember]
        public bool IsStatusEnable { get; set; }
        [DataMember]
        public bool IsStatusSold { get; set; }
        [DataMember]
        public bool IsStatusReserved { get; set; }

        /// <summary>
        /// Returns the class name as a fixed literal, so renaming the class does not change this
        /// value.
        /// </summary>
        public string GetSettingClassUI()
        {
            return "SerialNumberReportSetupContext";
        }
    }
}
