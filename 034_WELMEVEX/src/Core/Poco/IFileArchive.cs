/*
 * Contract for a stored file holding raw bytes, file name, module and category labels, a parameter
 * string and creation date, with change tracking and property-change notification.
 */
using System;
using System.ComponentModel;

namespace WELMEVEX.Core.Poco
{
    public interface IFileArchive : IPoco, IObjectWithChangeTracker, INotifyPropertyChanged
    {
        DateTime DateCreated { get; set; }
        string ModuleName { get; set; }
        string CategoryName { get; set; }
        string FileName { get; set; }
        byte[] FileContent { get; set; }
        string Parameter { get; set; }
    }
}
