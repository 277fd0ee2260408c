/*
 * Wraps a five-character treatment center code and builds a display label from the name that its
 * last two characters select.
 */
using System.Collections.Generic;
using WELMEVEX.CRM.Common.Shared;

namespace WELMEVEX.CompanyInfo.Common.Shared.EFT
{
    public class TreatementCenter {
        private string code;

        public TreatementCenter(string code) {
            this.Code = code;
        }

        /// <summary>
        /// Expression-bodied, so a new dictionary and its institutions are created on every access.
        /// </summary>
        private static Dictionary<string, Institution> buildingDic => new Dictionary<string, Institution>() {
            {  "ZZ", new Institution("ZZ", "", "Autre","Other", "", "") },
            {  "00", new Institution("00", "", "Vancouver","Vancouver", "", "") },
            {  "10", new Institution("10", "", "Montréal","Montreal", "", "") },
            {  "20", new Institution("20", "", "Toronto", "Toronto", "", "") },
            {  "90", new Institution("90", "", "Calgary", "Calgary", "", "") }
        };

        public string Code { get => code; private set => code = value; }

        /// <summary>
        /// Code 00110 gives suffix 10 and the Montréal entry; a code shorter than five characters,
        /// or one with an unknown suffix, throws.
        /// </summary>
        public string DisplayTreatementCenter => $"{Code} - {buildingDic[Code.Substring(3, 2)].DisplayName}";
    }
}
