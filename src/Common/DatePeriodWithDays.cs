/*
 * A date range that recomputes its inclusive day count whenever either end is set.
 */
using System;

namespace ZENVELIX.LeaveSvc.Common;

public class DatePeriodWithDays
{
    private DateTime _startDate;
    private DateTime _endDate;
    private int _noOfDays;

    public DateTime StartDate
    {
        get => _startDate;
        set
        {
            _startDate = value;
            UpdateNoOfDays();
        }
    }

    public DateTime EndDate
    {
        get => _endDate;
        set
        {
            _endDate = value;
            UpdateNoOfDays();
        }
    }

    public int NoOfDays
    {
        get => _noOfDays;
        private set => _noOfDays = value;
    }

    /// <summary>
    /// Counts whole days plus one. Equal ends give 1, and ends two days apart at the same time of
    /// day give 2 + 1 = 3. TimeSpan.Days truncates, so an end 36 hours after the start gives 2. An
    /// end before the start gives 0; this includes an end still at DateTime.MinValue when only
    /// StartDate has been set.
    /// </summary>
    private void UpdateNoOfDays()
    {
        if (_endDate >= _startDate)
        {
            _noOfDays = (_endDate - _startDate).Days + 1;
        }
        else
        {
            _noOfDays = 0;
        }
    }
}
