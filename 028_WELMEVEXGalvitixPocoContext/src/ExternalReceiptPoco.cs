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
        public String SearchQuery { get { return "SELECT [ExternalReceipt].[Id] FROM [Acomba].[ExternalReceipt_v] [ExternalReceipt] LEFT JOIN [Acomba].[Account_v] [Account] ON [Account].[Id] = [ExternalReceipt].[AccountId] LEFT JOIN [zBT].[PaymentMode_v] [PaymentMode] ON [PaymentMode].[Id] = [ExternalReceipt].[PaymentModeId] WHERE (([ExternalReceipt].[Active] = @Active) AND ((@Criteria IS NULL) OR ([Account].[Description] LIKE @Criteria) OR ([ExternalReceipt].[Description] LIKE @Criteria) OR ([PaymentMode].[Description] LIKE @Criteria)))"; } }
        #endregion
    }
}
