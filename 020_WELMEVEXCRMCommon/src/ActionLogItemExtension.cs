/*
 * Keeps small named values in an ActionLogItem's detail text as XML fragments, and a next-version
 * Guid in a Sale's extended columns. Each setter fills a small dictionary. GetSerializedDetails
 * turns it into bare elements such as <BCN>42</BCN> without the DETAILS wrapper, and the result is
 * appended to TargetDetail_0 or to each entry of TargetDetail.Values. Each detail getter passes
 * the whole accumulated text to GetDeSerializedDetails, which wraps it in a DETAILS root and
 * parses it into a dictionary searched by code. Setters never remove earlier fragments, and a
 * missing text or key reads back as an empty string.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.CRM.Common
{
    public static class ActionLogItemExtension
    {
        /// <summary>
        /// Key under which SetNextVersionId and GetNextVersionId keep the Guid in
        /// Sale.ExtendedColumns.
        /// </summary>
        private const string fldNameNextVersionId = "SALE_NEXT_VERSION_ID";

        public const string fldCustomer_Number = "Number";
        public const string fldCustomer_IsActive = "IsActive";
        public const string fldCustomer_CreditLineType = "CreditLine.Type";
        public const string fldCustomer_CreditLineLimit = "CreditLine.Limit";
        public const string fldCustomer_IsDiscountAllowed = "IsDiscountAllowed";
        public const string fldCustomer_CustomerDiscountNumber = "CustomerDiscount.Number";
        public const string fldARReceipt_TransactionStatus = "ARReceipt.TransactionStatus";
        public const string fldSale_IsSuspended = "IsSuspended";

        public const string targetClassName_POSTMessage = "POSTMessage";
        public const string targetClassName_POSTAttachment = "POSTAttachment";

        // Si le champ du journal est de type AREntry (ex. Reçu), utiliser le name de StatusFieldInfo 
        public const string fldAREntry_Status = "TransactionStatus";

        /// <summary>
        /// Code-to-text pairs; GetSerializedDetails writes one XML element per entry, so every key
        /// must be a valid XML element name or the XElement constructor throws.
        /// </summary>
        private class SersializedDictionary : Dictionary<string, string>
        {
        }

        public const string DETAIL_PAYMENT_METHOD_NAME = "DPMN";

        // Méthode d'extension de la classe ActionLogItem

        #region private

        private const string c_XmlHeader = @"<?xml version=""1.0"" encoding=""utf-16""?>" + "\r\n";

        /// <summary>
        /// Name of the temporary root element: GetSerializedDetails adds it and cuts it off again,
        /// and GetDeSerializedDetails re-adds it around the stored text.
        /// </summary>
        private const string c_Details = "DETAILS";

        // Données du journal des actions
        private const string c_BillToNumber = "BCN";
        /// <summary>
        /// These codes become element names inside TargetDetail_0; renaming one leaves fragments
        /// already stored under the old name unreadable by the getters.
        /// </summary>
        private const string c_SoldToNumber = "SCN";
        private const string c_ModifiedFieldName = "MFN";
        private const string c_ModifiedFieldNewValue = "MFNV";
        private const string c_ModifiedFieldOldValue = "MFOV";
        private const string c_ModifiedFieldNewValueID = "MFNVID";
        private const string c_ModifiedFieldOldValueID = "MFOVID";
        private const string c_POSTMessage = "POST";
        private const string c_POSTAttachmentName = "PSTA";
        private const string c_OrderHasError = "ITP";
        private const string c_OrderWithDeposit = "OWP";
        private const string c_HasCreditAuthorization = "HCA";

        /// <summary>
        /// Returns the entries as concatenated child elements without a root, or an empty string
        /// for a null or empty dictionary. XElement escapes element values, so text such as a &amp;
        /// b is stored as a &amp;amp; b and comes back unescaped when parsed.
        /// </summary>
        private static string GetSerializedDetails(SersializedDictionary pDictionary)
        {
            if (pDictionary != null && pDictionary.Count > 0)
            {
                XElement pgmElement = new XElement(c_Details);

                foreach (var item in pDictionary)
                {
                    XElement objItem = new XElement(item.Key, item.Value);
                    pgmElement.Add(objItem);
                }

                // create xml text
                StringWriter stringWriter = new StringWriter();
                // StringWriter output starts with an XML declaration and puts each child on its
                // own indented line; the replacements that follow remove those line breaks and
                // indentation.
                pgmElement.Save(stringWriter);

                // add formating
                string text = stringWriter.ToString().Replace(">\r\n  <", "><").Replace(">\r\n<", "><").Trim();

                // get detail element
                int position = text.IndexOf(c_Details);
                // Example: for text <?xml ...?><DETAILS><BCN>42</BCN></DETAILS>, position lands on
                // the D of the opening tag because the declaration does not contain that word, and
                // adding 7 + 1 skips DETAILS>, leaving <BCN>42</BCN></DETAILS>.
                string xmlDetails = text.Substring(position + c_Details.Length + 1);
                string endTag = "</" + c_Details + ">";
                position = xmlDetails.IndexOf(endTag);

                // Cutting at the first closing root tag leaves only the children, here
                // <BCN>42</BCN>.
                return xmlDetails.Substring(0, position);
            }

            // Appending this empty result leaves the target text unchanged.
            return string.Empty;
        }

        /// <summary>
        /// Parses accumulated fragments back into a dictionary of element name to text; returns
        /// null for null or empty input, which every getter tests before looking up its key.
        /// </summary>
        private static SersializedDictionary GetDeSerializedDetails(string pSerializedDetails)
        {
            if (StringExtensions.IsNullOrEmpty(pSerializedDetails) == false)
            {
                // Several sibling fragments have no single root, so they are wrapped in a DETAILS
                // element to form a parseable document.
                var sr = new StringReader(c_XmlHeader
                    + @"<" + c_Details + ">"
                    + pSerializedDetails
                    + @"</" + c_Details + ">");

                // Text that is not well-formed XML makes Load throw, and no caller here catches
                // it.
                XElement doc = XElement.Load(sr);

                // retreive elements
                SersializedDictionary item = new SersializedDictionary();

                var children = doc.Elements().ToList();
                for (int iInfo = 0; iInfo < children.Count(); iInfo++)
                {
                    // A repeated element name keeps the value of the last fragment appended.
                    item[children[iInfo].Name.ToString()] = children[iInfo].Value;
                }

                return item;
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Appends a BCN element; a null or empty number appends nothing, so any value written
        /// earlier is still the one read back.
        /// </summary>
        public static void SetBillToCustomerNumber(this ActionLogItem item, string BillToNumber)
        {
            if (StringExtensions.IsNullOrEmpty(BillToNumber) == false)
            {
                var pgm = new SersializedDictionary();
                pgm.Add(c_BillToNumber, BillToNumber);
                item.TargetDetail_0 += GetSerializedDetails(pgm);
            }
        }

        /// <summary>
        /// Returns the last BCN value stored, or an empty string when the detail text is empty or
        /// holds no BCN element.
        /// </summary>
        public static string GetBillToCustomerNumber(this ActionLogItem item)
        {
            var details = GetDeSerializedDetails(item.TargetDetail_0);
            if (details != null && details.ContainsKey(c_BillToNumber))
            {
                return details[c_BillToNumber].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Same pattern as the bill-to pair, under the SCN code.
        /// </summary>
        public static void SetSoldToCustomerNumber(this ActionLogItem item, string SoldToNumber)
        {
            if (StringExtensions.IsNullOrEmpty(SoldToNumber) == false)
            {
                var pgm = new SersializedDictionary();
                pgm.Add(c_SoldToNumber, SoldToNumber);
                item.TargetDetail_0 += GetSerializedDetails(pgm);
            }
        }

        public static string GetSoldToCustomerNumber(this ActionLogItem item)
        {
            var details = GetDeSerializedDetails(item.TargetDetail_0);
            if (details != null && details.ContainsKey(c_SoldToNumber))
            {
                return details[c_SoldToNumber].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Always appends, even for false, with the text upper-cased: true is stored as TRUE and
        /// false as FALSE, which is what GetOrderWithDeposit returns.
        /// </summary>
        public static void SetOrderWithDeposit(this ActionLogItem item, bool orderHasDeposit)
        {
            var pgm = new SersializedDictionary();
            pgm.Add(c_OrderWithDeposit, orderHasDeposit.ToString().ToUpper());
            item.TargetDetail_0 += GetSerializedDetails(pgm);
        }

        public static string GetOrderWithDeposit(this ActionLogItem item)
        {
            var details = GetDeSerializedDetails(item.TargetDetail_0);
            if (details != null && details.ContainsKey(c_OrderWithDeposit))
            {
                return details[c_OrderWithDeposit].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Unlike SetOrderWithDeposit, the value is not upper-cased, so it is stored and read back
        /// as True or False.
        /// </summary>
        public static void SetHasCreditAuthorization(this ActionLogItem item, bool hasCreditAuthorization)
        {
            var pgm = new SersializedDictionary();
            pgm.Add(c_HasCreditAuthorization, hasCreditAuthorization.ToString());
            item.TargetDetail_0 += GetSerializedDetails(pgm);
        }

        public static string GetHasCreditAuthorization(this ActionLogItem item)
        {
            var details = GetDeSerializedDetails(item.TargetDetail_0);
            if (details != null && details.ContainsKey(c_HasCreditAuthorization))
            {
                return details[c_HasCreditAuthorization].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Appends only the non-empty values as one fragment, and nothing if all three are empty. A
        /// skipped value does not clear an earlier one: after a call storing old value 5 and a
        /// later call with an empty old value, GetModifiedFieldOldValue still returns 5.
        /// </summary>
        public static void SetModifiedFieldName(this ActionLogItem item,
            string fieldName, string newValue, string oldValue)
        {
            var pgm = new SersializedDictionary();

            if (StringExtensions.IsNullOrEmpty(fieldName) == false)
            {
                pgm.Add(c_ModifiedFieldName, fieldName);
            }

            if (StringExtensions.IsNullOrEmpty(newValue) == false)
            {
                pgm.Add(c_ModifiedFieldNewValue, newValue);
            }

            if (StringExtensions.IsNullOrEmpty(oldValue) == false)
            {
                pgm.Add(c_ModifiedFieldOldValue, oldValue);
            }

            item.TargetDetail_0 += GetSerializedDetails(pgm);
        }

        /// <summary>
        /// Same as SetModifiedFieldName plus the MFNVID and MFOVID reference codes, each also
        /// skipped when empty.
        /// </summary>
        public static void SetModifiedFieldNameWithReferences(this ActionLogItem item,
            string fieldName, string newValue, string newValueID, string oldValue, string oldValueID)
        {
            var pgm = new SersializedDictionary();

            if (StringExtensions.IsNullOrEmpty(fieldName) == false)
            {
                pgm.Add(c_ModifiedFieldName, fieldName);
            }

            if (StringExtensions.IsNullOrEmpty(newValue) == false)
            {
                pgm.Add(c_ModifiedFieldNewValue, newValue);
            }

            if (StringExtensions.IsNullOrEmpty(newValueID) == false)
            {
                pgm.Add(c_ModifiedFieldNewValueID, newValueID);
            }

            if (StringExtensions.IsNullOrEmpty(oldValue) == false)
            {
                pgm.Add(c_ModifiedFieldOldValue, oldValue);
            }

            if (StringExtensions.IsNullOrEmpty(oldValueID) == false)
            {
                pgm.Add(c_ModifiedFieldOldValueID, oldValueID);
            }

            item.TargetDetail_0 += GetSerializedDetails(pgm);
        }

        /// <summary>
        /// This getter and the four below each return the latest value for their code, or an empty
        /// string when absent.
        /// </summary>
        public static string GetModifiedFieldName(this ActionLogItem item)
        {
            var details = GetDeSerializedDetails(item.TargetDetail_0);
            if (details != null && details.ContainsKey(c_ModifiedFieldName))
            {
                return details[c_ModifiedFieldName].ToString();
            }

            return string.Empty;
        }

        public static string GetModifiedFieldNewValue(this ActionLogItem item)
        {
            var details = GetDeSerializedDetails(item.TargetDetail_0);
            if (details != null && details.ContainsKey(c_ModifiedFieldNewValue))
            {
                return details[c_ModifiedFieldNewValue].ToString();
            }

            return string.Empty;
        }

        public static string GetModifiedFieldNewValueID(this ActionLogItem item)
        {
            var details = GetDeSerializedDetails(item.TargetDetail_0);
            if (details != null && details.ContainsKey(c_ModifiedFieldNewValueID))
            {
                return details[c_ModifiedFieldNewValueID].ToString();
            }

            return string.Empty;
        }

        public static string GetModifiedFieldOldValue(this ActionLogItem item)
        {
            var details = GetDeSerializedDetails(item.TargetDetail_0);
            if (details != null && details.ContainsKey(c_ModifiedFieldOldValue))
            {
                return details[c_ModifiedFieldOldValue].ToString();
            }

            return string.Empty;
        }

        public static string GetModifiedFieldOldValueID(this ActionLogItem item)
        {
            var details = GetDeSerializedDetails(item.TargetDetail_0);
            if (details != null && details.ContainsKey(c_ModifiedFieldOldValueID))
            {
                return details[c_ModifiedFieldOldValueID].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// The message is written as escaped XML content, so markup characters inside it survive
        /// the round trip through GetPOSTMessage.
        /// </summary>
        public static void SetPOSTMessage(this ActionLogItem item, string postMessage)
        {
            if (StringExtensions.IsNullOrEmpty(postMessage) == false)
            {
                var pgm = new SersializedDictionary();
                pgm.Add(c_POSTMessage, postMessage);
                item.TargetDetail_0 += GetSerializedDetails(pgm);
            }
        }

        public static string GetPOSTMessage(this ActionLogItem item)
        {
            var details = GetDeSerializedDetails(item.TargetDetail_0);
            if (details != null && details.ContainsKey(c_POSTMessage))
            {
                return details[c_POSTMessage].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Stores the attachment name under PSTA; empty names are skipped like the other optional
        /// setters.
        /// </summary>
        public static void SetPOSTAttachmentName(this ActionLogItem item, string POSTAttachmentName)
        {
            if (StringExtensions.IsNullOrEmpty(POSTAttachmentName) == false)
            {
                var pgm = new SersializedDictionary();
                pgm.Add(c_POSTAttachmentName, POSTAttachmentName);
                item.TargetDetail_0 += GetSerializedDetails(pgm);
            }
        }

        public static string GetPOSTAttachmentName(this ActionLogItem item)
        {
            var details = GetDeSerializedDetails(item.TargetDetail_0);
            if (details != null && details.ContainsKey(c_POSTAttachmentName))
            {
                return details[c_POSTAttachmentName].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Appends one key element to each entry of item.TargetDetail.Values, taking the value from
        /// the entry at the same index of translatableValue.Values. item.TargetDetail must
        /// therefore hold at least as many entries, and key must be a valid XML element name.
        /// </summary>
        public static void SetTranslatedValue(this ActionLogItem item, ITranslatable translatableValue, string key)
        {
            for (int i = 0; i < translatableValue.Values.Count; i++)
            {
                var pgm = new SersializedDictionary();

                pgm.Add(key, translatableValue.Values[i].Value);
                item.TargetDetail.Values[i].Value += GetSerializedDetails(pgm);
            }
        }

        /// <summary>
        /// Reads only TargetDetail.Value rather than a chosen entry of TargetDetail.Values, and
        /// returns an empty string when the key is absent.
        /// </summary>
        public static string GetTranslatedValue(this ActionLogItem item, string key)
        {
            var details = GetDeSerializedDetails(item.TargetDetail.Value);
            if (details != null && details.ContainsKey(key))
            {
                return details[key].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Copies the sale's identity into the source fields; SourceClassName is the runtime type's
        /// namespace-qualified name, so a subclass of Sale records the subclass.
        /// </summary>
        public static void SetSaleActionLogitem(this ActionLogItem aALI, Sale sale)
        {
            aALI.SourceClassName = sale.GetType().ToString();
            aALI.SourceType = sale.Type;
            aALI.SourceID = sale.Id;
            aALI.SourceReference = sale.Number;
        }

        /// <summary>
        /// Replaces an existing entry rather than calling Add again under the same key.
        /// </summary>
        public static void SetNextVersionId(this Sale sale, Guid nextVersionId)
        {
            if (sale.ExtendedColumns.ContainsKey(fldNameNextVersionId))
            {
                sale.ExtendedColumns[fldNameNextVersionId] = nextVersionId;
            }
            else
            {
                sale.ExtendedColumns.Add(fldNameNextVersionId, nextVersionId);
            }
        }

        /// <summary>
        /// Returns null when the key is absent; an entry holding a value that is not a Guid makes
        /// the cast throw instead of returning null.
        /// </summary>
        public static Guid? GetNextVersionId(this Sale sale)
        {
            Guid? returnValue = null;
            if (sale.ExtendedColumns.ContainsKey(fldNameNextVersionId))
            {
                returnValue = (Guid)sale.ExtendedColumns[fldNameNextVersionId];
            }
            return returnValue;
        }
    }
}
