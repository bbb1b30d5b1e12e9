using System;

namespace EvtaTro
{
    /// <summary>
    /// One row of the activity log grid; Date is ActionTime as the grid shows it.
    /// </summary>
    public class ActivityDetail
    {
        public string Name { get; set; }
        public string Activity { get; set; }
        public string Status { get; set; }
        public DateTime ActionTime { get; set; }

        public string Date => ActionTime.ToString();
    }
}
