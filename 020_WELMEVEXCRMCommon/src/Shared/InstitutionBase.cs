/*
 * Keeps an institution code and its names in a five-slot array indexed by eTalentLanguage values,
 * and shows them as "code - name". The constructor fills only the French and English slots. The
 * Translatable wrapper over the slots is built on the first read of Name and reused after that.
 */
namespace WELMEVEX.CRM.Common.Shared
{
    using System.Linq.Expressions;
    using WELMEVEX.Core.Poco;

    public class InstitutionBase
    {
        private Translatable name;
        /// <summary>
        /// Name reads the FR, EN, UKN, SP and GUA slots. The slots the constructor doesn't fill
        /// stay null.
        /// </summary>
        private string[] institutionName = new string[5];
        private string code;

        public InstitutionBase(string code, string nameFR, string nameEN)
        {
            this.Code = code;
            this.institutionName[(int)eTalentLanguage.FR] = nameFR;
            this.institutionName[(int)eTalentLanguage.EN] = nameEN;
        }

        protected Translatable Name
        {
            get
            {
                return this.name ?? (this.name = new Translatable<InstitutionBase>(this, "Name", x => x.institutionName[(int)eTalentLanguage.FR], x => x.institutionName[(int)eTalentLanguage.EN], x => x.institutionName[(int)eTalentLanguage.UKN], x => x.institutionName[(int)eTalentLanguage.SP], x => x.institutionName[(int)eTalentLanguage.GUA]));
            }
        }

        public string Code
        {
            get
            {
                return this.code;
            }

            private set
            {
                this.code = value;
            }
        }

        public string DisplayInstitution
        {
            get
            {
                // This reads Name, so the first call creates the Translatable wrapper.
                return string.Format("{0} - {1}", this.Code, this.Name);
            }
        }
    }
}
