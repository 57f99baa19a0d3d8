/*
 * Holds a boolean flag paired with a date as one settable object.
 */
using System;

namespace ZENVELIX.LeaveSvc.Common
{
    public class BoolDateObj
    {
        public bool IsTrue { get; set; }
        public DateTime Date { get; set; }
    }

}
