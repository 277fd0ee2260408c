/*
 * Describes one weekday's opening and closing times and whether that day is included, raising
 * PropertyChanged only when a time or the include flag really changes.
 */
using System;
using System.ComponentModel;
using System.Globalization;
namespace WELMEVEX.Invoicing.Common.Shared
{
    public class SalesHourlyAnalysisTimesSetting : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Defaults to true, so a setting made with the parameterless constructor counts as
        /// included.
        /// </summary>
        private bool _isInclude = true;
        private TimeSpan _openingTime
            , _closingTime;
        private DayOfWeek _dayOfWeek;

        /// <summary>
        /// Fields are written directly here, so building an instance raises no PropertyChanged
        /// events.
        /// </summary>
        public SalesHourlyAnalysisTimesSetting(DayOfWeek dayOfWeek, TimeSpan openingTime, TimeSpan closingTime, bool isInclude)
        {
            DayOfWeek = dayOfWeek;

            _openingTime = openingTime;
            _closingTime = closingTime;
            _isInclude = isInclude;
        }

        public SalesHourlyAnalysisTimesSetting()
        {
        }
        /// <summary>
        /// Unlike the time and include properties, changing the day raises no notification, and
        /// DayName listeners are not told either.
        /// </summary>
        public DayOfWeek DayOfWeek { get { return _dayOfWeek; } set { _dayOfWeek = value; } }

        public string DayName
        {
            get
            {
                // Uses the current culture's day name, title-cased; for example, French culture
                // turns Monday's "lundi" into "Lundi".
                return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(DateTimeFormatInfo.CurrentInfo.GetDayName(DayOfWeek));
            }
        }

        public TimeSpan OpeningTime
        {
            get { return _openingTime; }
            set
            {
                // Assigning the same value is ignored, so listeners see no redundant events.
                if (value != _openingTime)
                {
                    _openingTime = value;
                    OnPropertyChanged("OpeningTime");
                }
            }

        }

        public TimeSpan ClosingTime
        {
            get { return _closingTime; }
            set
            {
                if (value != _closingTime)
                {
                    _closingTime = value;
                    OnPropertyChanged("ClosingTime");
                }
            }
        }

        public bool IsInclude
        {
            get { return _isInclude; }
            set
            {
                if (value != _isInclude)
                {
                    _isInclude = value;
                    OnPropertyChanged("IsInclude");
                }
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // The event is null while nothing is subscribed, so it is only invoked when a handler
            // exists.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
