/*
 * Stateless string helpers for report text: joining up to three specification values with "/",
 * appending that result to a product description, and capitalising the first letter.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.PurchaseOrderReport
{
    public class ReportHelper
    {
        public ReportHelper()
	    {

	    }
        /// <summary>
        /// Null values are skipped but empty ones are not, and a null first value leaves a leading
        /// slash: (null, "B", "C") gives "/B/C", ("A", "", "C") gives "A//C", and all null gives
        /// null.
        /// </summary>
        public String GetItemDescription(String item1Value, String item2Value, String item3Value)
        {
            String itemDescription = null;
            if (item1Value != null)
            {
                itemDescription = item1Value;
            }

            if (item2Value != null)
            {
                itemDescription = itemDescription + "/" + item2Value;
            }

            if (item3Value != null)
            {
                itemDescription = itemDescription + "/" + item3Value;
            }


            return itemDescription;
        }

        public String GetProductDescription(String productDescription, String item1Value, String item2Value, String item3Value, Boolean isDisplayingSegmentation)
        {
            String completeProductDescription = null;

            if (productDescription != null)
            {
                completeProductDescription = productDescription;
            }

            // With segmentation off, productDescription comes back unchanged. A space goes in only
            // after non-empty text, so ("Bolt", "M6", null, null, true) gives "Bolt M6" and ("",
            // "M6", null, null, true) gives "M6".
            if (isDisplayingSegmentation)
            {
                String itemDescription = GetItemDescription(item1Value, item2Value, item3Value);
                if (itemDescription != null)
                {
                    if (completeProductDescription != null)
                    {
                        if (completeProductDescription != String.Empty)
                        {
                            completeProductDescription += " ";
                        }
                    }

                    completeProductDescription += itemDescription;
                }
            }

            return completeProductDescription;
        }
        public String CapitalizeFirstLetter(String text)
        { 
            if (String.IsNullOrEmpty(text))
            {
                return text;
            }
            // ToUpper uses the current culture, and only the first character changes, so "hELLO"
            // becomes "HELLO".
            return text.Substring(0, 1).ToUpper() + text.Substring(1, text.Length - 1);
        }
    }
}
