namespace WELMEVEX.Galvitix.PocoContext
{
    using WELMEVEX.Core.Common.Utils;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    
    public partial class ExternalReceipt : ISearchable
    {
        #region ISearchable Members
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public String SearchQuery { get { return "SELECT [ExternalReceipt].[Id] FROM [Acomba].[Account_v] [Account], [zBT].[PaymentMode_v] [PaymentMode], [Acomba].[ExternalReceipt_v] [ExternalReceipt] WHERE (([ExternalReceipt].[Active] = @Active) AND ((@Criteria IS NULL) OR ([Account].[Description] LIKE @Criteria) OR ([ExternalReceipt].[Description] LIKE @Criteria) OR ([PaymentMode].[Description] LIKE @Criteria)))"; } }
        #endregion
    }
}
