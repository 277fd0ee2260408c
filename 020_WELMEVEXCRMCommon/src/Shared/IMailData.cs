/*
 * Defines what a mailable item exposes: its identity, language, e-mail address, selection and
 * read-only flags, and a list of files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.CRM.Common.Shared
{
    public interface IMailable
    {
        int Sequence { get; set; }
        string Language { get; set; }
        Guid ID { get; set; }
        string Number { get; set; }
        string Name { get; set; }
        EmailAddress EMail { get; set; }
        List<IMailableFile> ListFileName { get; set; }
        /// <summary>
        /// Reads one listed file into an in-memory stream, while GetFileName and GetNbFiles give
        /// access to the files by position.
        /// </summary>
        MemoryStream GetFile(IMailableFile File);
        IMailableFile GetFileName(int pos);
        int GetNbFiles();
        string Description { get; set; }
        bool IsSelected { get; set;}
        bool IsReadOnly { get; set;}
    }

    public interface IMailableFile
    {
        Guid ID { get; set; }
        string FileName { get; set; }
    }
}
