/*
 * Data holder for a server record: its name plus a login and password, all stored as plain
 * strings.
 */
using System;


namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    public class Server
    {
        public Server() { }
        public System.Guid Id { get; set; }
        public long Timestamp { get; set; }
        public string ServerName { get; set; }
        public string ServerLogin { get; set; }
        public string ServerPassword { get; set; }
    }
}
