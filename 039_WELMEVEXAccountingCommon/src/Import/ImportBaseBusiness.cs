using Unity;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.ServiceModel;
using WELMEVEX.Core.Common.Faults;

namespace WELMEVEX.Accounting.Common.Import
{
    /// <summary>
    /// Template for line-by-line imports: subclasses override the On... hooks and
    /// GetStartingLineIndex, and Import calls them in order.
    /// </summary>
    public class ImportBaseBusiness
    {
        #region Attributes
        protected int currentLineNumber;
        #endregion

        #region Properties
        private IUnityContainer m_Container;
        protected ImportErrorManager ErrorManager;

        protected IUnityContainer Container
        {
            get { return m_Container; }
            private set { m_Container = value; }
        }

        protected int CurrentLineNumber
        {
            get { return currentLineNumber; }
        }
        #endregion

        public ImportBaseBusiness(IUnityContainer container)
        {
            Container = container;
            ErrorManager = new ImportErrorManager();
        }

        /// <summary>
        /// Display a message before starting the Import process.
        /// </summary>
        protected virtual void OnBeforeImport()
        {

        }

        /// <summary>
        /// Import a line of the file
        /// </summary>
        /// <param name="line"></param>
        protected virtual void OnImportLine(string line)
        {

        }

        /// <summary>
        /// Display a message after completing the import process.
        /// </summary>
        protected virtual void OnAfterImport()
        {

        }

        /// <summary>
        /// Import succeded.
        /// </summary>
        protected virtual void OnImportSucceed()
        {

        }

        /// <summary>
        /// Error has been added to the list of errors.
        /// </summary>
        protected virtual void OnErrorAdded()
        {

        }

        /// <summary>
        /// Get the starting line index.
        /// </summary>
        /// <returns></returns>
        protected virtual int GetStartingLineIndex()
        {
            return 1;
        }

        /// <summary>
        /// Import the file.
        /// </summary>
        /// <param name="file"></param>
        public IEnumerable<string> Import(Byte[] file)
        {
            // Bytes are decoded with the platform default encoding, so a file in another encoding
            // can lose non-ASCII characters.
            string content = Encoding.Default.GetString(file);
            // Numbering restarts on each call. With the default of 1, OnImportLine sees 1 for the
            // first line, and AddError without a line number records that value.
            currentLineNumber = GetStartingLineIndex();
            using (StringReader sr = new StringReader(content))
            {

                OnBeforeImport();
                string line = String.Empty;
                // ReadLine splits on \r, \n and \r\n, and a trailing newline adds no empty line.
                while ((line = sr.ReadLine()) != null)
                {
                    OnImportLine(line);
                    // Incementing start line number
                    currentLineNumber++;
                }

                OnAfterImport();
            }

            // At the end we check if there are down fall
            if (ErrorManager.HasError)
            {
                BusinessRuleFault rule = new BusinessRuleFault();
                rule.validationData = new List<ValidationData>();
                rule.Message = Properties.Resources.A0142M007_InvalidFile;

                foreach (var error in ErrorManager.ErrorMessages)
                {
                    rule.validationData.Add(new ValidationData() { ErrorMessage = error });
                }

                throw new FaultException<BusinessRuleFault>(rule, rule.Message);
            }

            OnImportSucceed();
            return GetImportReport();
        }

        /// <summary>
        /// Add an Error to the list of errors !
        /// </summary>
        /// <param name="errorMessage">Error Message.</param>
        /// <param name="lineNumber">Error Line Number.</param>
        /// <param name="isImportError"></param>
        protected void AddError(string errorMessage, int? lineNumber = null, bool isImportError = false)
        {
            // The hook runs before the error is stored, so HasErrors inside it does not yet count
            // this error.
            OnErrorAdded();
            ErrorManager.AddError(errorMessage, lineNumber ?? currentLineNumber, isImportError);
        }

        /// <summary>
        /// Add some erros.
        /// </summary>
        /// <param name="dataLines"></param>
        protected void AddErrors(params string[] dataLines)
        {
            // Unlike AddError, this does not call OnErrorAdded.
            ErrorManager.AddErrors(dataLines);
        }

        public IEnumerable<string> GetImportReport()
        {
            return ErrorManager.ImportErrorsReport;
        }

        public bool HasErrors()
        {
            return ErrorManager.HasError;
        }
    }
}
