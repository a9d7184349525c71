/*
 * Holds a website name and the year shown in the footer.
 */
namespace TalnoBex.Components.Services
{
    public class GlobalService
    {
        public string? WebsiteName { get; set; }
        public int YearInFooter { get; set; }
    }
}
