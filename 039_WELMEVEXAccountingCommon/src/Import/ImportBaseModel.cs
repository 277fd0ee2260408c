/*
 * Base model for a file import. Import reads the whole file at FilePath into a byte array and
 * passes it to CallImportService, which subclasses override to run the import and return its
 * messages. Service faults become a list of error strings instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.IO;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common.Faults;
using Unity;
using System.ServiceModel;
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Accounting.Common.Import
{
    public class ImportBaseModel : ValidableElementBase
    {
        protected IUnityContainer Container;

        public ImportBaseModel(IUnityContainer container)
        {
            this.Container = container;
        }

        /// <summary>
        /// The base version returns null, so Import returns null unless a subclass overrides this.
        /// </summary>
        protected virtual IEnumerable<string> CallImportService(byte[] fileData)
        {
            return null;
        }

        public IEnumerable<string> Import()
        {
            byte[] file = null;
            // Opening and reading the file happen outside the try block, so a missing or
            // unreadable file throws to the caller instead of becoming a report line.
            using (var sourceStream = new FileStream(this.FilePath, FileMode.Open, FileAccess.Read))
            {
                file = new byte[sourceStream.Length];
                sourceStream.Read(file, 0, Convert.ToInt32(sourceStream.Length));
            }

            var importErrorReport = new List<string>();
            try
            {
                return CallImportService(file);
            }
            catch (FaultException<BusinessRuleFault> ex)
            {
                foreach (var validationInfo in ex.Detail.validationData)
                    importErrorReport.Add(validationInfo.ErrorMessage);
                // When the business-rule fault has no validation entries, its own message is
                // reported so the error list is not empty.
                if (importErrorReport.Count == 0)
                    importErrorReport.Add(ex.Message);
            }
            catch (Exception ex)
            {
                importErrorReport.Add(ex.Message);
            }

            return importErrorReport;
        }

        public string FilePath
        {
            get { return GetValue((ImportBaseModel x) => x.FilePath); }
            set { SetValue((ImportBaseModel x) => x.FilePath, value); }
        }
    }
}
