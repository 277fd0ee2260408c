/*
 * Turns WebPage objects into five-value rows for an IDataReader, with GetName naming the columns
 * in the order AddPoco fills them.
 */
using System;
using WELMEVEX.Core.Poco;
using System.Data;
using System.Collections.Concurrent;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class WebPageDataReader : BaseDataReader, IBAFDataReader, IDataReader, IDataRecord, IDisposable
    {
        public WebPageDataReader() : base()
        {
        }
        

        public int FieldCount { get { return 5; } }

        public string GetName(int i)
        {
            switch(i)
            {
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "URL";
                case 3: return "WebPageTypeId";
                case 4: return "ContactId";
				// Indexes outside 0 to 4 return an empty name.
				default: return string.Empty;
			}
		}

        public void AddPoco(IPoco poco)
        {
            var c = (WebPage) poco;

            // Only ContactId, at 4, is replaced by DBNull.Value when null; URL and WebPageTypeId
            // go in unchanged.
            rows.Add(new object[] {
                c.Id,
				c.TimeStamp,
				c.URL,
				c.WebPageTypeId,
   				c.ContactId ?? (object) DBNull.Value
            });
		}
	}
}
