namespace WELMEVEX.CRM.Common.Shared
{
    /// <summary>
    /// Languages, by the slot each takes in InstitutionBase's names: French and English first, as the
    /// language indexes 0 and 1 of Translatable.
    /// </summary>
    public enum eTalentLanguage
    {
        FR = 0,
        EN = 1,
        UKN = 2,
        SP = 3,
        GUA = 4
    }
}
