/*
 * Defines the data that XmlSerializer reads from and writes to servers.xml: one configuration
 * object holding licensing fields and a list of server instances. Each instance raises
 * PropertyChanged when its name, description or port is set, so bound views can refresh.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

#endregion

namespace WELMEVEX
{
    [Serializable]
    public class ServerConfiguration
    {
        public string DefaultServer { get; set; }
        public string CIU { get; set; }
        public string Version { get; set; }
        public string PcdbVersion { get; set; }
        /// <summary>
        /// The installation plan of a server deployed from a licence file; null when none was set.
        /// </summary>
        public string Plan { get; set; }
        /// <summary>
        /// Seconds given to the object contexts' SQL commands; 0 (not set in servers.xml) keeps the
        /// provider's default.
        /// </summary>
        public int SqlCommandTimeout { get; set; }

        public List<ServerInstance> Servers { get; set; }
    }

    [Serializable]
    public class ServerInstance : INotifyPropertyChanged
    {
        #region Public Properties

        /// <summary>
        /// Excluded from the XML; GetServers assigns a new Guid on every load, so it only tells
        /// instances apart within one load.
        /// </summary>
        [XmlIgnore]
        public Guid Id { get; set; }

        public string Name
        {
            // Raises the event on every assignment, even when the value is unchanged; Description
            // and Port behave the same way.
            set
            {
                name = value;
                OnPropertyChanged("Name");
            }
            get { return name; }
        }
        private string name;

        public string Description
        {
            set
            {
                desc = value;
                OnPropertyChanged("Description");
            }
            get { return desc; }
        }
        private string desc;

        public int Port
        {
            set
            {
                port = value;
                OnPropertyChanged("Port");
            }
            get { return port; }
        }
        private int port;

        #endregion

        /// <summary>
        /// Gives the name as the text form, null when no name was set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raising with no subscribers does nothing, because of the null check.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
