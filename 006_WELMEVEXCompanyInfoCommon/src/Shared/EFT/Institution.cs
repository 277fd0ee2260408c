/*
 * An institution that adds a suggested treatment center code and French and English URLs to the
 * coded bilingual name from InstitutionBase, and exposes both name and URL through translatable
 * values.
 */
using System;
using WELMEVEX.CRM.Common.Shared;

namespace WELMEVEX.CompanyInfo.Common.Shared.EFT
{
    public class Institution : InstitutionBase {
        private Translatable translatableUrl;
        private string suggestedTreatementCenterCode;
        /// <summary>
        /// Five slots for the Translatable selectors; the constructor fills slot 0 with the French
        /// URL and slot 1 with the English one, leaving the rest null.
        /// </summary>
        private string[] suggestedUrls = new string[5];

        public Institution(string code, string suggestedTreatementCenterCode, string nameFR, string nameEN, string urlFR, string urlEN) : base(code, nameFR, nameEN) {
            this.SuggestedTreatementCenterCode = suggestedTreatementCenterCode;
            suggestedUrls[0] = urlFR;
            suggestedUrls[1] = urlEN;
        }

        public string SuggestedTreatementCenterCode { get => suggestedTreatementCenterCode; private set => suggestedTreatementCenterCode = value; }

        public string DisplayName => Name.Value;
        public string SuggestedUrl => urlTranslatable.Value;

        private Translatable urlTranslatable => translatableUrl ?? (translatableUrl = new Translatable<Institution>(this, "Url", new Func<Institution, string>[] { e => e.suggestedUrls[0], e => e.suggestedUrls[1], e => e.suggestedUrls[2], e => e.suggestedUrls[3], e => e.suggestedUrls[4] }));
    }
}
