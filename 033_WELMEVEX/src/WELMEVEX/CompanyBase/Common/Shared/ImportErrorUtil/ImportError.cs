using WELMEVEX.CompanyBase.Common.Shared.Properties;
using System;

namespace WELMEVEX.CompanyBase.Common.Shared.ImportErrorUtil
{
    /// <summary>
    /// Used to create the error log.
    /// </summary>
    public class ImportError
    {
        /// <summary>
        /// Set only by the constructor; it decides whether PrefixFatal starts the line.
        /// </summary>
        private bool _prefixFatal;
        private const string PrefixFatal = "FATAL - ";

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportError" /> class.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="errorSource">The error source.</param>
        /// <param name="blockName">Name of the block.</param>
        /// <param name="startingLine">The starting line.</param>
        /// <param name="displayFatalPrefix">if set to <c>true</c> [display fatal prefix].</param>
        public ImportError(
            Exception exception, 
            ImportErrorSourceType errorSource, 
            string blockName = null, 
            long? startingLine = null, 
            bool displayFatalPrefix = false)
        {
            // Records when the error was created; GetMessageError stamps the line with it.
            Date = DateTime.Now;
            Exception = exception;
            ErrorSource = errorSource;
            StartingLine = startingLine;
            BlockName = blockName;
            _prefixFatal = displayFatalPrefix;
        }

        /// <summary>
        /// Gets the date.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        public DateTime Date { get; private set; }
    
        /// <summary>
        /// Gets or sets the exception.
        /// </summary>
        /// <value>
        /// The exception.
        /// </value>
        public Exception Exception { get; set; }

        /// <summary>
        /// Gets or sets the error source.
        /// </summary>
        /// <value>
        /// The error source.
        /// </value>
        public ImportErrorSourceType ErrorSource { get; set; }

        /// <summary>
        /// The starting line in the ADX file
        /// </summary>
        /// <value>
        /// The starting line.
        /// </value>
        public long? StartingLine { get; set; }

        /// <summary>
        /// Gets or sets the name of the block.
        /// </summary>
        /// <value>
        /// The name of the block.
        /// </value>
        public string BlockName { get; set; }

        /// <summary>
        /// Function to called to have the message error to write in the log file.
        /// </summary>
        /// <returns></returns>
        public string GetMessageError()
        {
            // "T" is the long time pattern of the current culture, so the timestamp format follows
            // the user's locale.
            string messageError = Date.ToString("T") + " - ";
            if (_prefixFatal)
            {
                messageError += PrefixFatal;
            }

            // When StartingLine is null, prefixLine stays null and string.Format inserts nothing
            // for it.
            string prefixLine = StartingLine.HasValue ? string.Format(WELMEVEX.CompanyBase.Common.Shared.Properties.Resources.A0159M008_Line, StartingLine.ToString()) : null;

            string blockMessage = Exception.Message;
            
            // An ImportDetailedException already carries its inner exception's message plus detail
            // in its own message, so appending the inner message again would duplicate it.
            if ((Exception.InnerException != null && 
                !(Exception is ImportDetailedException)))
            {
                blockMessage += " " + Exception.InnerException.Message;
            }

            // StartBlock, Action, EndBlock and Validation formats take no line prefix, and
            // Validation also omits the block name. A value not listed adds nothing, leaving only
            // the timestamp and optional prefix.
            switch (ErrorSource)
            {
                case ImportErrorSourceType.Manager:
                    messageError +=
                        string.Format(Resources.A0159M010_ADXFileInterpretationError, prefixLine, BlockName, blockMessage);
                    break;
                case ImportErrorSourceType.StartBlock:
                    messageError += string.Format(Resources.A0159M023_StartBlockError, BlockName, blockMessage);
                    break;
                case ImportErrorSourceType.Reader:
                    messageError += string.Format(Resources.A0159M011_ADXFileReadError,  prefixLine, BlockName, blockMessage);
                    break;
                case ImportErrorSourceType.Action:
                    messageError += string.Format(Resources.A0159M021_RegistredActionError, BlockName, blockMessage);
                    break;
                case ImportErrorSourceType.EndBlock:
                    messageError += string.Format(Resources.A0159M022_EndBlockError, BlockName, blockMessage);
                    break;
                case ImportErrorSourceType.Business:
                    messageError += string.Format(Resources.A0159M012_BlockSaveError, prefixLine, BlockName, blockMessage); 
                    break;
                case ImportErrorSourceType.Validation:
                    messageError += string.Format(Resources.A0159M013_ValidationError, blockMessage);
                    break;
            }

            return messageError;
        }
    
    }
}
