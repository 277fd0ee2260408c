/*
 * Holds one cached query's parameter data with the local-time ticks of its last use, and decides
 * by whole-day count whether it has aged out.
 */
using System;
using System.Security.Principal;
using WELMEVEX.Security.SecurityTokenService.Common.Extensions;

namespace WELMEVEX.Core.Business
{
    public class QueryCacheItem
    {
        long _timeStamp = 0;
        public long TimeStamp
        {
            get
            {
                return this._timeStamp;
            }
            set
            {
                this._timeStamp = value;
            }
        }

        bool _isVirtual = false;

        public bool IsVirtual
        {
            get
            {
                return this._isVirtual;
            }
            set
            {
                this._isVirtual = value;
            }
        }

        QueryParametersData _queryParametersData;
        public QueryParametersData QueryParametersData
        {
            get
            {
                return this._queryParametersData;
            }
            set
            {
                this._queryParametersData = value;
            }
        }

        QueryItemsParameters _queryItemsParameters;
        public QueryItemsParameters QueryItemsParameters
        {
            get
            {
                return this._queryItemsParameters;
            }
            set
            {
                this._queryItemsParameters = value;
            }
        }

        public void Stamp()
        {
            // Uses DateTime.Now, so the ticks are local time, matching the DateTime.Today used in
            // IsExpired.
            TimeStamp = DateTime.Now.Ticks;
        }

        /// <summary>
        /// Counts whole days from the stamp up to today's midnight. With delay 7, a stamp 8.5 days
        /// before midnight gives Days 8 and is expired, while a stamp made today gives a negative
        /// span and is not. An item that was never stamped (TimeStamp 0) counts as expired under
        /// the seven days used by QueryCache.
        /// </summary>
        public bool IsExpired(int delay)
        {
            var startTime = new TimeSpan(DateTime.Today.Ticks - TimeStamp);
            return startTime.Days > delay;
        }

    }
}
