using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Accounting.Common.Properties;
namespace WELMEVEX.Accounting.Common.Import
{
    /// <summary>
    /// Buffers per-record messages in ErrorMessages, then AddErrors moves them with the offending
    /// data lines into the final import report.
    /// </summary>
    public class ImportErrorManager
    {
        /// <summary>
        /// Liste des messages d'erreurs ne devant pas nécessairement apparaître dans le rapport d'erreur des données importées
        /// </summary>
        public List<string> ErrorMessages { get; private set; }
        /// <summary>
        /// Rapport d'erreurs des données importées
        /// </summary>
        public IEnumerable<string> ImportErrorsReport
        {
            get { return this.importErrors; }
        }

        /// <summary>
        /// Titre du rapport d'erreurs d'importation
        /// </summary>
        public string ImportTitle;
        /// <summary>
        /// Rapport d'erreurs d'importation
        /// </summary>
        List<string> importErrors;

        public ImportErrorManager()
        {
            this.ErrorMessages = new List<string>();
            this.importErrors = new List<string>();
        }


        public void AddError(string errorMessage, int? lineNumber = null, bool isImportError = false)
        {
            // The trailing asterisk is appended to every message, with or without a line number.
            errorMessage += "*";
            if (lineNumber.HasValue)
                errorMessage = String.Format(Resources.A0093ME012_LineError, lineNumber.HasValue ? (lineNumber + 1) : null, errorMessage);

            if (isImportError)
                this.importErrors.Add(errorMessage);
            else
                this.ErrorMessages.Add(errorMessage);
        }
        /// <summary>
        /// Permet de savoir si des erreurs doivent être enregistrées dans le rapport d'erreurs de l'importation
        /// </summary>
        public bool HasError
        {
            get
            {
                return this.ErrorMessages.Count > 0;
            }
        }

        public void AddErrors(params string[] dataLines)
        {
            // The title and two blank lines are written once, before the first block. ImportTitle
            // must be set before the first call.
            if (importErrors.Count == 0)
            {
                importErrors.Add(ImportTitle);
                importErrors.Add("");
                importErrors.Add("");
            }
            if (dataLines.Any())
            {
                importErrors.AddRange(dataLines);
                importErrors.Add("");
            }
            importErrors.AddRange(this.ErrorMessages);
            importErrors.Add("");
            importErrors.Add("");
            // Clearing lets the next record start with an empty pending list.
            this.ErrorMessages.Clear();
        }
    }
}
