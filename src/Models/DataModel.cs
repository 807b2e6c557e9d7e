/*
 * Plain data classes filled from JSON by Newtonsoft.Json. A Work carries its images, description
 * and title, an Image carries a url and order, and Education and Experience entries are bounded by
 * start and end years.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MyPortfolio.Core.Models
{
    public class Work
    {
        [JsonProperty("Images")]
        public IEnumerable<Image> Images { get; set; }
        public string Description { get; set; }
        public string Title { get; set; }
    }
    public class Image
    {
        public string Url { get; set; }
        public int Order { get; set; }
    }
    public class Education
    {
        public string Entity { get; set; }
        public string CourseName { get; set; }
        public int YearStart { get; set; }
        public int YearEnd { get; set; }
    }

    public class Experience
    {
        public string JobTitle { get; set; }
        public string Company { get; set; }
        public int YearStart { get; set; }
        public int YearEnd { get; set; }
    }
}
