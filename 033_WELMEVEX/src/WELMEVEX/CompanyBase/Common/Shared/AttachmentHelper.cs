/*
 * Rewrites the serialized attachment list in a record's extended columns so every attachment
 * points to newID, by deserializing the list, setting each RelationId, and storing the
 * reserialized text under the same key.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Collections.Generic;

namespace WELMEVEX.CompanyBase.Common.Shared
{
    /// <summary>
    /// attachment helper
    /// </summary>
    public static class AttachmentHelper
    {
        /// <summary>
        /// reassign Attachments
        /// </summary>
        /// <param name="extendedColumns"></param>
        /// <param name="newID"></param>
        public static void ReassignAttachments(Dictionary<string, object> extendedColumns, Guid newID)
        {
            // Dictionaries without the attachments entry are left unchanged.
            if (extendedColumns.ContainsKey(WELMEVEX.CompanyBase.Common.Shared.Const.ATTACHMENTS_KEY))
            {
                // Raises the reader's array length quota to int.MaxValue so a long serialized list
                // is not rejected by the default limit.
                System.Xml.XmlDictionaryReaderQuotas readerQuotas = new System.Xml.XmlDictionaryReaderQuotas
                {
                    MaxArrayLength = int.MaxValue
                };
                var attachmentsList =
                    DataContractSerializerHelper.DeserializeObject<List<FileAttachement>>
                    (extendedColumns[WELMEVEX.CompanyBase.Common.Shared.Const.ATTACHMENTS_KEY] as string, readerQuotas);
                attachmentsList.ForEach(curAttachement => 
                {
                    curAttachement.RelationId = newID;
                });
                string newContent = DataContractSerializerHelper.SerializeObject(attachmentsList);
                // The edits live only in the deserialized copy, so the stored string must be
                // replaced for them to take effect.
                extendedColumns[WELMEVEX.CompanyBase.Common.Shared.Const.ATTACHMENTS_KEY] = newContent;
            }

        }
    }
}
