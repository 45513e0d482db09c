namespace DeskTabMobile.Models
{
    /// <summary>
    /// One slice of the pie chart.
    /// </summary>
    public class PieChartData
    {
        public string Name { get; set; }
        public int Value { get; set; }
    }
}
