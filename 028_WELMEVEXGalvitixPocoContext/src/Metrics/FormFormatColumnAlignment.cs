namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Definie l'alignment d'une cellule dans une colonne de format de formulaires
    public class FormFormatColumnAlignment : SysEnumBase<FormFormatColumnAlignment>
    {
        /// <summary>
        /// Cell alignment in a form column. The Right code text reads OPEN_RIGHT and must be
        /// matched as stored.
        /// </summary>
        public const string Left = "100_LEFT";
        public const string Center = "200_CENTER";
        public const string Right = "300_OPEN_RIGHT";
    }
}
