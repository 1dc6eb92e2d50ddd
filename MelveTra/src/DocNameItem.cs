/*
 * Plain record tying a file name to its document name, category and comment.
 */
namespace MelveTra
{
    public class DocNameItem
    {
        public string FileName { get; set; }

        public string DocName { get; set; }

        public string Category { get; set; }

        public string Comment { get; set; }
    }
}
