/*
 * Pairs model and storage set names with view text for an Entity Framework EntityViewContainer
 * subclass, through private parameterless methods that each build and return one
 * KeyValuePair<string, string>. The methods share no state and none depends on another, so each
 * call builds a new pair on its own. Only two of them assemble their value with a StringBuilder.
 * Most values are empty strings. The value keyed by [XXTransaction_Base] and the one keyed by the
 * bare container name are each a leading set name followed by back-to-back <(TypeName=...)>
 * markers. Keys take three forms: [GalvitixEntityModels.Database].[Name],
 * [GalvitixEntityModels].[Name], and single-bracket keys.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// Represents a mapping between model and storage.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823 : EntityViewContainer
    {
        
        /// <summary>
        /// Each private method returns one entry: the key names a storage set (under
        /// [GalvitixEntityModels.Database]) or a model-level name, and the value is that entry's
        /// view text. Many entries in this class pair their key with an empty string, so their
        /// value carries no view text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> 
            c103efea8d5b887f0c6814d8b08518087()
        {
            // The key is a fixed container prefix plus the set name in square brackets. The value
            // is the empty string literal, not null, so a caller reading Value gets a zero-length
            // string rather than a null reference.
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXAdrMail]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c5142a92c4ae6a45b315f0b6e031f68b4()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXAdrRapp]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c82282eaaa465cfa792ffc5e89bf4cab9()
        {
            // [XXClient] here and [XXClient_Base] in the next method are separate keys, each with
            // its own empty value. The same pairing repeats for [XXContact] and [XXContact_Base]
            // further down, while [XXTransaction_Base] is the one base-suffixed key given
            // non-empty text.
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXClient]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            ce4bd40652f24d08723cc6eb2a06c807e()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXClient_Base]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            ccc080d5280a9396e10cccd9f330e0bdb()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXCmd]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            ca3eb53a5e5cafc5d8660104f1fe9602b()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXCmdDetail]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            cb0b94c5e3cf25900eb2b76a56063cf86()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXCmdRapide]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            ca09acf3a4ac10fae5272bfff419a34bd()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXContact]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c270b101e50a45ef82869589bb40ab2e5()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXContact_Base]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c0bbed128e87d634e3b98720aeec09f24()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXDevise]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            cd8766d62688f9d7ccccf06cf5d1ae488()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXGeneralParam]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            cf4105aed167b69fad363e9df00c05a4e()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXGeneralParamName]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            cfea8c8096c5cda07d32baebf7321f174()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXLieu]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c4d261a8e7bcdd1b3e1cc2b27a0347048()
        {
            // 2124 is only the builder's starting capacity. StringBuilder grows past it when
            // needed, so adding or removing markers below does not require changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2124);
            // The text opens with the [XXTransaction] storage set, while the pair is returned
            // under the [XXTransaction_Base] key, so the key and the leading set name in the value
            // differ.
            builder.Append("[GalvitixEntityModels.Database].[XXTransaction]");
            // Each Append adds one <(TypeName=...)> marker with no separator between markers or
            // after the set name, so the result is one continuous string. For example, the first
            // two appends give
            // [GalvitixEntityModels.Database].[XXTransaction]<(TypeName=GalvitixEntityModels.WELMEVEX_GlobalParamBinding)>.
            // Reordering, inserting or removing an Append changes the returned string.
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_GlobalParamBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_BlobBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_TimerStartBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_ReminderBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_BusinessParamBinding)>");
            // WELMEVEX_DocTransactionBinding appears in this list but not in the longer list built
            // for the bare container key, which otherwise repeats every marker of this list.
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_DocTransaction)>");
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_AttachBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_AlertBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixDevisBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixFactureBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixCommandeBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixBonLivraisonBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixAvoirBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixDemPrixBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixDemDispoBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixExpRapideBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixBonCdeManuBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_CommBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_CommDetailBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_CmdRapideBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_ExpRapideBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_BonCdeManuBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_QuoiMoves_QuestionBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_CustomersGroupBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_ProductsGroupBinding)>");
            // This is the 26th and last marker of this list. ToString is taken right after it, so
            // the string ends with this marker's closing ">".
            builder.Append("<(TypeName=GalvitixEntityModels.XX_TransactionSuiviBinding)>");
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXTransaction_Base]", builder.ToString());
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c3553a0d89fe5946cacd657f93304e448()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXTransactionCli]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c4755699f57217ec6d6d2832f30416497()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXUnit]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            ca607b73918e1cfd2dc40cd0c1794bc0e()
        {
            // [QuoiMoves_Question], [CustomersGroup], [ProductsGroup] and the activity sets below
            // have no XX prefix in their names but follow the same storage-key form with an empty
            // value.
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[QuoiMoves_Question]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c6914256c3a1a050d2069c6e797cf97bb()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[CustomersGroup]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c7aaf107c3530828c5914e2213d9038c0()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[ProductsGroup]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c2c760516acf8b5e49b23d4391ad99209()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[XXAccGrp]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c68beb55f7c07ca6928fcdc29163f2914()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[Activities]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            cdd08e5c521610f4a3b14e2599789c232()
        {
            // [activityCustomers] and [activity] start with a lowercase letter while [Activities]
            // above does not. Key strings keep their case as written, so a case-sensitive
            // comparison treats [activity] and [Activity] as different keys.
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[activityCustomers]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            cc0648c84db32babd00db7d1fbed0c7ca()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.Database].[activity]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c6c89f63867a47f228f9c4c2d2290f95c()
        {
            // This key has a single bracket pair with the name inside the dotted prefix, unlike
            // the two-segment [Container].[Name] keys elsewhere. A lookup that composes two
            // bracketed segments would therefore not produce this string.
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels.WELMEVEX_GlobalParam]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c6ff8fecaab1b1c19187861cf466b6b92()
        {
            // 3335 is likewise only a starting capacity; the appended text may be shorter or
            // longer without affecting the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3335);
            // This builder starts from [WELMEVEX_Transaction] rather than [XXTransaction]. Its
            // first five bindings are listed in a different order from the builder above:
            // BusinessParam comes first and GlobalParam fifth, and the two swap places.
            builder.Append("[GalvitixEntityModels.Database].[WELMEVEX_Transaction]");
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_BusinessParamBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_BlobBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_TimerStartBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_ReminderBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_GlobalParamBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_AttachBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.WELMEVEX_AlertBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixDevisBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixFactureBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixCommandeBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixBonLivraisonBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixAvoirBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixDemPrixBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixDemDispoBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixExpRapideBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_GalvitixBonCdeManuBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_CommBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_CommDetailBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_CmdRapideBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_ExpRapideBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_BonCdeManuBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_QuoiMoves_QuestionBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_CustomersGroupBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_ProductsGroupBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_TransactionSuiviBinding)>");
            // From here the markers go beyond the [XXTransaction_Base] list: XX_V_QUOIMoves,
            // XX_EDI_Command, ActivityCustomers and Activity. Eleven more follow after the next
            // line, giving 40 markers in all against 26 there.
            builder.Append("<(TypeName=GalvitixEntityModels.XX_V_QUOIMovesBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_EDI_CommandBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.ActivityCustomersBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.ActivityBinding)>");
            builder.Append("");
            // The eleven markers from here to the end, the order form, invoice, item price, sale
            // order, sale invoice and XX_TransactionCli bindings among them, have no counterpart
            // in the [XXTransaction_Base] text.
            builder.Append("<(TypeName=GalvitixEntityModels.XX_OrderFormBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_BonCdeBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_InvoiceBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_InvoiceDetailBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_ItemPriceBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_ExpRapideUpdateBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_SaleOrderBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_SaleOrderDetailBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_SaleInvoiceBinding)>");
            builder.Append("<(TypeName=GalvitixEntityModels.XX_SaleInvoiceDetailBinding)>");
            // XX_TransactionCliBinding is the 40th and final marker. The string returned below
            // ends with it, directly after XX_SaleInvoiceDetailBinding.
            builder.Append("<(TypeName=GalvitixEntityModels.XX_TransactionCliBinding)>");
            // The key here is the bare container name [GalvitixEntityModels], with no set segment,
            // unlike every other entry in this class. Code looking up entries by set name will not
            // reach this text through a set key.
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels]", builder.ToString());
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c9417d91682c015caf79bd46b7282b380()
        {
            // The entries from here on use model-level keys of the form
            // [GalvitixEntityModels].[Name], each with empty view text.
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels].[XXAdrMailClient]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            cc7e2214ec2498b923827e870e8683e88()
        {
            // [XXClient_Ref] and the other _Ref keys below sit under [GalvitixEntityModels]
            // without the .Database segment. They are therefore distinct strings from storage keys
            // such as [GalvitixEntityModels.Database].[XXClient].
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels].[XXClient_Ref]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            cf9cf40bc19e8bedff7a8f8cb60f6cced()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels].[XXCmd_Ref]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            ce5bad699d9fac5e22cf4a22d2d71c0f0()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels].[XXCmdDetail_Ref]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            cf3546d5f0cbcf450a2768d8ffe1a9a41()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels].[XXContact_Ref]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c0523a3a5c491f945b33c162a686f9499()
        {
            // [XXEntRadioTrans] has no storage-key counterpart among the entries here; like its
            // neighbours, it pairs a model-level key with an empty value.
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels].[XXEntRadioTrans]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            ccf051c86db46afd46fd2dde58a333cb9()
        {
            // [GalvitixEntityModels].[XXTransaction] differs from
            // [GalvitixEntityModels.Database].[XXTransaction], the set named at the start of the
            // [XXTransaction_Base] text, only by the .Database segment. Its own value is empty.
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels].[XXTransaction]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c6693d2865ed98299f374d4677a69f80a()
        {
            // [EDITable] is another model-level key with empty text. It is unrelated by string to
            // the XX_EDI_CommandBinding marker in the container text.
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels].[EDITable]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c6da8b3069becfbb2ca3caa509c44be5b()
        {
            // [XXRelance] and the [XXRelanceDetail] key that follows form a parent and detail pair
            // of names, like XXCmd and XXCmdDetail above. Both carry empty values.
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels].[XXRelance]", "");
        }
        
        private System.Collections.Generic.KeyValuePair<string, string> 
            c7e9423a2575d9a440056563991857858()
        {
            // This is the last entry. Like every method here, it returns a fresh pair on each
            // call, and its empty value matches the other model-level keys from [XXAdrMailClient]
            // onward.
            return new System.Collections.Generic.KeyValuePair<string, string>("[GalvitixEntityModels].[XXRelanceDetail]", "");
        }
    }
}
