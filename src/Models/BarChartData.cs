using System.Collections.Generic;

namespace DeskTabMobile.Models
{
    /// <summary>
    /// Three score series of the bar chart, each index-aligned with Months.
    /// </summary>
    public class BarChartData
    {
        public List<int> ICTScores { get; set; }
        public List<int> MathsScores { get; set; }
        public List<int> PhysicsScores { get; set; }
        public List<string> Months { get; set; }
    }
}
