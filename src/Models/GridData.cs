namespace DeskTabMobile.Models
{
    /// <summary>
    /// One student row of the grid.
    /// </summary>
    public class GridData
    {
        public string StudentID { get; set; }
        public string Name { get; set; }
        public string Course { get; set; }
        public int Year { get; set; }
    }
}
